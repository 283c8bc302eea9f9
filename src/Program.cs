/*
 * Entry point: sets up visual styles and text rendering, then runs the message loop with
 * SelectGirlFormcs as the main form.
 */
using System;
using System.Windows.Forms;

namespace MeiNvPinTu {
    static class Program {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SelectGirlFormcs());
        }
    }
}
