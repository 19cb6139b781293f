/*
 * Starts the Windows Forms app with visual styles and runs Form1's message loop until the window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace DDS_WIN_CTR {
    static class Program {
        //アプリケーションのエントリ ポイント
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
