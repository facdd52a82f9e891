using System;
using WindowsInput;
using WindowsInput.Native;

namespace Broadcast.Class
{
    /// <summary>
    /// Sends the hot key of a numbered action to a broadcasting tool's window. The user binds the
    /// same keys in the tool: 0 start (XSplit toggles) Shift+F1, scenes 1 to 12 Ctrl+F1 to Ctrl+F12,
    /// 13 microphone Shift+F2, 14 stop Shift+F3.
    /// </summary>
    public class PushKey
    {
        private readonly InputSimulator _InputSimulator = new InputSimulator();
        private readonly ActiveWindow _ActiveWindow = new ActiveWindow();

        /// <summary>
        /// The keys go to the foreground window, so the tool's window is activated first, except
        /// for OBS with OBS_NonActive, whose hot keys work in the background. Other numbers send
        /// nothing.
        /// </summary>
        public void Push(string Name, IntPtr hwnd, int Num)
        {
            VirtualKeyCode modifier;
            VirtualKeyCode key;
            if (Num >= 1 && Num <= 12)
            {
                modifier = VirtualKeyCode.CONTROL;
                key = VirtualKeyCode.F1 + (Num - 1);
            }
            else if (Num == 0 || Num == 13 || Num == 14)
            {
                modifier = VirtualKeyCode.SHIFT;
                key = Num == 0 ? VirtualKeyCode.F1 : Num == 13 ? VirtualKeyCode.F2 : VirtualKeyCode.F3;
            }
            else
            {
                return;
            }

            if (!(Name == "OBS" && Properties.Settings.Default.OBS_NonActive))
            {
                _ActiveWindow.Active(hwnd);
            }
            _InputSimulator.Keyboard.ModifiedKeyStroke(modifier, key);
        }
    }
}
