/*
 * Inserts one student row and writes six bytes into its FILESTREAM column, all inside one
 * read-committed transaction. The OUTPUT clause returns the new file's path and transaction
 * context, which SqlFileStream needs; the stream must be closed before the commit.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.IO;

namespace FileStreamInsert {
    class Program {
        static void Main(string[] args) {
            SqlConnection dbConnect = new SqlConnection("server=.;integrated security=sspi;database=filestreamdb");
            try {
                dbConnect.Open();
                SqlTransaction transaction = dbConnect.BeginTransaction(IsolationLevel.ReadCommitted);
                SqlCommand oCmd = new SqlCommand("", dbConnect);
                // The empty varbinary gives the row a file, so PathName() returns a path rather
                // than NULL.
                oCmd.CommandText = @"
                INSERT INTO dbo.student
                OUTPUT Inserted.Resume.PathName(), GET_FILESTREAM_TRANSACTION_CONTEXT()
                VALUES (newid (), 'Mary', CAST ('' as varbinary(max)))";
                // SqlClient rejects a command on a connection with an open local transaction
                // unless it is enlisted in that transaction.
                oCmd.Transaction = transaction;
                using (SqlDataReader oReader = oCmd.ExecuteReader()) {
                    oReader.Read();
                    string logicalPath = oReader.GetString(0);
                    byte[] transactionContext = oReader.GetSqlBytes(1).Buffer;
                    // Create the SqlFileStream
                    Stream destStream = new SqlFileStream(logicalPath, (byte[])oReader.GetValue(1), FileAccess.Write, FileOptions.None, 0);
                    byte[] buffer = new byte[4096];
                    buffer[0] = 0x52;
                    buffer[1] = 0x65;
                    buffer[2] = 0x73;
                    buffer[3] = 0x75;
                    buffer[4] = 0x6d;
                    buffer[5] = 0x65;
                    // Only the six bytes set above are written; the rest of the buffer is ignored.
                    destStream.Write(buffer, 0, 6);
                    destStream.Close();
                }
                transaction.Commit();
            }
            finally {
                // If anything throws before Commit, disposing the connection rolls the insert
                // back.
                if (dbConnect != null)
                    dbConnect.Dispose();
            }
        }
    }
}
