using System;
using System.Windows.Forms;

namespace LinkNFCCard
{
    internal static class Program
    {
        /// <summary>
        /// Runs the hidden Form1, which shows one dialog and exits the process.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
