/*
 * Drives Form1 through FormHelper to check the function tabs: which lists the check-all and
 * uncheck-all handlers touch, when Go is enabled, how checked operations are numbered, and the
 * Delta labels and swap button. Each test starts a fresh form and adds empty target files through
 * AddTargets. Private handlers such as timer1_Tick are called by reflection where an assertion
 * depends on what the tick refreshes, so the test need not wait for the timer.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace prism_stats.Tests
{
    public class FunctionsTests
    {
        [Fact]
        public void CheckAndUncheckVisibleActOnTheShownTabOnly()
        {
            // The designer leaves both buttons hidden; their handlers are called as a click would.
            using (Form1 form = FormHelper.Start())
            {
                form.AddTargets("a.asc");
                CheckedListBox stats = form.Get<CheckedListBox>("lstvw_stats"), operations = form.Get<CheckedListBox>("lstvw_operations");
                form.Call("btn_check_all_Click");
                // Only the shown Stats tab is affected: its four items are checked and the
                // operations list stays empty, and with a target present that is enough to enable
                // Go.
                Assert.Equal(4, stats.CheckedItems.Count);
                Assert.Empty(operations.CheckedItems);
                Assert.True(form.Get<Button>("btn_go").Enabled);

                // Index 1 is the Operations tab; the same handlers now check all seven operations
                // and then clear them, leaving the four stats and the empty extract list as they
                // were.
                form.Get<TabControl>("tab_func").SelectedIndex = 1;
                form.Call("btn_check_all_Click");
                Assert.Equal(7, operations.CheckedItems.Count);
                form.Call("btn_uncheck_all_Click");
                Assert.Empty(operations.CheckedItems);
                Assert.Equal(4, stats.CheckedItems.Count);
                Assert.Empty(form.Get<CheckedListBox>("lstvw_extract").CheckedItems);
            }
        }

        [Fact]
        public void GoIsEnabledOnlyWithATargetFileAndSomethingChecked()
        {
            using (Form1 form = FormHelper.Start())
            {
                Button go = form.Get<Button>("btn_go");
                form.AddTargets("a.asc");
                // A target alone does not enable Go; the tick is called directly so the assertion
                // sees its update at once.
                form.Call("timer1_Tick");
                Assert.False(go.Enabled);
                // ClickItem checks Average, item 0, the way a mouse click would, so the next tick
                // enables Go.
                form.Get<CheckedListBox>("lstvw_stats").ClickItem(0);
                form.Call("timer1_Tick");
                Assert.True(go.Enabled);

                // Removed on the Operations tab, the last target leaves Average checked.
                form.Get<TabControl>("tab_func").SelectedIndex = 1;
                // Removing the only target disables Go, though Average is still checked and the
                // Stats tab is not the one shown.
                form.Get<ListView>("AddFolderList").Pick("a.asc");
                form.Get<Button>("btn_removeFile").PerformClick();
                form.Call("timer1_Tick");
                Assert.False(go.Enabled);
            }
        }

        [Fact]
        public void OperationsAreNumberedAsCheckedAndRenumberedWhenOneIsUnchecked()
        {
            using (Form1 form = FormHelper.Start())
            {
                form.AddTargets("a.asc");
                form.Get<TabControl>("tab_func").SelectedIndex = 1;
                CheckedListBox operations = form.Get<CheckedListBox>("lstvw_operations");
                Label add = form.Get<Label>("txtadd"), divide = form.Get<Label>("txtdivide"), multiply = form.Get<Label>("txtmultiply");
                // Items 0, 4 and 5 drive the add, divide and multiply labels, which number them 1,
                // 2 and 3 in the order they were checked.
                operations.ClickItem(0);
                operations.ClickItem(4);
                operations.ClickItem(5);
                Assert.Equal(new[] { "1", "2", "3" }, new[] { add.Text, divide.Text, multiply.Text });
                // Unchecking add clears its number; after two ticks the remaining operations close
                // the gap, so divide becomes 1 and multiply 2.
                operations.ClickItem(0);
                form.Call("timer1_Tick");
                form.Call("timer1_Tick");
                Assert.Equal(new[] { "", "1", "2" }, new[] { add.Text, divide.Text, multiply.Text });
            }
        }

        [Fact]
        public void DeltaShowsInitialAndFinalAndSwapExchangesTheFirstTwoFiles()
        {
            using (Form1 form = FormHelper.Start())
            {
                // Two targets are needed because Delta takes the first two files of the target
                // list as initial and final.
                string folder = form.AddTargets("a.asc", "b.asc");
                form.Get<TabControl>("tab_func").SelectedIndex = 1;
                // Item 3 of the operations list is Delta; checking it shows the initial and final
                // labels after a tick.
                form.Get<CheckedListBox>("lstvw_operations").ClickItem(3);
                form.Call("timer1_Tick");
                Assert.True(form.Get<Label>("lbl_init").Visible && form.Get<Label>("lbl_final").Visible);
                // The swap button exchanges the first two entries, so the full paths come back as
                // b then a.
                form.Get<Button>("btn_switch_files").PerformClick();
                Assert.Equal(new[] { Path.Combine(folder, "b.asc"), Path.Combine(folder, "a.asc") },
                    form.Get<ListView>("AddFolderList").Items());
            }
        }
    }
}
