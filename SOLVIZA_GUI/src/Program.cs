using System;
using System.Windows.Forms;

namespace SOLVIZA_GUI
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An optional first command-line argument is passed to the main form; with none it
            // gets an empty string.
            Application.Run(args.Length == 0 ? new FrmMain(string.Empty) : new FrmMain(args[0]));
        }
    }
}
