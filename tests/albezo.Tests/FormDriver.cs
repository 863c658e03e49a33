using System;
using System.Collections.Generic;
using System.Linq;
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
        private readonly Timer timer = new Timer { Interval = 200 };
        public readonly List<string> Messages = new List<string>();

        public FormDriver()
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name.Contains("MessageBox") && form.Visible)
                    {
                        Messages.Add(string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)) + form.Text);
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
            Application.DoEvents();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        public void Dispose()
        {
            timer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }
    }
}
