/*
 * Saves, restores, resets and locks the comment viewer window's position. WindowSave_Click writes
 * the current screen name, position, size, state, top-most flag, lock and full-screen choice into
 * settings. A worker loop checks every six seconds whether that saved screen is still attached.
 * Through Invoke, it moves the window to the origin when the screen is gone and puts the saved
 * layout back once the screen returns. Taskmenu adds a reset entry to the system menu that WndProc
 * answers, and while the lock setting is on, WndProc also stops resizing and moving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Broadcast
{
    public partial class CommentViewer : Form
    {
        private void CommentVewerWindowLock_CheckedChanged(object sender, EventArgs e)
        {
            // WndProc reads this setting, not the checkbox, so the lock applies from the next
            // window message on.
            Properties.Settings.Default.CommentVewerWindowLock = CommentVewerWindowLock.Checked;
        }

        private void WindowSave_Click(object sender, EventArgs e)
        {
            // Answering No does more than cancel: it clears WindowSaveCommentViewer, which makes
            // the worker loop skip all checking and restoring.
            if (MessageBox.Show("ウィンドウ位置を記憶しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                Screen currentScreen = Screen.FromControl(this);

                Properties.Settings.Default.WindowSaveDeviceName = currentScreen.DeviceName;
                Properties.Settings.Default.WindowSaveCommentViewerTopMost = this.TopMost;
                Properties.Settings.Default.WindowSaveCommentViewerLocation = this.Location;
                // Both Location and Bounds are kept. On restore, Bounds is applied after Location,
                // so the position inside Bounds is the one that finally holds.
                Properties.Settings.Default.WindowSaveCommentViewerBounds = this.Bounds;
                Properties.Settings.Default.WindowSaveCommentViewerWindowState = this.WindowState;
                Properties.Settings.Default.WindowSaveCommentVewerWindowLock = CommentVewerWindowLock.Checked;
                Properties.Settings.Default.WindowSaveCommentViewerFullScreen = FullScreen.Checked;

                Properties.Settings.Default.WindowSaveCommentViewer = true;
                ChangeState("ウィンドウ位置を記憶しました。");
            }
            else
            {
                Properties.Settings.Default.WindowSaveCommentViewer = false;
                ChangeState("ウィンドウ位置を削除しました。");
            }
        }

        /// <summary>
        /// Loops with no exit condition. The catch covers only the body after the sleep, so a
        /// failing pass is dropped and the next one starts six seconds later.
        /// </summary>
        private void WindowResetTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                Thread.Sleep(6000);
                try
                {
                    if (Properties.Settings.Default.WindowSaveCommentViewer)
                    {
                        // The flag ends true only when a screen name matches. Each mismatch before
                        // that sets it false, and break stops at the match. With saved screen B
                        // and screens A, B, it goes false, then true. With no screens at all, it
                        // keeps its last value.
                        foreach (Screen screen in Screen.AllScreens)
                        {
                            if (Properties.Settings.Default.WindowSaveDeviceName == screen.DeviceName)
                            {
                                WindowScreenFlag = true;
                                break;
                            }
                            else
                            {
                                WindowScreenFlag = false;
                            }
                        }
                        // Form and control properties are changed on the UI thread, and Invoke
                        // makes the worker wait until this finishes.
                        Invoke(new Action(() =>
                        {
                            // WindowScreenNonFlag records that the window was moved off a missing
                            // screen. This lets the restore branch run once when the screen
                            // returns, not on every six-second pass.
                            if (!WindowScreenFlag)
                            {
                                WindowScreenNonFlag = true;
                                if (Properties.Settings.Default.WindowSaveCommentViewerFullScreen)
                                {
                                    // Full screen is switched off only if the saved layout used
                                    // it; the lock and top-most flag are always cleared.
                                    FullScreen.Checked = false;
                                }
                                CommentVewerWindowLock.Checked = false;
                                this.TopMost = false;
                                this.WindowState = FormWindowState.Normal;
                                this.Location = new Point(0, 0);
                            }
                            else if (WindowScreenNonFlag)
                            {
                                WindowScreenNonFlag = false;
                                this.TopMost = Properties.Settings.Default.WindowSaveCommentViewerTopMost;
                                if (!Properties.Settings.Default.WindowSaveCommentViewerFullScreen)
                                {
                                    // In full screen the saved Location is skipped, and setting
                                    // FullScreen.Checked afterwards is left to handle the layout.
                                    this.Location = Properties.Settings.Default.WindowSaveCommentViewerLocation;
                                }
                                this.Bounds = Properties.Settings.Default.WindowSaveCommentViewerBounds;
                                this.WindowState = Properties.Settings.Default.WindowSaveCommentViewerWindowState;
                                CommentVewerWindowLock.Checked = Properties.Settings.Default.WindowSaveCommentVewerWindowLock;
                                if (Properties.Settings.Default.WindowSaveCommentViewerFullScreen)
                                {
                                    FullScreen.Checked = true;
                                }
                            }
                        }));
                    }
                }
                catch { }
            }
        }

        private void Taskmenu()
        {
            // Passing 0 as the revert flag returns the window's own editable copy of the system
            // menu.
            IntPtr systemMenuHandle = NativeMethods.GetSystemMenu(this.Handle, 0u);

            NativeMethods.MENUITEMINFO menuItemInfo = new NativeMethods.MENUITEMINFO();
            menuItemInfo.cbSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(menuItemInfo);
            menuItemInfo.fMask = MIIM_FTYPE;
            menuItemInfo.fType = MFT_SEPARATOR;
            // Both inserts are by position (true), so the separator goes at index 5 and the reset
            // item directly after it at 6.
            NativeMethods.InsertMenuItem(systemMenuHandle, 5, true, ref menuItemInfo);

            NativeMethods.MENUITEMINFO menuItemInfo2 = new NativeMethods.MENUITEMINFO();
            menuItemInfo2.cbSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(menuItemInfo2);
            menuItemInfo2.fMask = MIIM_STRING | MIIM_ID;
            menuItemInfo2.wID = MENU_ID_01;
            menuItemInfo2.dwTypeData = "ウィンドウ位置リセット";
            NativeMethods.InsertMenuItem(systemMenuHandle, 6, true, ref menuItemInfo2);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                // MENU_ID_01 is the reset item that Taskmenu adds. After the dialog, the message still
                // goes on to base.WndProc.
                if ((m.WParam.ToInt32() & 0xFFFF) == MENU_ID_01)
                {
                    if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        WindowLocationReset();
                    }
                }
            }
            if (Properties.Settings.Default.CommentVewerWindowLock)
            {
                if (m.Msg == WM_NCHITTEST)
                {
                    // Default hit testing runs first. Under the Win32 hit-test codes, HTLEFT
                    // through HTLEFT+7 are the four edges and four corners. Reporting HTBORDER
                    // instead removes the resize cursor and the resize drag.
                    base.WndProc(ref m);
                    int lresult = m.Result.ToInt32();
                    if (lresult >= HTLEFT && lresult <= (HTLEFT + 7))
                        m.Result = new IntPtr(HTBORDER);
                    return;
                }
                if (m.Msg == WM_SYSCOMMAND)
                {
                    // The low four bits of a system command are used by the system, so the value
                    // is masked before comparing. Returning without base.WndProc drops the move or
                    // size request.
                    int command = m.WParam.ToInt32() & 0xfff0;
                    if (command == SC_SIZE)
                        return;
                    if (command == SC_MOVE)
                        return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Resets the CommentViewer settings, not the WindowSave ones, to an unlocked 800×480
        /// window at the origin.
        /// </summary>
        private void WindowLocationReset()
        {
            Properties.Settings.Default.CommentVewerWindowLock = false;
            Properties.Settings.Default.CommentViewerLocation = new Point(0, 0);
            Properties.Settings.Default.CommentViewerBounds = new Rectangle(new Point(0, 0), new Size(800, 480));
            Properties.Settings.Default.CommentViewerWindowState = FormWindowState.Normal;

            // The Bounds rectangle carries both the origin position and the size, so
            // CommentViewerLocation is not applied separately.
            this.Bounds = Properties.Settings.Default.CommentViewerBounds;
            this.WindowState = Properties.Settings.Default.CommentViewerWindowState;
            CommentVewerWindowLock.Checked = Properties.Settings.Default.CommentVewerWindowLock;
        }

        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit Dispose call; the finalizer
            // path passes false and skips them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
