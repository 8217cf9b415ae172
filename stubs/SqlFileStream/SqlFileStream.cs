// Stand-in for System.Data.SqlTypes.SqlFileStream, which Mono's System.Data lacks: a stream over
// the file at the path that PathName() gave, opened to read it or to write its new content.
using System;
using System.IO;

namespace System.Data.SqlTypes
{
    public sealed class SqlFileStream : Stream
    {
        readonly FileStream file;

        public SqlFileStream(string path, byte[] transactionContext, FileAccess access, FileOptions options, long allocationSize)
        {
            if (path == null) throw new ArgumentNullException("path");
            if (transactionContext == null) throw new ArgumentNullException("transactionContext");
            FileMode mode = access == FileAccess.Write ? FileMode.Create : FileMode.Open;
            // allocationSize is ignored and the context is only checked for null; the real
            // SqlFileStream opens the path through SQL Server within that transaction.
            file = new FileStream(path, mode, access, FileShare.Read, 4096, options);
        }

        public override bool CanRead { get { return file.CanRead; } }
        public override bool CanSeek { get { return file.CanSeek; } }
        public override bool CanWrite { get { return file.CanWrite; } }
        public override long Length { get { return file.Length; } }
        public override long Position { get { return file.Position; } set { file.Position = value; } }
        public override void Flush() { file.Flush(); }
        public override int Read(byte[] buffer, int offset, int count) { return file.Read(buffer, offset, count); }
        public override long Seek(long offset, SeekOrigin origin) { return file.Seek(offset, origin); }
        public override void SetLength(long value) { file.SetLength(value); }
        public override void Write(byte[] buffer, int offset, int count) { file.Write(buffer, offset, count); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) file.Dispose();
            base.Dispose(disposing);
        }
    }
}
