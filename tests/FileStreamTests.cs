/*
 * Checks the FILESTREAM samples by running them and reading back what they left in filestreamdb
 * and northwind. Tests run one at a time because they share those rows and because
 * Programs.RunMain swaps Console.Out for the whole process.
 */
using System.Linq;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FileStreamTests
{
    static byte[] LastResume(string name)
    {
        // Takes the last row with that name, so rows from earlier runs with the same name are
        // passed over.
        return (byte[])Db.Query("filestreamdb", "select name, Resume from dbo.student").Last(r => (string)r[0] == name)[1];
    }

    [Fact]
    public void FilestreamInsertWritesFredsResumeThroughOpenSqlFilestream()
    {
        Programs.RunDotnet("004_FilestreamInsert/bin/Debug/net10.0/FilestreamInsert.dll");
        Assert.Equal("Fred", Encoding.ASCII.GetString(LastResume("Fred")));
    }

    [Fact]
    public void FilestreamReaderPrintsFredsResumeInHex()
    {
        // Inserts Fred first only when no Fred row exists yet, so this test doesn't depend on the
        // insert test running before it.
        if (!Db.Query("filestreamdb", "select name from dbo.student where name = 'Fred'").Any())
            Programs.RunDotnet("004_FilestreamInsert/bin/Debug/net10.0/FilestreamInsert.dll");
        string output = Programs.RunDotnet("007_FilestreamReader/bin/Debug/net10.0/FilestreamReader.dll");
        Assert.Equal("bytes read: 46-72-65-64", output.Trim());
    }

    [Fact]
    public void FileStreamInsertWritesMarysResumeThroughSqlFileStream()
    {
        Db.RunMain("FileStreamInsert.Mono");
        Assert.Equal("Resume", Encoding.ASCII.GetString(LastResume("Mary")));
    }

    [Fact]
    public void FileStreamReadPrintsTheFirstPhotoByteByByte()
    {
        byte[] photo = (byte[])Db.Query("northwind", "select top(1) Photo from employees")[0][0];
        // The expected text is each photo byte in decimal, written one after another with no
        // separator.
        Assert.Equal(string.Concat(photo.Select(b => b.ToString())), Programs.RunMain("FileStreamRead"));
    }

    [Fact]
    public void FileStreamUpdateLeavesTheFirstPhotoAsOneByte()
    {
        Db.RunMain("FileStreamUpdate");
        Assert.Equal(new byte[] { 1 }, (byte[])Db.Query("northwind", "select top(1) Photo from employees")[0][0]);
    }
}
