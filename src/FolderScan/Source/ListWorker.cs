/*
 * Removes repeated strings from a list while keeping the first occurrence of each in its original
 * order, using a dictionary only as a set of values already seen.
 */
using System.Collections.Generic;


namespace FolderScan
{
    public static class ListWorker
    {
        /// <summary>
        /// This method remove duplicate lines from the list
        /// </summary>
        public static List<string> RemoveDuplicates(List<string> inputList)
        {
            Dictionary<string, int> uniqueStore = new Dictionary<string, int>();
            List<string> finalList = new List<string>();

            foreach (string currValue in inputList)
            {
                // Only the first occurrence is copied; for example [a, b, a, c, b] yields [a, b,
                // c].
                if (!uniqueStore.ContainsKey(currValue))
                {
                    uniqueStore.Add(currValue, 0);
                    finalList.Add(currValue);
                }
            }
            return finalList;
        }
    }
}
