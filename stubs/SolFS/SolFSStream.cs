// Stand-in for SolFS.SolFSStream: a stream on one file of a container (see SolFSStorage.cs).
// The content is kept in memory and given back to the container when the stream is closed.
using System;
using System.IO;

namespace SolFS
{
    public class SolFSStream : Stream
    {
        readonly SolFSStorage.Entry entry;
        readonly MemoryStream data;
        readonly bool canRead, canWrite;
        bool changed;

        /// <summary>
        /// createNew makes (or empties) the file; otherwise it must exist. The share flags and the
        /// description are not kept; the encryption is kept and not applied.
        /// </summary>
        public SolFSStream(SolFSStorage storage, string fileName, bool createNew, bool readEnabled, bool writeEnabled,
            bool shareDenyRead, bool shareDenyWrite, string description, SolFSEncryption encryption, int encryptionParameter)
        {
            entry = createNew ? storage.CreateFile(fileName) : storage.GetFile(fileName);
            Encryption = encryption;
            canRead = readEnabled;
            canWrite = writeEnabled || createNew;
            data = new MemoryStream();
            data.Write(entry.Data, 0, entry.Data.Length);
            data.Position = 0;
        }

        public SolFSEncryption Encryption { get; }

        public override bool CanRead => canRead;
        public override bool CanSeek => true;
        public override bool CanWrite => canWrite;
        public override long Length => data.Length;
        public override long Position { get => data.Position; set => data.Position = value; }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!canRead) throw new ESolFSError(-31, "File access is not allowed");
            return data.Read(buffer, offset, count);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (!canWrite) throw new ESolFSError(-31, "File access is not allowed");
            data.Write(buffer, offset, count);
            changed = true;
        }

        public override long Seek(long offset, SeekOrigin origin) => data.Seek(offset, origin);
        public override void SetLength(long value) { data.SetLength(value); changed = true; }

        public override void Flush()
        {
            if (!changed) return;
            entry.Data = data.ToArray();
            entry.Modified = DateTime.Now;
            changed = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Flush();
            base.Dispose(disposing);
        }
    }
}
