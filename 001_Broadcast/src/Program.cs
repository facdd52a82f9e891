/*
 * Starts the application as a single-instance Windows Forms app after some settings housekeeping.
 * A pending SettingFormat request resets all settings and deletes the local data folder;
 * otherwise, settings from a previous version are carried over once. A second launch doesn't open
 * a new window but passes its first command-line argument to LiveParameter.ChangeLiveID in the
 * running instance.
 */
using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Windows.Forms;

namespace Broadcast {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            if (Properties.Settings.Default.SettingFormat) {
                Properties.Settings.Default.Reset();
                string dataDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Broadcast\data\";
                if (System.IO.Directory.Exists(dataDir)) {
                    System.IO.Directory.Delete(dataDir, true);
                }
                Properties.Settings.Default.SettingFormat = false;
                // Setting IsUpgrade here keeps the Upgrade step below from copying old-version
                // values over the reset.
                Properties.Settings.Default.IsUpgrade = true;
            }
            if (!Properties.Settings.Default.IsUpgrade) {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.IsUpgrade = true;
                Properties.Settings.Default.Save();
            }
            try {
                MyApplication app = new MyApplication();
                // Any exception that escapes Run is swallowed, so the process simply ends.
                app.Run(args);
            } catch {
            }
        }
    }
    class MyApplication : WindowsFormsApplicationBase {
        public MyApplication() {
            EnableVisualStyles = true;
            IsSingleInstance = true;
            MainForm = new Broadcast();
            StartupNextInstance += new StartupNextInstanceEventHandler(this.MyApplication_StartupNextInstance);
        }

        void MyApplication_StartupNextInstance(object sender, StartupNextInstanceEventArgs e) {
            if (e.CommandLine.Count > 0) {
                Class.LiveParameter.ChangeLiveID = e.CommandLine[0].ToString();
            }
        }
    }
}
