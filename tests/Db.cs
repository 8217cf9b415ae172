/*
 * Shared test helpers: Db.Query reads every row of a query into object arrays, and Db.RunMain
 * loads an assembly by name and calls its entry point. Programs finds the repository root by
 * walking up to Samples.slnx, runs a built program under dotnet and fails unless it exits with 0,
 * or runs an entry point in this process and returns what it wrote to Console.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;

/// <summary>Queries the SQL Server stand-in that test.sh starts, and runs a part's Main.</summary>
static class Db
{
    public static List<object[]> Query(string database, string sql)
    {
        List<object[]> rows = new List<object[]>();
        // Connects to the local default instance with Windows authentication; only the database
        // name varies.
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
        // Passes one empty string array as the arguments, matching a Main(string[] args)
        // signature.
        Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { new string[0] });
    }
}

static class Programs
{
    public static string Root()
    {
        string dir = System.AppDomain.CurrentDomain.BaseDirectory;
        while (!System.IO.File.Exists(System.IO.Path.Combine(dir, "Samples.slnx"))) dir = System.IO.Path.GetDirectoryName(dir.TrimEnd('/'));
        return dir;
    }

    /// <summary>Runs a .NET 10 program of the build as its start command does; returns its output.</summary>
    public static string RunDotnet(string dll)
    {
        System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("dotnet", System.IO.Path.Combine(Root(), dll))
        { UseShellExecute = false, RedirectStandardOutput = true };
        using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(start))
        {
            // Reading all output before WaitForExit keeps the child from blocking on a full output
            // pipe while this process waits for it.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Xunit.Assert.Equal(0, p.ExitCode);
            return output;
        }
    }

    /// <summary>Runs a part's Main in this process and returns what it printed.</summary>
    public static string RunMain(string assembly)
    {
        System.IO.TextWriter console = System.Console.Out;
        System.IO.StringWriter output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        // The finally puts the real Console.Out back even when Main throws, so later tests don't
        // write into this StringWriter.
        try { Db.RunMain(assembly); }
        finally { System.Console.SetOut(console); }
        return output.ToString();
    }
}
