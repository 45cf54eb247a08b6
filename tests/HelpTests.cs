/*
 * Checks the button and menu items that start other programs, without running the real ones.
 * Record puts a shell script under the program's name at the front of PATH; the script writes its
 * first argument to a file, and the test waits for that file. The About test needs no script: it
 * closes the box through CloseMessageBoxes and checks its caption. The scripts rely on /bin/sh,
 * chmod and a colon-separated PATH, so these tests need a Unix-like host.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace prism_stats.Tests
{
    public class HelpTests
    {
        // Puts a script named program first on PATH that records its argument; returns the record.
        static string Record(string program)
        {
            string folder = FormHelper.TempFolder(), record = Path.Combine(folder, "argument");
            // The script overwrites the record with its first argument; echo adds a newline, which
            // the tests remove with Trim.
            File.WriteAllText(Path.Combine(folder, program), "#!/bin/sh\necho \"$1\" > " + record + "\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, program)).WaitForExit();
            // Prepending puts the script ahead of any real program of that name; the change holds
            // for the rest of the test process.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            return record;
        }

        [Fact]
        public void HelpStartsTheBrowserOnTheIntroPage()
        {
            string record = Record("iexplore.exe");
            using (Form1 form = FormHelper.Start())
            {
                // Help > GridCalc Help, then the Help button of the options panel.
                foreach (Action help in new Action[] {
                    () => form.Get<ToolStripMenuItem>("prismStatsHelpToolStripMenuItem").PerformClick(),
                    () => { form.Get<ToolStripMenuItem>("statisticsToolStripMenuItem").PerformClick();
                            form.Get<Button>("btn_options_help").PerformClick(); } })
                {
                    // The record is deleted before each route, so the wait cannot pass on the file
                    // the previous route left.
                    File.Delete(record);
                    help();
                    FormHelper.Wait(() => File.Exists(record) && File.ReadAllText(record).Length > 0);
                    string page = File.ReadAllText(record).Trim();
                    // Both routes must name the same intro page beside the executable, and that
                    // page must exist.
                    Assert.Equal(Path.Combine(FormHelper.ExeFolder, "help", "intro.html"), page);
                    Assert.True(File.Exists(page));
                }
            }
        }

        [Fact]
        public void CompletedFolderButtonStartsExplorerOnTheOutputFolder()
        {
            string record = Record("explorer.exe");
            using (Form1 form = FormHelper.Start())
                form.Call("btn_show_completed_Click");
            FormHelper.Wait(() => File.Exists(record) && File.ReadAllText(record).Length > 0);
            Assert.Equal(Path.Combine(FormHelper.ExeFolder, "output"), File.ReadAllText(record).Trim());
        }

        [Fact]
        public void AboutShowsItsBox()
        {
            using (Form1 form = FormHelper.Start())
            {
                string shown = Assert.Single(FormHelper.CloseMessageBoxes(
                    () => form.Get<ToolStripMenuItem>("aboutPrismStatsToolStripMenuItem").PerformClick()));
                Assert.StartsWith("About: ", shown);
            }
        }
    }
}
