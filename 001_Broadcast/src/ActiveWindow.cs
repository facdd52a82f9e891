using System;
using System.Windows.Automation;
using System.Windows.Threading;

namespace Broadcast
{
  public class ActiveWindow
  {
    const int SW_RESTORE = 9;
    const uint SPI_GETFOREGROUNDLOCKTIMEOUT = 0x00002000;
    const uint SPI_SETFOREGROUNDLOCKTIMEOUT = 0x00002001;

    /// <summary>
    /// Does nothing for a zero handle, and swallows every failure so callers never see an
    /// exception.
    /// </summary>
    public void Active(IntPtr hWnd)
    {
      try
      {
        if (hWnd == IntPtr.Zero)
          return;
        AutomationElement.FromHandle(hWnd);
        if (NativeMethods.IsIconic(hWnd))
          NativeMethods.ShowWindowAsync(hWnd, SW_RESTORE);
        // Nothing more to do when the target already holds the foreground.
        IntPtr setForegroundWindow = NativeMethods.GetForegroundWindow();
        if (setForegroundWindow == hWnd)
          return;
        uint targetID = NativeMethods.GetWindowThreadProcessId(setForegroundWindow, IntPtr.Zero);
        uint ThisThread = NativeMethods.GetCurrentThreadId();
        uint pvParam = 200000;
        // The foreground lock timeout is cleared and input attached only when another thread owns
        // the foreground window.
        if (targetID != ThisThread)
        {
          NativeMethods.SystemParametersInfoGet(SPI_GETFOREGROUNDLOCKTIMEOUT, 0U, ref pvParam, 0U);
          NativeMethods.SystemParametersInfoSet(SPI_SETFOREGROUNDLOCKTIMEOUT, 0U, 0U, 0U);
          NativeMethods.AttachThreadInput(ThisThread, targetID, true);
        }
        // Runs even when the attach step was skipped.
        NativeMethods.SetForegroundWindow(hWnd);
        NativeMethods.BringWindowToTop(hWnd);
        NativeMethods.SetFocus(hWnd);
      }
      catch
      {
      }
    }
  }
}
