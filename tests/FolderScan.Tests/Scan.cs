using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MainForm = FolderScan.FolderScan;

namespace FolderScan.Tests
{
    /// <summary>
    /// The main window with a folder of files of its own: the dialogs' answers are set as the dialogs would
    /// set them, then FilterCheck and the worker's DoWork run as the program runs them.
    /// </summary>
    public sealed class Scan : IDisposable
    {
        /// <summary>
        /// This includes public and static members too, so any field or method of a form can be
        /// found by name alone. A wrong name makes GetField return null, and the following call
        /// then throws.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        public readonly MainForm Form = new MainForm();
        public readonly string Root;
        public bool FiltersValid;

        public Scan(params string[] files)
        {
            // Each Scan gets its own folder with a "root" child. Output files go to the parent,
            // outside the scanned tree, and Dispose deletes both.
            Root = Path.Combine(Path.Combine(Path.GetTempPath(), "folderscan-" + Guid.NewGuid().ToString("N")), "root");
            Directory.CreateDirectory(Root);
            foreach (string file in files)
            {
                string full = Path.Combine(Root, file);
                Directory.CreateDirectory(Path.GetDirectoryName(full));
                // Each file's content is its relative path, so its size in bytes equals that
                // path's length. For example, "a/two.txt" is 9 bytes.
                File.WriteAllText(full, file);
            }
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, Private).GetValue(target);
        }

        public T Get<T>(string name)
        {
            return (T)Field(Form, name);
        }

        public void Set(string name, object value)
        {
            typeof(MainForm).GetField(name, Private).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, Private).Invoke(Form, args);
        }

        public void Check(params string[] names)
        {
            foreach (string name in names)
            {
                object control = Field(Form, name);
                // Checked is set through reflection, so this works for check boxes, radio buttons
                // and menu items alike. The tests rely on checking a radio button to clear the
                // others in its group.
                control.GetType().GetProperty("Checked").SetValue(control, true, null);
            }
        }

        /// <summary>
        /// Saves the list of Root as saveButton_Click does once the folder and the file name are chosen
        /// </summary>
        public string[] Save(string fileName)
        {
            Get<FolderBrowserDialog>("FBD").SelectedPath = Root;
            string output = Path.Combine(Path.GetDirectoryName(Root), fileName);
            Get<SaveFileDialog>("SFD").FileName = output;
            // The output format follows the extension, as choosing a file in the save dialog would
            // set it.
            Set("saveAsHtml", output.EndsWith("html"));
            // FilterCheck fills "filters", so it has to run before the worker reads them.
            FiltersValid = (bool)Call("FilterCheck");
            // DoWork runs synchronously on this thread, with null sender and arguments.
            Call(Get<RadioButton>("scanFoldersOnly").Checked ? "DirWorker_DoWork" : "FileWorker_DoWork", null, null);
            return File.ReadAllLines(output);
        }

        /// <summary>
        /// The lines after the header (the header ends with two empty lines)
        /// </summary>
        public static string[] Body(string[] lines)
        {
            // The index of the first empty line plus 2 skips both empty lines. Without any empty
            // line this gives -1 + 2 = 1, which drops only the first line.
            return lines.Skip(Array.IndexOf(lines, "") + 2).ToArray();
        }

        /// <summary>
        /// Runs act on the first open form of type T once the message loop that shows it is idle;
        /// act closes it, so that a modal dialog or Application.Run returns.
        /// </summary>
        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            EventHandler idle = null;
            idle = delegate
            {
                // Only visible forms are taken, so a form that has been created but not yet shown
                // is passed over.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    // The handler is detached before act runs, so a message loop started inside
                    // act cannot call it a second time.
                    Application.Idle -= idle;
                    act(form);
                }
            };
            Application.Idle += idle;
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Path.GetDirectoryName(Root), true);
        }
    }
}
