/*
 * Writes one byte into the first employees row's Photo FILESTREAM data through SqlFileStream,
 * within a transaction that is committed after the reader closes.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace FileStreamUpdate {

	class Program {

		static void Main(string[] args) {
			using (SqlConnection conn = new SqlConnection("server=.;integrated security=sspi;database=northwind")) {
				conn.Open();

				SqlCommand cmd = new SqlCommand("", conn);
				cmd.CommandText = "select Top(1) Photo.PathName(), GET_FILESTREAM_TRANSACTION_CONTEXT () from employees";
				// Started before the query runs, because the filestream transaction context the
				// query returns belongs to this transaction.
				SqlTransaction txn = conn.BeginTransaction(IsolationLevel.ReadCommitted);
				cmd.Transaction = txn;

				using (SqlDataReader reader = cmd.ExecuteReader()) {
					while (reader.Read()) {
						string path = reader.GetString(0);
						byte[] txnToken = reader.GetSqlBytes(1).Buffer;

						SqlFileStream filestream = new SqlFileStream(path, (byte[])reader.GetValue(1), FileAccess.Write, FileOptions.SequentialScan, 0);
						filestream.WriteByte(0x01);
						filestream.Close();
					}
				}

				// Runs after the reader is disposed, since the connection cannot commit while a
				// reader is still open on it.
				txn.Commit();
			}
		}
	}
}
