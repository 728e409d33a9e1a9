/*
 * Exercises FilterCheck, which splits the comma-separated mask text, keeps the valid masks,
 * collects the rest as wrong filters and rewrites the text box with what it kept. It also covers
 * the save path when masks are wrong. Inputs are written into the form's controls and results read
 * back by reflection through Scan.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace FolderScan.Tests
{
    [TestFixture]
    public class MaskTests
    {
        static bool FilterCheck(Scan scan, string mask)
        {
            scan.Get<TextBox>("mask").Text = mask;
            return (bool)scan.Call("FilterCheck");
        }

        [Test]
        public void FilterCheckKeepsValidMasksReportsWrongOnesAndFoldsRepeatedStars()
        {
            using (var scan = new Scan())
            {
                // '**.txt' folds to '*.txt', the repeated '*.txt' is dropped and 'abc' is
                // reported, so the result is false while the kept masks stay in their input order.
                Assert.IsFalse(FilterCheck(scan, "**.txt,*.cs,abc,*.txt"));
                Assert.AreEqual("*.txt,*.cs", scan.Get<TextBox>("mask").Text);
                CollectionAssert.AreEqual(new[] { "*.txt", "*.cs" }, scan.Get<List<string>>("filters"));
                Assert.AreEqual("abc", scan.Get<string>("wrongFilters"));

                Assert.IsTrue(FilterCheck(scan, "*.**"));
                CollectionAssert.AreEqual(new[] { "*.*" }, scan.Get<List<string>>("filters"));

                // With no valid mask left, the text and the filter list fall back to '*.*'.
                Assert.IsFalse(FilterCheck(scan, "abc"));
                Assert.AreEqual("*.*", scan.Get<TextBox>("mask").Text);
                CollectionAssert.AreEqual(new[] { "*.*" }, scan.Get<List<string>>("filters"));

                // In folders-only mode the fallback is '*' instead, and 'a/b' is rejected there.
                scan.Check("scanFoldersOnly");
                Assert.IsFalse(FilterCheck(scan, "a/b"));
                Assert.AreEqual("*", scan.Get<TextBox>("mask").Text);
                CollectionAssert.AreEqual(new[] { "*" }, scan.Get<List<string>>("filters"));
            }
        }

        [Test]
        public void WrongMasksOfferTheDefaultMaskAndTheSaveUsesIt()
        {
            using (var scan = new Scan("one.txt", "a/two.txt"))
            {
                string[] shown = null;
                // The folder is chosen so that the save gets as far as the wrong-filters dialog,
                // which must offer 'abc' as wrong and '*.*' as the replacement. Answering No there
                // must leave the temporary parent folder, where Scan.Save writes its output,
                // without any file.
                scan.Get<FolderBrowserDialog>("FBD").SelectedPath = scan.Root;
                scan.Get<TextBox>("mask").Text = "abc";
                Scan.WhenShown<WrongFilters>(dialog =>
                {
                    shown = new[] { "textBoxWrongFilters", "textBoxFilters" }.Select(name => ((TextBox)Scan.Field(dialog, name)).Text).ToArray();
                    ((Button)Scan.Field(dialog, "buttonNo")).PerformClick();
                });
                scan.Call("saveButton_Click", null, EventArgs.Empty);
                CollectionAssert.AreEqual(new[] { "abc", "*.*" }, shown);
                CollectionAssert.IsEmpty(Directory.GetFiles(Path.GetDirectoryName(scan.Root)));

                // Scan.Save runs FilterCheck and the worker directly, without the dialog, so the
                // list is written under the default mask with every file given as a full path.
                scan.Get<TextBox>("mask").Text = "abc";
                string[] lines = scan.Save("list.txt");
                Assert.IsFalse(scan.FiltersValid);
                Assert.Contains("Filter           - *.*", lines);
                CollectionAssert.AreEqual(new[] { "a/two.txt", "one.txt" }.Select(f => Path.Combine(scan.Root, f)), Scan.Body(lines));
            }
        }
    }
}
