/*
 * Switches the main form among six layouts (normal, comment viewer, full comment viewer, main,
 * Dorakoko and jukebox) and handles the comment grid's click menu. Each mode method sets the
 * window's size limits and writes a group of mode flags to Properties.Settings.Default. It then
 * shows or hides panels and calls the shared helpers WindowResize, ChangeStatusView,
 * SplitContainer1_SplitterMoved and the resize handlers, which read those flags back; the flags
 * therefore have to be written before the helpers run. Dragging the window goes through
 * ResizeBegin, Resize and ResizeEnd, and ResizeEnd saves the size and bounds that DorakokoMode and
 * JukeboxMode read later. A grid click stores the chosen row's fields in form fields, and the
 * context-menu items (user info, memo, copy) act on those fields.
 */
using Broadcast.Class;
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.WebSockets;
using System.ServiceModel.Security;
using System.Threading.Tasks;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using static Broadcast.SekaiKakutei;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        //通常モード
        private void NormalMode()
        {
            // If any step throws, the empty catch ends the method quietly and the remaining layout
            // steps are skipped.
            try
            {
                // NormalModeFlag tells the comment, main and Dorakoko modes that the window is
                // coming from the small layout. The comment and main modes then enlarge it to
                // 800x542.
                NormalModeFlag = true;

                WindowState = FormWindowState.Normal;
                // Brings back the size that Broadcast_ResizeEnd saves each time a resize ends.
                Size = Properties.Settings.Default.MainSize;
                MaximumSize = new Size(815, 299);
                // ModeFlag is set by every other mode method here and is never cleared in this
                // file. Before any other mode has run, the window can shrink to 401x160. After one
                // has run, the minimum equals the 815x299 maximum, so the size is locked.
                if (!ModeFlag)
                {
                    MinimumSize = new Size(401, 160);
                }
                else
                {
                    MinimumSize = new Size(815, 299);
                }
                // This call still sees the previous mode's setting flags, because they are written
                // only afterwards. WindowResize runs again further down once the flags describe
                // normal mode.
                WindowResize();
                // Each mode method sets exactly one of NormalMode, PlayerMainNo, CommentViewer,
                // CommentViewerFull, ImakokoMain and JukeboxListOpen to true. CommentViewerCheck
                // is true only in the three modes that show the comment grid.
                Properties.Settings.Default.NormalMode = true;
                Properties.Settings.Default.PlayerMainNo = false;
                Properties.Settings.Default.CommentViewer = false;
                Properties.Settings.Default.CommentViewerFull = false;
                Properties.Settings.Default.ImakokoMain = false;
                Properties.Settings.Default.JukeboxListOpen = false;
                Properties.Settings.Default.CommentViewerCheck = false;
                PlayListCloseSetting();

                splitContainer1.Visible = false;
                dataGridView1.Visible = false;
                ChangeColorPanel.Visible = false;
                CloseCustomMap();
                CloseDorakokoMap();
                DorakokoUserListButton.Visible = true;
                // The list is placed one pixel below its toggle button (42 and 43 here). The main
                // mode uses the pair 80 and 81.
                DorakokoUserListButton.Location = new Point(DorakokoUserListButton.Location.X, 42);
                DorakokoUserList.Location = new Point(DorakokoUserList.Location.X, 43 );
                MainInfo.Visible = false;
                MainPlayer.Visible = false;
                groupBox3.Visible = true;
                groupBox5.Visible = false;
                PlayViewButton.Visible = false;
                groupBox6.Visible = true;
                groupBox8.Size = new Size(773, 38);
                groupBox8.Visible = true;
                // Stops the player window, because this mode hides MainPlayer and collapses the
                // splitter.
                StopPlayerWindow();
                WindowResize();
                ChangeShortcutButton();
                ChangeStatusView();
                // Collapsing Panel1 to 0 makes MainPlayerView, run through
                // SplitContainer1_SplitterMoved, see a width under 60 and close the player. It
                // also stores 0 as the saved SplitterDistance, and that is the value a comment or
                // main mode restores next.
                splitContainer1.SplitterDistance = 0;
                SplitContainer1_SplitterMoved();

                WindowMenuOff();

                // Setting Size raises SizeChanged by itself, but ResizeEnd is raised only when the
                // user finishes a drag. Both are called directly so the title width, web views and
                // saved size follow the new layout.
                Broadcast_SizeChanged(this, EventArgs.Empty);
                Broadcast_ResizeEnd(this, EventArgs.Empty);
                Refresh();
                // Processes the pending paint messages so the new layout appears before the menu
                // click returns.
                Application.DoEvents();
            }
            catch
            {

            }
        }

        //コメビュモードにする
        private void ToolStripCommendMode_Click(object sender, EventArgs e)
        {
            CommendMode();
        }
        private void CommendMode()
        {
            try
            {
                // With ModeFlag set, a later switch to normal mode locks the window at 815x299.
                ModeFlag = true;

                // A MaximumSize of 0x0 removes the upper size limit.
                MaximumSize = new Size(0, 0);
                // The window grows only when it leaves the small normal or jukebox layout.
                // Otherwise the user's current size is kept.
                if (NormalModeFlag)
                {
                    // Setting Size before MinimumSize means the new minimum of 800x412 can't clash
                    // with a smaller normal-mode size.
                    Size = new Size(800, 542);
                }
                MinimumSize = new Size(800, 412);

                NormalModeFlag = false;

                Properties.Settings.Default.NormalMode = false;
                Properties.Settings.Default.PlayerMainNo = false;
                Properties.Settings.Default.CommentViewer = true;
                Properties.Settings.Default.CommentViewerFull = false;
                Properties.Settings.Default.ImakokoMain = false;
                Properties.Settings.Default.JukeboxListOpen = false;
                Properties.Settings.Default.CommentViewerCheck = true;
                PlayListCloseSetting();

                splitContainer1.Visible = true;
                // The grid area fills the window below the top groups. For 800x542 it becomes
                // 790x274, placed 197 pixels down.
                splitContainer1.Size = new Size(Size.Width - 10, Size.Height - 268);
                splitContainer1.Location = new Point(-19, 197);
                dataGridView1.Visible = true;
                // The player layout is worked out here for the current splitter width and again at
                // the SplitContainer1_SplitterMoved call below, after the saved distance is
                // restored.
                MainPlayerView();
                ChangeColorPanel.Visible = true;
                // The panel is moved on every switch, but the map is built only once a connection
                // has started.
                CustomMapPanel.Location = new Point(777, 43);
                if(StartConnect)
                {
                    MakeCustomMap(new Point(777, 43));
                }
                CloseDorakokoMap();
                DorakokoUserListButton.Visible = true;
                DorakokoUserListButton.Location = new Point(DorakokoUserListButton.Location.X, 42);
                DorakokoUserList.Location = new Point(DorakokoUserList.Location.X, 43 );
                MainInfo.Visible = false;
                groupBox3.Visible = true;
                groupBox6.Visible = true;
                groupBox8.Visible = false;
                WindowResize();
                ChangeStatusView();

                // Brings back the operation panel and jukebox that WindowMenuOff hides in the
                // normal, main, Dorakoko and jukebox modes.
                OperationPanel.Visible = true;
                Jukebox.Visible = true;
                // Restores the distance saved by SplitContainer1_SplitterMoved. This may be 0 if
                // normal, Dorakoko or jukebox mode collapsed the splitter last.
                splitContainer1.SplitterDistance = Properties.Settings.Default.SplitterDistance;
                // ResetPosition acts only the first time Panel1 is wider than 60 pixels.
                ResetPosition();
                SplitContainer1_SplitterMoved();
                Broadcast_SizeChanged(this, EventArgs.Empty);
                Broadcast_ResizeEnd(this, EventArgs.Empty);
                Refresh();
                Application.DoEvents();
            }
            catch
            {

            }
        }

        //コメビュフルモードにする
        private void ToolStripCommendFullMode_Click(object sender, EventArgs e)
        {
            CommendFullMode();
        }
        private void CommendFullMode()
        {
            try
            {
                ModeFlag = true;

                MaximumSize = new Size(0, 0);
                if (NormalModeFlag)
                {
                    Size = new Size(800, 542);
                }
                // The minimum height here (312) is lower than in the comment mode (412), because
                // the top groups are hidden and the grid starts higher.
                MinimumSize = new Size(800, 312);

                NormalModeFlag = false;

                Properties.Settings.Default.NormalMode = false;
                Properties.Settings.Default.PlayerMainNo = false;
                Properties.Settings.Default.CommentViewer = false;
                Properties.Settings.Default.CommentViewerFull = true;
                Properties.Settings.Default.ImakokoMain = false;
                Properties.Settings.Default.JukeboxListOpen = false;
                Properties.Settings.Default.CommentViewerCheck = true;
                PlayListCloseSetting();

                splitContainer1.Visible = true;
                // The grid starts at 97 instead of 197. For 800x542 it becomes 790x374.
                splitContainer1.Size = new Size(Size.Width - 10, Size.Height - 168);
                splitContainer1.Location = new Point(-19, 97);
                MainPlayerView();
                dataGridView1.Visible = true;
                ChangeColorPanel.Visible = true;
                CloseCustomMap();
                CloseDorakokoMap();
                // Hides the three top groups. MainInfo, 54 pixels tall, takes their place as a
                // one-row header.
                groupBox3.Visible = false;
                groupBox6.Visible = false;
                groupBox8.Visible = false;
                MainInfo.Visible = true;
                MainInfo.Size = new Size(MainInfo.Size.Width, 54);
                MainInfoBox.Location = new Point(7, 12);
                MainInfoBox.Size = new Size(MainInfoBox.Size.Width, 36);
                // Scrolls the shrunken info box so the caret line stays in view.
                MainInfoBox.ScrollToCaret();
                // The group that ChangeStatusView shows lies over the comment area here, so both
                // are hidden after it (Mono draws a control shown later above the earlier ones).
                ChangeStatusView();
                StatusGroup.Visible = false;
                DistinationGroup.Visible = false;
                // WindowResize then shows MainInfo only when the window is wider than 820 and
                // sizes it to the width minus 820.
                WindowResize();

                OperationPanel.Visible = true;
                // The only comment-grid mode that keeps OperationPanel but hides Jukebox.
                Jukebox.Visible = false;
                splitContainer1.SplitterDistance = Properties.Settings.Default.SplitterDistance;
                ResetPosition();
                SplitContainer1_SplitterMoved();
                Broadcast_SizeChanged(this, EventArgs.Empty);
                Broadcast_ResizeEnd(this, EventArgs.Empty);
                Refresh();
                Application.DoEvents();
            }
            catch
            {

            }
        }

        //メインモードにする
        private void ToolStripMainMode_Click(object sender, EventArgs e)
        {
            MainMode();
        }
        private void MainMode()
        {
            try
            {
                // Like the comment mode, this removes the maximum size and enlarges the window
                // only when it comes from the small layout.
                ModeFlag = true;

                MaximumSize = new Size(0, 0);
                if (NormalModeFlag)
                {
                    Size = new Size(800, 542);
                }
                MinimumSize = new Size(800, 450);

                NormalModeFlag = false;

                Properties.Settings.Default.NormalMode = false;
                // PlayerMainNo makes WindowResize move MainInfo and the user list according to
                // width.
                Properties.Settings.Default.PlayerMainNo = true;
                Properties.Settings.Default.CommentViewer = false;
                Properties.Settings.Default.CommentViewerFull = false;
                Properties.Settings.Default.ImakokoMain = false;
                Properties.Settings.Default.JukeboxListOpen = false;
                Properties.Settings.Default.CommentViewerCheck = true;
                PlayListCloseSetting();

                splitContainer1.Visible = true;
                // The grid starts 235 pixels down to leave room for MainInfo and groupBox8. For
                // 800x542 it becomes 790x236.
                splitContainer1.Size = new Size(Size.Width - 10, Size.Height - 306);
                splitContainer1.Location = new Point(-19, 235);
                MainPlayerView();
                dataGridView1.Visible = true;
                ChangeColorPanel.Visible = true;
                // The map and user list sit 38 pixels lower than in the comment mode (81 against
                // 43), below MainInfo's 38-pixel row.
                CustomMapPanel.Location = new Point(777, 81);
                if (StartConnect)
                {
                    MakeCustomMap(new Point(777, 81));
                }
                CloseDorakokoMap();
                DorakokoUserListButton.Visible = true;
                DorakokoUserListButton.Location = new Point(DorakokoUserListButton.Location.X, 80);
                DorakokoUserList.Location = new Point(DorakokoUserList.Location.X, 81 );

                groupBox3.Visible = true;
                groupBox6.Visible = true;
                // groupBox8 is 758 wide here and in the jukebox mode, and 773 in the normal and
                // Dorakoko modes.
                groupBox8.Size = new Size(758, 38);
                groupBox8.Visible = true;

                MainInfo.Visible = true;
                MainInfo.Size = new Size(MainInfo.Size.Width, 38);
                MainInfoBox.Location = new Point(7, 10);
                MainInfoBox.Size = new Size(MainInfoBox.Size.Width, 26);
                MainInfoBox.ScrollToCaret();

                WindowResize();
                ChangeShortcutButton();
                ChangeStatusView();
                // This mode shows the grid but still hides OperationPanel and Jukebox through
                // WindowMenuOff.
                WindowMenuOff();
                splitContainer1.SplitterDistance = Properties.Settings.Default.SplitterDistance;
                ResetPosition();
                SplitContainer1_SplitterMoved();
                Broadcast_SizeChanged(this, EventArgs.Empty);
                Broadcast_ResizeEnd(this, EventArgs.Empty);
                Refresh();
                Application.DoEvents();
            }
            catch
            {

            }
        }


        //どらこうモードにする
        private void ToolStripDorakokoMode_Click(object sender, EventArgs e)
        {
            DorakokoMode();
        }
        private void DorakokoMode()
        {
            try
            {
                ModeFlag = true;

                // Leaves any maximized state so the fixed width below can apply.
                WindowState = FormWindowState.Normal;
                // The width is locked at 815 (maximum equals minimum), and the height may grow up
                // to 10000.
                MaximumSize = new Size(815, 10000);
                // Uses the saved restored height if it exceeds 542. A saved height of 700 gives
                // 815x700, and 500 gives 815x542.
                if(Properties.Settings.Default.MainBounds.Height > 542)
                {
                    Size = new Size(815, Properties.Settings.Default.MainBounds.Height);                
                }
                else
                {
                    Size = new Size(815, 542);
                }
                MinimumSize = new Size(815, 542);

                NormalModeFlag = false;


                Properties.Settings.Default.NormalMode = false;
                Properties.Settings.Default.PlayerMainNo = false;
                Properties.Settings.Default.CommentViewer = false;
                Properties.Settings.Default.CommentViewerFull = false;
                Properties.Settings.Default.ImakokoMain = true;
                Properties.Settings.Default.JukeboxListOpen = false;
                Properties.Settings.Default.CommentViewerCheck = false;
                PlayListCloseSetting();

                splitContainer1.Visible = false;
                dataGridView1.Visible = false;
                ChangeColorPanel.Visible = false;
                CloseCustomMap();
                // Fits the map panel to the fixed 815 width before the map is drawn.
                DorakokoMapPanel.Size = new Size(773, DorakokoMapPanel.Size.Height);
                DorakokoMapPanel.Visible = true;
                // The map is drawn only after a connection has started. Before that the panel
                // stays visible but empty.
                if (StartConnect)
                {
                    MakeDorakokoMap();
                }

                DorakokoUserListButton.Visible = true;
                DorakokoUserListButton.Location = new Point(DorakokoUserListButton.Location.X, 42);
                DorakokoUserList.Location = new Point(DorakokoUserList.Location.X, 43 );
                MainInfo.Visible = false;
                MainPlayer.Visible = false;
                groupBox3.Visible = true;
                groupBox5.Visible = false;
                PlayViewButton.Visible = false;
                groupBox6.Visible = true;
                groupBox8.Size = new Size(773, 38);
                groupBox8.Visible = true;

                StopPlayerWindow();
                WindowResize();
                ChangeShortcutButton();
                ChangeStatusView();

                // Collapses the splitter. As in normal mode, this saves 0 as the splitter distance
                // and closes the player in MainPlayerView.
                splitContainer1.SplitterDistance = 0;
                SplitContainer1_SplitterMoved();

                WindowMenuOff();
                Broadcast_SizeChanged(this, EventArgs.Empty);
                Broadcast_ResizeEnd(this, EventArgs.Empty);
                Refresh();
                Application.DoEvents();
            }
            catch
            {

            }
        }

        //ジュークボックスモードにする
        private void ToolStripJukeboxMode_Click(object sender, EventArgs e)
        {
            JukeboxMode();
        }
        private void JukeboxMode()
        {
            try
            {
                ModeFlag = true;

                WindowState = FormWindowState.Normal;
                // Width is locked at 800 and the height follows the saved restored bounds, just as
                // in the Dorakoko mode.
                MaximumSize = new Size(800, 10000);
                if (Properties.Settings.Default.MainBounds.Height > 542)
                {
                    Size = new Size(800, Properties.Settings.Default.MainBounds.Height);
                }
                else
                {
                    Size = new Size(800, 542);
                }
                // The minimum height of 375 is lower than the 542 default set above, so the user
                // can shrink the window after the switch.
                MinimumSize = new Size(800, 375);

                // Marks the window as being in a small layout, so a following comment or main mode
                // resizes it to 800x542.
                NormalModeFlag = true;

                Properties.Settings.Default.NormalMode = false;
                Properties.Settings.Default.PlayerMainNo = false;
                Properties.Settings.Default.CommentViewer = false;
                Properties.Settings.Default.CommentViewerFull = false;
                Properties.Settings.Default.ImakokoMain = false;
                Properties.Settings.Default.JukeboxListOpen = true;
                Properties.Settings.Default.CommentViewerCheck = false;
                // The only mode that opens the playlist instead of closing it. The menu item's
                // check mark is kept in step.
                OpenPlayListSetting();
                OpenListToolStripMenuItem.Checked = true;

                splitContainer1.Visible = false;
                dataGridView1.Visible = false;
                ChangeColorPanel.Visible = false;
                CloseCustomMap();
                CloseDorakokoMap();
                // This mode hides the user list button instead of placing it. WindowResize does
                // not show it again, because JukeboxListOpen is not one of the flags it checks.
                DorakokoUserListButton.Visible = false;
                MainInfo.Visible = false;
                MainPlayer.Visible = false;
                groupBox3.Visible = true;
                groupBox5.Visible = false;
                PlayViewButton.Visible = false;
                groupBox6.Visible = true;
                groupBox8.Size = new Size(758, 38);
                groupBox8.Visible = true;;

                ChangeShortcutButton();
                StopPlayerWindow();
                WindowResize();
                ChangeStatusView();
                WindowMenuOff();

                // Clears the favorite flag before FavoriteView, so the favorite view is shown off
                // in this mode.
                Properties.Settings.Default.Favorite = false;
                FavoriteView();

                splitContainer1.SplitterDistance = 0;
                SplitContainer1_SplitterMoved();

                Broadcast_SizeChanged(this, EventArgs.Empty);
                Broadcast_ResizeEnd(this, EventArgs.Empty);
                Refresh();
                Application.DoEvents();
            }
            catch
            {

            }
        }




        //ショートカットボタンの場所変更
        private void ChangeShortcutButton()
        {
            // Normal and Dorakoko modes space the seven buttons 109 pixels apart from x=8; the
            // other modes use 107 from x=7. For example button7 lands at 8+6*109=662 or
            // 7+6*109=649. All of them share the Y value WM_SETREDRAW.
            if (Properties.Settings.Default.NormalMode || Properties.Settings.Default.ImakokoMain)
            {
                MainNicoPlayer.Location = new Point(8, WM_SETREDRAW);
                button2.Location = new Point(117, WM_SETREDRAW);
                button3.Location = new Point(226, WM_SETREDRAW);
                button4.Location = new Point(335, WM_SETREDRAW);
                button5.Location = new Point(444, WM_SETREDRAW);
                button6.Location = new Point(553, WM_SETREDRAW);
                button7.Location = new Point(662, WM_SETREDRAW);
            }
            else
            {
                MainNicoPlayer.Location = new Point(7, WM_SETREDRAW);
                button2.Location = new Point(114, WM_SETREDRAW);
                button3.Location = new Point(221, WM_SETREDRAW);
                button4.Location = new Point(328, WM_SETREDRAW);
                button5.Location = new Point(435, WM_SETREDRAW);
                button6.Location = new Point(542, WM_SETREDRAW);
                button7.Location = new Point(649, WM_SETREDRAW);
            }
        }

        //ウィンドウがオンのとき非表示にする
        private void WindowMenuOff()
        {
            // Used by the normal, main, Dorakoko and jukebox modes. The comment modes show these
            // panels again themselves.
            OperationPanel.Visible = false;
            Jukebox.Visible = false;
        }

        //プレイリストを閉じる
        private void PlayListCloseSetting()
        {
            // ClosePlayListSetting is called only when the playlist is shown, so the mode switches
            // can call this every time.
            if (PlayList.Visible)
            {
                ClosePlayListSetting();
            }
        }


        //ウィンドウ変更検知
        //リサイズ開始
        private void Broadcast_ResizeBegin(object sender, EventArgs e)
        {
            // LiveParameter.LastResFlag stays true while the window is being dragged and is
            // cleared in Broadcast_ResizeEnd.
            LiveParameter.LastResFlag = true;
            // Row auto-sizing is off during the drag and goes back to AllCells when the resize
            // ends.
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
        }

        //リサイズ中
        //リサイズ中の処理
        private void Broadcast_Resize(object sender, EventArgs e)
        {
            // Runs on every Resize event during a drag, and the mode methods also call it
            // directly.
            WindowResize();
        }

        private void WindowResize()
        {
            try
            {
                // This shared block covers the normal, comment, main and Dorakoko modes. The full
                // comment and jukebox modes skip it.
                if (Properties.Settings.Default.CommentViewer || Properties.Settings.Default.PlayerMainNo || Properties.Settings.Default.ImakokoMain || Properties.Settings.Default.NormalMode)
                {
                    DorakokoUserListButton.Size = new Size(10, 150);
                    // The map shows only above 820 pixels, while the user list button shows above
                    // 810. A width of 815 therefore shows the button but not the map.
                    if (Size.Width > 820)
                    {
                        CustomMapPanel.Visible = true;
                    }
                    else
                    {
                        CustomMapPanel.Visible = false;
                    }
                    if (Size.Width > 810)
                    {
                        DorakokoUserListButton.Visible = true;
                    }
                    else
                    {
                        DorakokoUserListButton.Visible = false;
                        DorakokoUserList.Visible = false;
                    }
                    if (Size.Width > 820)
                    {
                        CustomMapPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        // The map takes the width beyond 816 pixels, so a 1000-pixel window gives
                        // a 184-pixel map.
                        CustomMapPanel.Size = new Size(Size.Width - 816, CustomMapPanel.Size.Height);
                    }
                    else
                    {
                        CustomMapPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    }
                    // Only a short window, such as normal mode with its 160 minimum, reaches this.
                    // A height of 240 gives a 127-pixel button.
                    if (Size.Height < 250)
                    {
                        DorakokoUserListButton.Size = new Size(10, Size.Height - 113);
                    }
                }
                if (Properties.Settings.Default.PlayerMainNo)
                {
                    // Below 820 the main mode drops its MainInfo row and moves the user list up to
                    // 42/43 with a taller 188-pixel button. From 820 up it moves back to 80/81 at
                    // 150 pixels.
                    if (Size.Width < 820)
                    {
                        MainInfo.Visible = false;
                        CustomMapPanel.Visible = false;

                        DorakokoUserListButton.Visible = true;
                        DorakokoUserListButton.Size = new Size(10, 188);
                        DorakokoUserListButton.Location = new Point(DorakokoUserListButton.Location.X, 42);
                        DorakokoUserList.Location = new Point(DorakokoUserList.Location.X, 43 );
                        // Between 810 and 819 the button stays visible, and below 810 it is
                        // hidden.
                        if (Size.Width < 810)
                        {
                            DorakokoUserListButton.Visible = false;
                            DorakokoUserList.Visible = false;
                        }
                    }
                    else
                    {
                        MainInfo.Visible = true;
                        DorakokoUserListButton.Size = new Size(10, 150);
                        DorakokoUserListButton.Location = new Point(DorakokoUserListButton.Location.X, 80);
                        DorakokoUserList.Location = new Point(DorakokoUserList.Location.X, 81 );
                    }
                }
                if (Properties.Settings.Default.CommentViewerFull)
                {
                    // In the full comment mode MainInfo fills the space right of 820 pixels, and
                    // its text box is 18 pixels narrower. A 1000-pixel window gives 180 and 162.
                    if (Size.Width > 820)
                    {
                        MainInfo.Visible = true;
                        MainInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        MainInfo.Size = new Size(Size.Width - 820, MainInfo.Size.Height);
                        MainInfoBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                        MainInfoBox.Size = new Size(Size.Width - 838, MainInfoBox.Size.Height);
                    }
                    else
                    {
                        MainInfo.Visible = false;
                        MainInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        MainInfoBox.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    }
                    if (Size.Width < 810)
                    {
                        DorakokoUserListButton.Visible = false;
                        DorakokoUserList.Visible = false;
                    }
                    else
                    {
                        DorakokoUserListButton.Visible = true;
                        // The button is only 50 pixels tall here, matching the 54-pixel MainInfo
                        // header row.
                        DorakokoUserListButton.Size = new Size(10, 50);
                        DorakokoUserListButton.Location = new Point(DorakokoUserListButton.Location.X, 42);
                        DorakokoUserList.Location = new Point(DorakokoUserList.Location.X, 43 );
                    }
                }
                else
                {
                    // The other modes stretch MainInfo to the width minus 806 and its box to the
                    // width minus 823. Hidden MainInfo panels are sized too.
                    MainInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    MainInfo.Size = new Size(Size.Width - 806, MainInfo.Size.Height);

                    MainInfoBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    MainInfoBox.Size = new Size(Size.Width - 823, MainInfoBox.Size.Height);
                }
                if (Properties.Settings.Default.CommentViewer || Properties.Settings.Default.CommentViewerFull || Properties.Settings.Default.PlayerMainNo)
                {
                    // The color panel is shown only in the three comment-grid modes and only while
                    // the playlist is closed.
                    if (!PlayList.Visible)
                    {
                        ChangeColorPanel.Visible = true;
                        // Centered and 71 pixels above the bottom edge, so 800x542 places it at
                        // (383, 471).
                        ChangeColorPanel.Location = new Point((Size.Width / 2) - 17, Size.Height - 71);
                    }
                    else
                    {
                        ChangeColorPanel.Visible = false;
                    }
                }
                else
                {
                    ChangeColorPanel.Visible = false;
                }
            }
            catch
            {

            }
        }

        //ウィンドウの最大化 通常状態のとき
        private void Broadcast_SizeChanged(object sender, EventArgs e)
        {
            // Saves the maximized or normal state on every size change, including those started by
            // the mode methods.
            Properties.Settings.Default.MainWindowState = WindowState;
            // The title box keeps a 533-pixel margin, so an 800-pixel window gives a 267-pixel
            // title box.
            TitleBox.Size = new Size(Size.Width - 533, 26);
            WebView3_Size();
            PlayViewButtonLocation();
            // FavoriteLoad is called on every size change.
            FavoriteLoad();
        }

        //リサイズ終了
        private void Broadcast_ResizeEnd(object sender, EventArgs e)
        {
            //WebView更新防止のため ブラウザを破棄します
            StopView();


            // Restores the row auto-sizing that was turned off in Broadcast_ResizeBegin.
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            TitleBox.SelectionLength = 0;
            MainInfoBox.ScrollToCaret();
            // Saves the splitter distance and lays out the player area for the final window size.
            SplitContainer1_SplitterMoved();
            LiveParameter.LastResFlag = false;

            //WebView更新防止のため ブラウザを再開します
            StartView();

            //サイズ保存
            Properties.Settings.Default.MainSize = Size;
            //最大化
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.MainBounds = Bounds;                
            }
            else
            {
                Properties.Settings.Default.MainBounds = RestoreBounds;
            }
        }

        //ウィンドウの横幅が変更されたとき
        //メインプレイヤーを表示or非表示
        private void ResetPosition()
        {
            // StartResetPosition makes this run at most once, the first time Panel1 is wider than
            // 60 pixels.
            if (splitContainer1.Panel1.ClientSize.Width > 60)
            {
                if (!StartResetPosition)
                {
                    StartResetPosition = true;
                    // Moving the splitter by one pixel and back forces the panels to lay out again
                    // with no net change in distance.
                    splitContainer1.SplitterDistance += 1;
                    splitContainer1.SplitterDistance -= 1;
                    // dataGridView2 is narrowed by 15 pixels only in this one-time pass.
                    dataGridView2.Size = new Size(dataGridView2.Size.Width - 15, dataGridView2.Size.Height);
                }
            }
        }
        private void MainPlayerView()
        {
            // Panel1 narrower than 60 pixels counts as collapsed. The player is stopped and the
            // embedded browser goes to about:blank.
            if (splitContainer1.Panel1.ClientSize.Width < 60)
            {
                //リセット
                StopPlayerWindow();
                MainPlayer.Visible = false;
                groupBox5.Visible = false;
                PlayViewButton.Visible = false;
                ClosePlayer();
                webBrowser1.Visible = false;
                webBrowser1.Navigate("about:blank");
            }
            else
            {
                //表示
                ResetPosition();
                // The MainPlayerView setting, switched by PlayViewButton_Click, decides between
                // the video layout and the description-only layout.
                if (Properties.Settings.Default.MainPlayerView)
                {
                    MainPlayer.Visible = true;
                    groupBox5.Visible = true;
                    PlayViewButton.Visible = true;

                    //画面サイズに合わせてプレイヤーサイズ変更
                    int x = splitContainer1.SplitterDistance - 32;
                    // The height is the 16:9 ratio of the player's width as it was before this
                    // call resizes it. A width of 480 gives 270, and the player then gets height
                    // 271.
                    int y = Convert.ToInt32(Math.Round(MainPlayer.Size.Width * 0.5625));
                    MainPlayer.Size = new Size(x, y + 1);
                    // groupBox5 starts just below the player and fills the rest of Panel1 less 2
                    // pixels.
                    int Plus = y + MainPlayer.Location.Y;
                    groupBox5.Location = new Point(32, Plus);
                    groupBox5.Size = new Size(x, splitContainer1.Panel1.ClientSize.Height - y - 2);
                    PlayViewButtonLocation();
                    // The image change goes through Invoke so it runs on the thread that owns the
                    // form's controls.
                    Invoke(new Action(() => { PlayViewButton.Image = Properties.Resources.PlayView_on; }));
                }
                else
                {
                    MainPlayer.Visible = false;
                    groupBox5.Visible = true;
                    PlayViewButton.Visible = true;

                    //画面サイズに合わせてプレイヤーサイズ変更
                    groupBox5.Location = new Point(32, -6);
                    groupBox5.Size = new Size(splitContainer1.Panel1.ClientSize.Width - 32, splitContainer1.Panel1.ClientSize.Height + 4);
                    PlayViewButtonLocation();
                    Invoke(new Action(() => { PlayViewButton.Image = Properties.Resources.PlayView_off; }));
                }
            }
            if (splitContainer1.Panel1.ClientSize.Width < 60)
            {
                // The MainPlayerWindow setting tracks only whether Panel1 is wide enough to show
                // the player area.
                Properties.Settings.Default.MainPlayerWindow = false;
            }
            else
            {
                Properties.Settings.Default.MainPlayerWindow = true;
                //プレイヤーが表示されてないと接続時に動かないのを防止
                if (IsConnected && MainPlayer.Visible)
                {
                    // The player restarts only if it has not finished loading or if webView2 shows
                    // a page other than _URL.Watch plus the saved LiveID. Repeated layout passes
                    // therefore don't reload a running player.
                    if (!PlayerLoadCompleted || webView2.Source.ToString() != _URL.Watch + Class.Database.LoadSettings("LiveID"))
                    {
                        StartPlayerWindow();
                    }
                }
            }
            // Keeps the description view matched to groupBox5's new size.
            WebView3_Size();
        }

        //説明文ページのサイズ変更
        void WebView3_Size()
        {
            // Does nothing until the description page has finished loading. After that webView3 is
            // 9 pixels narrower and 36 pixels shorter than groupBox5.
            if (DescriptionLoadCompleted)
            {
                webView3.Size = new Size(groupBox5.Size.Width - 9, groupBox5.Size.Height - 36);
            }
        }

        //再生ビューボタンの位置を変更
        void PlayViewButtonLocation()
        {
            // Centered over groupBox5, 10 pixels right of center, and 71 pixels above the form's
            // bottom. A 400-wide groupBox5 in a 542-tall form gives (194, 471).
            PlayViewButton.Location = new Point((groupBox5.Width / 2) - 16 + 10, Size.Height - 71);
        }

        //再生ビュー開始
        private void PlayViewButton_Click(object sender, EventArgs e)
        {
            // Toggles by current visibility. Showing sets the setting and starts the player only
            // when connected; hiding stops and closes it.
            if (!MainPlayer.Visible)
            {
                Properties.Settings.Default.MainPlayerView = true;
                MainPlayer.Visible = true;
                if (IsConnected)
                {
                    StartPlayerWindow();
                }
            }
            else
            {
                Properties.Settings.Default.MainPlayerView = false;
                StopPlayerWindow();
                PlayerClose();
                ClosePlayer();
            }
            // The splitter handler already runs MainPlayerView, so the layout is computed twice;
            // the second pass sees the player size set by the first.
            SplitContainer1_SplitterMoved();
            MainPlayerView();
        }

        //プレイヤー表示切替
        //スプリットコンテナーの移動が完了したとき
        private void SplitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            SplitContainer1_SplitterMoved();
        }
        private void SplitContainer1_SplitterMoved()
        {
            // This snaps the splitter. Passing 674 while splitContainerFlag is clear jumps the
            // distance to 714 and sets the flag. Once the distance drops below 714 the flag
            // clears, so a later move to 690 snaps again. A move to 700 straight after a snap
            // stays at 700 and only clears the flag.
            if (!Properties.Settings.Default.splitContainerFlag && splitContainer1.SplitterDistance > 674)
            {
                splitContainer1.SplitterDistance = 714;
                Properties.Settings.Default.splitContainerFlag = true;
            }
            if (splitContainer1.SplitterDistance < 714)
            {
                Properties.Settings.Default.splitContainerFlag = false;
            }
            // Every move is saved and becomes the distance that the comment and main modes
            // restore.
            Properties.Settings.Default.SplitterDistance = splitContainer1.SplitterDistance;
            MainPlayerView();
            dataGridView2.ClearSelection();            
        }

        //メニューストリップ

        //データグリッドビューにてセルをクリック時にセル値を関数に代入
        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row reports index -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            SelectRow = dataGridView1.Rows[e.RowIndex];
            // Columns 1, 3, 4, 5 and 7 hold the number, name, message, user ID and a marker.
            // Value.ToString() throws on an empty cell, and that happens outside the try below.
            SelectUserNum = SelectRow.Cells[1].Value.ToString();
            // The name and message columns may hold the press format, so the helpers strip its
            // prefix before the values are used for the menu and copying.
            SelectUserName = GetBSPname(SelectRow.Cells[3].Value.ToString());
            SelectUserMessage = GetBSPcomment(SelectRow.Cells[4].Value.ToString());
            SelectUserID = SelectRow.Cells[5].Value.ToString();
            string propertyColor = SelectRow.Cells[7].Value.ToString();
            //セルはかわらないけどdoubleクリックのときはイベントが1回しか起きないのを防止
            if (SelectUserNum != SelectUserNumOld)
            {
                SelectUserNumOld = SelectUserNum;
                try
                {
                    //ユーザー色取得
                    SelectUserColor = "";
                    // Fills SelectUserColor through the ref argument, for the selected user in
                    // default_community.
                    Database.GetUserColor(SelectUserID, default_community, ref SelectUserColor);
                    // Rows whose marker column is "主" or "運" can't be added as NG users from this
                    // menu.
                    if (propertyColor != "主" && propertyColor != "運")
                    {
                        ToolStripNGUser.Enabled = true;
                    }
                    else
                    {
                        ToolStripNGUser.Enabled = false;
                    }
                    ToolStripNGUser.Text = "NGユーザーに登録";
                    // Shows the menu 2 pixels right of and below the cursor, so it does not sit
                    // under the pointer.
                    CommentMenu.Show(Control.MousePosition.X + 2, Control.MousePosition.Y + 2);
                }
                catch
                {


                }
            }
            else
            {
                SelectUserNumOld = "";
                CommentMenu.Close();


            }
        }

        // プレスリリース関連 ユーザー名 ( ) の中身を取る
        internal string GetBSPname(string Message)
        {
            // Only messages starting with "/press show " are changed; others come back unchanged.
            if (Message.StartsWith("/press show "))
            {
                //カラーV13
                foreach (string color in BSPColor)
                {
                    // Removes the "/press show <color> " prefix for every color in BSPColor. If
                    // BSPColor held red, "/press show red hi @ Ann" would become "hi @ Ann".
                    Message = Message.Replace("/press show " + color + " ", "");
                }
                // Keeps the text after the last " @ ", so the example gives "Ann". Without " @ "
                // the index is -1 and only the first two characters are removed.
                Message = Message.Substring(Message.LastIndexOf(" @ ") + 3);
            }
            return Message;
        }

        //プレスリリース対応
        internal string GetBSPcomment(string Message)
        {
            if (Message.StartsWith("/press show "))
            {
                //カラーV13
                foreach (string color in BSPColor)
                {
                    Message = Message.Replace("/press show " + color + " ", "");
                }
                // Cuts off everything from the last " @ ", so "hi @ Ann" gives "hi". Without " @ "
                // the index is -1, and Remove throws ArgumentOutOfRangeException.
                Message = Message.Remove(Message.LastIndexOf(" @ "));
            }
            return Message;
        }

        //ユーザー情報表示
        private void ToolStripOpenUserInfo_Click(object sender, EventArgs e)
        {
            OpenUserInfo(SelectUserID, SelectUserName);
        }
        public void OpenUserInfo(string UserID, string UserName)
        {
            // Only one user window exists at a time. The old one is closed even when the new ID is
            // empty and no window is opened.
            if (_User != null)
            { _User.Close(); }

            if (!string.IsNullOrEmpty(UserID))
            {
                _User = new User(this);
                // The handler clears _User when the window closes, so the check above does not
                // close a window that has already been closed.
                _User.FormClosed += User_FormClosed;

                // The window is shown before its fields are filled.
                _User.Show();
                _User.UserID.Text = UserID;
                _User.UserName.Text = UserName;
                // Puts the caret at the end of the name and selects nothing.
                _User.UserName.Select(UserName.Length, 0);
                //アイコンファイル
                string IconPath = Properties.Settings.Default.ImagePath + UserID + ".jpg";
                if (File.Exists(IconPath))
                {
                    _User.pictureBox1.BackgroundImage = new Bitmap(IconPath);
                }
                else
                {
                    _User.pictureBox1.BackgroundImage = new Bitmap(Properties.Resources.blank);
                }
                UserColorChanged(UserID);
                // Copies this user's comments from dataSet1 into the user window.
                _User.CopyComment(UserID, dataSet1);
                dataGridView1.ClearSelection();
            }

        }

        //ユーザー情報表示を初期化
        private void User_FormClosed(object sender, FormClosedEventArgs e)
        {
            _User = null;
        }

        //doubleクリック
        private void DataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Clears the previous-row marker so the next single click on that row opens the menu
            // again.
            SelectUserNumOld = "";
            CommentMenu.Close();
            // Opens the user chosen by the CellClick that came before this double click.
            ToolStripOpenUserInfo_Click(this, EventArgs.Empty);
        }

        //ヘッダークリック
        private void DataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CommentMenu.Close();
        }

        //メモを書く
        private void ToolStripSetMemo_Click(object sender, EventArgs e)
        {
            AddMemo(SelectUserNum);
        }


        //メモを書く 閉じることができるため非同期処理する
        public void AddMemo(string Num)
        {
            // The memo dialog runs on a thread-pool thread. ShowDialog then blocks only that
            // worker, and the main form stays usable while the memo is open.
            Task.Run(() =>
            {
                //ビューを無効化
                StopView();
                NiconamaMemo NiconamaMemo = new NiconamaMemo();

                NiconamaMemo.Num = Num;
                // Finds the first Table1 row whose Num column matches, using a filter string built
                // from Num. The result is null when no row matches.
                NiconamaMemo.Comment = dataSet1.Tables["Table1"].Select("Num = '" + Num + "'").FirstOrDefault();
                // The dialog is disposed once it closes, and the view is restarted only after
                // that.
                NiconamaMemo.ShowDialog(this);
                NiconamaMemo.Dispose();
                StartView();
            });
        }



        //コメントコピー
        private void ToolStripCommentCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing true keeps the text on the clipboard after the program exits. The empty
                // catch ignores a failed copy.
                Clipboard.SetDataObject(SelectUserMessage, true);
            }
            catch
            { }
        }

        //IDコピー
        private void ToolStripIDCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetDataObject(SelectUserID, true);
            }
            catch
            { }
        }
    }
}
