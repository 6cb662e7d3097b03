/*
 * Opens the backup file named by the first argument and shows a form with one button. On each
 * click, the button seeks to every offset given in the remaining arguments, peeks at the
 * four-character type there, and prints that filemark block's previous-filemark array or that pad
 * block's stream ids.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PrinoVex.Product.BKFRepair;
using SysFramework.Tools.SysButton;

static class Program
{
  static void Main(string[] args)
  {
    NTBackupStream reader = new NTBackupStream(File.OpenRead(args[0]));
    SysButton button = new SysButton { Text = "Read" };
    button.Click += (sender, e) =>
    {
      for (int i = 1; i < args.Length; i++)
      {
        reader.BaseStream.Position = long.Parse(args[i]);
        string type = new string(reader.ReadChars(4));
        // Rewinds over the peeked tag so that the block is constructed from its own start.
        reader.BaseStream.Position -= type.Length;
        Console.WriteLine(args[i] + (type == "SFMB" ? " SFMB " + string.Join(" ", new FilemarkBlock(reader).PBAofPreviousFilemarksArray)
          : type == "ESPB" ? " ESPB " + string.Join(" ", new EOPadSetBlock(reader).StreamIds)
          : ": no SFMB or ESPB block"));
      }
    };
    Application.Run(new Form { Controls = { button } });
  }
}
