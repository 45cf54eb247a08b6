/*
 * Clicks Go on a form with real ASCII grid targets and checks the files written to the output
 * folder beside the executable, after waiting for lbl_calc to read Complete. The refusal cases
 * instead collect the message boxes Go shows and check that b_go_pressed stays false. WriteGrid
 * gives every grid the same 2 by 2 header, with its corner at 0,0, cell size 1 and NODATA -9999,
 * so only the cell rows differ.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace prism_stats.Tests
{
    public class GoTests
    {
        static void WriteGrid(string folder, string name, string rows)
        {
            // Rows are written top row first, so in "1 2\n3 4" the cell holding 3 is at the lower
            // left corner.
            File.WriteAllText(Path.Combine(folder, name), "ncols 2\nnrows 2\nxllcorner 0\nyllcorner 0\n"
                + "cellsize 1\nNODATA_value -9999\n" + rows);
        }

        [Fact]
        public void GoWritesTheAverageOfTheTargetGrids()
        {
            // The old output is deleted first, so the later read can only pass on a file this run
            // wrote.
            string average = Path.Combine(FormHelper.ExeFolder, "output", "average.asc");
            File.Delete(average);
            using (Form1 form = FormHelper.Start())
            {
                string folder = form.AddTargets("a.asc", "b.asc");
                // The grids are written after AddTargets has listed the empty files; they only
                // need their contents by the time Go runs.
                WriteGrid(folder, "a.asc", "1 2\n3 4\n");
                WriteGrid(folder, "b.asc", "3 4\n5 -9999\n");
                form.Get<CheckedListBox>("lstvw_stats").SetItemChecked(0, true);
                FormHelper.Wait(() => form.Get<Button>("btn_go").Enabled);
                form.Get<Button>("btn_go").PerformClick();
                FormHelper.Wait(() => form.Get<Label>("lbl_calc").Text == "Complete");
            }
            // Cellwise averages are (1+3)/2=2, (2+4)/2=3 and (3+5)/2=4; the last cell is NODATA
            // because b holds -9999 there, and such a cell is not averaged. The header lines are
            // copied unchanged.
            Assert.Equal(new[] { "ncols 2", "nrows 2", "xllcorner 0", "yllcorner 0", "cellsize 1",
                "NODATA_value -9999", "2 3", "4 -9999" }, File.ReadAllLines(average));
        }

        [Fact]
        public void GoExtractsTheGridValuesUnderTheShapefilePointsInAFolderWithASpace()
        {
            string points = Path.Combine(FormHelper.ExeFolder, "output", "points.csv");
            File.Delete(points);
            // The folder name has a space, so the test checks that such a path still reaches the
            // extraction.
            string shapefile = Path.Combine(FormHelper.TempFolder(), "my points", "p.shp");
            Directory.CreateDirectory(Path.GetDirectoryName(shapefile));
            // A 100-byte header, then record 1: number and length in words (big-endian), a point.
            byte[] shp = new byte[128];
            // Byte 103 is the low byte of the big-endian record number 1. Byte 107 is the content
            // length, 10 sixteen-bit words or 20 bytes: a shape type and two doubles. Byte 108 is
            // the little-endian shape type 1, a point, and x and y follow at 112 and 120.
            shp[103] = 1;
            shp[107] = 10;
            shp[108] = 1;
            BitConverter.GetBytes(0.5).CopyTo(shp, 112);
            BitConverter.GetBytes(1.5).CopyTo(shp, 120);
            File.WriteAllBytes(shapefile, shp);
            using (Form1 form = FormHelper.Start())
            {
                WriteGrid(form.AddTargets("a.asc"), "a.asc", "1 2\n3 4\n");
                form.Get<CheckedListBox>("lstvw_extract").ClickItem(0);
                form.Get<TextBox>("txt_src_shapefile").Text = shapefile;
                FormHelper.Wait(() => form.Get<Button>("btn_go").Enabled);
                form.Get<Button>("btn_go").PerformClick();
                FormHelper.Wait(() => form.Get<Label>("lbl_calc").Text == "Complete");
            }
            // At x 0.5, y 1.5 the point falls in column floor(0.5)=0 and row 2-1-floor(1.5)=0,
            // counted from the top, whose value is 1.
            Assert.Equal(new[] { "record,x,y,a.asc", "1,0.5,1.5,1" }, File.ReadAllLines(points));
        }

        // Checks the item of the tab's list, fills the box and clicks Go; returns the messages.
        static List<string> Go(string list, int item, string box, string text, Action<Form1> check)
        {
            using (Form1 form = FormHelper.Start())
            {
                form.AddTargets("a.asc");
                form.Get<CheckedListBox>(list).ClickItem(item);
                form.Get<TextBox>(box).Text = text;
                FormHelper.Wait(() => form.Get<Button>("btn_go").Enabled);
                // Every message box is answered while Go is clicked, and its text is kept;
                // b_go_pressed still false afterwards shows Go did not go ahead.
                List<string> shown = FormHelper.CloseMessageBoxes(() => form.Get<Button>("btn_go").PerformClick());
                Assert.False(form.Get<bool>("b_go_pressed"));
                check(form);
                return shown;
            }
        }

        [Fact]
        public void GoRefusesABlankOperandADivisionByZeroAndAMissingShapefile()
        {
            // A blank add operand is refused, and its box is turned red.
            Assert.Equal(new[] { "Error: Please enter a value into the red box(es)." },
                Go("lstvw_operations", 0, "txt_add", "", form => Assert.Equal(Color.Red, form.Get<TextBox>("txt_add").BackColor)));
            // A zero divisor gives two messages in this order, the division error and then the
            // red-box error, and leaves the divide box red.
            Assert.Equal(new[] { "Error: Division by zero is not allowed", "Error: Please enter a value into the red box(es)." },
                Go("lstvw_operations", 4, "txt_divide", "0", form => Assert.Equal(Color.Red, form.Get<TextBox>("txt_divide").BackColor)));
            // A missing shapefile path is refused and switches the form to tab 2.
            Assert.Equal(new[] { "Error: Select a path in the Source shapefile text box" },
                Go("lstvw_extract", 0, "txt_src_shapefile", "", form => Assert.Equal(2, form.Get<TabControl>("tab_func").SelectedIndex)));
        }
    }
}
