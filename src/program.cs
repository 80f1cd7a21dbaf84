/*
 * Starts the application: enables visual styles, makes controls use GDI text rendering, and runs
 * FrmMain's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace EVVIRIA
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
