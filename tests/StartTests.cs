/*
 * Starts the main form and checks what it shows on load: the statistics output path under the
 * executable's folder, the six default output file names in the property grid, and the folder view
 * for the selected drive.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace prism_stats.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsTheOptionsAndListsTheDrive()
        {
            using (Form1 form = FormHelper.Start())
            {
                Assert.Equal(Path.Combine(FormHelper.ExeFolder, "output"), form.Get<TextBox>("txt_output_stats").Text);
                object names = form.Get<PropertyGrid>("propgrid_ini").SelectedObject;
                // The names are read back through TypeDescriptor from the grid's selected object,
                // and their order must match this array.
                Assert.Equal(new[] { "average.asc", "delta.asc", "points.csv", "maximum.asc", "minimum.asc", "stddev.asc" },
                    TypeDescriptor.GetProperties(names).Cast<PropertyDescriptor>().Select(p => p.GetValue(names)));
                string drive = form.Get<ComboBox>("DriveList").Text;
                // Directories come before files here, and Assert.Equal compares sequences in
                // order, so the listing order is checked too.
                Assert.Equal(Directory.GetDirectories(drive).Concat(Directory.GetFiles(drive)),
                    form.Get<ListView>("FolderList").Items());
            }
        }
    }
}
