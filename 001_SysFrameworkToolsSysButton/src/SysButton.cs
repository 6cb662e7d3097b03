/*
 * Subclasses the Windows Forms Button without adding any members or behavior.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace SysFramework.Tools.SysButton
{
  public class SysButton : Button
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SysButton()
    {
    }
  }
}
