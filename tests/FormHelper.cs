using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace prism_stats.Tests
{
    // Starts Form1 as Program.Main does, reaches its private controls and handlers, and closes the
    // message boxes it shows.
    static class FormHelper
    {
        public static readonly string ExeFolder = Path.GetDirectoryName(Application.ExecutablePath);

        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Set(this Form1 form, string name, object value)
        {
            typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
        }

        public static void Call(this Form1 form, string method)
        {
            MethodInfo m = typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { form, EventArgs.Empty });
        }

        // Lets the form's timer and events run until done() holds, for at most 30 seconds.
        public static void Wait(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string[] Items(this ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        // Checks or unchecks an item as a click does: the check changes, then the selection.
        public static void ClickItem(this CheckedListBox list, int index)
        {
            list.SetItemChecked(index, !list.GetItemChecked(index));
            list.SelectedIndex = -1;
            list.SelectedIndex = index;
        }

        // The folders, then the files, of folder, as the source list shows them.
        public static string[] Entries(string folder)
        {
            return Directory.GetDirectories(folder).Concat(Directory.GetFiles(folder)).ToArray();
        }

        // Selects the entries named, and only them.
        public static void Pick(this ListView list, params string[] names)
        {
            foreach (ListViewItem item in list.Items)
                item.Selected = names.Contains(Path.GetFileName(item.Text));
        }

        // Lists folder in the source list and selects the entries named.
        public static void Select(this Form1 form, string folder, params string[] names)
        {
            form.Set("gbl_Path", folder);
            form.Call("UpdateDirectory");
            form.Get<ListView>("FolderList").Pick(names);
        }

        // Writes the files named in a new folder and moves them to the target list.
        public static string AddTargets(this Form1 form, params string[] names)
        {
            string folder = TempFolder();
            foreach (string name in names)
                File.WriteAllText(Path.Combine(folder, name), "");
            form.Select(folder, names);
            form.Get<Button>("btn_addFile").PerformClick();
            return folder;
        }

        // Presses keys on control as the keyboard does.
        public static void Press(this Control control, Keys keys)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyEventArgs(keys) });
        }

        // Runs action, answering OK to each message box it shows; returns their captions and texts.
        public static List<string> CloseMessageBoxes(Action action)
        {
            List<string> shown = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null && open.Visible)
                        {
                            shown.Add(open.Text + ": " + text.GetValue(open));
                            open.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}
