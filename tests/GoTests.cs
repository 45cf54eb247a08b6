using System.IO;
using System.Windows.Forms;
using Xunit;

namespace prism_stats.Tests
{
    public class GoTests
    {
        static string WriteGrid(string folder, string name, string rows)
        {
            File.WriteAllText(Path.Combine(folder, name), "ncols 2\nnrows 2\nxllcorner 0\nyllcorner 0\n"
                + "cellsize 1\nNODATA_value -9999\n" + rows);
            return name;
        }

        [Fact]
        public void GoWritesTheAverageOfTheTargetGrids()
        {
            string folder = FormHelper.TempFolder();
            string average = Path.Combine(FormHelper.ExeFolder, "output", "average.asc");
            File.Delete(average);
            using (Form1 form = FormHelper.Start())
            {
                form.Select(folder, WriteGrid(folder, "a.asc", "1 2\n3 4\n"), WriteGrid(folder, "b.asc", "3 4\n5 -9999\n"));
                form.Get<Button>("btn_addFile").PerformClick();
                form.Get<CheckedListBox>("lstvw_stats").SetItemChecked(0, true);
                FormHelper.Wait(() => form.Get<Button>("btn_go").Enabled);
                form.Get<Button>("btn_go").PerformClick();
                FormHelper.Wait(() => form.Get<Label>("lbl_calc").Text == "Complete");
            }
            Assert.Equal(new[] { "ncols 2", "nrows 2", "xllcorner 0", "yllcorner 0", "cellsize 1",
                "NODATA_value -9999", "2 3", "4 -9999" }, File.ReadAllLines(average));
        }
    }
}
