/*
 * Runs TVPParmsJobs in process and checks the rows it appended to test's jobs table: two new jobs,
 * then pubs' jobs with job_id below 4, in that order.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class TVPParmsJobsTests
{
    [Fact]
    public void InsertsEachNewJobOnceThenStreamsPubsFirstJobsWithTheirLevels()
    {
        // The count taken first lets Skip pass over older rows and keep only those this run
        // appended.
        int before = Db.Query("test", "select job_id from dbo.jobs").Count;
        Db.RunMain("TVPParmsJobs");
        List<object[]> added = Db.Query("test", "select job_desc, min_lvl, max_lvl from dbo.jobs").Skip(before).ToList();
        List<object[]> pubs = Db.Query("pubs", "select job_desc, min_lvl, max_lvl from dbo.jobs where job_id < 4");

        // The levels are compared as bytes because tinyint columns come back as byte.
        Assert.Equal(new[] { new object[] { "new job 1", (byte)10, (byte)10 }, new object[] { "new job 2", (byte)20, (byte)20 } }
            .Concat(pubs), added);
        // Index 3 is the second pubs job, after the two new ones.
        Assert.Equal(new object[] { "Chief Executive Officer", (byte)200, (byte)250 }, added[3]);
    }
}
