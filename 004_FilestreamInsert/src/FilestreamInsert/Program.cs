using System;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.IO;

namespace FilestreamInsert
{
    class Program
    {
        private const UInt32 DESIRED_ACCESS_READ = 0; //FILE_READ_DATA | SYNCHRONIZE
        private const UInt32 DESIRED_ACCESS_WRITE = 1; //FILE_WRITE_DATA | FILE_APPEND_DATA | SYNCHRONIZE
        private const UInt32 DESIRED_ACCESS_READWRITE = 2; // FILE_READ_DATA | SYNCHRONIZE | FILE_WRITE_DATA | FILE_APPEND_DATA

        public struct LARGE_INTEGER_SQL
        {
            public Int64  QuadPart;
            public LARGE_INTEGER_SQL(Int64 quadPart)
            { QuadPart = quadPart; }
        }

        /// <summary>
        /// Open a filestream file and get its handle. Use filestream API rather than Win32 API,
        /// this has optimizations for filestream.
        /// </summary>
        /// <param name="FilestreamPath">file path like .\instancename\DB\table\column</param>
        /// <param name="DesiredAccess">Read, write or read/write</param>
        /// <param name="OpenOptions">Optional access 0 or FILE_SEQUENTIAL_SCAN(0x08000000)</param>
        /// <param name="FilestreamTransactionContext">token from GET_FILESTREAM_TRANSACTION_CONTEXT()</param>
        /// <param name="FilestreamTransactionContextLength">size of the token</param>
        /// <param name="AllocationSize">size for open so space can be reserved (only for new files)</param>
        [DllImport("sqlncli10.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern SafeFileHandle OpenSqlFilestream(
            string FilestreamPath,
            UInt32 DesiredAccess,
            UInt32 OpenOptions,
            Byte[] FilestreamTransactionContext,
            UInt32 FilestreamTransactionContextLength,
            LARGE_INTEGER_SQL AllocationSize);

        /// <summary>
        /// Call to get last error with a filestream handle
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern UInt32 GetLastError();

        static void Main(string[] args)
        {
            string connectionString = @"server=.;integrated security=sspi;database=filestreamdb";
            string filePath = string.Empty;
            // The same GUID ties the INSERT to the PathName() lookup, so the path belongs to the
            // row just added.
            Guid newGUID = Guid.NewGuid(); //new filestream optimises for guid primary keys

            SqlConnection sqlConn = new SqlConnection(connectionString);
            sqlConn.Open();

            //begin the transaction
            SqlTransaction sqlCtxn = sqlConn.BeginTransaction(IsolationLevel.ReadUncommitted);

            SqlCommand sqlCommand = new SqlCommand();

            //Insert a 0 length value into Resume (filestream) column
            sqlCommand.CommandText = "INSERT INTO dbo.student VALUES (@studentid, 'Fred', CAST ('' as varbinary(max)));";
            sqlCommand.CommandType = System.Data.CommandType.Text;
            sqlCommand.Connection = sqlConn;
            sqlCommand.Transaction = sqlCtxn;
            sqlCommand.Parameters.AddWithValue("@studentid", newGUID); 

            sqlCommand.ExecuteNonQuery();

            //Get the file path to the filestream
            sqlCommand.CommandText = "SELECT Resume.PathName() FROM dbo.student where student_id = @studentid";
            sqlCommand.CommandType = System.Data.CommandType.Text;
            sqlCommand.Connection = sqlConn;
            sqlCommand.Transaction = sqlCtxn;

            Object filePathID = sqlCommand.ExecuteScalar();   

            // If the path comes back NULL, filePath stays empty and the native open receives an
            // empty path.
            if (filePathID != System.DBNull.Value)
            {
                filePath = (string)filePathID;
            }

            // Array to hold the transaction token
            Byte[] sqlContext = null ;

            //Get the transaction token for the file path
            sqlCommand.CommandText = "SELECT GET_FILESTREAM_TRANSACTION_CONTEXT()";
            sqlCommand.CommandType = System.Data.CommandType.Text;
            sqlCommand.Connection = sqlConn;

            Object filestreamToken = sqlCommand.ExecuteScalar();

            // When no token is returned, sqlContext stays null and the Length read below throws
            // NullReferenceException.
            if (filestreamToken != System.DBNull.Value)
            {
                sqlContext = (Byte[])filestreamToken;
            }

            // Get the handle
            SafeFileHandle sfHandle = OpenSqlFilestream(
                filePath,
                DESIRED_ACCESS_WRITE ,
                0x0,
                sqlContext ,
                (UInt32)sqlContext.Length ,
                new LARGE_INTEGER_SQL(0));

            // Read straight after the native call so no other API call overwrites the error code.
            UInt32 dwErr = GetLastError();

            //Open .Net file stream to handle the I/O
            Byte[] blob = new Byte[4096];
			blob[0] = (byte)'F';
			blob[1] = (byte)'r';
			blob[2] = (byte)'e';
			blob[3] = (byte)'d';
            // Passing false for isAsync matches a handle opened without overlapped I/O.
            FileStream rfs = new FileStream(sfHandle, FileAccess.Write, blob.Length, false);
            // Only the four bytes of the name are written.
            rfs.Write(blob, 0, 4);
            rfs.Close();

            if (sfHandle != null && !(sfHandle.IsClosed))
            {
                Console.WriteLine("\n\nClosing handle");
                sfHandle.Close();
            }

            // The streamed write becomes part of the row only when this transaction commits; both
            // the FileStream and the native handle are closed before this point.
            sqlCtxn.Commit();
        }
    }
}
