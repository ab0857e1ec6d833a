using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using TalreDex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalreDex.Tests
{
    /// <summary>
    /// Drives MainForm through its controls, as a user would.
    /// </summary>
    internal static class Ui
    {
        public static MainForm ShowMainForm()
        {
            var form = Program.CreateMainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string Log(Form form) => Find<RichTextBox>(form, "logRichTextBox").Text;

        public static void PumpUntil(Func<bool> done, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("The form did not get there in time.");
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the dialogs that open from now on, in order: a button's text ("Yes", "No", "OK"),
        /// or, for a file dialog, the path to pick.
        /// </summary>
        public static void Answer(params string[] answers)
        {
            var pending = new Queue<string>(answers);
            var answered = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().ToList().LastOrDefault(form => form.Modal && !answered.Contains(form));
                if (dialog == null)
                {
                    return;
                }
                answered.Add(dialog);
                var answer = pending.Dequeue();
                if (pending.Count == 0)
                {
                    timer.Dispose();
                }
                var buttons = dialog.Controls.OfType<Button>().ToList();
                Button button;
                if (Path.IsPathRooted(answer))
                {
                    dialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
                    button = buttons.Single(candidate => candidate.Text == "Open" || candidate.Text == "Save");
                }
                else
                {
                    button = buttons.Single(candidate => candidate.Text == answer);
                }
                // Clicked after this tick, so that a dialog the click opens gets a tick of its own.
                dialog.BeginInvoke((Action)button.PerformClick);
            };
            timer.Start();
        }

        /// <summary>
        /// Raises one of a control's events the way Windows Forms does, through its protected On… method.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(control, new object[] { args });
        }

        public static void DropFile(Form form, string file)
        {
            var data = new DataObject(DataFormats.FileDrop, new[] { file });
            Raise(Find<Panel>(form, "uploadConfigurationPanel"), "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }

        public static void TickFirstDevice(Form form)
        {
            Find<CheckedListBox>(form, "connectedDevicesCheckedListBox").SetItemChecked(0, true);
        }

        /// <summary>
        /// Writes a zip of the given entries to a new file under the temp folder.
        /// </summary>
        public static string MakeZip(params KeyValuePair<string, byte[]>[] entries)
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            using (var archive = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                foreach (var entry in entries)
                {
                    using (var stream = archive.CreateEntry(entry.Key).Open())
                    {
                        stream.Write(entry.Value, 0, entry.Value.Length);
                    }
                }
            }
            return file;
        }

        public static KeyValuePair<string, byte[]> Entry(string name, byte[] data) => new KeyValuePair<string, byte[]>(name, data);
    }
}
