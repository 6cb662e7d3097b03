using System.IO;
using System.Text;

namespace PrinoVex.Product.BKFRepair
{
    /// <summary>
    /// Reads the little-endian values and ASCII ids of a .bkf file.
    /// </summary>
    class NTBackupStream : BinaryReader
    {
        public NTBackupStream(Stream Input) : base(Input, Encoding.ASCII)
        {
        }
    }
}
