/*
 * Opens the options panel through the Statistics menu item and checks what its Close button
 * refuses, what it stores in iniArray and what it saves to gridcalc.xml and gridcalc.prv beside
 * the executable. Dispose copies gridcalc.def over both saved files after each test, because a
 * successful Close writes them and later tests read them. Output names are changed through the
 * property grid's selected object, and SetAverage raises the value-changed event by reflection so
 * the form reacts as it would to a user edit.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace prism_stats.Tests
{
    public class OptionsTests : IDisposable
    {
        // A good Close saves the options beside the executable; each test leaves the shipped ones.
        public void Dispose()
        {
            foreach (string saved in new[] { "gridcalc.xml", "gridcalc.prv" })
                File.Copy(Path.Combine(FormHelper.ExeFolder, "gridcalc.def"), Path.Combine(FormHelper.ExeFolder, saved), true);
        }

        static Form1 Open()
        {
            Form1 form = FormHelper.Start();
            form.Get<ToolStripMenuItem>("statisticsToolStripMenuItem").PerformClick();
            // The menu item must show the panel, or the rest of a test would act on hidden
            // controls.
            Assert.True(form.Get<Panel>("pnl_options_sel").Visible);
            return form;
        }

        static PropertyDescriptor Average(Form1 form, out object names)
        {
            // The selected object is read at each call, so later calls see whatever object the
            // grid shows then, as after a Restore choice.
            names = form.Get<PropertyGrid>("propgrid_ini").SelectedObject;
            return TypeDescriptor.GetProperties(names)["Average"];
        }

        static string Average(Form1 form)
        {
            object names;
            return (string)Average(form, out names).GetValue(names);
        }

        // Sets the name as an edit in the grid does, which raises the grid's value-changed event.
        static void SetAverage(Form1 form, string name)
        {
            object names;
            PropertyDescriptor average = Average(form, out names);
            // The old value is kept because PropertyValueChangedEventArgs carries it to the form's
            // handler.
            object old = average.GetValue(names);
            average.SetValue(names, name);
            PropertyGrid grid = form.Get<PropertyGrid>("propgrid_ini");
            typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new PropertyValueChangedEventArgs(grid.SelectedGridItem, old) });
        }

        [Fact]
        public void CloseRefusesABadExtensionAndAMissingOutputFolder()
        {
            using (Form1 form = Open())
            {
                // An append extension must be 1 to 3 letters or digits; a.b fails on the dot, and
                // the panel stays open.
                form.Get<RadioButton>("rdo_append").Checked = true;
                form.Get<TextBox>("txt_append").Text = "a.b";
                Assert.Equal(new[] { ": Please enter an extension type :\n 1 to 3 letters and/or numbers." },
                    FormHelper.CloseMessageBoxes(() => form.Get<Button>("btn_close").PerformClick()));
                Assert.True(form.Get<Panel>("pnl_options_sel").Visible);

                form.Get<TextBox>("txt_append").Text = "bak";
                // With a good extension the next refusal is the output folder, since a missing
                // child of a fresh temporary folder cannot exist.
                form.Get<TextBox>("txt_output_stats").Text = Path.Combine(FormHelper.TempFolder(), "missing");
                Assert.Equal(new[] { ": The output directory does not exist. Please enter a valid directory" },
                    FormHelper.CloseMessageBoxes(() => form.Get<Button>("btn_close").PerformClick()));
                Assert.True(form.Get<Panel>("pnl_options_sel").Visible);
            }
        }

        [Fact]
        public void CloseStoresTheValuesGoSends()
        {
            using (Form1 form = Open())
            {
                string[] ini = form.Get<string[]>("iniArray");
                form.Get<MaskedTextBox>("txt_index").Text = "12";
                form.Get<MaskedTextBox>("txt_fp").Text = "3";
                form.Get<RadioButton>("rdo_append").Checked = true;
                form.Get<TextBox>("txt_append").Text = "bak";
                form.Get<Button>("btn_close").PerformClick();
                Assert.False(form.Get<Panel>("pnl_options_sel").Visible);
                // Slots 92, 101 and 110 of iniArray hold the point index, the number of decimals
                // and the append extension that Go sends.
                Assert.Equal(new[] { "12", "3", "bak" }, new[] { ini[92], ini[101], ini[110] });

                form.Get<ToolStripMenuItem>("statisticsToolStripMenuItem").PerformClick();
                // 70000 is stored as 0, which the extraction reads as every point. A blank decimal
                // count is stored as *, which writes values unrounded. Choosing overwrite stores *
                // in place of the extension, which overwrites existing files.
                form.Get<MaskedTextBox>("txt_index").Text = "70000";
                form.Get<MaskedTextBox>("txt_fp").Text = "";
                form.Get<RadioButton>("rdo_overwrite").Checked = true;
                form.Get<Button>("btn_close").PerformClick();
                Assert.Equal(new[] { "0", "*", "*" }, new[] { ini[92], ini[101], ini[110] });
            }
        }

        [Fact]
        public void EditsAreSavedAndRestoreLoadsDefaultPreviousAndCurrent()
        {
            using (Form1 form = Open())
            {
                string xml = Path.Combine(FormHelper.ExeFolder, "gridcalc.xml");
                // The first Close saves mean.asc; each later Close that changes only the index, or
                // only a name, still writes gridcalc.xml.
                SetAverage(form, "mean.asc");
                form.Get<Button>("btn_close").PerformClick();
                // An edit of the index alone, then of a name alone, is saved too.
                form.Get<ToolStripMenuItem>("statisticsToolStripMenuItem").PerformClick();
                form.Get<MaskedTextBox>("txt_index").Text = "2";
                form.Get<Button>("btn_close").PerformClick();
                Assert.Contains("<Index>2</Index>", File.ReadAllText(xml));
                form.Get<ToolStripMenuItem>("statisticsToolStripMenuItem").PerformClick();
                // The ampersand must come out escaped as &amp; in the XML, while the earlier save,
                // holding mean.asc, has moved to gridcalc.prv.
                SetAverage(form, "R&D.asc");
                form.Get<Button>("btn_close").PerformClick();
                Assert.Contains("<Average>R&amp;D.asc</Average>", File.ReadAllText(xml));
                Assert.Contains("<Average>mean.asc</Average>", File.ReadAllText(Path.Combine(FormHelper.ExeFolder, "gridcalc.prv")));

                ComboBox restore = form.Get<ComboBox>("cmb_restore_options");
                // The combo items end in a space, so the strings must match exactly. Each choice
                // reloads the grid: the shipped average.asc, then the previous mean.asc, then the
                // current R&D.asc.
                restore.SelectedItem = "Default ";
                Assert.Equal("average.asc", Average(form));
                restore.SelectedItem = "Previous ";
                Assert.Equal("mean.asc", Average(form));
                restore.SelectedItem = "Current ";
                Assert.Equal("R&D.asc", Average(form));

                // A blank name leaves the names after it in their places.
                form.Get<ToolStripMenuItem>("statisticsToolStripMenuItem").PerformClick();
                SetAverage(form, "");
                form.Get<Button>("btn_close").PerformClick();
                // Slot 26 is where Delta's name is stored, and it must still hold delta.asc after
                // Average is blanked.
                Assert.Equal("delta.asc", form.Get<string[]>("iniArray")[26]);
            }
        }
    }
}
