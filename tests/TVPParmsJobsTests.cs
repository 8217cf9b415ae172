using System.Collections.Generic;
using System.Linq;
using Xunit;

public class TVPParmsJobsTests
{
    [Fact]
    public void InsertsTheNewJobsThenStreamsPubsFirstJobs()
    {
        int before = Db.Query("test", "select job_id from dbo.jobs").Count;
        Db.RunMain("TVPParmsJobs");
        List<object[]> added = Db.Query("test", "select job_desc, min_lvl, max_lvl from dbo.jobs").Skip(before).ToList();

        // The adapter runs the insert once per added row, each time with both rows as the
        // parameter; the reader's columns then land by position (max_lvl into min_lvl).
        Assert.Equal(new[] { "new job 1", "new job 2", "new job 1", "new job 2",
            "New Hire - Job not specified", "Chief Executive Officer", "Business Operations Manager" },
            added.Select(r => (string)r[0]));
        Assert.Equal(new object[] { (byte)20, (byte)20 }, added[3].Skip(1));
        Assert.Equal(new object[] { (byte)250, (byte)200 }, added[5].Skip(1));
    }
}
