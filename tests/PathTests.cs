/*
 * Drives the main form's folder browser and checks each listing against what is on disk. One test
 * goes up one level from a nested temp folder, and again from a top-level folder to the root,
 * where the up button must end disabled. Another double-clicks a file and presses Enter in an
 * empty folder. The third checks that two buttons toggle the shapefile panel and the width of the
 * options strip.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace prism_stats.Tests
{
    public class PathTests
    {
        [Fact]
        public void UpGoesBackOneFolderAndStopsAtTheRoot()
        {
            string a = Path.Combine(FormHelper.TempFolder(), "a");
            Directory.CreateDirectory(Path.Combine(a, "b"));
            using (Form1 form = FormHelper.Start())
            {
                // After opening b, going up must list a's entries again, so up undoes exactly one
                // level.
                form.Select(a, "b");
                form.Call("FolderList_DoubleClick");
                form.Get<Button>("btn_upDir").PerformClick();
                Assert.Equal(FormHelper.Entries(a), form.Get<ListView>("FolderList").Items());

                // First throws if the root holds no directories, so this part needs at least one
                // folder under "/".
                string top = Directory.GetDirectories("/").First();
                form.Select("/", Path.GetFileName(top));
                form.Call("FolderList_DoubleClick");
                // The up button must be enabled one level below the root and disabled once the
                // root is listed.
                Assert.True(form.Get<Button>("btn_upDir").Enabled);
                form.Get<Button>("btn_upDir").PerformClick();
                Assert.Equal(FormHelper.Entries("/"), form.Get<ListView>("FolderList").Items());
                Assert.False(form.Get<Button>("btn_upDir").Enabled);
            }
        }

        [Fact]
        public void DoubleClickOnAFileListsItsFolder()
        {
            string folder = FormHelper.TempFolder();
            File.WriteAllText(Path.Combine(folder, "f.asc"), "");
            using (Form1 form = FormHelper.Start())
            {
                form.Select(folder, "f.asc");
                // g.asc is written after the folder was selected, so the assertion only passes if
                // the double-click reads the folder from disk again.
                File.WriteAllText(Path.Combine(folder, "g.asc"), "");
                form.Call("FolderList_DoubleClick");
                Assert.Equal(FormHelper.Entries(folder), form.Get<ListView>("FolderList").Items());

                // Enter in an empty folder opens nothing.
                form.Select(FormHelper.TempFolder());
                form.Get<ListView>("FolderList").Press(Keys.Enter);
                Assert.Empty(form.Get<ListView>("FolderList").Items());
            }
        }

        [Fact]
        public void ArrowsToggleTheShapefilePanelAndTheOptionsStrip()
        {
            using (Form1 form = FormHelper.Start())
            {
                form.AddTargets("f.asc");
                // Tab index 2 and ticking the first extract item are the setup under which the
                // arrow and the shapefile panel are expected to become visible.
                form.Get<TabControl>("tab_func").SelectedIndex = 2;
                form.Get<CheckedListBox>("lstvw_extract").ClickItem(0);
                Button arrow = form.Get<Button>("btn_bypts");
                Panel shapefile = form.Get<Panel>("pnl_bypts");
                FormHelper.Wait(() => arrow.Visible && shapefile.Visible);
                arrow.PerformClick();
                Assert.False(shapefile.Visible);
                arrow.PerformClick();
                Assert.True(shapefile.Visible);

                Panel strip = form.Get<Panel>("pnl_options");
                FormHelper.Wait(() => strip.Visible);
                form.Get<Button>("btn_right_options").PerformClick();
                // The strip toggles between 15 pixels when collapsed and 62 when expanded.
                Assert.Equal(15, strip.Width);
                form.Get<Button>("btn_right_options").PerformClick();
                Assert.Equal(62, strip.Width);
            }
        }
    }
}
