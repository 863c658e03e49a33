using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace albezo.Tests
{
    /// <summary>
    /// Drives the program's forms as a person would: finds controls by name, clicks them,
    /// and answers the message boxes they show (their texts are kept in Messages).
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread whenever a message loop runs, including a
        /// modal dialog's own loop and DoEvents, so it can answer windows that block the test.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 200 };
        private readonly List<KeyValuePair<Type, Action<Form>>> dialogs = new List<KeyValuePair<Type, Action<Form>>>();
        public readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Answer the message boxes with their first button (OK, Yes) instead of closing them.
        /// </summary>
        public bool Agree;

        static FormDriver()
        {
            // mono's file dialog falls back to the desktop when the folder it last used is gone (a test's temporary folder),
            // and waits there for good when the desktop folder does not exist, as on a new machine
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // GetFolderPath returns an empty string when there is no desktop path, and
            // CreateDirectory would throw on that.
            if (desktop.Length > 0)
            {
                System.IO.Directory.CreateDirectory(desktop);
            }
        }

        public FormDriver()
        {
            timer.Tick += delegate
            {
                // Copied first, because clicking or closing a window changes OpenForms while it is
                // enumerated.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name.Contains("MessageBox") && form.Visible)
                    {
                        // Only some message box implementations have this private field; when it
                        // is absent, only the control texts and the title are recorded.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Messages.Add((text == null ? "" : text.GetValue(form) + " ") + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)) + form.Text);
                        // The lowest TabIndex counts as the first button; without Agree, or when
                        // the box has no button, it is closed instead.
                        Button first = Agree ? form.Controls.OfType<Button>().OrderBy(b => b.TabIndex).FirstOrDefault() : null;
                        if (first != null)
                        {
                            first.PerformClick();
                        }
                        else
                        {
                            form.Close();
                        }
                    }
                    else if (form.Visible)
                    {
                        // The first registered handler whose type matches wins; when none matches,
                        // the default pair has a null Value.
                        KeyValuePair<Type, Action<Form>> dialog = dialogs.FirstOrDefault(d => d.Key.IsInstanceOfType(form));
                        if (dialog.Value != null)
                        {
                            // once, after the tick, inside the dialog's own message loop
                            dialogs.Remove(dialog);
                            form.BeginInvoke(dialog.Value, form);
                        }
                    }
                }
            };
            timer.Start();
        }

        /// <summary>The rows a statement reads from the program's database.</summary>
        public static System.Data.DataTable Rows(string sql)
        {
            return new DBHelper().ExecuteDataTable(sql);
        }

        /// <summary>Runs a statement on the program's database.</summary>
        public static void Run(string sql)
        {
            new DBHelper().ExecuteNonQuery(sql);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws when no control or more than one (at any depth) has this name; the
            // cast throws on a different type.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// When a window of type T shows (e.g. a modal dialog a job opens), hand it once to the action.
        /// </summary>
        public void WhenShown<T>(Action<T> action) where T : Form
        {
            dialogs.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), form => action((T)form)));
        }

        /// <summary>
        /// When a file dialog shows (Open or Save), choose the file as a person would:
        /// type its full path in the file name box (and pick the file type: 1 = the filter's first) and press the dialog's Open (Save) button.
        /// </summary>
        public void WhenFileDialogShown(string path, int filterIndex = 0)
        {
            // The form behind the Open and Save dialogs is a non-public type nested in
            // CommonDialog.
            dialogs.Add(new KeyValuePair<Type, Action<Form>>(typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic), form =>
            {
                if (filterIndex > 0)
                {
                    // filterIndex is 1-based, so 2 selects item 1; the DropDownList box is the
                    // file type list.
                    form.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = filterIndex - 1;
                }
                // The editable DropDown box is the file name box.
                form.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)form.AcceptButton).PerformClick();
            }));
        }

        /// <summary>
        /// Runs the action (e.g. a menu click) and returns the first new window it shows, closed again
        /// (so that a modal dialog returns), or null when it shows none.
        /// </summary>
        public Form Opened(Action action)
        {
            // Windows already visible are never taken as the opened one.
            List<Form> before = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            Form opened = null;
            EventHandler close = delegate
            {
                // Message boxes are left to the constructor's handler, which answers them.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !before.Contains(f) && !f.GetType().Name.Contains("MessageBox"));
                if (opened == null && form != null)
                {
                    opened = form;
                    // Closing it lets a modal ShowDialog return, so action() can return.
                    form.Close();
                }
            };
            timer.Tick += close;
            try
            {
                action();
                // When the action shows no window, this waits the full timeout and then returns
                // null.
                WaitFor(() => opened != null);
            }
            finally
            {
                // Removed even on failure, so later ticks don't close windows the test still
                // needs.
                timer.Tick -= close;
            }
            return opened;
        }

        /// <summary>
        /// Clicks a menu item (found by name in the form's menus).
        /// </summary>
        public static void ClickMenu(Form form, string name)
        {
            FindMenu(form.Controls.Cast<Control>(), name).PerformClick();
            Application.DoEvents();
        }

        private static ToolStripItem FindMenu(IEnumerable<Control> controls, string name)
        {
            foreach (Control control in controls)
            {
                // Searches depth first and returns the first match; non-ToolStrip controls are
                // searched through their children.
                ToolStripItem item = control is ToolStrip ? FindMenuItem(((ToolStrip)control).Items, name) : FindMenu(control.Controls.Cast<Control>(), name);
                if (item != null)
                {
                    return item;
                }
            }
            return null;
        }

        // mono's Items.Find(name, true) doesn't look into the drop-down items of a menu
        private static ToolStripItem FindMenuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripItem found = item.Name == name ? item : item is ToolStripDropDownItem ? FindMenuItem(((ToolStripDropDownItem)item).DropDownItems, name) : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Clicks a control that is not a button, e.g. a text box that opens a picker (raises the Click event its designer wires).
        /// </summary>
        public static void ClickControl(Control parent, string name)
        {
            // OnClick is protected, so it is invoked through reflection to raise the Click
            // handlers.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(parent, name), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Double-clicks a control (raises the DoubleClick event its designer wires).
        /// </summary>
        public static void DoubleClick(Control parent, string name)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(parent, name), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Lets the program run (its threads, timers and Invoke calls) until the condition holds or ten seconds pass.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            // Gives up after 30 seconds.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                // The sleep keeps the loop from spinning while background work runs.
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        public void Dispose()
        {
            // Stopped first so no tick runs against disposed forms; the list is copied because
            // disposing removes forms from OpenForms.
            timer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }
    }
}
