/*
 * Runs the program's real entry point and inspects the main window from an idle hook while
 * Application.Run is active. The hook checks that the window is visible, reads its top menu
 * labels, and checks that every menu, button and picture image and the icon are loaded.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using MainForm = FolderScan.FolderScan;

namespace FolderScan.Tests
{
    [TestFixture]
    public class StartTests
    {
        [Test]
        public void MainShowsTheWindowWithItsMenuAndImages()
        {
            bool visible = false;
            string[] menu = null;
            Image[] images = null;
            Size icon = Size.Empty;
            Scan.WhenShown<MainForm>(form =>
            {
                Func<string, object> field = name => Scan.Field(form, name);
                visible = form.Visible;
                menu = ((MenuStrip)field("menuStripFS")).Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                images = new[] { "mVybrat", "mUlozit", "mHtmlVystup", "mTvorbaZoznamu", "mAutor" }
                    .Select(name => ((ToolStripItem)field(name)).Image)
                    .Concat(new[] { ((Button)field("selectButton")).Image, ((Button)field("saveButton")).Image,
                        ((PictureBox)field("pictureBox1")).Image, ((PictureBox)field("pictureBox2")).Image }).ToArray();
                icon = form.Icon.Size;
                // closing the window ends the process (FolderScan_FormClosed): detach it so that only Main returns
                form.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), form,
                    typeof(MainForm).GetMethod("FolderScan_FormClosed", BindingFlags.NonPublic | BindingFlags.Instance));
                form.Close();
            });

            // Invoke blocks inside Application.Run until the hook closes the form, so the hook has
            // to be registered before this call.
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);

            Assert.IsTrue(visible);
            CollectionAssert.AreEqual(new[] { "Súbor", "Nastavenia", "Pomocník" }, menu);
            CollectionAssert.AllItemsAreNotNull(images);
            // images[5] is selectButton's image, the first after the five menu items, and it must
            // be 32×32 like the window icon.
            Assert.AreEqual(new Size(32, 32), images[5].Size);
            Assert.AreEqual(new Size(32, 32), icon);
        }
    }
}
