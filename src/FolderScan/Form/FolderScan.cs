/*
 * Scans a chosen folder down to a chosen depth and writes a listing of its files, or only its
 * subfolders, to a .txt or .html file, either as a flat list or as an indented tree. The save
 * action first runs FilterCheck to fill filters from the mask box, then SaveToFile picks the
 * target, sets saveAsHtml from its extension and starts FileWorker or DirWorker. FileWorker runs
 * GetFilesRecursive on its own thread, waits for it, and then writes the FillReport header
 * followed by one line per file; DirWorker walks and writes folders itself. Fields such as result,
 * sumCount, sumSize, filters and the HTML style options carry state between these steps, so
 * FilterCheck must run before a worker starts. While a worker runs, a one-second timer updates the
 * title, and Finished restores the controls and may open the written file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.ComponentModel;
using FolderScan.Properties;

namespace FolderScan
{
    public class FolderScan : Form
    {
        /// <summary>
        /// Files found by the last GetFilesRecursive run, already in output order; a new list is
        /// made on each scan and FileWorker_DoWork reads it afterwards.
        /// </summary>
        private List<FileInfo> result;
        /// <summary>
        /// Number of listed entries: files in file mode, folders after filtering in folder mode;
        /// the report header shows it.
        /// </summary>
        private long sumCount = 0;
        /// <summary>
        /// Total byte length of the listed files; only the file scan adds to it, so it is not
        /// updated in folder mode.
        /// </summary>
        private long sumSize = 0;
        /// <summary>
        /// Ticks of WorkingTimer since the worker started; Finished resets it to 0.
        /// </summary>
        private int seconds = 0;
        /// <summary>
        /// Set by SaveToFile just before a worker starts; every formatting method and FillReport
        /// branch on it to choose HTML or plain text.
        /// </summary>
        private static bool saveAsHtml = false;
        /// <summary>
        /// Comma-joined masks that FilterCheck rejected, shown by the WrongFilters dialog.
        /// </summary>
        private string wrongFilters;
        /// <summary>
        /// Masks accepted by FilterCheck, which always leaves at least one entry; GetFilesRecursive
        /// passes each to GetFiles, and RemoveFolder matches folder names against them.
        /// </summary>
        private List<string> filters;

        /// <summary>
        /// Scratch holder for the path that the List_Print methods are formatting.
        /// </summary>
        private string cesta = "";


        #region HTML Export

        #region Export Settings

            /// <summary>
            /// Style options for the HTML output, edited in mHtmlVystup_Click and turned into CSS
            /// by FillReport; folder names start bold and everything else plain, black on white.
            /// </summary>
            private bool htmlFolderI = false;
            private bool htmlFolderU = false;

            private bool htmlFileB = false;
            private bool htmlFileI = false;
            private bool htmlFileU = false;

            private bool htmlFolderB = true;
            private Color htmlFolderFC = Color.Black;
            private Color htmlFolderBC = Color.White;

            private Color htmlFileFC = Color.Black;
            private Color htmlFileBC = Color.White;

            private Color htmlPageBC = Color.White;

            /// <summary>
            /// When true, file and folder details go into each paragraph's title attribute, shown
            /// as a tooltip, instead of a visible span after the name.
            /// </summary>
            private bool htmlHideInfo = true;

        #endregion

        #region ToolStrip

            /// <summary>
            /// Copies the current options into the dialog and copies them back only on OK, so
            /// Cancel leaves every setting as it was.
            /// </summary>
            private void mHtmlVystup_Click(object sender, EventArgs e)
            {
                HtmlOptions frmHO = new HtmlOptions();

                frmHO.pFolderB = htmlFolderB;
                frmHO.pFolderI = htmlFolderI;
                frmHO.pFolderU = htmlFolderU;

                frmHO.pFileB = htmlFileB;
                frmHO.pFileI = htmlFileI;
                frmHO.pFileU = htmlFileU;

                frmHO.pFolderFC = htmlFolderFC;
                frmHO.pFolderBC = htmlFolderBC;

                frmHO.pFileFC = htmlFileFC;
                frmHO.pFileBC = htmlFileBC;

                frmHO.pPageBC = htmlPageBC;

                frmHO.pHideInfo = htmlHideInfo;

                if (frmHO.ShowDialog() == DialogResult.OK)
                {
                    htmlFolderB = frmHO.pFolderB;
                    htmlFolderI = frmHO.pFolderI;
                    htmlFolderU = frmHO.pFolderU;

                    htmlFileB = frmHO.pFileB;
                    htmlFileI = frmHO.pFileI;
                    htmlFileU = frmHO.pFileU;

                    htmlFolderFC = frmHO.pFolderFC;
                    htmlFolderBC = frmHO.pFolderBC;

                    htmlFileFC = frmHO.pFileFC;
                    htmlFileBC = frmHO.pFileBC;

                    htmlPageBC = frmHO.pPageBC;

                    htmlHideInfo = frmHO.pHideInfo;
                }
            }

        #endregion


        #endregion


        #region Predicates

            /// <summary>
            /// Used with List.RemoveAll; each predicate tests a single attribute bit, so a file
            /// that is both hidden and system is removed by either predicate.
            /// </summary>
            Predicate<FileInfo> HiddenFilter = delegate(FileInfo item)
            {
                return ((item.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden);
            };

            Predicate<FileInfo> SystemFilter = delegate(FileInfo item)
            {
                return ((item.Attributes & FileAttributes.System) == FileAttributes.System);
            };

            Predicate<FileInfo> TemporaryFilter = delegate(FileInfo item)
            {
                return ((item.Attributes & FileAttributes.Temporary) == FileAttributes.Temporary);
            };

            /// <summary>
            /// Folder form of the hidden test, used by DirWorker_DoWork after the walk.
            /// </summary>
            Predicate<DirectoryInfo> HiddenFolderFilter = delegate(DirectoryInfo item)
            {
                return ((item.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden);
            };

        #endregion


        #region File Data

            /// <summary>
            /// Joins the details whose report boxes are checked, in the order size, creation, last
            /// write, last access, each followed by ", ", and then trims the last separator.
            /// </summary>
            public string FileInformation(FileInfo input)
            {
                string output = "";
                if (reportFileSize.Checked)
                {
                    // The digits are reversed, passed to StringWorker.AddBlankSpace and reversed
                    // back, so whatever that call inserts counting from the start is placed
                    // counting from the last digit.
                    string str = input.Length.ToString();
                    str = StringWorker.Reverse(str);
                    str = StringWorker.AddBlankSpace(str);
                    str = StringWorker.Reverse(str);
                    output += str + "b, ";
                }
                if (reportCreationTime.Checked)
                {
                    output += input.CreationTime + ", ";
                }
                if (reportLastWriteTime.Checked)
                {
                    output += input.LastWriteTime + ", ";
                }
                if (reportLastAccessTime.Checked)
                {
                    output += input.LastAccessTime + ", ";
                }
                // Returning early matters: the Substring(0, Length - 2) below would throw on an
                // empty string.
                if (output == "")
                {
                    return "";
                }
                // Three shapes: bare text for an HTML title attribute, a span.info styled by
                // FillReport's CSS, or two tabs to separate it from the name in text output.
                if (saveAsHtml)
                {
                    if (htmlHideInfo)
                    {
                        return output.Substring(0, output.Length - 2);
                    }
                    return "<span class=\"info\">" + output.Substring(0, output.Length - 2) + "</span>";
                }
                return "\t\t" + output.Substring(0, output.Length - 2);
            }

            /// <summary>
            /// Same as FileInformation without the size, since folders have no length here.
            /// </summary>
            public string FolderInformation(DirectoryInfo input)
            {
                string output = "";
                if (reportCreationTime.Checked)
                {
                    output += input.CreationTime + ", ";
                }
                if (reportLastWriteTime.Checked)
                {
                    output += input.LastWriteTime + ", ";
                }
                if (reportLastAccessTime.Checked)
                {
                    output += input.LastAccessTime + ", ";
                }
                if (output == "")
                {
                    return "";
                }
                if (saveAsHtml)
                {
                    if (htmlHideInfo)
                    {
                        return output.Substring(0, output.Length - 2);
                    }
                    return "<span class=\"info\">" + output.Substring(0, output.Length - 2) + "</span>";
                }
                return "\t\t" + output.Substring(0, output.Length - 2);
            }

        #endregion


        #region Sorting

            /// <summary>
            /// Always sorts by name first and then, if another key is checked, sorts again by that
            /// one key; with the name key none of the branches match. Direction is left to callers,
            /// which reverse the list.
            /// </summary>
            public void SortResult(ref List<System.IO.FileInfo> input)
            {
                input = SortWorker.SortByName(input).ToList();

                if (sortByFileSize.Checked)
                {
                    input = SortWorker.SortByFileSize(input).ToList();
                    return;
                }
                if (sortByCreationTime.Checked)
                {
                    input = SortWorker.SortByCreationTime(input).ToList();
                    return;
                }
                if (sortByLastWriteTime.Checked)
                {
                    input = SortWorker.SortByLastWriteTime(input).ToList();
                    return;
                }
                if (sortByLastAccessTime.Checked)
                {
                    input = SortWorker.SortByLastAccessTime(input).ToList();
                    return;
                }
            }

            /// <summary>
            /// Unlike the file overload, this one does not sort by name, because callers pass lists
            /// already in DirSortByName order, and it applies the descending choice itself. The
            /// size key has no branch here; folder mode moves that choice back to name.
            /// </summary>
            public void SortResult(ref List<System.IO.DirectoryInfo> input)
            {
                if (sortByCreationTime.Checked)
                {
                    input = SortWorker.DirSortByCreationTime(input).ToList();
                }
                else if (sortByLastWriteTime.Checked)
                {
                    input = SortWorker.DirSortByLastWriteTime(input).ToList();
                }
                else if (sortByLastAccessTime.Checked)
                {
                    input = SortWorker.DirSortByLastAccessTime(input).ToList();
                }
                if (sortDescending.Checked)
                {
                    input.Reverse();
                }
            }

        #endregion


        #region Main Search

            /// <summary>
            /// Runs on the thread started by FileWorker_DoWork and receives the root path as an
            /// object. It is a depth-first walk that uses an explicit stack rather than recursion.
            /// </summary>
            public void GetFilesRecursive(object parameter)
            {
                string input = Convert.ToString(parameter);
                sumCount = 0;
                sumSize = 0;
                result = new List<FileInfo>();
                // The level below the root is the separator count of a directory minus this value.
                // Example: root C:\Data has 1 and C:\Data\A\B has 3, so that folder is level 2.
                int rootDepth = StringWorker.CountChar(FBD.SelectedPath, Path.DirectorySeparatorChar);

                int currentDepth;

                var stack = new Stack<string>();
                stack.Push(input);

                while (stack.Count > 0)
                {
                    var dir = new DirectoryInfo(stack.Pop());
                    currentDepth = StringWorker.CountChar(dir.FullName, Path.DirectorySeparatorChar);

                    // A directory whose level equals depth.Value is skipped whole, both its files
                    // and its subfolders. With depth 1 only the root's own files are listed; with
                    // depth 2 its direct subfolders are added.
                    if (currentDepth - rootDepth == depth.Value)
                        continue;

                    try
                    {
                        var elements = new List<FileInfo>();

                        // Adds each mask's matches while skipping paths already collected, so a
                        // file matching both *.txt and a*.* appears once.
                        foreach (string filter in filters)
                        {
                            elements.AddRange(dir.GetFiles(filter).Where(file => !elements.Exists(item => item.FullName == file.FullName)).ToList());
                        }

                        // Attribute filters run per directory before the files are counted, so
                        // hidden, system or temporary files count neither in sumCount nor in
                        // sumSize.
                        if (hideHidden.Checked)
                        {
                            elements.RemoveAll(HiddenFilter);
                        }
                        if (hideSystem.Checked)
                        {
                            elements.RemoveAll(SystemFilter);
                        }
                        if (hideTemporary.Checked)
                        {
                            elements.RemoveAll(TemporaryFilter);
                        }

                        // With per-folder sorting each directory's files are ordered on their own;
                        // otherwise they keep GetFiles order until the whole result is sorted
                        // below.
                        if (sortInsideFolderOnly.Checked)
                        {
                            SortResult(ref elements);
                        }

                        // This reversal, together with the stack popping subfolders in reverse
                        // name order, makes the loop build everything backwards. The final Reverse
                        // for ascending output undoes it.
                        elements.Reverse();

                        foreach (var file in elements)
                        {
                            result.Add(file);
                            sumCount++;
                            sumSize += file.Length;
                        }

                        // IF OBJECT IS FOLDER THAN SAVE TO STACK WITH FULL PATH
                        foreach (var subDir in SortWorker.DirSortByName(dir.GetDirectories()))
                        {
                            // Pushed in name order, so the stack pops the last name first. Trace:
                            // a root with files r1, r2 and folders A, B that each hold files 1 and
                            // 2 gives r2, r1, B2, B1, A2, A1 here, and the ascending Reverse then
                            // gives A1, A2, B1, B2, r1, r2.
                            stack.Push(subDir.FullName);
                        }
                    }
                    catch
                    {

                    }

                    // A drive root such as C:\ has one separator, the same as its children like
                    // C:\A. After the root has been handled, rootDepth drops to 0 so those
                    // children count as level 1.
                    if (rootDepth == 1 && FBD.SelectedPath.Length == 3)
                    {
                        rootDepth = 0;
                    }
                }

                // Whole-list sorting ignores the walk order; descending then just reverses the
                // sorted list.
                if (sortInsideAll.Checked)
                {
                    SortResult(ref result);
                    if (sortDescending.Checked)
                    {
                        result.Reverse();
                    }
                }

                // Ascending with per-folder sorting reverses the backwards-built list, as traced
                // above; descending keeps the backwards walk order.
                if (sortAscending.Checked && !sortInsideAll.Checked)
                {
                    result.Reverse();
                }
            }

        #endregion


        #region Events

            #region Buttons

                /// <summary>
                /// Also wired to the mVybrat menu item.
                /// </summary>
                private void selectButton_Click(object sender, EventArgs e)
                {
                    if (FBD.ShowDialog() != DialogResult.Cancel)
                        FolderSelected();
                }

                /// <summary>
                /// Also wired to mUlozit. FilterCheck rewrites mask.Text and filters before
                /// anything is saved; if some masks were rejected, Yes in the WrongFilters dialog
                /// continues with only the accepted ones, or with the default mask if none were
                /// accepted.
                /// </summary>
                private void saveButton_Click(object sender, EventArgs e)
                {
                    try
                    {
                        if (FilterCheck())
                        {
                            SaveToFile();
                        }
                        else
                        {
                            WrongFilters frmWF = new WrongFilters();
                            frmWF.SetActualFilters(mask.Text);
                            frmWF.SetWrongFilters(wrongFilters);
                            if (DialogResult.Yes == frmWF.ShowDialog())
                            {
                                SaveToFile();
                            }
                        }
                    }

                    catch (Exception exp)
                    {
                        // Only exceptions raised here on the UI thread reach this handler; errors
                        // inside a worker arrive through RunWorkerCompleted and Finished.
                        if (exp.Message.Contains("Could not load file or assembly 'System.Core, Version=3.5.0.0"))
                        {
                            MessageBox.Show("Tento program potrebuje \"Microsoft .NET Framework 3.5\".\n\nStiahnite ho a nainštalujte prosím.", "Microsoft .NET Framework 3.5");
                        }
                        else
                        {
                            MessageBox.Show(exp.Message, "Folder Scan");
                        }
                    }
                }

                /// <summary>
                /// Suggests the folder name as the file name. A drive root's Name, such as C:\,
                /// contains ':', so only its first letter is used, giving C.
                /// </summary>
                private void SaveToFile()
                {
                    if (Directory.Exists(FBD.SelectedPath))
                    {
                        DirectoryInfo dir = new DirectoryInfo(FBD.SelectedPath);
                        if (dir.Name.Contains(':'))
                        {
                            SFD.FileName = dir.Name.Substring(0, 1);
                        }
                        else
                        {
                            SFD.FileName = dir.Name;
                        }
                        if (SFD.ShowDialog() != DialogResult.Cancel)
                        {
                            // Checked again because the folder may have vanished while the save
                            // dialog was open.
                            if (Directory.Exists(FBD.SelectedPath))
                            {
                                // The extension is tested as typed: a name ending in html gives
                                // HTML output, and anything else, such as .txt, gives plain text.
                                if (SFD.FileName.EndsWith("html"))
                                {
                                    saveAsHtml = true;
                                }
                                else
                                {
                                    saveAsHtml = false;
                                }
                                // Only one worker is started per save; the controls stay disabled
                                // until Finished runs on completion.
                                if (scanFoldersOnly.Checked)
                                {
                                    DirWorker.RunWorkerAsync();
                                }
                                else
                                {
                                    FileWorker.RunWorkerAsync();
                                }
                                WorkingTimer.Start();
                                panelControls.Enabled = false;
                                mVybrat.Enabled = false;
                                mUlozit.Enabled = false;
                                mHtmlVystup.Enabled = false;
                            }
                            else
                            {
                                FolderInexists();
                            }
                        }
                    }
                    else
                    {
                        FolderInexists();
                    }
                }

            #endregion


            #region Panels

                /// <summary>
                /// Tree output forces relative paths and, for file scans, per-folder sorting.
                /// Sorting the whole list would scatter a folder's files, and the tree writer would
                /// then print that folder again each time the route changed. Unchecking re-enables
                /// both choices but does not restore earlier selections.
                /// </summary>
                private void saveAsTree_CheckedChanged(object sender, EventArgs e)
                {
                    if (saveAsTree.Checked)
                    {
                        pathAbsolute.Enabled = false;
                        if (!scanFoldersOnly.Checked)
                        {
                            sortInsideAll.Enabled = false;
                        }
                        pathRelative.Checked = true;
                        if (!scanFoldersOnly.Checked)
                        {
                            sortInsideFolderOnly.Checked = true;
                        }
                    }
                    else
                    {
                        pathAbsolute.Enabled = true;
                        sortInsideAll.Enabled = true;
                    }
                }

                /// <summary>
                /// Folder mode hides the file-only filters and clears them, because
                /// DirWorker_DoWork only applies hideHidden, and that through HiddenFolderFilter,
                /// hence the new label. Checking sortInsideAll unchecks sortInsideFolderOnly, since
                /// they share a panel.
                /// </summary>
                private void scanFoldersOnly_CheckedChanged(object sender, EventArgs e)
                {
                    if (scanFoldersOnly.Checked)
                    {
                        hideSystem.Checked = false;
                        hideSystem.Visible = false;

                        hideTemporary.Checked = false;
                        hideTemporary.Visible = false;

                        hideHidden.Checked = false;
                        hideHidden.Text = "skryté adresáre";

                        sortByFileSize.Enabled = false;
                        reportFileSize.Enabled = false;

                        sortInsideFolderOnly.Enabled = false;
                        sortInsideAll.Checked = true;
                        // Tree mode may have disabled sortInsideAll, so it is enabled again here.
                        if (!sortInsideAll.Enabled)
                        {
                            sortInsideAll.Enabled = true;
                        }

                        // The default mask differs by mode: * for folder names and *.* for files,
                        // matching FilterCheck's defaultMask.
                        mask.Text = "*";

                        if (sortByFileSize.Checked)
                        {
                            sortByName.Checked = true;
                        }
                        if (reportFileSize.Checked)
                        {
                            reportFileSize.Checked = false;
                        }
                    }
                    else
                    {
                        // Leaving folder mode shows the file options again, but they stay
                        // unchecked.
                        hideSystem.Visible = true;
                        hideTemporary.Visible = true;
                        hideHidden.Text = "skryté súbory";

                        sortByFileSize.Enabled = true;
                        reportFileSize.Enabled = true;

                        sortInsideFolderOnly.Enabled = true;

                        mask.Text = "*.*";
                    }
                }

            #endregion


            #region Menu

                /// <summary>
                /// Plain toggle; Finished reads this Checked state to decide whether to open the
                /// saved file.
                /// </summary>
                private void mOtvorit_Click(object sender, EventArgs e)
                {
                    if (mOtvorit.Checked)
                    {
                        mOtvorit.Checked = false;
                    }
                    else
                    {
                        mOtvorit.Checked = true;
                    }
                }

                private void mAutor_Click(object sender, EventArgs e)
                {
                    About frmAutor = new About();
                    frmAutor.ShowDialog();
                }

                private void mTvorbaZoznamu_Click(object sender, EventArgs e)
                {
                    HowTo frmHowTo = new HowTo();
                    frmHowTo.ShowDialog();
                }

                

                /// <summary>
                /// Closing the form raises FormClosed, whose handler ends the process.
                /// </summary>
                private void mUkoncit_Click(object sender, EventArgs e)
                {
                    Close();
                }

            #endregion


            #region Background

                /// <summary>
                /// Runs on the BackgroundWorker thread. The scan gets a further thread but is
                /// joined at once, so result, sumCount and sumSize are complete before FillReport
                /// reads them.
                /// </summary>
                private void FileWorker_DoWork(object sender, DoWorkEventArgs e)
                {
                    Thread thr = new Thread(new ParameterizedThreadStart(GetFilesRecursive));
                    thr.Start(FBD.SelectedPath);
                    thr.Join();

                    List<string> firstLines = FillReport();


                    // FileMode.Create replaces an existing file. The finally block closes the
                    // writer and stream even if writing throws; the exception then reaches
                    // Finished through e.Error.
                    FileStream fs = new FileStream(SFD.FileName, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs);

                    try
                    {
                        foreach (string line in firstLines)
                        {
                            sw.WriteLine(line);
                        }

                        // List mode writes one line per file, with an absolute or relative path.
                        if (saveAsList.Checked)
                        {
                            foreach (FileInfo fi in result)
                            {
                                sw.WriteLine(List_PrintFile(fi));
                            }
                        }
                        else //--- TREE ---
                        {
                            // MAIN FOLDER
                            DirectoryInfo mainFolderInfo = new DirectoryInfo(FBD.SelectedPath);
                            // Separator count of the root, subtracted from each file path's count
                            // to get its indentation.
                            int mainFolderCutOff = StringWorker.CountChar(mainFolderInfo.FullName, Path.DirectorySeparatorChar);
                            // A DRIVE ROOT ENDS WITH ITS SEPARATOR
                            if (FBD.SelectedPath.Length == 3)
                            {
                                // A drive root such as C:\ already ends with its separator, so one
                                // is taken off. C:\A\f.txt then gets padding 2, one level below
                                // folder A, which is printed at 1.
                                mainFolderCutOff--;
                            }

                            // LAST FOLDER
                            DirectoryInfo lastFolder;
                            // Folder chain of the previous file outside the root, top level first;
                            // it is empty until such a file has been printed.
                            DirectoryInfo[] lastFolderRoute = new DirectoryInfo[0];

                            // OTHER
                            var folderStack = new Stack<DirectoryInfo>();
                            int allFoldersCutOff;
                            bool showTotally = false;
                            DirectoryInfo[] currentFolders;

                        

                            // ROOT FOLDER
                            sw.WriteLine(Tree_PrintRootFolder(mainFolderInfo));
                            // FOR EVERY FILE IN LIST
                            foreach (FileInfo fi in result)
                            {
                                // IF THIS FILE IS IN MAIN FOLDER ONLY ===> PRINT, AND GO ON WITH NEXT FILE
                                if (fi.Directory.FullName == mainFolderInfo.FullName)
                                {
                                    // Files directly in the root print at padding 1 and leave
                                    // lastFolderRoute untouched.
                                    sw.WriteLine(Tree_PrintFile(fi, 1));
                                    continue;
                                }
                                // ELSE IF SUBFOLDERS ARE INSIDE .... 

                                // REMEMBER FIRST CLASS FOLDER
                                lastFolder = fi.Directory;
                                allFoldersCutOff = StringWorker.CountChar(fi.FullName, Path.DirectorySeparatorChar);
                                // Climbs from the file's folder up to the root, pushing each step.
                                // For a file in C:\Data\A\B under root C:\Data, B and then A are
                                // pushed, and popping gives A, B.
                                while (lastFolder.FullName != mainFolderInfo.FullName)
                                {
                                    folderStack.Push(lastFolder);
                                    lastFolder = Directory.GetParent(folderStack.Peek().FullName);
                                }

                                // SORT SUBFOLDERS, OF CURRENT FILE, INTO ARRAY
                                currentFolders = new DirectoryInfo[folderStack.Count];
                                for (int i = 0; i < currentFolders.Length; i++)
                                {
                                    currentFolders[i] = folderStack.Pop();
                                }

                                // WORK WITH INFORMATIONS ABOUT LAST FOLDER (WAS IT ALREADY PRINTED?) ..... 

                                showTotally = false;
                                // A folder is printed when there is no previous route, when it
                                // lies deeper than the previous route, or when its name differs
                                // from the previous route at that level or a shallower level
                                // already differed. Example: previous A, B and current A, C, D
                                // prints C and D only.
                                for (int i = 0; i < currentFolders.Length; i++)
                                {
                                    // IF THIS IS FIRST SUBFOLDER
                                    if (lastFolderRoute.Length == 0)
                                    {
                                        sw.WriteLine(Tree_PrintFolder(currentFolders[i], i + 1));
                                        continue;
                                    }

                                    // IF THIS FOLDER IS DEEPER THAN THE LAST ROUTE
                                    if (i >= lastFolderRoute.Length)
                                    {
                                        sw.WriteLine(Tree_PrintFolder(currentFolders[i], i + 1));
                                        continue;
                                    }

                                    // IF THIS IS FIRST TIME THAT FOLDERS ARE NOT SAME ...............
                                    if (currentFolders[i].Name != lastFolderRoute[i].Name || showTotally)
                                    {
                                        sw.WriteLine(Tree_PrintFolder(currentFolders[i], i + 1));
                                        showTotally = true;
                                        continue;
                                    }
                                }

                                // SAVE LAST FOLDERS, OF CURRENT FILE, FOR NEXT LOOP
                                lastFolderRoute = currentFolders;

                                // PRINT CURRENT FILE
                                sw.WriteLine(Tree_PrintFile(fi, allFoldersCutOff - mainFolderCutOff));
                            }
                        }

                        // Closes the content div, body and html opened in FillReport's header
                        // lines.
                        if (saveAsHtml)
                        {
                            sw.WriteLine("</div>");
                            sw.WriteLine("</body>");
                            sw.WriteLine("</html>");
                        }
                    }
                    finally
                    {
                        sw.Close();
                        fs.Close();
                    }
                }

                private void FileWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
                {
                    // Runs on the UI thread after DoWork returns or throws; e.Error is null on
                    // success.
                    Finished(e.Error);
                }

                /// <summary>
                /// Collects folders in output order. Each popped folder is listed before its depth
                /// is checked, so, unlike the file scan, a folder at level depth.Value is listed
                /// but not opened. With depth 1 only the root's direct subfolders remain after the
                /// root is removed.
                /// </summary>
                private void DirWorker_DoWork(object sender, DoWorkEventArgs e)
                {
                    var stack = new Stack<DirectoryInfo>();
                    var list = new List<DirectoryInfo>();

                    int rootDepth = StringWorker.CountChar(FBD.SelectedPath, Path.DirectorySeparatorChar);
                    int currentDepth;


                    stack.Push(new DirectoryInfo(FBD.SelectedPath));

                    while (stack.Count > 0)
                    {
                        DirectoryInfo dir = stack.Pop();
                        currentDepth = StringWorker.CountChar(dir.FullName, Path.DirectorySeparatorChar);

                        list.Add(dir);

                        // SKIP WALK ON LAST DEPTH
                        if (!(currentDepth - rootDepth == depth.Value))
                        {
                            // ADD PATH TO STACK BEFORE EXCEPTION

                            try // exception thrower
                            {
                                // Children come back in name order. In tree mode SortResult
                                // applies the chosen key and direction per parent, and the
                                // reversal before pushing makes the stack pop them in that order.
                                // The output is therefore pre-order: each folder is followed by
                                // its own subtree.
                                var subDirs = SortWorker.DirSortByName(dir.GetDirectories()).ToList();
                                // A TREE SORTS SUBFOLDERS UNDER THEIR PARENT
                                if (saveAsTree.Checked)
                                {
                                    SortResult(ref subDirs);
                                }
                                subDirs.Reverse();
                                foreach (var subDir in subDirs)
                                {
                                    stack.Push(subDir);
                                }
                            }
                            catch { }
                        }

                        // WORK WITH FIRST SPOT
                        if (rootDepth == 1 && FBD.SelectedPath.Length == 3)
                        {
                            rootDepth = 0;
                        }
                    }

                    // REMOVE MAIN SELECTED FOLDER
                    list.RemoveAt(0);

                    // Applied after the walk, so a hidden folder is dropped but its non-hidden
                    // subfolders stay listed.
                    if (hideHidden.Checked)
                    {
                        list.RemoveAll(HiddenFolderFilter);
                    }


                    // The bare * mask keeps every folder. Otherwise RemoveFolder keeps only
                    // folders whose own name matches at least one mask.
                    if (!(filters.Contains("*")))
                    {
                        list.RemoveAll(RemoveFolder);
                    }



                    sumCount = list.Count;

                    // In list mode with the name key, SortResult changes only the direction, so
                    // the list stays in walk order with names ascending under each parent. Time
                    // keys re-sort the whole list.
                    if (saveAsList.Checked)
                    {
                        SortResult(ref list);
                    }


                    FileStream fs = new FileStream(SFD.FileName, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs);

                    try
                    {
                        List<string> firstLines = FillReport();

                        foreach (string line in firstLines)
                        {
                            sw.WriteLine(line);
                        }


                        foreach (var folder in list)
                        {
                            // LIST
                            if (saveAsList.Checked)
                            {
                                sw.WriteLine(List_PrintFolder(folder));
                                continue;
                            }

                            // works with: TREE ...
                            currentDepth = StringWorker.CountChar(folder.FullName, Path.DirectorySeparatorChar);
                            // Root C:\Data (rootDepth 1) puts C:\Data\A at padding 0 and
                            // C:\Data\A\B at 1. For C:\, rootDepth is already 0, so C:\A also gets
                            // 0. No root line is written in this mode.
                            sw.WriteLine(Tree_PrintFolder(folder, currentDepth - rootDepth - 1));
                        }
                    }
                    finally
                    {
                        sw.Close();
                        fs.Close();
                    }
                }

                private void DirWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
                {
                    Finished(e.Error);
                }


                /// <summary>
                /// Returns true, meaning remove, when the folder name matches none of the masks.
                /// </summary>
                private bool RemoveFolder(DirectoryInfo di)
                {
                    bool output = true;


                    string str;

                    foreach (string filter in filters)
                    {
                        #region pattern to regex option

                        // Wildcards become a regex: Regex.Escape first, then a literal dot goes
                        // into a character class, an escaped space becomes \s, ? becomes any
                        // single character and * becomes .*. No RegexOptions are passed, so
                        // matching is case-sensitive.
                        str = Regex.Escape(filter);
                        str = str.Replace("\\.", "[.]");
                        str = str.Replace("\\ ", "\\s");
                        str = str.Replace("\\?", ".");
                        str = str.Replace("\\*", ".*");

                        Regex reg = new Regex("^" + str);
                        Match match = reg.Match(di.Name);

                        // The name must match at its start and, unless the mask ends in *, also at
                        // its end. Mask a?c matches abc but not abcd: the start test passes, while
                        // the a.c$ test on abcd fails.
                        if (!(str.EndsWith("*")) && match.Success)
                        {
                            reg = new Regex(str + "$");
                            match = reg.Match(di.Name);
                        }

                        #endregion

                        // Any single matching mask keeps the folder.
                        if (match.Success)
                        {
                            output = false;
                        }
                    }

                    return output;
                }


            #endregion


            #region Timer

                /// <summary>
                /// Runs every 1000 ms. It re-disables the controls on each tick and picks the
                /// Slovak noun form for 1, for 2 to 4 and for 5 or more seconds.
                /// </summary>
                private void WorkingTimer_Tick(object sender, EventArgs e)
                {
                    panelControls.Enabled = false;
                    mVybrat.Enabled = false;
                    mUlozit.Enabled = false;
                    mHtmlVystup.Enabled = false;

                    string topicString = "";

                    seconds++;

                    if (seconds == 1)
                    {
                        topicString = " sekundu";
                    }
                    else if (seconds > 1 & seconds < 5)
                    {
                        topicString = " sekundy";
                    }
                    else if (seconds >= 5)
                    {
                        topicString = " sekúnd";
                    }

                    Text = "Folder Scan — pracujem " + seconds + topicString;
                }


                /// <summary>
                /// Called on the UI thread by both workers. It stops the timer, restores the
                /// controls, reports success or the error in the title and resets the counter.
                /// </summary>
                private void Finished(Exception error)
                {
                    WorkingTimer.Stop();

                    panelControls.Enabled = true;
                    mVybrat.Enabled = true;
                    mUlozit.Enabled = true;
                    mHtmlVystup.Enabled = true;

                    if (error != null)
                    {
                        Text = "Folder Scan — chyba: " + error.Message;
                    }
                    else
                    {
                        Text = "Folder Scan — hotovo!";
                    }
                    seconds = 0;

                    // Opens the written file through the shell only after a successful run; any
                    // failure to open it is ignored.
                    if (mOtvorit.Checked && error == null)
                    {
                        try
                        {
                            Process.Start(SFD.FileName);
                        }
                        catch { }
                    }
                }

            #endregion


            private void FolderScan_DragEnter(object sender, DragEventArgs e)
            {
                // Accepts any file drop for the cursor effect; DragDrop then checks what was
                // dropped.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }

            private void FolderScan_DragDrop(object sender, DragEventArgs e)
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                // Acts only when exactly one item was dropped and it is an existing directory;
                // anything else is ignored.
                if (files.Length == 1)
                {
                    if (Directory.Exists(files[0]))
                    {
                        FBD.SelectedPath = files[0];
                        FolderSelected();
                    }
                }
            }


            private void FolderScan_FormClosed(object sender, FormClosedEventArgs e)
            {
                // Ends the whole process with exit code 1, which also stops any scan or write
                // still running on other threads.
                Environment.Exit(1);
            }
        #endregion


        private void FolderSelected()
        {
            // Clears the red marking left by FolderInexists.
            if (path.ForeColor == Color.Red)
            {
                path.ForeColor = Color.Black;
            }
            // Paths longer than 40 characters are cut for display, and the full path goes into the
            // tooltip; shorter paths do not set the tooltip.
            if (FBD.SelectedPath.Length > 40)
            {
                path.Text = FBD.SelectedPath.Substring(0, 40) + "...";
                TT.SetToolTip(path, FBD.SelectedPath);
            }
            else
            {
                path.Text = FBD.SelectedPath;
            }
            // Saving stays disabled until a folder has been chosen, and again after
            // FolderInexists.
            if (!saveButton.Enabled)
            {
                saveButton.Enabled = true;
                mUlozit.Enabled = true;
            }
            if (this.Text != "Folder Scan")
            {
                this.Text = "Folder Scan";
            }
        }

        /// <summary>
        /// Marks the selection as invalid and disables saving until FolderSelected runs for a new
        /// folder.
        /// </summary>
        private void FolderInexists()
        {
            Text += " — Zvolený adresár neexistuje!";
            path.ForeColor = Color.Red;
            saveButton.Enabled = false;
            mUlozit.Enabled = false;
        }


        /// <summary>
        /// Splits the mask box on commas, dropping empty pieces, passes each piece through
        /// StringWorker.RemoveRepeatingChar with '*', and removes duplicates before validating.
        /// </summary>
        private bool FilterCheck()
        {
            #region --- >>List ---
            string[] masks = mask.Text.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < masks.Length; i++)
            {
                masks[i] = StringWorker.RemoveRepeatingChar(masks[i], '*');
            }
            masks = ListWorker.RemoveDuplicates(masks.ToList()).ToArray();
            #endregion

            string defaultMask = "*.*";
            if (scanFoldersOnly.Checked)
            {
                defaultMask = "*";
            }

            // An empty box, or one that contains the default mask, leaves only the default; for
            // example *.txt,*.* becomes *.*, and the method returns true.
            if (masks.Length == 0 || masks.Contains(defaultMask))
            {
                mask.Text = defaultMask;
                filters = new List<string>();
                filters.Add(defaultMask);
                return true;
            }

            bool output = true;

            mask.Text = "";
            wrongFilters = "";
            filters = new List<string>();
            

            foreach (string str in masks)
            {
                #region --- >>Regex ---
                Match match;

                // Folder masks may use any characters except \ / : ! " < > |. File masks need that
                // name part, then a dot and 1 to 10 letters, digits, ? or *. So *.txt passes and
                // report fails.
                if (scanFoldersOnly.Checked)
                {
                    match = Regex.Match(str, @"^[^\\\/\:\!\""\<\>\|]+$");
                }
                else
                {
                    match = Regex.Match(str, @"^[^\\\/\:\!\""\<\>\|]+[.][a-zA-Z0-9\?\*]{1,10}$");
                }

                // Accepted masks rebuild both the mask box and filters; rejected ones go to
                // wrongFilters and make the result false.
                if (match.Success)
                {
                    mask.Text += str + ",";
                    filters.Add(str);
                }
                else
                {
                    wrongFilters += str + ",";
                    output = false;
                }
                #endregion
            }

            if (wrongFilters.Length > 0)
            {
                wrongFilters = wrongFilters.Substring(0, wrongFilters.Length - 1);
            }

            // If nothing was accepted, the default mask is used but false is still returned, so
            // the WrongFilters dialog appears first.
            if (mask.Text.Length > 0)
            {
                mask.Text = mask.Text.Substring(0, mask.Text.Length - 1);
            }
            else
            {
                mask.Text = defaultMask;
                filters.Add(defaultMask);
                output = false;
            }

            return output;
        }

        #region HTML Feature

            /// <summary>
            /// A relative path cuts off the root and the separator after it. Root C:\Data and
            /// C:\Data\A\f.txt give A\f.txt; root C:\ gives Data\A\f.txt.
            /// </summary>
            string List_PrintFile(FileInfo fi)
            {
                if (saveAsHtml)
                {
                    if (pathAbsolute.Checked)
                    {
                        cesta = fi.FullName;
                    }
                    else
                    {
                        cesta = fi.FullName.Substring(FBD.SelectedPath.Length + RelativePath());
                    }
                    if (htmlHideInfo)
                    {
                        // With hidden info the details become the title attribute; the path itself
                        // is HTML-encoded in both forms.
                        return "<p title=\"" + FileInformation(fi) + "\"><span class=\"fi\">" + WebUtility.HtmlEncode(cesta) + "</span></p>";
                    }
                    return "<p><span class=\"fi\">" + WebUtility.HtmlEncode(cesta) + "</span>" + FileInformation(fi) + "</p>";
                }
                else
                {
                    if (pathAbsolute.Checked)
                    {
                        cesta = fi.FullName;
                    }
                    else
                    {
                        cesta = fi.FullName.Substring(FBD.SelectedPath.Length + RelativePath());
                    }
                    return cesta + FileInformation(fi);
                }
            }

            /// <summary>
            /// Folder form of List_PrintFile, using the fo class and FolderInformation.
            /// </summary>
            string List_PrintFolder(DirectoryInfo di)
            {
                if (saveAsHtml)
                {
                    if (pathAbsolute.Checked)
                    {
                        cesta = di.FullName;
                    }
                    else
                    {
                        cesta = di.FullName.Substring(FBD.SelectedPath.Length + RelativePath());
                    }
                    if (htmlHideInfo)
                    {
                        return "<p title=\"" + FolderInformation(di) + "\"><span class=\"fo\">" + WebUtility.HtmlEncode(cesta) + "</span></p>";
                    }
                    return "<p><span class=\"fo\">" + WebUtility.HtmlEncode(cesta) + "</span>" + FolderInformation(di) + "</p>";
                }
                else
                {
                    if (pathAbsolute.Checked)
                    {
                        cesta = di.FullName;
                    }
                    else
                    {
                        cesta = di.FullName.Substring(FBD.SelectedPath.Length + RelativePath());
                    }
                    return cesta + FolderInformation(di);
                }
            }

            /// <summary>
            /// A three-character path such as C:\ already ends with its separator, so nothing more
            /// is cut.
            /// </summary>
            int RelativePath()
            {
                if (FBD.SelectedPath.Length == 3)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }

            /// <summary>
            /// For a drive root, DirectoryInfo.Name is the root path itself, such as C:\.
            /// </summary>
            string Tree_PrintRootFolder(DirectoryInfo folder)
            {
                if (saveAsHtml)
                {
                    return "<p><span class=\"fo\">" + WebUtility.HtmlEncode(folder.Name) + "</span></p>";
                }
                else
                {
                    return folder.Name;
                }
            }

            /// <summary>
            /// Indentation per level is 20 px in HTML and 3 spaces in text, so padding 2 gives 40
            /// px or 6 spaces.
            /// </summary>
            string Tree_PrintFile(FileInfo fi, int padding)
            {
                if (saveAsHtml)
                {
                    if (htmlHideInfo)
                    {
                        return "<p style=\"padding-left:" + padding * 20 + "px;\" title=\"" + FileInformation(fi) + "\"><span class=\"fi\">" + WebUtility.HtmlEncode(fi.Name) + "</span></p>";
                    }
                    return "<p style=\"padding-left:" + padding * 20 + "px;\"><span class=\"fi\">" + WebUtility.HtmlEncode(fi.Name) + "</span>" + FileInformation(fi) + "</p>";
                }
                else
                {
                    return new string(' ', 3 * padding) + fi.Name + FileInformation(fi);
                }
            }

            /// <summary>
            /// Folder form of Tree_PrintFile, with the same indentation rule.
            /// </summary>
            string Tree_PrintFolder(DirectoryInfo di, int padding)
            {
                if (saveAsHtml)
                {
                    if (htmlHideInfo)
                    {
                        return "<p style=\"padding-left:" + padding * 20 + "px;\" title=\"" + FolderInformation(di) + "\"><span class=\"fo\">" + WebUtility.HtmlEncode(di.Name) + "</span></p>";
                    }
                    return "<p style=\"padding-left:" + padding * 20 + "px;\"><span class=\"fo\">" + WebUtility.HtmlEncode(di.Name) + "</span>" + FolderInformation(di) + "</p>";
                }
                else
                {
                    return new string(' ', 3 * padding) + di.Name + FolderInformation(di);
                }
            }

        #endregion


        public FolderScan()
        {
            InitializeComponent();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region InitializeComponent

            private IContainer components;
            private FolderBrowserDialog FBD;
            private Button selectButton;
            private Button saveButton;
            private ToolTip TT;
            private SaveFileDialog SFD;
            /// <summary>
            /// Set to the range 1 to 50 with a default of 10 in InitializeComponent; both walks
            /// compare it with the level below the root.
            /// </summary>
            private NumericUpDown depth;
            private Label path;
            /// <summary>
            /// Holds the comma-separated masks; FilterCheck rewrites its text on every save.
            /// </summary>
            private TextBox mask;
            private RadioButton saveAsList;
            private RadioButton saveAsTree;
            private Label labelV3;
            private RadioButton sortByCreationTime;
            private RadioButton sortByLastWriteTime;
            private RadioButton sortByFileSize;
            private RadioButton sortByName;
            private RadioButton sortByLastAccessTime;
            private Panel panelPathType;
            private Panel panelSortBy;
            private Label labelHide;
            private Label labelReport;
            private Panel panelReport;
            private CheckBox reportLastAccessTime;
            private CheckBox reportLastWriteTime;
            private CheckBox reportCreationTime;
            private CheckBox reportFileSize;
            private CheckBox reportName;
            private Label labelSelectedFolder;
            private Panel panelButtons;
            private RadioButton sortAscending;
            private RadioButton sortDescending;
            private Label labelH1;
            private Panel panelSortAscDesc;
            private Panel panelLeft;
            private Panel panelCenter;
            private Label labelH2;
            private CheckBox hideHidden;
            private CheckBox hideSystem;
            private CheckBox hideTemporary;
            /// <summary>
            /// FileWorker and DirWorker are the two exclusive save paths chosen by scanFoldersOnly;
            /// their completion handlers both call Finished.
            /// </summary>
            private BackgroundWorker FileWorker;
            private BackgroundWorker DirWorker;
            private System.Windows.Forms.Timer WorkingTimer;
            private Panel panelPath;
            private PictureBox pictureBox2;
            private PictureBox pictureBox1;
            private Label labelV2;
            private RadioButton pathAbsolute;
            private RadioButton pathRelative;
            private Panel panelRight;
            private RadioButton sortInsideAll;
            private RadioButton sortInsideFolderOnly;
            private Label labelSort;
            private Label labelSaveAs;
            private Panel panelScan;
            private RadioButton scanFiles;
            private RadioButton scanFoldersOnly;
            private Panel panelSortAllOrFolders;
            private Panel panelSaveAs;
            private Panel panelHide;
            private Panel panelControls;
            private Label labelV4;
            private Panel panelBottom;
            private MenuStrip menuStripFS;
            private ToolStripMenuItem mSubor;
            private ToolStripMenuItem mNastavenia;
            private Label labelV1;
            private ToolStripMenuItem mUlozit;
            private ToolStripMenuItem mUkoncit;
            private ToolStripMenuItem mOtvorit;
            private ToolStripMenuItem mPomocnik;
            private ToolStripMenuItem mTvorbaZoznamu;
            private ToolStripMenuItem mAutor;
            private ToolStripMenuItem mVybrat;
            private ToolStripMenuItem mHtmlVystup;

            /// <summary>
            /// Builds the layout and wires the events, including the menu items that reuse the
            /// button handlers. Radio buttons are grouped by their parent panel, so each panel
            /// holds one exclusive choice. reportName starts checked and disabled, which
            /// DataReported relies on.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.FBD = new System.Windows.Forms.FolderBrowserDialog();
                this.TT = new System.Windows.Forms.ToolTip(this.components);
                this.depth = new System.Windows.Forms.NumericUpDown();
                this.pathAbsolute = new System.Windows.Forms.RadioButton();
                this.pathRelative = new System.Windows.Forms.RadioButton();
                this.sortAscending = new System.Windows.Forms.RadioButton();
                this.sortDescending = new System.Windows.Forms.RadioButton();
                this.sortInsideAll = new System.Windows.Forms.RadioButton();
                this.sortInsideFolderOnly = new System.Windows.Forms.RadioButton();
                this.mask = new System.Windows.Forms.TextBox();
                this.SFD = new System.Windows.Forms.SaveFileDialog();
                this.path = new System.Windows.Forms.Label();
                this.saveAsList = new System.Windows.Forms.RadioButton();
                this.saveAsTree = new System.Windows.Forms.RadioButton();
                this.labelV3 = new System.Windows.Forms.Label();
                this.sortByCreationTime = new System.Windows.Forms.RadioButton();
                this.sortByLastWriteTime = new System.Windows.Forms.RadioButton();
                this.sortByFileSize = new System.Windows.Forms.RadioButton();
                this.sortByName = new System.Windows.Forms.RadioButton();
                this.sortByLastAccessTime = new System.Windows.Forms.RadioButton();
                this.panelPathType = new System.Windows.Forms.Panel();
                this.panelSortBy = new System.Windows.Forms.Panel();
                this.labelHide = new System.Windows.Forms.Label();
                this.labelReport = new System.Windows.Forms.Label();
                this.panelReport = new System.Windows.Forms.Panel();
                this.reportName = new System.Windows.Forms.CheckBox();
                this.reportFileSize = new System.Windows.Forms.CheckBox();
                this.reportCreationTime = new System.Windows.Forms.CheckBox();
                this.reportLastWriteTime = new System.Windows.Forms.CheckBox();
                this.reportLastAccessTime = new System.Windows.Forms.CheckBox();
                this.labelSelectedFolder = new System.Windows.Forms.Label();
                this.panelButtons = new System.Windows.Forms.Panel();
                this.selectButton = new System.Windows.Forms.Button();
                this.saveButton = new System.Windows.Forms.Button();
                this.labelH1 = new System.Windows.Forms.Label();
                this.panelSortAscDesc = new System.Windows.Forms.Panel();
                this.panelLeft = new System.Windows.Forms.Panel();
                this.panelSortAllOrFolders = new System.Windows.Forms.Panel();
                this.labelSort = new System.Windows.Forms.Label();
                this.panelCenter = new System.Windows.Forms.Panel();
                this.panelScan = new System.Windows.Forms.Panel();
                this.scanFiles = new System.Windows.Forms.RadioButton();
                this.scanFoldersOnly = new System.Windows.Forms.RadioButton();
                this.labelH2 = new System.Windows.Forms.Label();
                this.hideHidden = new System.Windows.Forms.CheckBox();
                this.hideSystem = new System.Windows.Forms.CheckBox();
                this.hideTemporary = new System.Windows.Forms.CheckBox();
                this.FileWorker = new System.ComponentModel.BackgroundWorker();
                this.DirWorker = new System.ComponentModel.BackgroundWorker();
                this.WorkingTimer = new System.Windows.Forms.Timer(this.components);
                this.panelPath = new System.Windows.Forms.Panel();
                this.labelV2 = new System.Windows.Forms.Label();
                this.panelRight = new System.Windows.Forms.Panel();
                this.panelSaveAs = new System.Windows.Forms.Panel();
                this.panelHide = new System.Windows.Forms.Panel();
                this.labelSaveAs = new System.Windows.Forms.Label();
                this.panelControls = new System.Windows.Forms.Panel();
                this.panelBottom = new System.Windows.Forms.Panel();
                this.pictureBox2 = new System.Windows.Forms.PictureBox();
                this.pictureBox1 = new System.Windows.Forms.PictureBox();
                this.labelV4 = new System.Windows.Forms.Label();
                this.menuStripFS = new System.Windows.Forms.MenuStrip();
                this.mSubor = new System.Windows.Forms.ToolStripMenuItem();
                this.mVybrat = new System.Windows.Forms.ToolStripMenuItem();
                this.mUlozit = new System.Windows.Forms.ToolStripMenuItem();
                this.mOtvorit = new System.Windows.Forms.ToolStripMenuItem();
                this.mUkoncit = new System.Windows.Forms.ToolStripMenuItem();
                this.mNastavenia = new System.Windows.Forms.ToolStripMenuItem();
                this.mHtmlVystup = new System.Windows.Forms.ToolStripMenuItem();
                this.mPomocnik = new System.Windows.Forms.ToolStripMenuItem();
                this.mTvorbaZoznamu = new System.Windows.Forms.ToolStripMenuItem();
                this.mAutor = new System.Windows.Forms.ToolStripMenuItem();
                this.labelV1 = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)(this.depth)).BeginInit();
                this.panelPathType.SuspendLayout();
                this.panelSortBy.SuspendLayout();
                this.panelReport.SuspendLayout();
                this.panelButtons.SuspendLayout();
                this.panelSortAscDesc.SuspendLayout();
                this.panelLeft.SuspendLayout();
                this.panelSortAllOrFolders.SuspendLayout();
                this.panelCenter.SuspendLayout();
                this.panelScan.SuspendLayout();
                this.panelPath.SuspendLayout();
                this.panelRight.SuspendLayout();
                this.panelSaveAs.SuspendLayout();
                this.panelHide.SuspendLayout();
                this.panelControls.SuspendLayout();
                this.panelBottom.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
                this.menuStripFS.SuspendLayout();
                this.SuspendLayout();
                // 
                // FBD
                // 
                this.FBD.Description = "Zvoľte adresár, ktorý potrebujete preskenovať.";
                // 
                // depth
                // 
                this.depth.Location = new System.Drawing.Point(190, 8);
                this.depth.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
                this.depth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
                this.depth.Name = "depth";
                this.depth.Size = new System.Drawing.Size(68, 21);
                this.depth.TabIndex = 1;
                this.TT.SetToolTip(this.depth, "Určuje hĺbku, do akej bude zdroj preskenovaný");
                this.depth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
                // 
                // pathAbsolute
                // 
                this.pathAbsolute.AutoSize = true;
                this.pathAbsolute.Checked = true;
                this.pathAbsolute.Location = new System.Drawing.Point(0, 0);
                this.pathAbsolute.Name = "pathAbsolute";
                this.pathAbsolute.Size = new System.Drawing.Size(102, 18);
                this.pathAbsolute.TabIndex = 0;
                this.pathAbsolute.TabStop = true;
                this.pathAbsolute.Text = "absolútnu cestu";
                this.TT.SetToolTip(this.pathAbsolute, "Cesta k súborom je uvádzaná od koreňa (C:\\, D:\\, a pod)");
                this.pathAbsolute.UseVisualStyleBackColor = true;
                // 
                // pathRelative
                // 
                this.pathRelative.AutoSize = true;
                this.pathRelative.Location = new System.Drawing.Point(0, 23);
                this.pathRelative.Name = "pathRelative";
                this.pathRelative.Size = new System.Drawing.Size(96, 18);
                this.pathRelative.TabIndex = 1;
                this.pathRelative.Text = "relatívnu cestu";
                this.TT.SetToolTip(this.pathRelative, "Cesta k súborom je uvádzaná od zvoleného adresára");
                this.pathRelative.UseVisualStyleBackColor = true;
                // 
                // sortAscending
                // 
                this.sortAscending.AutoSize = true;
                this.sortAscending.Checked = true;
                this.sortAscending.Location = new System.Drawing.Point(0, 0);
                this.sortAscending.Name = "sortAscending";
                this.sortAscending.Size = new System.Drawing.Size(76, 18);
                this.sortAscending.TabIndex = 1;
                this.sortAscending.TabStop = true;
                this.sortAscending.Text = "vzostupne";
                this.TT.SetToolTip(this.sortAscending, "Zoradenie A-Z");
                this.sortAscending.UseVisualStyleBackColor = true;
                // 
                // sortDescending
                // 
                this.sortDescending.AutoSize = true;
                this.sortDescending.Location = new System.Drawing.Point(0, 23);
                this.sortDescending.Name = "sortDescending";
                this.sortDescending.Size = new System.Drawing.Size(70, 18);
                this.sortDescending.TabIndex = 1;
                this.sortDescending.Text = "zostupne";
                this.TT.SetToolTip(this.sortDescending, "Zoradenie Z-A");
                this.sortDescending.UseVisualStyleBackColor = true;
                // 
                // sortInsideAll
                // 
                this.sortInsideAll.AutoSize = true;
                this.sortInsideAll.Location = new System.Drawing.Point(0, 0);
                this.sortInsideAll.Name = "sortInsideAll";
                this.sortInsideAll.Size = new System.Drawing.Size(74, 18);
                this.sortInsideAll.TabIndex = 0;
                this.sortInsideAll.Text = "celý výpis";
                this.TT.SetToolTip(this.sortInsideAll, "Zoradí celý výstup, ako celok");
                this.sortInsideAll.UseVisualStyleBackColor = true;
                // 
                // sortInsideFolderOnly
                // 
                this.sortInsideFolderOnly.AutoSize = true;
                this.sortInsideFolderOnly.Checked = true;
                this.sortInsideFolderOnly.Location = new System.Drawing.Point(0, 23);
                this.sortInsideFolderOnly.Name = "sortInsideFolderOnly";
                this.sortInsideFolderOnly.Size = new System.Drawing.Size(91, 18);
                this.sortInsideFolderOnly.TabIndex = 1;
                this.sortInsideFolderOnly.TabStop = true;
                this.sortInsideFolderOnly.Text = "len v adresári";
                this.TT.SetToolTip(this.sortInsideFolderOnly, "Všetky súbory budú zoradené v rámci aktuálneho adresára");
                this.sortInsideFolderOnly.UseVisualStyleBackColor = true;
                // 
                // mask
                // 
                this.mask.Location = new System.Drawing.Point(327, 8);
                this.mask.Name = "mask";
                this.mask.Size = new System.Drawing.Size(125, 21);
                this.mask.TabIndex = 2;
                this.mask.Text = "*.*";
                this.mask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.TT.SetToolTip(this.mask, "Filtre zapisujeme do riadku, oddelené čiarkou");
                // 
                // SFD
                // 
                this.SFD.Filter = "Webová stránka (html)|*.html|Textový súbor (txt)|*.txt";
                this.SFD.Title = "FolderScan — Uloženie zoznamu";
                // 
                // path
                // 
                this.path.AutoSize = true;
                this.path.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.path.Location = new System.Drawing.Point(113, 11);
                this.path.Margin = new System.Windows.Forms.Padding(0);
                this.path.Name = "path";
                this.path.Size = new System.Drawing.Size(44, 13);
                this.path.TabIndex = 1;
                this.path.Text = "žiaden";
                // 
                // saveAsList
                // 
                this.saveAsList.AutoSize = true;
                this.saveAsList.Checked = true;
                this.saveAsList.Location = new System.Drawing.Point(0, 0);
                this.saveAsList.Name = "saveAsList";
                this.saveAsList.Size = new System.Drawing.Size(38, 18);
                this.saveAsList.TabIndex = 0;
                this.saveAsList.TabStop = true;
                this.saveAsList.Text = "list";
                this.saveAsList.UseVisualStyleBackColor = true;
                // 
                // saveAsTree
                // 
                this.saveAsTree.AutoSize = true;
                this.saveAsTree.Location = new System.Drawing.Point(44, 0);
                this.saveAsTree.Name = "saveAsTree";
                this.saveAsTree.Size = new System.Drawing.Size(52, 18);
                this.saveAsTree.TabIndex = 1;
                this.saveAsTree.Text = "strom";
                this.saveAsTree.UseVisualStyleBackColor = true;
                this.saveAsTree.CheckedChanged += new System.EventHandler(this.saveAsTree_CheckedChanged);
                // 
                // labelV3
                // 
                this.labelV3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.labelV3.Location = new System.Drawing.Point(0, 81);
                this.labelV3.Margin = new System.Windows.Forms.Padding(0);
                this.labelV3.Name = "labelV3";
                this.labelV3.Size = new System.Drawing.Size(500, 2);
                this.labelV3.TabIndex = 2;
                // 
                // sortByCreationTime
                // 
                this.sortByCreationTime.AutoSize = true;
                this.sortByCreationTime.Location = new System.Drawing.Point(0, 46);
                this.sortByCreationTime.Name = "sortByCreationTime";
                this.sortByCreationTime.Size = new System.Drawing.Size(97, 18);
                this.sortByCreationTime.TabIndex = 2;
                this.sortByCreationTime.Text = "čas vytvorenia";
                this.sortByCreationTime.UseVisualStyleBackColor = true;
                // 
                // sortByLastWriteTime
                // 
                this.sortByLastWriteTime.AutoSize = true;
                this.sortByLastWriteTime.Location = new System.Drawing.Point(0, 69);
                this.sortByLastWriteTime.Name = "sortByLastWriteTime";
                this.sortByLastWriteTime.Size = new System.Drawing.Size(78, 18);
                this.sortByLastWriteTime.TabIndex = 3;
                this.sortByLastWriteTime.Text = "čas zápisu";
                this.sortByLastWriteTime.UseVisualStyleBackColor = true;
                // 
                // sortByFileSize
                // 
                this.sortByFileSize.AutoSize = true;
                this.sortByFileSize.Location = new System.Drawing.Point(0, 23);
                this.sortByFileSize.Name = "sortByFileSize";
                this.sortByFileSize.Size = new System.Drawing.Size(62, 18);
                this.sortByFileSize.TabIndex = 1;
                this.sortByFileSize.Text = "veľkosť";
                this.sortByFileSize.UseVisualStyleBackColor = true;
                // 
                // sortByName
                // 
                this.sortByName.AutoSize = true;
                this.sortByName.Checked = true;
                this.sortByName.Location = new System.Drawing.Point(0, 0);
                this.sortByName.Name = "sortByName";
                this.sortByName.Size = new System.Drawing.Size(55, 18);
                this.sortByName.TabIndex = 0;
                this.sortByName.TabStop = true;
                this.sortByName.Text = "názov";
                this.sortByName.UseVisualStyleBackColor = true;
                // 
                // sortByLastAccessTime
                // 
                this.sortByLastAccessTime.AutoSize = true;
                this.sortByLastAccessTime.Location = new System.Drawing.Point(0, 92);
                this.sortByLastAccessTime.Name = "sortByLastAccessTime";
                this.sortByLastAccessTime.Size = new System.Drawing.Size(85, 18);
                this.sortByLastAccessTime.TabIndex = 4;
                this.sortByLastAccessTime.Text = "čas prístupu";
                this.sortByLastAccessTime.UseVisualStyleBackColor = true;
                // 
                // panelPathType
                // 
                this.panelPathType.Controls.Add(this.pathAbsolute);
                this.panelPathType.Controls.Add(this.pathRelative);
                this.panelPathType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.panelPathType.ForeColor = System.Drawing.Color.Black;
                this.panelPathType.Location = new System.Drawing.Point(25, 40);
                this.panelPathType.Margin = new System.Windows.Forms.Padding(5);
                this.panelPathType.Name = "panelPathType";
                this.panelPathType.Size = new System.Drawing.Size(110, 47);
                this.panelPathType.TabIndex = 1;
                // 
                // panelSortBy
                // 
                this.panelSortBy.Controls.Add(this.sortByName);
                this.panelSortBy.Controls.Add(this.sortByFileSize);
                this.panelSortBy.Controls.Add(this.sortByCreationTime);
                this.panelSortBy.Controls.Add(this.sortByLastWriteTime);
                this.panelSortBy.Controls.Add(this.sortByLastAccessTime);
                this.panelSortBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.panelSortBy.ForeColor = System.Drawing.Color.Black;
                this.panelSortBy.Location = new System.Drawing.Point(25, 162);
                this.panelSortBy.Margin = new System.Windows.Forms.Padding(5);
                this.panelSortBy.Name = "panelSortBy";
                this.panelSortBy.Size = new System.Drawing.Size(110, 115);
                this.panelSortBy.TabIndex = 3;
                // 
                // labelHide
                // 
                this.labelHide.AutoSize = true;
                this.labelHide.BackColor = System.Drawing.Color.Transparent;
                this.labelHide.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.labelHide.ForeColor = System.Drawing.Color.Black;
                this.labelHide.Location = new System.Drawing.Point(12, 174);
                this.labelHide.Name = "labelHide";
                this.labelHide.Padding = new System.Windows.Forms.Padding(5);
                this.labelHide.Size = new System.Drawing.Size(72, 23);
                this.labelHide.TabIndex = 1;
                this.labelHide.Text = "Vynechať";
                this.labelHide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // labelReport
                // 
                this.labelReport.AutoSize = true;
                this.labelReport.BackColor = System.Drawing.Color.Transparent;
                this.labelReport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.labelReport.ForeColor = System.Drawing.Color.Black;
                this.labelReport.Location = new System.Drawing.Point(12, 7);
                this.labelReport.Name = "labelReport";
                this.labelReport.Padding = new System.Windows.Forms.Padding(5);
                this.labelReport.Size = new System.Drawing.Size(61, 23);
                this.labelReport.TabIndex = 0;
                this.labelReport.Text = "Vypísať";
                this.labelReport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // panelReport
                // 
                this.panelReport.Controls.Add(this.reportName);
                this.panelReport.Controls.Add(this.reportFileSize);
                this.panelReport.Controls.Add(this.reportCreationTime);
                this.panelReport.Controls.Add(this.reportLastWriteTime);
                this.panelReport.Controls.Add(this.reportLastAccessTime);
                this.panelReport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.panelReport.ForeColor = System.Drawing.Color.Black;
                this.panelReport.Location = new System.Drawing.Point(25, 162);
                this.panelReport.Margin = new System.Windows.Forms.Padding(5);
                this.panelReport.Name = "panelReport";
                this.panelReport.Size = new System.Drawing.Size(110, 115);
                this.panelReport.TabIndex = 3;
                // 
                // reportName
                // 
                this.reportName.AutoSize = true;
                this.reportName.Checked = true;
                this.reportName.CheckState = System.Windows.Forms.CheckState.Checked;
                this.reportName.Enabled = false;
                this.reportName.Location = new System.Drawing.Point(0, 0);
                this.reportName.Name = "reportName";
                this.reportName.Size = new System.Drawing.Size(56, 18);
                this.reportName.TabIndex = 0;
                this.reportName.Text = "názov";
                this.reportName.UseVisualStyleBackColor = true;
                // 
                // reportFileSize
                // 
                this.reportFileSize.AutoSize = true;
                this.reportFileSize.Location = new System.Drawing.Point(0, 23);
                this.reportFileSize.Name = "reportFileSize";
                this.reportFileSize.Size = new System.Drawing.Size(63, 18);
                this.reportFileSize.TabIndex = 1;
                this.reportFileSize.Text = "veľkosť";
                this.reportFileSize.UseVisualStyleBackColor = true;
                // 
                // reportCreationTime
                // 
                this.reportCreationTime.AutoSize = true;
                this.reportCreationTime.Location = new System.Drawing.Point(0, 46);
                this.reportCreationTime.Name = "reportCreationTime";
                this.reportCreationTime.Size = new System.Drawing.Size(98, 18);
                this.reportCreationTime.TabIndex = 2;
                this.reportCreationTime.Text = "čas vytvorenia";
                this.reportCreationTime.UseVisualStyleBackColor = true;
                // 
                // reportLastWriteTime
                // 
                this.reportLastWriteTime.AutoSize = true;
                this.reportLastWriteTime.Location = new System.Drawing.Point(0, 69);
                this.reportLastWriteTime.Name = "reportLastWriteTime";
                this.reportLastWriteTime.Size = new System.Drawing.Size(100, 18);
                this.reportLastWriteTime.TabIndex = 3;
                this.reportLastWriteTime.Text = "čas modifikácie";
                this.reportLastWriteTime.UseVisualStyleBackColor = true;
                // 
                // reportLastAccessTime
                // 
                this.reportLastAccessTime.AutoSize = true;
                this.reportLastAccessTime.Location = new System.Drawing.Point(0, 92);
                this.reportLastAccessTime.Name = "reportLastAccessTime";
                this.reportLastAccessTime.Size = new System.Drawing.Size(86, 18);
                this.reportLastAccessTime.TabIndex = 4;
                this.reportLastAccessTime.Text = "čas prístupu";
                this.reportLastAccessTime.UseVisualStyleBackColor = true;
                // 
                // labelSelectedFolder
                // 
                this.labelSelectedFolder.AutoSize = true;
                this.labelSelectedFolder.Font = new System.Drawing.Font("Tahoma", 8.25F);
                this.labelSelectedFolder.ForeColor = System.Drawing.Color.Black;
                this.labelSelectedFolder.Location = new System.Drawing.Point(12, 11);
                this.labelSelectedFolder.Name = "labelSelectedFolder";
                this.labelSelectedFolder.Size = new System.Drawing.Size(98, 13);
                this.labelSelectedFolder.TabIndex = 0;
                this.labelSelectedFolder.Text = "Zvolený adresár —";
                // 
                // panelButtons
                // 
                this.panelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
                this.panelButtons.Controls.Add(this.selectButton);
                this.panelButtons.Controls.Add(this.saveButton);
                this.panelButtons.Location = new System.Drawing.Point(0, 0);
                this.panelButtons.Name = "panelButtons";
                this.panelButtons.Size = new System.Drawing.Size(483, 81);
                this.panelButtons.TabIndex = 0;
                // 
                // selectButton
                // 
                this.selectButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.selectButton.Image = global::FolderScan.Properties.Resources.folder_big;
                this.selectButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.selectButton.Location = new System.Drawing.Point(29, 13);
                this.selectButton.Name = "selectButton";
                this.selectButton.Padding = new System.Windows.Forms.Padding(20, 0, 28, 0);
                this.selectButton.Size = new System.Drawing.Size(204, 52);
                this.selectButton.TabIndex = 0;
                this.selectButton.Text = "Vybrať adresár";
                this.selectButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.selectButton.UseVisualStyleBackColor = true;
                this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
                // 
                // saveButton
                // 
                this.saveButton.BackColor = System.Drawing.SystemColors.Control;
                this.saveButton.Enabled = false;
                this.saveButton.Font = new System.Drawing.Font("Segoe UI", 9.75F);
                this.saveButton.Image = global::FolderScan.Properties.Resources.save_big;
                this.saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.saveButton.Location = new System.Drawing.Point(250, 13);
                this.saveButton.Name = "saveButton";
                this.saveButton.Padding = new System.Windows.Forms.Padding(20, 0, 28, 0);
                this.saveButton.Size = new System.Drawing.Size(205, 52);
                this.saveButton.TabIndex = 1;
                this.saveButton.Text = "Uložiť zoznam";
                this.saveButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.saveButton.UseVisualStyleBackColor = true;
                this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
                // 
                // labelH1
                // 
                this.labelH1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.labelH1.ForeColor = System.Drawing.Color.Black;
                this.labelH1.Location = new System.Drawing.Point(155, 82);
                this.labelH1.Name = "labelH1";
                this.labelH1.Size = new System.Drawing.Size(2, 295);
                this.labelH1.TabIndex = 12;
                this.labelH1.Visible = false;
                // 
                // panelSortAscDesc
                // 
                this.panelSortAscDesc.Controls.Add(this.sortAscending);
                this.panelSortAscDesc.Controls.Add(this.sortDescending);
                this.panelSortAscDesc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.panelSortAscDesc.ForeColor = System.Drawing.Color.Black;
                this.panelSortAscDesc.Location = new System.Drawing.Point(25, 40);
                this.panelSortAscDesc.Name = "panelSortAscDesc";
                this.panelSortAscDesc.Size = new System.Drawing.Size(100, 41);
                this.panelSortAscDesc.TabIndex = 1;
                // 
                // panelLeft
                // 
                this.panelLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
                this.panelLeft.Controls.Add(this.panelSortAscDesc);
                this.panelLeft.Controls.Add(this.panelSortAllOrFolders);
                this.panelLeft.Controls.Add(this.panelSortBy);
                this.panelLeft.Controls.Add(this.labelSort);
                this.panelLeft.Location = new System.Drawing.Point(0, 82);
                this.panelLeft.Name = "panelLeft";
                this.panelLeft.Size = new System.Drawing.Size(158, 295);
                this.panelLeft.TabIndex = 0;
                // 
                // panelSortAllOrFolders
                // 
                this.panelSortAllOrFolders.Controls.Add(this.sortInsideAll);
                this.panelSortAllOrFolders.Controls.Add(this.sortInsideFolderOnly);
                this.panelSortAllOrFolders.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.panelSortAllOrFolders.ForeColor = System.Drawing.Color.Black;
                this.panelSortAllOrFolders.Location = new System.Drawing.Point(25, 97);
                this.panelSortAllOrFolders.Name = "panelSortAllOrFolders";
                this.panelSortAllOrFolders.Size = new System.Drawing.Size(124, 48);
                this.panelSortAllOrFolders.TabIndex = 2;
                // 
                // labelSort
                // 
                this.labelSort.AutoSize = true;
                this.labelSort.BackColor = System.Drawing.Color.Transparent;
                this.labelSort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.labelSort.ForeColor = System.Drawing.Color.Black;
                this.labelSort.Location = new System.Drawing.Point(12, 7);
                this.labelSort.Name = "labelSort";
                this.labelSort.Padding = new System.Windows.Forms.Padding(5);
                this.labelSort.Size = new System.Drawing.Size(60, 23);
                this.labelSort.TabIndex = 0;
                this.labelSort.Text = "Zoradiť";
                this.labelSort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // panelCenter
                // 
                this.panelCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
                this.panelCenter.Controls.Add(this.panelPathType);
                this.panelCenter.Controls.Add(this.panelScan);
                this.panelCenter.Controls.Add(this.panelReport);
                this.panelCenter.Controls.Add(this.labelReport);
                this.panelCenter.Location = new System.Drawing.Point(158, 82);
                this.panelCenter.Name = "panelCenter";
                this.panelCenter.Size = new System.Drawing.Size(163, 295);
                this.panelCenter.TabIndex = 1;
                // 
                // panelScan
                // 
                this.panelScan.Controls.Add(this.scanFiles);
                this.panelScan.Controls.Add(this.scanFoldersOnly);
                this.panelScan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.panelScan.ForeColor = System.Drawing.Color.Black;
                this.panelScan.Location = new System.Drawing.Point(25, 98);
                this.panelScan.Margin = new System.Windows.Forms.Padding(5);
                this.panelScan.Name = "panelScan";
                this.panelScan.Size = new System.Drawing.Size(110, 47);
                this.panelScan.TabIndex = 2;
                // 
                // scanFiles
                // 
                this.scanFiles.AutoSize = true;
                this.scanFiles.Checked = true;
                this.scanFiles.Location = new System.Drawing.Point(0, 0);
                this.scanFiles.Name = "scanFiles";
                this.scanFiles.Size = new System.Drawing.Size(59, 18);
                this.scanFiles.TabIndex = 0;
                this.scanFiles.TabStop = true;
                this.scanFiles.Text = "súbory";
                this.scanFiles.UseVisualStyleBackColor = true;
                // 
                // scanFoldersOnly
                // 
                this.scanFoldersOnly.AutoSize = true;
                this.scanFoldersOnly.Location = new System.Drawing.Point(0, 23);
                this.scanFoldersOnly.Name = "scanFoldersOnly";
                this.scanFoldersOnly.Size = new System.Drawing.Size(86, 18);
                this.scanFoldersOnly.TabIndex = 1;
                this.scanFoldersOnly.Text = "len adresáre";
                this.scanFoldersOnly.UseVisualStyleBackColor = true;
                this.scanFoldersOnly.CheckedChanged += new System.EventHandler(this.scanFoldersOnly_CheckedChanged);
                // 
                // labelH2
                // 
                this.labelH2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.labelH2.ForeColor = System.Drawing.Color.Black;
                this.labelH2.Location = new System.Drawing.Point(321, 82);
                this.labelH2.Name = "labelH2";
                this.labelH2.Size = new System.Drawing.Size(2, 295);
                this.labelH2.TabIndex = 16;
                this.labelH2.Visible = false;
                // 
                // hideHidden
                // 
                this.hideHidden.AutoSize = true;
                this.hideHidden.Location = new System.Drawing.Point(0, 0);
                this.hideHidden.Name = "hideHidden";
                this.hideHidden.Size = new System.Drawing.Size(93, 18);
                this.hideHidden.TabIndex = 0;
                this.hideHidden.Text = "skryté súbory";
                this.hideHidden.UseVisualStyleBackColor = true;
                // 
                // hideSystem
                // 
                this.hideSystem.AutoSize = true;
                this.hideSystem.Location = new System.Drawing.Point(0, 47);
                this.hideSystem.Name = "hideSystem";
                this.hideSystem.Size = new System.Drawing.Size(116, 18);
                this.hideSystem.TabIndex = 2;
                this.hideSystem.Text = "systémové súbory";
                this.hideSystem.UseVisualStyleBackColor = true;
                // 
                // hideTemporary
                // 
                this.hideTemporary.AutoSize = true;
                this.hideTemporary.Location = new System.Drawing.Point(0, 24);
                this.hideTemporary.Name = "hideTemporary";
                this.hideTemporary.Size = new System.Drawing.Size(105, 18);
                this.hideTemporary.TabIndex = 1;
                this.hideTemporary.Text = "dočasné súbory";
                this.hideTemporary.UseVisualStyleBackColor = true;
                // 
                // FileWorker
                // 
                this.FileWorker.WorkerSupportsCancellation = true;
                this.FileWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.FileWorker_DoWork);
                this.FileWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.FileWorker_RunWorkerCompleted);
                // 
                // DirWorker
                // 
                this.DirWorker.WorkerSupportsCancellation = true;
                this.DirWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DirWorker_DoWork);
                this.DirWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.DirWorker_RunWorkerCompleted);
                // 
                // WorkingTimer
                // 
                this.WorkingTimer.Interval = 1000;
                this.WorkingTimer.Tick += new System.EventHandler(this.WorkingTimer_Tick);
                // 
                // panelPath
                // 
                this.panelPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
                this.panelPath.Controls.Add(this.labelSelectedFolder);
                this.panelPath.Controls.Add(this.path);
                this.panelPath.Location = new System.Drawing.Point(0, 25);
                this.panelPath.Name = "panelPath";
                this.panelPath.Size = new System.Drawing.Size(490, 35);
                this.panelPath.TabIndex = 1;
                // 
                // labelV2
                // 
                this.labelV2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.labelV2.Location = new System.Drawing.Point(0, 60);
                this.labelV2.Margin = new System.Windows.Forms.Padding(0);
                this.labelV2.Name = "labelV2";
                this.labelV2.Size = new System.Drawing.Size(500, 2);
                this.labelV2.TabIndex = 26;
                // 
                // panelRight
                // 
                this.panelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
                this.panelRight.Controls.Add(this.panelSaveAs);
                this.panelRight.Controls.Add(this.panelHide);
                this.panelRight.Controls.Add(this.labelSaveAs);
                this.panelRight.Controls.Add(this.labelHide);
                this.panelRight.Location = new System.Drawing.Point(320, 82);
                this.panelRight.Name = "panelRight";
                this.panelRight.Size = new System.Drawing.Size(163, 295);
                this.panelRight.TabIndex = 2;
                // 
                // panelSaveAs
                // 
                this.panelSaveAs.Controls.Add(this.saveAsList);
                this.panelSaveAs.Controls.Add(this.saveAsTree);
                this.panelSaveAs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.panelSaveAs.ForeColor = System.Drawing.Color.Black;
                this.panelSaveAs.Location = new System.Drawing.Point(26, 40);
                this.panelSaveAs.Name = "panelSaveAs";
                this.panelSaveAs.Size = new System.Drawing.Size(115, 40);
                this.panelSaveAs.TabIndex = 1;
                // 
                // panelHide
                // 
                this.panelHide.Controls.Add(this.hideHidden);
                this.panelHide.Controls.Add(this.hideTemporary);
                this.panelHide.Controls.Add(this.hideSystem);
                this.panelHide.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.panelHide.ForeColor = System.Drawing.Color.Black;
                this.panelHide.Location = new System.Drawing.Point(26, 207);
                this.panelHide.Name = "panelHide";
                this.panelHide.Size = new System.Drawing.Size(120, 69);
                this.panelHide.TabIndex = 2;
                // 
                // labelSaveAs
                // 
                this.labelSaveAs.AutoSize = true;
                this.labelSaveAs.BackColor = System.Drawing.Color.Transparent;
                this.labelSaveAs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.labelSaveAs.ForeColor = System.Drawing.Color.Black;
                this.labelSaveAs.Location = new System.Drawing.Point(12, 7);
                this.labelSaveAs.Name = "labelSaveAs";
                this.labelSaveAs.Padding = new System.Windows.Forms.Padding(5);
                this.labelSaveAs.Size = new System.Drawing.Size(65, 23);
                this.labelSaveAs.TabIndex = 0;
                this.labelSaveAs.Text = "Vytvoriť";
                this.labelSaveAs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // panelControls
                // 
                this.panelControls.Controls.Add(this.panelButtons);
                this.panelControls.Controls.Add(this.panelLeft);
                this.panelControls.Controls.Add(this.panelCenter);
                this.panelControls.Controls.Add(this.panelRight);
                this.panelControls.Controls.Add(this.panelBottom);
                this.panelControls.Controls.Add(this.labelH1);
                this.panelControls.Controls.Add(this.labelH2);
                this.panelControls.Controls.Add(this.labelV3);
                this.panelControls.Controls.Add(this.labelV4);
                this.panelControls.Location = new System.Drawing.Point(0, 61);
                this.panelControls.Name = "panelControls";
                this.panelControls.Size = new System.Drawing.Size(483, 419);
                this.panelControls.TabIndex = 2;
                // 
                // panelBottom
                // 
                this.panelBottom.BackColor = System.Drawing.Color.WhiteSmoke;
                this.panelBottom.Controls.Add(this.pictureBox2);
                this.panelBottom.Controls.Add(this.pictureBox1);
                this.panelBottom.Controls.Add(this.depth);
                this.panelBottom.Controls.Add(this.mask);
                this.panelBottom.Location = new System.Drawing.Point(0, 378);
                this.panelBottom.Name = "panelBottom";
                this.panelBottom.Size = new System.Drawing.Size(490, 43);
                this.panelBottom.TabIndex = 4;
                // 
                // pictureBox2
                // 
                this.pictureBox2.Image = global::FolderScan.Properties.Resources.find;
                this.pictureBox2.Location = new System.Drawing.Point(303, 11);
                this.pictureBox2.Name = "pictureBox2";
                this.pictureBox2.Size = new System.Drawing.Size(16, 16);
                this.pictureBox2.TabIndex = 33;
                this.pictureBox2.TabStop = false;
                // 
                // pictureBox1
                // 
                this.pictureBox1.Image = global::FolderScan.Properties.Resources.depth;
                this.pictureBox1.Location = new System.Drawing.Point(166, 11);
                this.pictureBox1.Name = "pictureBox1";
                this.pictureBox1.Size = new System.Drawing.Size(16, 16);
                this.pictureBox1.TabIndex = 32;
                this.pictureBox1.TabStop = false;
                // 
                // labelV4
                // 
                this.labelV4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.labelV4.Location = new System.Drawing.Point(0, 377);
                this.labelV4.Margin = new System.Windows.Forms.Padding(0);
                this.labelV4.Name = "labelV4";
                this.labelV4.Size = new System.Drawing.Size(500, 2);
                this.labelV4.TabIndex = 32;
                // 
                // menuStripFS
                // 
                this.menuStripFS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSubor,
            this.mNastavenia,
            this.mPomocnik});
                this.menuStripFS.Location = new System.Drawing.Point(0, 0);
                this.menuStripFS.Name = "menuStripFS";
                this.menuStripFS.Size = new System.Drawing.Size(477, 24);
                this.menuStripFS.TabIndex = 27;
                this.menuStripFS.Text = "menuStrip2";
                // 
                // mSubor
                // 
                this.mSubor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mVybrat,
            this.mUlozit,
            this.mOtvorit,
            this.mUkoncit});
                this.mSubor.Name = "mSubor";
                this.mSubor.Size = new System.Drawing.Size(50, 20);
                this.mSubor.Text = "Súbor";
                // 
                // mVybrat
                // 
                this.mVybrat.Image = global::FolderScan.Properties.Resources.folder;
                this.mVybrat.Name = "mVybrat";
                this.mVybrat.Size = new System.Drawing.Size(170, 22);
                this.mVybrat.Text = "Vybrať adresár";
                this.mVybrat.Click += new System.EventHandler(this.selectButton_Click);
                // 
                // mUlozit
                // 
                this.mUlozit.Enabled = false;
                this.mUlozit.Image = global::FolderScan.Properties.Resources.save;
                this.mUlozit.Name = "mUlozit";
                this.mUlozit.Size = new System.Drawing.Size(170, 22);
                this.mUlozit.Text = "Uložiť zoznam";
                this.mUlozit.Click += new System.EventHandler(this.saveButton_Click);
                // 
                // mOtvorit
                // 
                this.mOtvorit.Checked = true;
                this.mOtvorit.CheckState = System.Windows.Forms.CheckState.Checked;
                this.mOtvorit.Name = "mOtvorit";
                this.mOtvorit.Size = new System.Drawing.Size(170, 22);
                this.mOtvorit.Text = "Otvoriť po uložení";
                this.mOtvorit.Click += new System.EventHandler(this.mOtvorit_Click);
                // 
                // mUkoncit
                // 
                this.mUkoncit.Name = "mUkoncit";
                this.mUkoncit.Size = new System.Drawing.Size(170, 22);
                this.mUkoncit.Text = "Ukončiť";
                this.mUkoncit.Click += new System.EventHandler(this.mUkoncit_Click);
                // 
                // mNastavenia
                // 
                this.mNastavenia.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mHtmlVystup});
                this.mNastavenia.Name = "mNastavenia";
                this.mNastavenia.Size = new System.Drawing.Size(77, 20);
                this.mNastavenia.Text = "Nastavenia";
                // 
                // mHtmlVystup
                // 
                this.mHtmlVystup.Image = global::FolderScan.Properties.Resources.html;
                this.mHtmlVystup.Name = "mHtmlVystup";
                this.mHtmlVystup.Size = new System.Drawing.Size(145, 22);
                this.mHtmlVystup.Text = "HTML výstup";
                this.mHtmlVystup.Click += new System.EventHandler(this.mHtmlVystup_Click);
                // 
                // mPomocnik
                // 
                this.mPomocnik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mTvorbaZoznamu,
            this.mAutor});
                this.mPomocnik.Name = "mPomocnik";
                this.mPomocnik.Size = new System.Drawing.Size(73, 20);
                this.mPomocnik.Text = "Pomocník";
                // 
                // mTvorbaZoznamu
                // 
                this.mTvorbaZoznamu.Image = global::FolderScan.Properties.Resources.list;
                this.mTvorbaZoznamu.Name = "mTvorbaZoznamu";
                this.mTvorbaZoznamu.Size = new System.Drawing.Size(162, 22);
                this.mTvorbaZoznamu.Text = "Tvorba zoznamu";
                this.mTvorbaZoznamu.Click += new System.EventHandler(this.mTvorbaZoznamu_Click);
                // 
                // mAutor
                // 
                this.mAutor.Image = global::FolderScan.Properties.Resources.author;
                this.mAutor.Name = "mAutor";
                this.mAutor.Size = new System.Drawing.Size(162, 22);
                this.mAutor.Text = "Autor";
                this.mAutor.ToolTipText = "Zobrazí informácie o programe, a autorovi";
                this.mAutor.Click += new System.EventHandler(this.mAutor_Click);
                // 
                // labelV1
                // 
                this.labelV1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.labelV1.Location = new System.Drawing.Point(0, 24);
                this.labelV1.Margin = new System.Windows.Forms.Padding(0);
                this.labelV1.Name = "labelV1";
                this.labelV1.Size = new System.Drawing.Size(500, 2);
                this.labelV1.TabIndex = 28;
                // 
                // FolderScan
                // 
                this.AllowDrop = true;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.SystemColors.Control;
                this.ClientSize = new System.Drawing.Size(477, 474);
                this.Controls.Add(this.labelV2);
                this.Controls.Add(this.panelPath);
                this.Controls.Add(this.labelV1);
                this.Controls.Add(this.panelControls);
                this.Controls.Add(this.menuStripFS);
                this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Icon = global::FolderScan.Properties.Resources.folder_icon;
                this.MaximizeBox = false;
                this.Name = "FolderScan";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "FolderScan";
                this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FolderScan_DragDrop);
                this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FolderScan_FormClosed);
                this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FolderScan_DragEnter);
                ((System.ComponentModel.ISupportInitialize)(this.depth)).EndInit();
                this.panelPathType.ResumeLayout(false);
                this.panelPathType.PerformLayout();
                this.panelSortBy.ResumeLayout(false);
                this.panelSortBy.PerformLayout();
                this.panelReport.ResumeLayout(false);
                this.panelReport.PerformLayout();
                this.panelButtons.ResumeLayout(false);
                this.panelSortAscDesc.ResumeLayout(false);
                this.panelSortAscDesc.PerformLayout();
                this.panelLeft.ResumeLayout(false);
                this.panelLeft.PerformLayout();
                this.panelSortAllOrFolders.ResumeLayout(false);
                this.panelSortAllOrFolders.PerformLayout();
                this.panelCenter.ResumeLayout(false);
                this.panelCenter.PerformLayout();
                this.panelScan.ResumeLayout(false);
                this.panelScan.PerformLayout();
                this.panelPath.ResumeLayout(false);
                this.panelPath.PerformLayout();
                this.panelRight.ResumeLayout(false);
                this.panelRight.PerformLayout();
                this.panelSaveAs.ResumeLayout(false);
                this.panelSaveAs.PerformLayout();
                this.panelHide.ResumeLayout(false);
                this.panelHide.PerformLayout();
                this.panelControls.ResumeLayout(false);
                this.panelBottom.ResumeLayout(false);
                this.panelBottom.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                this.menuStripFS.ResumeLayout(false);
                this.menuStripFS.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();

            }


        #endregion


        /// <summary>
        /// Builds the header lines. HTML output gets a style block generated from the style fields,
        /// a two-column summary and an opening content div that the workers close; text output gets
        /// aligned label lines followed by two blank lines.
        /// </summary>
        public List<string> FillReport()
        {
            List<string> output = new List<string>();


            if (saveAsHtml)
            {
                string folderStyle = "";
                string fileStyle = "";
                string pageStyle = "";
                // Colors are written as rgb(R,G,B) from the Color components; alpha is not used.
                pageStyle += " background-color:rgb" + "(" + htmlPageBC.R + "," + htmlPageBC.G + "," + htmlPageBC.B + ");";

                if (htmlFolderB)
                {
                    folderStyle += " font-weight:bold;";
                }
                if (htmlFolderI)
                {
                    folderStyle += " font-style:italic;";
                }
                if (htmlFolderU)
                {
                    folderStyle += " text-decoration:underline;";
                }
                if (htmlFileB)
                {
                    fileStyle += " font-weight:bold;";
                }
                if (htmlFileI)
                {
                    fileStyle += " font-style:italic;";
                }
                if (htmlFileU)
                {
                    fileStyle += " text-decoration:underline;";
                }
                // Every fragment starts with a space and these two are always appended, so both
                // styles are non-empty and the later Substring(1) just drops the leading space.
                folderStyle += " color:rgb" + "(" + htmlFolderFC.R + "," + htmlFolderFC.G + "," + htmlFolderFC.B + ");";
                fileStyle += " color:rgb" + "(" + htmlFileFC.R + "," + htmlFileFC.G + "," + htmlFileFC.B + ");";
                folderStyle += " background-color:rgb" + "(" + htmlFolderBC.R + "," + htmlFolderBC.G + "," + htmlFolderBC.B + ");";
                fileStyle += " background-color:rgb" + "(" + htmlFileBC.R + "," + htmlFileBC.G + "," + htmlFileBC.B + ");";

                string[] head = new string[]{
                    "<html>",
                    "<head>",
                    "<title>" + WebUtility.HtmlEncode(FBD.SelectedPath)+"</title>",
                    "<meta content='text/html; charset=UTF-8' http-equiv='Content-Type'/>",
                    "<style>",
                    "  body {font:12px/1.5 rial, Tahoma, Verdana, Courier New;" + pageStyle + "}",
                    "  p {margin:0px;}",
                    "  span.fi {display:inline-block; padding:1px 2px; margin:1px 0px; " + fileStyle.Substring(1) + "}",
                    "  span.fo {display:inline-block; padding:1px 2px; margin:1px 0px; " + folderStyle.Substring(1) + "}",
                    "  span.info {padding-left:40px; font-size:90%; color:#777;}",
                    "  div#left {float:left; padding-right:10px;}",
                    "  div#content {margin-top:20px;}",
                    "</style>",
                    "</head>",
                    "<body>"};

                string[] paths;

                if (scanFoldersOnly.Checked)
                {
                    paths = new string[]{
                    "",
                    "<div id=\"left\">",
                    "  <p>Cesta</p>",
                    "  <p>Počet adresárov</p>",
                    "  <p>Do hĺbky</p>",
                    "  <p>Usporiadanie</p>",
                    "  <p>Vo výpise</p>",
                    "  <p>Filter</p>",
                    "  <p>Vynechané</p>",
                    "</div>",
                    "",
                    "<div id=\"right\">",
                    "  <p><b>" + WebUtility.HtmlEncode(FBD.SelectedPath) + "</b></p>",
                    "  <p><b>" + sumCount + "</b></p>",
                    "  <p><b>" + depth.Value + "</b></p>",
                    "  <p><b>" + (SortedBy() + ", " + Sorted() + ", " + SortedInside()) + "</b></p>",
                    "  <p><b>" + DataReported() + "</b></p>",
                    "  <p><b>" + WebUtility.HtmlEncode(FilterUsed()) + "</b></p>",
                    "  <p><b>" + Hidden() + "</b></p>",
                    "</div>",
                    "",
                    "<div id=\"content\">"};
                }
                else
                {
                    // Megabytes are computed as a float and printed with its default ToString, so
                    // 1572864 bytes gives 1.5, with the current culture's decimal separator.
                    string sumSizeWithBlank = sumSize + "";
                    string sumSizeMB = (sumSize / 1024f / 1024f) + "";
                    sumSizeWithBlank = StringWorker.Reverse(sumSizeWithBlank);
                    sumSizeWithBlank = StringWorker.AddBlankSpace(sumSizeWithBlank);
                    sumSizeWithBlank = StringWorker.Reverse(sumSizeWithBlank);

                    paths = new string[]{
                    "",
                    "<div id=\"left\">",
                    "  <p>Cesta</p>",
                    "  <p>Počet súborov</p>",
                    "  <p>Veľkosť súborov</p>",
                    "  <p>Do hĺbky</p>",
                    "  <p>Usporiadanie</p>",
                    "  <p>Vo výpise</p>",
                    "  <p>Filter</p>",
                    "  <p>Vynechané súbory</p>",
                    "</div>",
                    "",
                    "<div id=\"right\">",
                    "  <p><b>" + WebUtility.HtmlEncode(FBD.SelectedPath) + "</b></p>",
                    "  <p><b>" + sumCount + "</b></p>",
                    "  <p><b>" + sumSizeMB + " MB" + " (" + sumSizeWithBlank + " bytov)</b></p>",
                    "  <p><b>" + depth.Value + "</b></p>",
                    "  <p><b>" + (SortedBy() + ", " + Sorted() + ", " + SortedInside()) + "</b></p>",
                    "  <p><b>" + DataReported() + "</b></p>",
                    "  <p><b>" + WebUtility.HtmlEncode(FilterUsed()) + "</b></p>",
                    "  <p><b>" + Hidden() + "</b></p>",
                    "</div>",
                    "",
                    "<div id=\"content\">"};
                }
                output.AddRange(head);
                output.AddRange(paths);
            } // if (saveAsHTML)
            else
            {
                if (scanFoldersOnly.Checked)
                {
                    // Folder mode has no size line, since sumSize is only summed by the file scan.
                    string[] paths = new string[]{
                    "Cesta           - " + FBD.SelectedPath,
                    "Počet adresárov - " + sumCount,
                    "Do hĺbky        - " + depth.Value,
                    "Usporiadanie    - " + (SortedBy() + ", " + Sorted() + ", " + SortedInside()),
                    "Vo výpise       - " + DataReported(),
                    "Filter          - " + FilterUsed(),
                    "Vynechané       - " + Hidden(),
                    "",
                    ""};
                    output.AddRange(paths);
                }
                else
                {
                    string sumSizeWithBlank = sumSize + "";
                    string sumSizeMB = (sumSize / 1024f / 1024f) + "";
                    sumSizeWithBlank = StringWorker.Reverse(sumSizeWithBlank);
                    sumSizeWithBlank = StringWorker.AddBlankSpace(sumSizeWithBlank);
                    sumSizeWithBlank = StringWorker.Reverse(sumSizeWithBlank);

                    string[] paths = new string[]{
                    "Cesta            - " + FBD.SelectedPath,
                    "Počet súborov    - " + sumCount,
                    "Veľkosť súborov  - " + sumSizeMB + " MB" + " (" + sumSizeWithBlank + " bytov)",
                    "Do hĺbky         - " + depth.Value,
                    "Usporiadanie     - " + (SortedBy() + ", " + Sorted() + ", " + SortedInside()),
                    "Vo výpise        - " + DataReported(),
                    "Filter           - " + FilterUsed(),
                    "Vynechané súbory - " + Hidden(),
                    "",
                    ""};
                    output.AddRange(paths);
                }
            }


            return output;
        }


        /// <summary>
        /// Reads only sortAscending; any other state reports descending.
        /// </summary>
        public string Sorted()
        {
            if (sortAscending.Checked)
                return "vzostupne";
            else
                return "zostupne";
        }

        public string SortedInside()
        {
            if (sortInsideAll.Checked)
                return "celý výpis";
            else
                return "len v adresári";
        }

        /// <summary>
        /// Returns the first checked key; sortByName starts checked, so the empty result needs all
        /// five unchecked.
        /// </summary>
        public string SortedBy()
        {
            if (sortByName.Checked)
                return "názov";
            if (sortByFileSize.Checked)
                return "veľkosť";
            if (sortByCreationTime.Checked)
                return "čas vytvorenia";
            if (sortByLastWriteTime.Checked)
                return "čas zápisu";
            if (sortByLastAccessTime.Checked)
                return "čas prístupu";

            return "";
        }


        /// <summary>
        /// reportName is always checked and disabled, so output is never empty and the trim below
        /// is in range.
        /// </summary>
        public string DataReported()
        {
            string output = "";
            if (reportName.Checked)
            {
                output = output + "názov, ";
            }
            if (reportFileSize.Checked)
            {
                output = output + "veľkosť, ";
            }
            if (reportCreationTime.Checked)
            {
                output = output + "čas vytvorenia, ";
            }
            if (reportLastWriteTime.Checked)
            {
                output = output + "čas modifikácie, ";
            }
            if (reportLastAccessTime.Checked)
            {
                output = output + "čas prístupu, ";
            }
            return output.Substring(0, output.Length - 2);
        }

        /// <summary>
        /// Joins the accepted masks; the Count check keeps the trim from running on an empty
        /// string.
        /// </summary>
        public string FilterUsed()
        {
            string output = "";
            foreach (string filter in filters)
            {
                output += filter + ", ";
            }
            if (filters.Count > 0)
            {
                output = output.Substring(0, output.Length - 2);
            }
            return output;
        }

        /// <summary>
        /// Lists the checked exclusions, or a fixed word when none is checked, which keeps the trim
        /// from running on an empty string.
        /// </summary>
        public string Hidden()
        {
            string output = "";
            if (hideHidden.Checked)
            {
                output = output + "skryté, ";
            }
            if (hideSystem.Checked)
            {
                output = output + "systémové, ";
            }
            if (hideTemporary.Checked)
            {
                output = output + "dočasné, ";
            }
            if (string.IsNullOrEmpty(output))
            {
                return "žiadne";
            }
            return output.Substring(0, output.Length - 2);
        }
    }
}
