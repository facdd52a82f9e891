// Stand-in for InputSimulator (namespaces WindowsInput and WindowsInput.Native): injecting keys
// into other windows needs Windows' SendInput, so this plain stand-in records each key pressed,
// in order, in InputSimulator.Pressed, and writes it to the console.
using System;
using System.Collections.Generic;
using WindowsInput.Native;

namespace WindowsInput
{
    public interface IKeyboardSimulator
    {
        IKeyboardSimulator KeyPress(VirtualKeyCode keyCode);

        IKeyboardSimulator ModifiedKeyStroke(VirtualKeyCode modifierKeyCode, VirtualKeyCode keyCode);
    }

    public class InputSimulator
    {
        public static readonly List<VirtualKeyCode> Pressed = new List<VirtualKeyCode>();

        public IKeyboardSimulator Keyboard { get; } = new KeyboardSimulator();

        private class KeyboardSimulator : IKeyboardSimulator
        {
            public IKeyboardSimulator KeyPress(VirtualKeyCode keyCode)
            {
                lock (Pressed)
                {
                    Pressed.Add(keyCode);
                }
                Console.WriteLine("KeyPress " + keyCode);
                return this;
            }

            // Recorded as the modifier, then the key.
            public IKeyboardSimulator ModifiedKeyStroke(VirtualKeyCode modifierKeyCode, VirtualKeyCode keyCode)
            {
                KeyPress(modifierKeyCode);
                return KeyPress(keyCode);
            }
        }
    }
}

namespace WindowsInput.Native
{
    // The Win32 virtual-key codes of the keys the callers send.
    public enum VirtualKeyCode
    {
        SHIFT = 0x10,
        CONTROL = 0x11,
        ESCAPE = 0x1B,
        F1 = 0x70, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
    }
}
