/*
 * Turns on visual styles and GDI text rendering, then runs frmMain with the command-line arguments
 * until that window closes.
 */
using System;
using System.Windows.Forms;

namespace Evteno
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(args));
        }
    }
}
