using System.Linq;
using System.Windows.Forms;


namespace FolderScan
{
    public static class StringWorker
    {
        /// <summary>
        /// This metot reverse a string
        /// </summary>
        public static string Reverse(string str)
        {
            // Works on UTF-16 code units. For example, "abc" becomes "cba", and "" gives "".
            int strLen = str.Length;
            char[] arr = new char[strLen];
            for (int i = 0; i < strLen; i++)
            {
                arr[i] = str[(strLen - 1) - i];
            }
            return new string(arr);
        }



        /// <summary>
        /// This method add blank space after every third char (like thousands separator)
        /// </summary>
        public static string AddBlankSpace(string str)
        {
            int strLen = str.Length;

            // Adds one slot per full group of three after the first char. For example, "1234567"
            // has 7 + 6/3 = 9 slots and becomes "123 456 7". An empty string gives (0-1)/3 = 0,
            // which returns "".
            char[] arr = new char[strLen + ((strLen - 1) / 3)];//count blank spaces
            int y = 0;//count blank spaces
            for (int i = 0; i < arr.Length; i++)
            {
                // Indexes 3, 7, 11 and so on hold spaces; y shifts later reads back into str.
                if ((i + 1) % 4 == 0)
                {
                    y++;
                    arr[i] = ' ';
                }
                else
                {
                    arr[i] = str[i - y];
                }
            }
            return new string(arr);
        }


        /// <summary>
        /// This method count how many times a char appear in a given string
        /// </summary>
        public static int CountChar(string str, char c)
        {
            int count = 0;

            foreach (char ch in str)
            {
                if (ch == c)
                {
                    count++;
                }
            }
            return count;
        }


        /// <summary>
        /// This method remove the repeating char from a given string
        /// </summary>
        public static string RemoveRepeatingChar(string str, char rem)
        {
            // Collapses each run of rem into one char, so "a//b///c" with '/' gives "a/b/c". The
            // comparison uses the unmodified str, so whole runs collapse.
            char[] arrayOfChars = str.ToCharArray();

            for (int i = 1; i < arrayOfChars.Length; i++)
            {
                if ((arrayOfChars[i] == str[i - 1]) & (arrayOfChars[i] == rem))
                {
                    // '\0' marks a char to drop. Any '\0' already in the input is dropped too.
                    arrayOfChars[i] = '\0';
                }
            }
            string returnString = "";
            foreach (char curChar in arrayOfChars)
            {
                returnString += curChar;
            }
            return returnString.Replace("\0", "");
        }
    }
}
