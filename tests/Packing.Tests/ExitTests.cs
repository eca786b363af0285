/*
 * Checks that btnExit closes the reprint form. A timer clicks it after half a second, and
 * Application.Run returning with the form disposed shows the form closed.
 */
using System.Windows.Forms;
using Xunit;

namespace Packing.Tests
{
    public class ExitTests
    {
        [Fact]
        public void Exit_button_ends_the_program()
        {
            Ui.Run("L1_REPRINT_01", () =>
            {
                var form = new frmReprint();
                var click = new Timer { Interval = 500 };
                click.Tick += (s, e) => { click.Stop(); Ui.Click(form, "btnExit"); };
                click.Start();
                Application.Run(form);
                Assert.True(form.IsDisposed);
            });
        }
    }
}
