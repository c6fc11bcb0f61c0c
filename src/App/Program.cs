/*
 * Runs WEBminiForm as the main form on an STA thread; an exception escaping the message loop is
 * logged as fatal, shown in a message box, and ends the application.
 */
using System;
using System.Windows.Forms;
using Scriptm;
using VXNFramework.Logging;

namespace App
{
    static class Program
    {
        [STAThread]
        public static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new WEBminiForm());
            }catch(Exception e)
            {
                VXNLog.Fatal(e, "プログラム実行エラーが発生しました。");
                MessageBox.Show(e.Message);
                Application.Exit();
                Application.ExitThread();
            }
        }
    }
}
