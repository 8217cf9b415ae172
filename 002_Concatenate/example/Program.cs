using System;
using System.Data.SqlTypes;
using System.IO;

// Does SQL Server's part for the Concatenate aggregate: two groups, the state of one carried
// through Write and Read as the server does between steps, then Merge and Terminate.
class Program
{
    static void Main()
    {
        Concatenate first = new Concatenate();
        Concatenate second = new Concatenate();
        first.Init();
        second.Init();

        first.Accumulate(new SqlString("alpha "));
        first.Accumulate(SqlString.Null);
        first.Accumulate(new SqlString("beta "));
        second.Accumulate(new SqlString("gamma"));

        MemoryStream state = new MemoryStream();
        second.Write(new BinaryWriter(state));
        state.Position = 0;
        Concatenate restored = new Concatenate();
        restored.Read(new BinaryReader(state));

        first.Merge(restored);
        Console.WriteLine(first.Terminate().Value);
    }
}
