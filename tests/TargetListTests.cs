/*
 * Builds a fresh temp folder holding one subfolder and three files, then moves entries between the
 * folder view and the target list. Adding is done once each by button, Ctrl+D and menu item, and
 * removing once each by button, Ctrl+R and menu item. The second test checks the extension filter.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace prism_stats.Tests
{
    public class TargetListTests
    {
        static string Folder()
        {
            // c.txt sits beside the .asc files so that the filter test has a file to leave out.
            string folder = FormHelper.TempFolder();
            Directory.CreateDirectory(Path.Combine(folder, "d"));
            foreach (string name in new[] { "a.asc", "b.asc", "c.txt" })
                File.WriteAllText(Path.Combine(folder, name), "");
            return folder;
        }

        [Fact]
        public void AddMovesSelectedFilesButNotFoldersAndRemoveMovesThemBack()
        {
            string folder = Folder();
            using (Form1 form = FormHelper.Start())
            {
                ListView source = form.Get<ListView>("FolderList"), target = form.Get<ListView>("AddFolderList");
                // Subfolder d is selected together with a.asc, but only the file moves, so d stays
                // in the source list.
                form.Select(folder, "d", "a.asc");
                form.Get<Button>("btn_addFile").PerformClick();
                source.Pick("b.asc");
                source.Press(Keys.Control | Keys.D);
                source.Pick("c.txt");
                form.Get<ToolStripMenuItem>("addMenuItem").PerformClick();
                // Targets are held as full paths, and c.txt moves too because no extension filter
                // is set at this point.
                Assert.Equal(new[] { "a.asc", "b.asc", "c.txt" }.Select(n => Path.Combine(folder, n)), target.Items());
                Assert.Equal(new[] { Path.Combine(folder, "d") }, source.Items());

                target.Pick("a.asc");
                form.Get<Button>("btn_removeFile").PerformClick();
                target.Pick("b.asc");
                target.Press(Keys.Control | Keys.R);
                target.Pick("c.txt");
                form.Get<ToolStripMenuItem>("removeMenuItem").PerformClick();
                Assert.Empty(target.Items());
                // Removing returns the files to the folder view, so it again matches every entry
                // of the folder.
                Assert.Equal(FormHelper.Entries(folder), source.Items());
            }
        }

        [Fact]
        public void ExtensionFilterListsFoldersAndOnlyTheFilesEndingSo()
        {
            string folder = Folder();
            using (Form1 form = FormHelper.Start())
            {
                form.Select(folder);
                form.Get<ComboBox>("cmbExt").SelectedItem = "asc";
                // Folders pass the filter, so only c.txt is dropped from the listing.
                Assert.Equal(FormHelper.Entries(folder).Where(e => !e.EndsWith("c.txt")),
                    form.Get<ListView>("FolderList").Items());
            }
        }
    }
}
