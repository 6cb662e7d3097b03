/*
 * Reads a tape block's common data, then its streams, from the reader.
 */
namespace PrinoVex.Product.BKFRepair
{
    class EOPadSetBlock : TapeBlockData
    {
        public EOPadSetBlock(NTBackupStream Reader)
        {
            this.ReadData(Reader);
            this.ReadStreams(Reader);
        }
      
    }
}
