/*
 * Checks that the two help menu handlers open their dialogs with the expected text. Shown
 * registers an idle hook through Scan.WhenShown before calling the handler, because the handler
 * shows its dialog modally and only returns once the hook has read the dialog and closed it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace FolderScan.Tests
{
    [TestFixture]
    public class HelpTests
    {
        static string Shown<T>(Scan scan, string handler) where T : Form
        {
            string text = null;
            Scan.WhenShown<T>(dialog =>
            {
                // Only the dialog's top-level controls are read here, so any expected text must
                // sit directly on one of them.
                text = string.Join("\n", dialog.Controls.Cast<Control>().Select(c => c.Text));
                dialog.Close();
            });
            // The hook was registered on the line above; if it came after this call, the modal
            // dialog would never be closed and the call would not return.
            scan.Call(handler, null, EventArgs.Empty);
            return text;
        }

        [Test]
        public void AutorOpensAboutWithTheProgramAndItsAuthor()
        {
            using (var scan = new Scan())
            {
                string text = Shown<About>(scan, "mAutor_Click");
                StringAssert.Contains("FolderScan", text);
                StringAssert.Contains("LandeMex", text);
            }
        }

        [Test]
        public void TvorbaZoznamuOpensHowToWithTheSteps()
        {
            using (var scan = new Scan())
            {
                string text = Shown<HowTo>(scan, "mTvorbaZoznamu_Click");
                foreach (string step in new[] { "Vybrať adresár", "Zoradiť", "*.txt,*.cs", "Uložiť zoznam", ".html", "HTML výstup", "Otvoriť po uložení" })
                {
                    StringAssert.Contains(step, text);
                }
            }
        }
    }
}
