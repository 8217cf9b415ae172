/*
 * Sends rows to the stored procedure dbo.InsertJobs in the test database as a table-valued
 * parameter of type dbo.JobsTable, in two ways run one after the other from Main. The first builds
 * the rows in memory in a DataTable shaped like pubs' dbo.jobs. The second streams existing jobs
 * rows out of pubs through an open SqlDataReader.
 */
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace TVPParmsJobs
{
    class Program
    {
        static void Main(string[] args)
        {
            TVPWithDataTable();
            TVPWithDataReader();
        }

        public static void TVPWithDataTable()
        {
            SqlConnection conn = new SqlConnection(
                "server=.;database=test;integrated security=sspi"
                );

            // The top(0) query returns no rows, so Fill gives NewJobsTable the columns of dbo.jobs
            // and nothing else.
            SqlDataAdapter NewAdaptor = new SqlDataAdapter(
                "select top(0) * from dbo.jobs",
                "server=.;database=pubs;integrated security=sspi"
                );

            DataTable NewJobsTable = new DataTable();

            NewAdaptor.Fill(NewJobsTable);

            DataRow drJob = NewJobsTable.NewRow();

            drJob["job_desc"] = "new job 1";
            drJob["min_lvl"] = 10;
            drJob["max_lvl"] = 10;

            NewJobsTable.Rows.Add(drJob);


            drJob = NewJobsTable.NewRow();

            drJob["job_desc"] = "new job 2";
            drJob["min_lvl"] = 20;
            drJob["max_lvl"] = 20;

            NewJobsTable.Rows.Add(drJob);

            // Both new rows are in the Added state, so jobAdditions holds those two rows.
            DataTable jobAdditions = NewJobsTable.GetChanges(DataRowState.Added);

            NewAdaptor.InsertCommand = new SqlCommand();
            NewAdaptor.InsertCommand.Connection = conn;
            NewAdaptor.InsertCommand.CommandText = "dbo.InsertJobs";
            NewAdaptor.InsertCommand.CommandType = CommandType.StoredProcedure;

            // The command is run directly with ExecuteNonQuery rather than through Update, so the
            // whole table goes to the procedure in one call.
            NewAdaptor.InsertCommand.Parameters.AddWithValue("@tvp1", jobAdditions);
            NewAdaptor.InsertCommand.Parameters[0].SqlDbType = System.Data.SqlDbType.Structured;
            // The server must have a table type with this name whose columns fit the rows sent.
            NewAdaptor.InsertCommand.Parameters[0].TypeName = "dbo.JobsTable";

            conn.Open();
            NewAdaptor.InsertCommand.ExecuteNonQuery();
            conn.Close();

        }

        public static void TVPWithDataReader()
        {
            SqlConnection conn1 = new SqlConnection(
                "server=.;database=pubs;integrated security=sspi"
                );

            SqlConnection conn2 = new SqlConnection(
                "server=.;database=test;integrated security=sspi"
                );

            conn1.Open();
            conn2.Open();

            SqlCommand cmd1 = new SqlCommand(
                "Select job_id, job_desc, min_lvl, max_lvl " +
                "FROM dbo.Jobs WHERE job_id < 4;", conn1);

            // With CloseConnection, closing dr1 also closes conn1.
            SqlDataReader dr1 = cmd1.ExecuteReader(CommandBehavior.CloseConnection);

            SqlCommand cmd2 = new SqlCommand("dbo.InsertJobs", conn2);

            cmd2.CommandType = CommandType.StoredProcedure;

            // The reader is consumed while ExecuteNonQuery runs, so it must stay open until that
            // call returns.
            SqlParameter parm1 =
                cmd2.Parameters.AddWithValue("@tvp1", dr1);

            parm1.SqlDbType = System.Data.SqlDbType.Structured;
            parm1.TypeName = "dbo.JobsTable";

            try
            {
                cmd2.ExecuteNonQuery();
            }
            finally
            {
                dr1.Close();
                conn2.Dispose();
            }
        }

    }
}
