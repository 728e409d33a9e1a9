using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace FolderScan
{
    public static class SortWorker
    {
        /// <summary>
        /// This method sort a given list of files by fileName
        /// </summary>
        public static IEnumerable<FileInfo> SortByName(IEnumerable<FileInfo> fileList)
        {
            // OrderBy is lazy: the sort runs, and Name is read, each time the result is
            // enumerated. It uses the current culture's string comparison, not ordinal.
            IOrderedEnumerable<FileInfo> sortedList = fileList.OrderBy(s => s.Name);
            return sortedList;
        }


        /// <summary>
        /// This method sort a given list of files by fileSize
        /// </summary>
        public static IEnumerable<FileInfo> SortByFileSize(IEnumerable<FileInfo> fileList)
        {
            // Ascending, so the smallest file comes first. The sort is stable, so equal sizes keep
            // their input order. Length is read during enumeration.
            IOrderedEnumerable<FileInfo> sortedList = fileList.OrderBy(s => s.Length);
            return sortedList;
        }


        /// <summary>
        /// This method sort a given list of files by date of creation
        /// </summary>
        public static IEnumerable<FileInfo> SortByCreationTime(IEnumerable<FileInfo> fileList)
        {
            // CreationTime is local time, so the oldest file comes first. Each enumeration sorts
            // again, so timestamps changed on disk in between can give a different order.
            IOrderedEnumerable<FileInfo> sortedList = fileList.OrderBy(s => s.CreationTime);
            return sortedList;
        }


        /// <summary>
        /// This method sort a given list of files by date of modification
        /// </summary>
        public static IEnumerable<FileInfo> SortByLastWriteTime(IEnumerable<FileInfo> fileList)
        {
            // Ascending, so the least recently modified file comes first.
            IOrderedEnumerable<FileInfo> sortedList = fileList.OrderBy(s => s.LastWriteTime);
            return sortedList;
        }


        /// <summary>
        /// This method sort a given list of files by date of las access
        /// </summary>
        public static IEnumerable<FileInfo> SortByLastAccessTime(IEnumerable<FileInfo> fileList)
        {
            // Ascending. Reading LastAccessTime does not refresh it, so the order uses the values
            // the FileInfo already holds.
            IOrderedEnumerable<FileInfo> sortedList = fileList.OrderBy(s => s.LastAccessTime);
            return sortedList;
        }



        /* FOLDER */



        /// <summary>
        /// This method sort a given list of folders by folderName
        /// </summary>
        public static IEnumerable<DirectoryInfo> DirSortByName(IEnumerable<DirectoryInfo> dirList)
        {
            // Same ordering rules as SortByName: lazy, culture-aware and stable.
            IOrderedEnumerable<DirectoryInfo> sortedList = dirList.OrderBy(s => s.Name);
            return sortedList;
        }

        /// <summary>
        /// This method sort a given list of folders by date of creation
        /// </summary>
        public static IEnumerable<DirectoryInfo> DirSortByCreationTime(IEnumerable<DirectoryInfo> dirList)
        {
            // Oldest folder first, compared in local time.
            IOrderedEnumerable<DirectoryInfo> sortedList = dirList.OrderBy(s => s.CreationTime);
            return sortedList;
        }

        /// <summary>
        /// This method sort a given list of folders by date of modification
        /// </summary>
        public static IEnumerable<DirectoryInfo> DirSortByLastWriteTime(IEnumerable<DirectoryInfo> dirList)
        {
            IOrderedEnumerable<DirectoryInfo> sortedList = dirList.OrderBy(s => s.LastWriteTime);
            return sortedList;
        }

        /// <summary>
        /// This method sort a given list of folders by date of last access
        /// </summary>
        public static IEnumerable<DirectoryInfo> DirSortByLastAccessTime(IEnumerable<DirectoryInfo> dirList)
        {
            IOrderedEnumerable<DirectoryInfo> sortedList = dirList.OrderBy(s => s.LastAccessTime);
            return sortedList;
        }

    }
}
