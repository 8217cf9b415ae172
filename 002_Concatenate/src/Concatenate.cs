/*
 * A SQL Server aggregate that joins a group's non-null strings with no separator, and carries the
 * partial string between calls through its own binary format.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

[Serializable]
[SqlUserDefinedAggregate(
        Format.UserDefined,
        MaxByteSize = -1,
        IsNullIfEmpty = true
)]
public struct Concatenate : IBinarySerialize {
    String theanswer;

    public void Init() {
        theanswer = "";
    }

    public void Accumulate(SqlString Value) {
        // Null rows add nothing and leave the result as it was.
        if (Value.IsNull) return;
        theanswer += Value.Value;
    }

    public void Merge(Concatenate Group) {
        theanswer += Group.theanswer;
    }

    public SqlString Terminate() {
        return theanswer;
    }

    public void Read(System.IO.BinaryReader r) {
        theanswer = r.ReadString();
    }

    public void Write(System.IO.BinaryWriter w) {
        // The string is written with a length prefix, which is the format ReadString in Read
        // expects.
        w.Write(theanswer);
    }
}
