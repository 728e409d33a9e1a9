/*
 * Drives the main window's drag-and-drop, missing-folder, timer and completion handlers by
 * reflection, then checks the title, path label, tooltip and enabled states they leave. Drop
 * passes one file-drop data object, holding a single path, to DragEnter and then DragDrop. It
 * asserts the Copy effect between the two calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace FolderScan.Tests
{
    [TestFixture]
    public class WindowTests
    {
        static void Drop(Scan scan, string folder)
        {
            var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { folder }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            scan.Call("FolderScan_DragEnter", scan.Form, e);
            Assert.AreEqual(DragDropEffects.Copy, e.Effect);
            scan.Call("FolderScan_DragDrop", scan.Form, e);
        }

        [Test]
        public void DroppedFolderShowsItsPathAndEnablesSaving()
        {
            using (var scan = new Scan())
            {
                // Saving starts disabled until a folder is chosen.
                Assert.IsFalse(scan.Get<Button>("saveButton").Enabled);
                Drop(scan, scan.Root);
                // A long path shows as its first 40 characters plus '...', while the tooltip keeps
                // the full path.
                Assert.AreEqual(scan.Root.Substring(0, 40) + "...", scan.Get<Label>("path").Text);
                Assert.AreEqual(scan.Root, scan.Get<ToolTip>("TT").GetToolTip(scan.Get<Label>("path")));
                Assert.IsTrue(scan.Get<Button>("saveButton").Enabled);
                Assert.IsTrue(scan.Get<ToolStripMenuItem>("mUlozit").Enabled);

                // A drive root is short enough to be shown whole.
                Drop(scan, Path.GetPathRoot(scan.Root));
                Assert.AreEqual(Path.GetPathRoot(scan.Root), scan.Get<Label>("path").Text);
            }
        }

        [Test]
        public void FolderGoneAtSaveMarksThePathAndDisablesSaving()
        {
            using (var scan = new Scan())
            {
                Drop(scan, scan.Root);
                // Removing the folder after it was chosen makes SaveToFile report it in the title,
                // colour the path red and disable both save commands.
                Directory.Delete(scan.Root);
                scan.Call("SaveToFile");
                Assert.AreEqual("Folder Scan — Zvolený adresár neexistuje!", scan.Form.Text);
                Assert.AreEqual(Color.Red, scan.Get<Label>("path").ForeColor);
                Assert.IsFalse(scan.Get<Button>("saveButton").Enabled);
                Assert.IsFalse(scan.Get<ToolStripMenuItem>("mUlozit").Enabled);

                Directory.CreateDirectory(scan.Root);
                // Dropping the folder again restores black text and the plain title.
                Drop(scan, scan.Root);
                Assert.AreEqual(Color.Black, scan.Get<Label>("path").ForeColor);
                Assert.AreEqual("Folder Scan", scan.Form.Text);
            }
        }

        [Test]
        public void TimerCountsSecondsWithControlsDisabledUntilFinished()
        {
            using (var scan = new Scan())
            {
                // Each tick adds one second to the title and disables the controls. The word after
                // the count changes between 1, 2 to 4, and 5.
                string[] titles = new string[5];
                for (int i = 0; i < 5; i++)
                {
                    scan.Call("WorkingTimer_Tick", null, EventArgs.Empty);
                    titles[i] = scan.Form.Text;
                }
                Assert.AreEqual("Folder Scan — pracujem 1 sekundu", titles[0]);
                Assert.AreEqual("Folder Scan — pracujem 4 sekundy", titles[3]);
                Assert.AreEqual("Folder Scan — pracujem 5 sekúnd", titles[4]);
                Assert.IsFalse(scan.Get<Panel>("panelControls").Enabled);
                Assert.IsFalse(scan.Get<ToolStripMenuItem>("mHtmlVystup").Enabled);

                // mOtvorit starts checked, and each click toggles it.
                ToolStripMenuItem open = scan.Get<ToolStripMenuItem>("mOtvorit");
                Assert.IsTrue(open.Checked);
                scan.Call("mOtvorit_Click", null, EventArgs.Empty);
                Assert.IsFalse(open.Checked);

                // Finished with a null argument restores the controls and the save command and
                // shows the done title.
                scan.Call("Finished", new object[] { null });
                Assert.AreEqual("Folder Scan — hotovo!", scan.Form.Text);
                Assert.IsTrue(scan.Get<Panel>("panelControls").Enabled);
                Assert.IsTrue(scan.Get<ToolStripMenuItem>("mUlozit").Enabled);

                // the save dialog names a folder: the worker fails and the title says so
                scan.Get<FolderBrowserDialog>("FBD").SelectedPath = scan.Root;
                scan.Get<SaveFileDialog>("SFD").FileName = scan.Root;
                scan.Call("FilterCheck");
                // A method invoked by reflection wraps its exception in TargetInvocationException,
                // so the inner exception is the one handed to RunWorkerCompleted, as the worker
                // would hand it.
                Exception error = Assert.Throws<TargetInvocationException>(() => scan.Call("FileWorker_DoWork", null, null)).InnerException;
                scan.Call("FileWorker_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(null, error, false));
                Assert.AreEqual("Folder Scan — chyba: " + error.Message, scan.Form.Text);

                // After completion the count starts again at one second.
                scan.Call("WorkingTimer_Tick", null, EventArgs.Empty);
                Assert.AreEqual("Folder Scan — pracujem 1 sekundu", scan.Form.Text);
                scan.Call("mOtvorit_Click", null, EventArgs.Empty);
                Assert.IsTrue(open.Checked);
            }
        }
    }
}
