using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;

/// <summary>Queries the SQL Server stand-in that test.sh starts, and runs a part's Main.</summary>
static class Db
{
    public static List<object[]> Query(string database, string sql)
    {
        List<object[]> rows = new List<object[]>();
        using (SqlConnection conn = new SqlConnection("server=.;integrated security=sspi;database=" + database))
        {
            conn.Open();
            using (SqlDataReader r = new SqlCommand(sql, conn).ExecuteReader())
                while (r.Read())
                {
                    object[] row = new object[r.FieldCount];
                    r.GetValues(row);
                    rows.Add(row);
                }
        }
        return rows;
    }

    public static void RunMain(string assembly)
    {
        Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { new string[0] });
    }
}
