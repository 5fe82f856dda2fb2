/*
 * Starts the app: visual styles and GDI text rendering are set before any window exists, then
 * MainForm's message loop runs on an STA thread until the form closes.
 */
using System;
using System.Windows.Forms;
using CoordAltCorrect.Forms;

namespace CoordAltCorrect
{
    /// <summary>
    /// アプリケーションのエントリポイント
    /// </summary>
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
            Application.Run(new MainForm());
        }
    }
}
