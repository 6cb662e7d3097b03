/*
 * Checks that programmatically clicking the button raises its Click event exactly once.
 */
using System.Windows.Forms;
using SysFramework.Tools.SysButton;
using Xunit;

public class SysButtonTests
{
  [Fact]
  public void PerformClickRaisesClickOnce()
  {
    int clicks = 0;
    SysButton button = new SysButton();
    button.Click += (sender, e) => clicks++;
    // The button is hosted in a shown form before it is clicked.
    new Form { Controls = { button } }.Show();
    button.PerformClick();
    Assert.Equal(1, clicks);
  }
}
