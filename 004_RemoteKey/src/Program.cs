using System;
using System.Windows.Forms;

namespace RemoteKey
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
            Application.Run(new RemoteKey());
        }

        /// <summary>
        /// Called from the 再起動 button and from the restart worker's thread; the restart itself
        /// runs on the window's thread.
        /// </summary>
        public static void RestartApplication()
        {
            Form Window = Application.OpenForms["RemoteKey"];
            if (Window != null && Window.InvokeRequired)
            {
                Window.BeginInvoke(new Action(RestartApplication));
                return;
            }
            Application.Restart();
        }
    }
}
