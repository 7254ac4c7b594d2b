using System;
using System.Windows.Forms;

namespace PrireVik.Simulation.Tools.Utilities
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any control is created, so this call comes
            // before Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GetEncryptedKeys());
        }
    }
}
