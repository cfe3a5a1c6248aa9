using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

// The add-ons share the host's registrations and show modal dialogs: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SAPGuiAddOn.Tests
{
    static class TestHelpers
    {
        /// <summary>
        /// Runs the action while a timer hands each modal form that opens to the answer, the way
        /// a user would answer it; titles gets the titles of those forms in order.
        /// </summary>
        public static T Answering<T>(Action<Form> answer, Func<T> action, out List<string> titles)
        {
            var seen = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    seen.Add(form.Text);
                    answer(form);
                }
            };
            timer.Start();
            try
            {
                return action();
            }
            finally
            {
                timer.Dispose();
                titles = seen;
            }
        }

        /// <summary>
        /// Picks the file in the open file dialog.
        /// </summary>
        public static void ChooseFile(Form dialog, string path)
        {
            var controls = dialog.Controls.Cast<Control>().ToList();
            controls.OfType<ComboBox>().Single(c => c.Text == "saplogon.ini").Text = path;
            controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);

        /// <summary>
        /// What the processes that the action starts and waits for write to standard output.
        /// </summary>
        public static string StandardOutputOf(Action action)
        {
            string path = Path.GetTempFileName();
            int saved = dup(1);
            using (var file = File.OpenWrite(path))
            {
                dup2((int)file.SafeFileHandle.DangerousGetHandle(), 1);
                try
                {
                    action();
                }
                finally
                {
                    dup2(saved, 1);
                }
            }
            return File.ReadAllText(path);
        }
    }
}
