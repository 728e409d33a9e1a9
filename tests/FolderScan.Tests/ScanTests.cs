/*
 * Checks the listing order and shape produced for a nested temporary tree: tree indentation,
 * folders-only mode, descending and write-time sorting, mask matching on folder names, the depth
 * limit, and sorting across the whole list.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace FolderScan.Tests
{
    [TestFixture]
    public class ScanTests
    {
        static readonly string[] Nested = { "one.txt", "a/two.txt", "a/x/three.cs", "b/four.txt", "c/five.txt", "d/six.txt", "e/seven.txt" };

        [Test]
        public void TreeIndentsEachLevelThreeSpacesDeeper()
        {
            // Subfolders print before files at each level, so the root's one.txt comes last, three
            // spaces in.
            using (var scan = new Scan("one.txt", "a/two.txt", "a/x/three.cs", "b/four.txt"))
            {
                scan.Check("saveAsTree");
                CollectionAssert.AreEqual(new[] { "root", "   a", "      x", "         three.cs", "      two.txt", "   b", "      four.txt", "   one.txt" },
                    Scan.Body(scan.Save("tree.txt")));
            }
        }

        [Test]
        public void FoldersOnlyListAndTree()
        {
            using (var scan = new Scan(Nested))
            {
                // Folders-only mode counts six folders, with x counted under a. Its tree form has
                // no line for the root itself.
                scan.Check("scanFoldersOnly", "pathRelative");
                string[] lines = scan.Save("list.txt");
                Assert.AreEqual("Počet adresárov - 6", lines[1]);
                CollectionAssert.AreEqual(new[] { "a", "a/x", "b", "c", "d", "e" }, Scan.Body(lines));

                scan.Check("saveAsTree");
                CollectionAssert.AreEqual(new[] { "a", "   x", "b", "c", "d", "e" }, Scan.Body(scan.Save("tree.txt")));

                scan.Check("sortDescending");
                CollectionAssert.AreEqual(new[] { "e", "d", "c", "b", "a", "   x" }, Scan.Body(scan.Save("descending.txt")));

                scan.Check("sortAscending", "sortByLastWriteTime");
                // Write times rise along byTime, from a/x oldest to a newest. Because each level
                // is sorted on its own, ascending time gives e through a at the top level, with x
                // kept under a.
                string[] byTime = { "a/x", "e", "d", "c", "b", "a" };
                for (int i = 0; i < byTime.Length; i++)
                {
                    Directory.SetLastWriteTime(Path.Combine(scan.Root, byTime[i]), new DateTime(2010, 1, 1).AddDays(i));
                }
                CollectionAssert.AreEqual(new[] { "e", "d", "c", "b", "a", "   x" }, Scan.Body(scan.Save("time.txt")));

                // The mask 'f(*' keeps only f(1), so the parenthesis is matched as an ordinary
                // character.
                Directory.CreateDirectory(Path.Combine(scan.Root, "f(1)"));
                scan.Get<TextBox>("mask").Text = "f(*";
                CollectionAssert.AreEqual(new[] { "f(1)" }, Scan.Body(scan.Save("mask.txt")));
            }
        }

        [Test]
        public void DepthFolderOrderAndDescendingWholeList()
        {
            using (var scan = new Scan(Nested))
            {
                scan.Check("pathRelative");
                // Depth 2 keeps files one folder down but drops a/x/three.cs, and files in
                // subfolders still precede the root's one.txt.
                scan.Get<NumericUpDown>("depth").Value = 2;
                CollectionAssert.AreEqual(new[] { "a/two.txt", "b/four.txt", "c/five.txt", "d/six.txt", "e/seven.txt", "one.txt" },
                    Scan.Body(scan.Save("depth.txt")));

                scan.Get<NumericUpDown>("depth").Value = 10;
                // The whole list is sorted by file name alone, without its folder: two, three,
                // six, seven, one, four, five is descending order.
                scan.Check("sortInsideAll", "sortDescending");
                string[] lines = scan.Save("descending.txt");
                Assert.AreEqual("Usporiadanie     - názov, zostupne, celý výpis", lines[4]);
                CollectionAssert.AreEqual(new[] { "a/two.txt", "a/x/three.cs", "d/six.txt", "e/seven.txt", "one.txt", "b/four.txt", "c/five.txt" },
                    Scan.Body(lines));
            }
        }
    }
}
