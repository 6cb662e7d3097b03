/*
 * Parses the common descriptor-block header of a backup file and then walks the list of streams
 * that follows it. ReadData must run first, since it records the block's start position and the
 * offset that ReadStreams seeks from.
 */
using System.Collections.Generic;
using System.IO;

namespace PrinoVex.Product.BKFRepair
{
    /// <summary>
    /// Reads the common header of a DBLK and the streams after it.
    /// </summary>
    abstract class TapeBlockData
    {
        public string BlockType;
        public ushort OffsetToFirstEvent;
        public List<string> StreamIds = new List<string>();
        private long BlockStart;

        protected void ReadData(NTBackupStream Reader)
        {
            // Kept so that ReadStreams can seek relative to this block, not to wherever the reader
            // stopped.
            this.BlockStart = Reader.BaseStream.Position;
            this.BlockType = new string(Reader.ReadChars(4));
            Reader.ReadUInt32();
            this.OffsetToFirstEvent = Reader.ReadUInt16();
            // Skips the rest of the header, so 52 bytes are consumed in total.
            Reader.ReadBytes(42);
        }

        protected void ReadStreams(NTBackupStream Reader)
        {
            Stream input = Reader.BaseStream;
            input.Position = this.BlockStart + this.OffsetToFirstEvent;
            string id = null;
            // Stops after recording a SPAD stream or at end of input.
            while (id != "SPAD" && input.Position < input.Length)
            {
                id = new string(Reader.ReadChars(4));
                Reader.ReadUInt32();
                long length = (long)Reader.ReadUInt64();
                Reader.ReadBytes(6);
                this.StreamIds.Add(id);
                // Skips the payload and rounds up to a 4-byte boundary. For example, position 122
                // plus length 5 gives (127 + 3) & ~3 = 128.
                input.Position = (input.Position + length + 3) & ~3L;
            }
        }
    }
}
