using System;
using System.Windows.Forms;


namespace FolderScan
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the program
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FolderScan());
        }
    }
}
