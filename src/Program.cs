/*
 * Entry point: enables visual styles, then runs Form1 as the main window until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Birthday_Simulator
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
