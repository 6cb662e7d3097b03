using System.IO;
using System.Text;

namespace PrinoVex.Product.BKFRepair
{
    /// <summary>
    /// Reads the values of a .bkf file.
    /// </summary>
    class NTBackupStream : BinaryReader
    {
        public NTBackupStream(Stream Input) : base(Input, Encoding.ASCII)
        {
        }
    }
}
