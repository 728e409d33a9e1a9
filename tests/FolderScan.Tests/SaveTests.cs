/*
 * Checks the text and HTML files written by the file worker: header lines, per-file size and
 * write-time suffixes, sort order, hidden-file skipping, page styles set through the HtmlOptions
 * dialog, and the tree layout. Each test builds its own temporary folder through Scan, checks the
 * option controls, saves, and reads the file back line by line. Scan.Body drops the header, which
 * ends at the first empty line.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace FolderScan.Tests
{
    [TestFixture]
    public class SaveTests
    {
        [Test]
        public void TextListWithRelativePathsSizeWriteTimeSortBySizeAndNoHiddenFiles()
        {
            using (var scan = new Scan("b.txt", "cc.txt", ".hidden.txt", "a/d.txt"))
            {
                // big.txt gets 1234 bytes. The other files hold their own names as content, so
                // b.txt is 5 bytes, cc.txt 6 and a/d.txt 7.
                File.WriteAllText(Path.Combine(scan.Root, "big.txt"), new string('x', 1234));
                // The minute of each write time is the length of the file's name, so the expected
                // lines can be built from the same dictionary.
                var times = new[] { "a/d.txt", "b.txt", "cc.txt", "big.txt" }.ToDictionary(f => f, f => new DateTime(2010, 1, 24, 15, f.Length, 3));
                foreach (var time in times)
                {
                    File.SetLastWriteTime(Path.Combine(scan.Root, time.Key), time.Value);
                }
                scan.Check("pathRelative", "sortByFileSize", "reportFileSize", "reportLastWriteTime", "hideHidden");

                // The expected count of four leaves .hidden.txt out. The size line must then show
                // 5 + 6 + 7 + 1234 = 1252 bytes.
                string[] lines = scan.Save("list.txt");

                Assert.AreEqual("Cesta            - " + scan.Root, lines[0]);
                Assert.AreEqual("Počet súborov    - 4", lines[1]);
                StringAssert.EndsWith(" MB (1 252 bytov)", lines[2]);
                CollectionAssert.AreEqual(new[] {
                    "Do hĺbky         - 10",
                    "Usporiadanie     - veľkosť, vzostupne, len v adresári",
                    "Vo výpise        - názov, veľkosť, čas modifikácie",
                    "Filter           - *.*",
                    "Vynechané súbory - skryté" }, lines.Skip(3).Take(5));
                // The sort applies only inside each folder: the subfolder's a/d.txt comes before
                // the root's own files, which rise by size as 5, 6 and 1234 bytes. Sizes of a
                // thousand or more are grouped with a space.
                CollectionAssert.AreEqual(new[] {
                    "a/d.txt\t\t7b, " + times["a/d.txt"],
                    "b.txt\t\t5b, " + times["b.txt"],
                    "cc.txt\t\t6b, " + times["cc.txt"],
                    "big.txt\t\t1 234b, " + times["big.txt"] }, Scan.Body(lines));
            }
        }

        [Test]
        public void HtmlListAndTreeWithHeaderTableStylesAndInformation()
        {
            using (var scan = new Scan("one.txt", "a/two.txt"))
            {
                scan.Check("pathRelative", "reportFileSize");
                // With the default HTML options, a file's size goes into the title attribute of
                // its paragraph rather than into visible text.
                string[] list = scan.Save("list.html");
                string page = string.Join("\n", list);
                Assert.AreEqual("<html>", list[0]);
                // The header becomes two columns: labels in the left div and bold values in the
                // right div, in the same order.
                StringAssert.Contains("<div id=\"left\">\n  <p>Cesta</p>\n  <p>Počet súborov</p>", page);
                StringAssert.Contains("<div id=\"right\">\n  <p><b>" + scan.Root + "</b></p>\n  <p><b>2</b></p>", page);
                CollectionAssert.AreEqual(new[] { "<div id=\"content\">",
                    "<p title=\"9b\"><span class=\"fi\">a/two.txt</span></p>",
                    "<p title=\"7b\"><span class=\"fi\">one.txt</span></p>",
                    "</div>", "</body>", "</html>" }, list.Skip(Array.IndexOf(list, "<div id=\"content\">")));

                // With htmlHideInfo off, the size moves into a visible info span. The tree indents
                // 20px per level below a line named after Root's last folder.
                scan.Set("htmlHideInfo", false);
                scan.Check("saveAsTree");
                string[] tree = scan.Save("tree.html");
                CollectionAssert.AreEqual(new[] { "<div id=\"content\">",
                    "<p><span class=\"fo\">root</span></p>",
                    "<p style=\"padding-left:20px;\"><span class=\"fo\">a</span></p>",
                    "<p style=\"padding-left:40px;\"><span class=\"fi\">two.txt</span><span class=\"info\">9b</span></p>",
                    "<p style=\"padding-left:20px;\"><span class=\"fi\">one.txt</span><span class=\"info\">7b</span></p>",
                    "</div>", "</body>", "</html>" }, tree.Skip(Array.IndexOf(tree, "<div id=\"content\">")));
            }
        }

        [Test]
        public void HtmlOptionsValuesShowInThePageStyleUntilReset()
        {
            using (var scan = new Scan("one.txt"))
            {
                bool preview = false;
                // The hook edits the dialog as a user would: it first reads the preview label's
                // font to confirm that the preview follows the italic checkbox, then sets the file
                // text colour to red and the page background to yellow, and saves.
                Scan.WhenShown<HtmlOptions>(options =>
                {
                    ((CheckBox)Scan.Field(options, "checkFolderI")).Checked = true;
                    ((CheckBox)Scan.Field(options, "checkFileU")).Checked = true;
                    preview = ((Label)Scan.Field(options, "adresar")).Font.Italic;
                    options.pFileFC = Color.Red;
                    options.pPageBC = Color.Yellow;
                    ((Button)Scan.Field(options, "buttonSave")).PerformClick();
                });
                scan.Call("mHtmlVystup_Click", null, EventArgs.Empty);
                string page = string.Join("\n", scan.Save("styled.html"));
                Assert.IsTrue(preview);
                // Red and yellow appear as rgb(255,0,0) and rgb(255,255,0). The folder span gains
                // italic and the file span gains underline.
                StringAssert.Contains("Courier New; background-color:rgb(255,255,0);}", page);
                StringAssert.Contains("span.fo {display:inline-block; padding:1px 2px; margin:1px 0px; font-weight:bold; font-style:italic; color:rgb(0,0,0); background-color:rgb(255,255,255);}", page);
                StringAssert.Contains("span.fi {display:inline-block; padding:1px 2px; margin:1px 0px; text-decoration:underline; color:rgb(255,0,0); background-color:rgb(255,255,255);}", page);

                // Clear followed by Save must return every style to its default, so the next page
                // is white with black, plain file text.
                Scan.WhenShown<HtmlOptions>(options =>
                {
                    ((Button)Scan.Field(options, "buttonClear")).PerformClick();
                    ((Button)Scan.Field(options, "buttonSave")).PerformClick();
                });
                scan.Call("mHtmlVystup_Click", null, EventArgs.Empty);
                page = string.Join("\n", scan.Save("reset.html"));
                StringAssert.Contains("Courier New; background-color:rgb(255,255,255);}", page);
                StringAssert.Contains("span.fo {display:inline-block; padding:1px 2px; margin:1px 0px; font-weight:bold; color:rgb(0,0,0); background-color:rgb(255,255,255);}", page);
                StringAssert.Contains("span.fi {display:inline-block; padding:1px 2px; margin:1px 0px; color:rgb(0,0,0); background-color:rgb(255,255,255);}", page);
            }
        }
    }
}
