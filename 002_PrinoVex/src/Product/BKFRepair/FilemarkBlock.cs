/*
 * Parses a filemark block: common block data, two counts, then a previous-filemark table keeping
 * only the used entries.
 */
using System.Collections.Generic;

namespace PrinoVex.Product.BKFRepair
{
    class FilemarkBlock : TapeBlockData
    {
        public uint NumberOfFilemarkEntries;
        public uint FilemarkEntriesUsed;
        public uint[] PBAofPreviousFilemarksArray;
        
        public FilemarkBlock(NTBackupStream Reader)
        {
            this.ReadData(Reader);
            this.NumberOfFilemarkEntries = Reader.ReadUInt32();
            this.FilemarkEntriesUsed = Reader.ReadUInt32();
            List<uint> previousFilemarks = new List<uint>();
            for(uint i=0;i<this.NumberOfFilemarkEntries;i++)
            {
                uint previousFilemark = Reader.ReadUInt32();
                // Every entry is read to move past the whole table, but only the first
                // FilemarkEntriesUsed are kept: 8 entries, 3 used keeps 3.
                if (i < this.FilemarkEntriesUsed)
                    previousFilemarks.Add(previousFilemark);
            }
            this.PBAofPreviousFilemarksArray = previousFilemarks.ToArray();
      
        }
    }
}
