using System;
using System.Diagnostics;
using System.IO;

namespace Broadcast
{
    /// <summary>
    /// Finds the XSplit process named by XsplitPath, so that hot keys can be sent to it.
    /// </summary>
    internal class Xsplit
    {
        /// <summary>
        /// True while XSplit has a main window.
        /// </summary>
        public bool XsplitCheck()
        {
            return GetHwnd() != IntPtr.Zero;
        }

        /// <summary>
        /// The main window of the first process of the configured exe; IntPtr.Zero when none
        /// runs or the path is not set.
        /// </summary>
        public IntPtr GetHwnd()
        {
            try
            {
                foreach (Process p in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Properties.Settings.Default.XsplitPath)))
                {
                    return p.MainWindowHandle;
                }
            }
            catch
            {
            }
            return IntPtr.Zero;
        }
    }
}
