/*
 * Reads two consecutive blocks from a sample file, checking their parsed fields and the stream
 * position after each one.
 */
using System.IO;
using PrinoVex.Product.BKFRepair;
using Xunit;

public class BlockReaderTests
{
    [Fact]
    public void BlocksAreReadInTurn()
    {
        using (NTBackupStream reader = new NTBackupStream(File.OpenRead("sample.bkf")))
        {
            FilemarkBlock filemark = new FilemarkBlock(reader);
            Assert.Equal("SFMB", filemark.BlockType);
            Assert.Equal(new uint[] { 10, 20, 30 }, filemark.PBAofPreviousFilemarksArray);
            // Each block must leave the reader at the start of the next, here 512 and then 1024.
            Assert.Equal(512, reader.BaseStream.Position);
            EOPadSetBlock padding = new EOPadSetBlock(reader);
            Assert.Equal("ESPB", padding.BlockType);
            Assert.Equal(new[] { "SPAD" }, padding.StreamIds);
            Assert.Equal(1024, reader.BaseStream.Position);
        }
    }
}
