/*
 * Declares the Win32 menu structure and the two user32 calls that Form1.Taskmenu uses to add a
 * separator and a reset item to the window's system menu. The field order and sequential layout
 * follow the native MENUITEMINFO, whose size the caller puts in cbSize.
 */
using System;
using System.Runtime.InteropServices;

namespace CameraProperty
{
    internal static class NativeMethods
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct MENUITEMINFO
        {
            public uint cbSize;

            public uint fMask;

            public uint fType;

            public uint fState;

            public uint wID;

            public IntPtr hSubMenu;

            public IntPtr hbmpChecked;

            public IntPtr hbmpUnchecked;

            public IntPtr dwItemData;

            /// <summary>
            /// Marshalled as a string pointer in the platform character set, matching
            /// InsertMenuItem's CharSet.Auto.
            /// </summary>
            public string dwTypeData;

            public uint cch;

            public IntPtr hbmpItem;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, uint bRevert);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool InsertMenuItem(IntPtr hMenu, uint wIDItem, bool byPosition, [In] [MarshalAs(UnmanagedType.Struct)] ref MENUITEMINFO lpmii);
    }
}
