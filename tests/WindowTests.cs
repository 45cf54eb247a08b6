/*
 * Checks window-level behaviour of the main form. The window menu items set WindowState, a width
 * change resizes the target list while no window is active, and both the exit menu item and the
 * exit button dispose the form.
 */
using System.Windows.Forms;
using Xunit;

namespace prism_stats.Tests
{
    public class WindowTests
    {
        [Fact]
        public void WindowMenuSetsTheWindowState()
        {
            // Not shown: without a window manager, Mono reads a shown window's state back from X.
            using (Form1 form = new Form1())
            {
                form.Get<ToolStripMenuItem>("minimizeToolStripMenuItem").PerformClick();
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
                form.Get<ToolStripMenuItem>("maximizeToolStripMenuItem").PerformClick();
                Assert.Equal(FormWindowState.Maximized, form.WindowState);
                form.Get<ToolStripMenuItem>("normalToolStripMenuItem").PerformClick();
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
        }

        [Fact]
        public void ResizingWidensTheListsWhenAnotherWindowIsActive()
        {
            using (Form1 form = FormHelper.Start())
            {
                // The resize case under test needs no active form, and a form width of 1000 is
                // expected to give the target list a width of 300.
                Assert.Null(Form.ActiveForm);
                form.Width = 1000;
                Assert.Equal(300, form.Get<ListView>("AddFolderList").Width);
            }
        }

        [Fact]
        public void ExitMenuAndExitButtonCloseTheWindow()
        {
            Form1 form = FormHelper.Start();
            form.Get<ToolStripMenuItem>("exitToolStripMenuItem1").PerformClick();
            Assert.True(form.IsDisposed);
            // The first form is disposed by now, so a second one is started to test the exit
            // button.
            form = FormHelper.Start();
            ((Button)form.Controls["btn_exit"]).PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
