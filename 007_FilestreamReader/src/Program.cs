/*
 * Reads one FILESTREAM BLOB from SQL Server and prints its bytes as hex. Main opens a connection
 * and a transaction, then queries the file's path with PathName() and the transaction context
 * token with GET_FILESTREAM_TRANSACTION_CONTEXT(). It passes both to the native OpenSqlFilestream
 * to get a Win32 handle, wraps that handle in a FileStream, and reads it in 4096-byte chunks. Both
 * queries run inside the one open transaction, and the handle is closed before that transaction
 * commits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32.SafeHandles;

namespace FilestreamReader
{
    class Program
    {
        //
        // ***** Desired access
        //

        private const UInt32 DESIRED_ACCESS_READ = 0;
        private const UInt32 DESIRED_ACCESS_WRITE = 1;
        private const UInt32 DESIRED_ACCESS_READWRITE = 2;

        //
        // ***** SQL Native Client function wrappers
        //
        [StructLayout(LayoutKind.Sequential)]
        public struct LARGE_INTEGER_SQL
        {
            public LARGE_INTEGER_SQL(long quadPart)
            {
                this.QuadPart = quadPart;
            }

            /// <summary>
            /// This is the only field, so with sequential layout the struct is passed by value as a
            /// single 64-bit integer.
            /// </summary>
            public long QuadPart;
        }

        /// <summary>
        /// Returning SafeFileHandle lets .NET own and release the native handle, and
        /// CharSet.Unicode sends the path as a UTF-16 string.
        /// </summary>
        [DllImport("sqlncli10.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern SafeFileHandle OpenSqlFilestream(
                string FilestreamPath,
                UInt32 DesiredAccess,
                UInt32 OpenOptions,
                byte[] FilestreamTransactionContext,
                UInt32 FilestreamTransactionContextLength,
                LARGE_INTEGER_SQL AllocationSize);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern uint GetLastError();


        static void Main(string[] args)
        {
            String connString = @"server=.;integrated security=sspi;database=filestreamdb";
            String path = string.Empty;

            // Connect to the registered server instance.
            SqlConnection sqlConn = new SqlConnection(connString);
            sqlConn.Open();

            // Start a local transaction.
            SqlTransaction sqlTran = sqlConn.BeginTransaction(IsolationLevel.RepeatableRead);

            // Execute a query to read the PathName() and the Filestream context token.

            // The path returned by PathName() will be used to open the Filestream.
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.CommandText = "SELECT TOP(1) " + "Resume.PathName() " + "FROM dbo.student where name = 'Fred'";
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = sqlConn;
            sqlCommand.Transaction = sqlTran;

            // If no row matches, ExecuteScalar returns null, which passes this check and leaves
            // path null; a NULL column gives DBNull instead and keeps path empty.
            object objPath = sqlCommand.ExecuteScalar();
            if (objPath != System.DBNull.Value)
            {
                path = (string)objPath;
            }

            // Get the Filestream context token.
            sqlCommand.CommandText = "SELECT GET_FILESTREAM_TRANSACTION_CONTEXT()";
            sqlCommand.CommandType = CommandType.Text;
            sqlCommand.Connection = sqlConn;
            // The command still carries sqlTran from the earlier setup, so the token belongs to
            // the same transaction as the path.
            object objContext = sqlCommand.ExecuteScalar();
            byte[] FsContext;
            if (objContext != System.DBNull.Value)
            {
                FsContext = (byte[])objContext;
            }
            else
            {
                FsContext = null;
            }

            // Open the Filestream BLOB.
            SafeFileHandle sfHandle = OpenSqlFilestream(path, DESIRED_ACCESS_READ, 0, FsContext, (uint)FsContext.Length, new LARGE_INTEGER_SQL(0));
            UInt32 lastError = GetLastError();

            // Use the Filestream handle to create a .NET FileStream object.
            int receiveBufferSize = 4096;
            // The last argument is false, so reads are synchronous; the buffer size matches the
            // read buffer below.
            FileStream fileStream = new FileStream(sfHandle, FileAccess.Read, receiveBufferSize, false);

            // Read the binary data from the Filestream BLOB.
            byte[] buffer = new byte[receiveBufferSize];
            var count = fileStream.Read(buffer, 0, receiveBufferSize);

            // Read returns 0 only at end of stream. Each pass prints only the first count bytes,
            // so a 5000-byte BLOB might print 4096 bytes and then 904.
            while (count != 0)
            {
                Console.WriteLine("bytes read: {0}", BitConverter.ToString(buffer, 0, count));
                count = fileStream.Read(buffer, 0, receiveBufferSize);
            }

            // Clean-up
            fileStream.Close();
            // Closing fileStream normally closes the wrapped handle too, so this check avoids
            // closing it a second time.
            if ((sfHandle != null) && (!sfHandle.IsClosed))
            {
                Console.WriteLine("\n\nClosing handle");
                sfHandle.Close();
            }
            sqlTran.Commit();
        }
    }
}
