/*
 * Drives the Concatenate aggregate by hand in the order SQL Server calls a user-defined aggregate:
 * Init, then Accumulate once per value, Merge to fold in another group's partial result, Terminate
 * for the answer, and Write and Read to carry a partial result across.
 */
using System.Data.SqlTypes;
using System.IO;
using Xunit;

public class ConcatenateTests
{
    static Concatenate Group(params string[] values)
    {
        Concatenate c = new Concatenate();
        c.Init();
        // A C# null becomes SqlString.Null here, so Accumulate sees a SQL null rather than a null
        // reference.
        foreach (string v in values) c.Accumulate(v == null ? SqlString.Null : new SqlString(v));
        return c;
    }

    [Fact]
    public void JoinsTheGroupsStringsAndMergesAnother()
    {
        Concatenate first = Group("a", "b");
        first.Merge(Group("c"));
        Assert.Equal("abc", first.Terminate().Value);
    }

    [Fact]
    public void SkipsNulls()
    {
        Assert.Equal("ab", Group("a", null, "b").Terminate().Value);
        Assert.Equal("", Group(null, null).Terminate().Value);
    }

    [Fact]
    public void WriteAndReadGiveBackThePartialString()
    {
        MemoryStream state = new MemoryStream();
        Group("partial ", "string").Write(new BinaryWriter(state));
        state.Position = 0;
        // No Init is called on this instance, so Read alone has to rebuild the state that
        // Terminate reads.
        Concatenate restored = new Concatenate();
        restored.Read(new BinaryReader(state));
        Assert.Equal("partial string", restored.Terminate().Value);
    }
}
