/*
 * Reads one employee's FILESTREAM photo and prints its bytes to the console. It opens a
 * transaction, queries the file path and transaction context, reads the file through
 * SqlFileStream, then commits.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;

namespace FileStreamRead
{
    class Program
    {
        static void Main(string[] args)
        {
            using (SqlConnection conn = new SqlConnection("server=.;integrated security=sspi;database=northwind"))
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand("", conn);
                // SqlFileStream needs the FILESTREAM transaction context, which is only valid
                // while this transaction is open.
                SqlTransaction transaction = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                cmd.Transaction = transaction;
                cmd.CommandText = "select Top(1) Photo.PathName(), GET_FILESTREAM_TRANSACTION_CONTEXT () from employees";

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        string path = dr.GetString(0);
                        byte[] transactionContext = dr.GetSqlBytes(1).Buffer;

                        Stream stream = new SqlFileStream(path, (byte[])dr.GetValue(1), FileAccess.Read, FileOptions.SequentialScan, 0);
                        for(long i = 0; i < stream.Length; i++)
                        {
                            // ReadByte returns an int, so each byte prints as decimal digits with
                            // no separator; bytes 255 then 16 print as "25516".
                            Console.Write(stream.ReadByte());
                        }
                        stream.Close();

                    }
                }
                // Commits only after the stream and reader are closed.
                transaction.Commit();
            }

        }
    }
}
