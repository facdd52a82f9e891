using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Broadcast.Class
{
    /// <summary>
    /// Drives the N Air process named by NAirPath: start, end, its window handle, its login and
    /// caution windows, and whether its hot keys are set.
    /// </summary>
    internal class NAir
    {
        const int WM_CLOSE = 0x0010;
        const string CautionTitle = "警告";
        const string LoginTitle = "ログイン";

        /// <summary>
        /// Starts N Air from NAirPath in its own folder unless it already has a main window.
        /// </summary>
        public void StartNAir()
        {
            try
            {
                if (!StartedNAir() && File.Exists(Properties.Settings.Default.NAirPath))
                {
                    using (Process NAirProcess = new Process())
                    {
                        NAirProcess.StartInfo.FileName = Properties.Settings.Default.NAirPath;
                        NAirProcess.StartInfo.WorkingDirectory = Path.GetDirectoryName(Properties.Settings.Default.NAirPath);
                        NAirProcess.Start();
                        NAirProcess.WaitForInputIdle(60000);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the main window to close, waits up to 10 s, then kills what is left.
        /// </summary>
        public void EndNAir()
        {
            try
            {
                foreach (Process p in Processes())
                {
                    p.CloseMainWindow();
                    if (!p.WaitForExit(10000))
                    {
                        p.Kill();
                    }
                }
            }
            catch
            {
            }
        }

        public bool StartedNAir()
        {
            return GetHwnd() != IntPtr.Zero;
        }

        /// <summary>
        /// The main window of the first N Air process; IntPtr.Zero when none runs.
        /// </summary>
        public IntPtr GetHwnd()
        {
            try
            {
                Process p = Processes().FirstOrDefault();
                if (p != null)
                {
                    return p.MainWindowHandle;
                }
            }
            catch
            {
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// While N Air runs, a caution window is answered with Enter, its OK button.
        /// </summary>
        public void PushCautionOK()
        {
            try
            {
                if (GetHwnd() != IntPtr.Zero)
                {
                    IntPtr hWnd = NativeMethods.FindWindow(null, CautionTitle);
                    if (hWnd != IntPtr.Zero)
                    {
                        NativeMethods.PostMessage(hWnd, NativeMethods.WM_KEYDOWN, NativeMethods.VK_RETURN, 0);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// While N Air runs, its login window is brought to the front so that the user can log in.
        /// </summary>
        public void NAirLogin()
        {
            try
            {
                if (GetHwnd() != IntPtr.Zero)
                {
                    IntPtr hWnd = NativeMethods.FindWindow(null, LoginTitle);
                    if (hWnd != IntPtr.Zero)
                    {
                        new ActiveWindow().Active(hWnd);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// True when one of N Air's scene collections in its settings folder holds hot keys.
        /// </summary>
        public bool HotkeyCheck()
        {
            try
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "n-air-app", "SceneCollections");
                if (Directory.Exists(dir))
                {
                    foreach (string file in Directory.GetFiles(dir, "*.json"))
                    {
                        if (File.ReadAllText(file).Contains("\"hotkeys\""))
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        private static Process[] Processes()
        {
            return Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Properties.Settings.Default.NAirPath));
        }
    }
}
