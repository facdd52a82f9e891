/*
 * A WinForms window that hosts a WebView2 browser under a small toolbar and remembers its own size
 * and position. Load restores the saved window state and bounds, prepares the flash record, adds a
 * reset item to the system menu and starts a background fade-in. The navigation handlers keep the
 * URL button current, show ConnectURL on pages under _URL.Watch, reload some pages and may remove
 * page elements by script. ConnectURL takes an "lv" id from the URL, hands it to
 * LiveParameter.ChangeLiveID and closes the form, while the resize handlers and
 * WindowLocationReset write the settings back.
 */
using Broadcast.Class;
using Broadcast.Properties;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Broadcast
{
    // Token: 0x0200002A RID: 42
    public class UserInfo : Form
    {
        // Token: 0x0600009B RID: 155 RVA: 0x0000B612 File Offset: 0x00009812
        public UserInfo()
        {
            this.InitializeComponent();
        }

        // Token: 0x0600009C RID: 156 RVA: 0x0000B620 File Offset: 0x00009820
        private void UserInfo_Load(object sender, EventArgs e)
        {
            // Subscribing to Application.ThreadException sends exceptions from the UI thread's
            // message loop to that handler instead of the default error dialog. Both handlers are
            // static, so each load of this form adds one more subscription.
            Application.ThreadException += Application_ThreadException;
            Thread.GetDomain().UnhandledException += Application_UnhandledException;

            // State and bounds come from the settings that UserInfo_SizeChanged,
            // UserInfo_ResizeEnd and WindowLocationReset write.
            this.WindowState = Settings.Default.UserInfoWindowState;

            Bounds = Settings.Default.UserInfoBounds;

            fInfo = default;
            // FlashWindowEx reads cbSize, so it must equal the marshalled size of the struct. A
            // dwFlags of 0 is FLASHW_STOP in Win32, so the call in ToolStrip1_MouseEnter stops
            // flashing rather than starting it.
            fInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(fInfo));
            fInfo.hwnd = Handle;
            fInfo.dwFlags = 0u;
            fInfo.uCount = 0u;
            fInfo.dwTimeout = 0u;

            // The mapping is inverted: a true Hint setting turns the toolbar tooltips off.
            if (Settings.Default.Hint)
            {
                toolStrip1.ShowItemToolTips = false;
            }
            else
            {
                toolStrip1.ShowItemToolTips = true;
            }

            // Taskmenu needs a window Handle, which exists by the time Load runs, and DoEvents
            // handles pending messages before the fade starts.
            Taskmenu();
            Application.DoEvents();

            // This worker replaces the one created in InitializeComponent, and this new worker is
            // the one that runs.
            OpacityTimer = new BackgroundWorker();
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            OpacityTimer.RunWorkerAsync();
        }

        // Token: 0x0600009D RID: 157 RVA: 0x0000B790 File Offset: 0x00009990
        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // The form starts at Opacity 0 and gains 0.1 per pass, so it takes about ten passes,
            // each followed by a sleep of LiveParameter.Opacity milliseconds. Form clamps Opacity
            // at 1.0, which lets the loop condition end. Invoke moves each change onto the UI
            // thread, because DoWork runs on a pool thread.
            while (Opacity != 1.0)
            {
                Invoke(new Action(() => Opacity += 0.1));
                Thread.Sleep(LiveParameter.Opacity);
            }
        }

        //
        // アプリケーションのスレッド例外ハンドラ
        //
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
        }

        //
        // ドメインの未処理例外ハンドラ
        //
        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        // Token: 0x0600009F RID: 159 RVA: 0x0000B7A9 File Offset: 0x000099A9
        private void UserInfo_SizeChanged(object sender, EventArgs e)
        {
            // SizeChanged also fires on maximize and minimize, so the saved state follows every
            // state change.
            Settings.Default.UserInfoWindowState = WindowState;
        }

        // Token: 0x060000A0 RID: 160 RVA: 0x0000B803 File Offset: 0x00009A03
        private void UserInfo_ResizeEnd(object sender, EventArgs e)
        {
            // When the window is maximized or minimized, RestoreBounds gives its normal-size
            // rectangle, so the saved bounds stay usable on the next Load.
            if (WindowState == FormWindowState.Normal)
            {
                Settings.Default.UserInfoBounds = Bounds;
                return;
            }

            Settings.Default.UserInfoBounds = RestoreBounds;
        }

        // Token: 0x060000A4 RID: 164 RVA: 0x0000B9C0 File Offset: 0x00009BC0
        private void WebView1_NavigationCompleted(
          object sender,
          CoreWebView2NavigationCompletedEventArgs e)
        {
            string text = webView1.Source.ToString();

            // about:blank is the initial Source set in InitializeComponent, so the URL button
            // stays hidden until a real page loads.
            if (text != "about:blank")
            {
                URL.Text = text;
                URL.Visible = true;
            }

            if (text.StartsWith(_URL.Watch))
            {
                ConnectURL.Visible = true;
            }
            else
            {
                ConnectURL.Visible = false;
            }

            if (Settings.Default.AdBlock)
            {
                // AdBlock_ID is comma-separated, and each entry is tried as an exact aside class,
                // an exact div class and an element id. For "a,b" that makes six scripts. The
                // scripts are not awaited and their results are not checked.
                string[] array = Settings.Default.AdBlock_ID.Split(new char[] { ',' });

                foreach (string value in array)
                {
                    webView1.ExecuteScriptAsync("document.querySelector('aside[class=\"" + value + "\"]').outerHTML = '';");
                    webView1.ExecuteScriptAsync("document.querySelector('div[class=\"" + value + "\"]').outerHTML = '';");
                    webView1.ExecuteScriptAsync("document.getElementById('" + value + "').outerHTML = '';");
                }
            }
        }

        // Token: 0x060000A5 RID: 165 RVA: 0x0000B9B9 File Offset: 0x00009BB9
        private void WebView1_SourceChanged(object sender,
          CoreWebView2SourceChangedEventArgs e)
        {
            string text = webView1.Source.ToString();
            URL.Text = text;

            // OldUrl starts as null, so the first matching URL reloads. Because OldUrl is updated
            // afterwards, the reload's own SourceChanged sees an equal URL and does not reload
            // again.
            if ((text.StartsWith(_URL.Fmy) || text.StartsWith(_URL.UserInfo)) && OldUrl != text)
            {
                webView1.Reload();
            }

            OldUrl = webView1.Source.ToString();
        }

        // Token: 0x060000A7 RID: 167 RVA: 0x0000BDE9 File Offset: 0x00009FE9
        private void GoBack_Click(object sender, EventArgs e)
        {
            webView1.GoBack();
        }

        // Token: 0x060000A8 RID: 168 RVA: 0x0000BDE9 File Offset: 0x00009FE9
        private void GoForward_Click(object sender, EventArgs e)
        {
            webView1.GoForward();
        }

        // Token: 0x060000A9 RID: 169 RVA: 0x0000BDE9 File Offset: 0x00009FE9
        private void RefreshView_Click(object sender, EventArgs e)
        {
            webView1.Reload();
        }

        // Token: 0x060000AB RID: 171 RVA: 0x0000BDFC File Offset: 0x00009FFC
        private void ConnectURL_Click(object sender, EventArgs e)
        {
            string text = URL.Text;
            // Worked example: ".../watch/lv12345?ref=x" becomes "lv12345?ref=x" after Substring,
            // then "lv12345" once the query is removed. IndexOf finds the first "lv" anywhere in
            // the URL, including in the host or path.
            int num = text.IndexOf("lv");
            text = text.Substring(num);
            num = text.IndexOf("?");

            // The text begins with "lv", so "?" cannot be at index 0, and the test only skips the
            // not-found result of -1.
            if (num > 0)
            {
                text = text.Remove(num);
            }

            if (text.StartsWith("lv"))
            {
                // The id is handed over through the shared LiveParameter before the form closes,
                // for whoever opened this window to read.
                LiveParameter.ChangeLiveID = text;
                Close();
            }
        }

        // Token: 0x060000AC RID: 172 RVA: 0x0000BE8C File Offset: 0x0000A08C
        private void URL_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the clipboard call is ignored, so a failed copy gives no
                // message.
                Clipboard.SetText(URL.Text);
            }
            catch
            {
            }
        }

        // Token: 0x060000AD RID: 173 RVA: 0x0000BEC4 File Offset: 0x0000A0C4
        private void OpenBrowser_Click(object sender, EventArgs e)
        {
            // Spaces are removed from the URL text before it is passed to Process.Start.
            Process.Start(URL.Text.Replace(" ", ""));
        }

        // Token: 0x060000AE RID: 174 RVA: 0x0000BEF8 File Offset: 0x0000A0F8
        private void ToolStrip1_MouseEnter(object sender, EventArgs e)
        {
            // Entering the toolbar brings the window forward, and then FlashWindowEx runs with the
            // record built in UserInfo_Load.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        // Token: 0x060000AF RID: 175 RVA: 0x0000BF10 File Offset: 0x0000A110
        private void Taskmenu()
        {
            // A bRevert of 0 returns the window's own system menu for editing. Items are inserted
            // by position: a separator (MIIM_FTYPE, MFT_SEPARATOR) at 5, then item MENU_ID_01 with
            // text (MIIM_STRING | MIIM_ID) at 6.
            nint systemMenu = NativeMethods.GetSystemMenu(Handle, 0u);
            NativeMethods.MENUITEMINFO minfo;
            minfo = default;
            minfo.cbSize = (uint)Marshal.SizeOf(minfo);
            minfo.fMask = MIIM_FTYPE;
            minfo.fType = MFT_SEPARATOR;
            NativeMethods.InsertMenuItem(systemMenu, 5u, true, ref minfo);
            NativeMethods.MENUITEMINFO minfo2;
            minfo2 = default;
            minfo2.cbSize = (uint)Marshal.SizeOf(minfo2);
            minfo2.fMask = MIIM_STRING | MIIM_ID;
            minfo2.wID = MENU_ID_01;
            // The item text is "Window position reset", and WndProc matches the item by wID
            // MENU_ID_01.
            minfo2.dwTypeData = "ウィンドウ位置リセット";
            NativeMethods.InsertMenuItem(systemMenu, 6u, true, ref minfo2);
        }

        // Token: 0x060000B0 RID: 176 RVA: 0x0000BF97 File Offset: 0x0000A197
        protected override void WndProc(ref Message m)
        {
            // A WM_SYSCOMMAND whose low word is MENU_ID_01 comes from the item Taskmenu
            // added. base.WndProc still runs for every message, including this one.
            if (m.Msg == WM_SYSCOMMAND && (m.WParam.ToInt32() & 65535) == MENU_ID_01 && MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                // The reset runs only after the user answers Yes to the confirmation box.
                WindowLocationReset();
            }

            base.WndProc(ref m);
        }

        // Token: 0x060000B1 RID: 177 RVA: 0x0000BFCC File Offset: 0x0000A1CC
        private void WindowLocationReset()
        {
            // The default is 800x481 at the screen origin in the Normal state. It is written to
            // the settings first and then applied, Bounds before WindowState.
            Settings.Default.UserInfoBounds = new Rectangle(new Point(0, 0), new Size(800, 481));
            Settings.Default.UserInfoWindowState = FormWindowState.Normal;

            Bounds = Settings.Default.UserInfoBounds;

            WindowState = Settings.Default.UserInfoWindowState;
        }

        // Token: 0x060000B2 RID: 178 RVA: 0x0000C040 File Offset: 0x0000A240
        protected override void Dispose(bool disposing)
        {
            // Components created in InitializeComponent are disposed only on an explicit Dispose,
            // not during finalization.
            if (disposing && components != null)
            {
                ((IDisposable)components).Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the accent line, the side panels and the WebView2, and wires every
        /// event handler, including Load, ResizeEnd and SizeChanged. The form starts fully
        /// transparent and TopMost, with the browser at about:blank.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserInfo));
            OpacityTimer = new BackgroundWorker();
            contextMenuStrip1 = new ContextMenuStrip(components);
            テストToolStripMenuItem = new ToolStripMenuItem();
            toolStrip1 = new ToolStrip();
            GoBack = new ToolStripButton();
            GoForward = new ToolStripButton();
            RefreshView = new ToolStripButton();
            ConnectURL = new ToolStripButton();
            toolStripSeparator5 = new ToolStripSeparator();
            URL = new ToolStripButton();
            OpenBrowser = new ToolStripButton();
            panel15 = new Panel();
            Line = new Panel();
            panel16 = new Panel();
            webView1 = new Microsoft.Web.WebView2.WinForms.WebView2();
            contextMenuStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            this.SuspendLayout();

            OpacityTimer.DoWork += OpacityTimer_DoWork;

            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { テストToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(101, 26);

            テストToolStripMenuItem.Name = "テストToolStripMenuItem";
            テストToolStripMenuItem.Size = new Size(100, 22);
            テストToolStripMenuItem.Text = "テスト";

            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = Color.White;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { GoBack, GoForward, RefreshView, ConnectURL, toolStripSeparator5, URL, OpenBrowser });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(784, 34);
            toolStrip1.TabIndex = 70;
            toolStrip1.Text = "toolStrip1";
            toolStrip1.MouseEnter += ToolStrip1_MouseEnter;

            GoBack.AutoSize = false;
            GoBack.DisplayStyle = ToolStripItemDisplayStyle.Image;
            GoBack.ForeColor = Color.Black;
            GoBack.Image = Resources.Back;
            GoBack.ImageTransparentColor = Color.Magenta;
            GoBack.Margin = new Padding(10, 5, 4, 5);
            GoBack.Name = "GoBack";
            GoBack.Size = new Size(24, 24);
            GoBack.Text = "戻る";
            GoBack.ToolTipText = "戻る";
            GoBack.Click += GoBack_Click;

            GoForward.AutoSize = false;
            GoForward.DisplayStyle = ToolStripItemDisplayStyle.Image;
            GoForward.ForeColor = Color.Black;
            GoForward.Image = Resources.Forward;
            GoForward.ImageTransparentColor = Color.Magenta;
            GoForward.Margin = new Padding(4, 5, 4, 5);
            GoForward.Name = "GoForward";
            GoForward.Size = new Size(24, 24);
            GoForward.Text = "進む";
            GoForward.ToolTipText = "進む";
            GoForward.Click += GoForward_Click;

            RefreshView.AutoSize = false;
            RefreshView.DisplayStyle = ToolStripItemDisplayStyle.Image;
            RefreshView.ForeColor = Color.Black;
            RefreshView.Image = Resources.Refresh;
            RefreshView.ImageTransparentColor = Color.Magenta;
            RefreshView.Margin = new Padding(4, 5, 4, 5);
            RefreshView.Name = "RefreshView";
            RefreshView.Size = new Size(24, 24);
            RefreshView.Text = "更新";
            RefreshView.ToolTipText = "更新";
            RefreshView.Click += RefreshView_Click;

            ConnectURL.AutoSize = false;
            ConnectURL.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ConnectURL.Image = Resources.Start_on_Black;
            ConnectURL.ImageTransparentColor = Color.Magenta;
            ConnectURL.Margin = new Padding(4, 5, 4, 5);
            ConnectURL.Name = "ConnectURL";
            ConnectURL.Size = new Size(24, 24);
            ConnectURL.Text = "放送に接続する";
            ConnectURL.ToolTipText = "放送に接続する";
            ConnectURL.Click += ConnectURL_Click;

            toolStripSeparator5.Margin = new Padding(4, 0, 4, 0);
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(6, 34);

            URL.DisplayStyle = ToolStripItemDisplayStyle.Text;
            URL.ForeColor = Color.Black;
            URL.Image = (Image)resources.GetObject("URL.Image");
            URL.ImageTransparentColor = Color.Magenta;
            URL.Margin = new Padding(4, 5, 0, 5);
            URL.Name = "URL";
            URL.Size = new Size(23, 24);
            URL.ToolTipText = "URLをコピーする";
            URL.Visible = false;
            URL.Click += URL_Click;

            OpenBrowser.AutoSize = false;
            OpenBrowser.DisplayStyle = ToolStripItemDisplayStyle.Image;
            OpenBrowser.Image = Resources.Connect_Black;
            OpenBrowser.ImageTransparentColor = Color.Magenta;
            OpenBrowser.Margin = new Padding(0, 5, 10, 5);
            OpenBrowser.Name = "OpenBrowser";
            OpenBrowser.Size = new Size(24, 24);
            OpenBrowser.Text = "ブラウザで開く";
            OpenBrowser.Click += OpenBrowser_Click;

            panel15.BackColor = Color.White;
            panel15.Location = new Point(0, 0);
            panel15.Name = "panel15";
            panel15.Size = new Size(6, 34);
            panel15.TabIndex = 72;

            Line.BackColor = Color.DarkOrange;
            Line.Dock = DockStyle.Top;
            Line.Location = new Point(0, 34);
            Line.Name = "Line";
            Line.Size = new Size(784, 2);
            Line.TabIndex = 73;

            panel16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel16.BackColor = Color.White;
            panel16.Location = new Point(778, 0);
            panel16.Name = "panel16";
            panel16.Size = new Size(6, 34);
            panel16.TabIndex = 74;

            webView1.BackColor = Color.FromArgb(78, 78, 78);
            webView1.Dock = DockStyle.Fill;
            webView1.Location = new Point(0, 36);
            webView1.Name = "webView1";
            webView1.Size = new Size(784, 406);
            webView1.Source = new Uri("about:blank", UriKind.Absolute);
            webView1.TabIndex = 75;
            webView1.ZoomFactor = 1.0;
            webView1.NavigationCompleted += WebView1_NavigationCompleted;
            webView1.SourceChanged += WebView1_SourceChanged;

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(58, 58, 58);
            this.ClientSize = new Size(784, 442);
            this.Controls.Add(webView1);
            this.Controls.Add(panel16);
            this.Controls.Add(Line);
            this.Controls.Add(panel15);
            this.Controls.Add(toolStrip1);
            this.DoubleBuffered = true;
            this.ForeColor = Color.WhiteSmoke;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "UserInfo";
            this.Opacity = 0.0;
            this.Text = "ユーザー情報";
            this.TopMost = true;
            this.Load += UserInfo_Load;
            this.ResizeEnd += UserInfo_ResizeEnd;
            this.SizeChanged += UserInfo_SizeChanged;
            contextMenuStrip1.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        // Token: 0x040000D0 RID: 208
        private NativeMethods.FLASHWINFO fInfo;

        // Token: 0x040000D1 RID: 209
        private readonly URL _URL = new URL();

        // Token: 0x040000D2 RID: 210
        private string OldUrl;

        // Token: 0x040000E2 RID: 226
        private const uint MENU_ID_01 = 1u;

        // Token: 0x040000E3 RID: 227
        private const uint MFT_SEPARATOR = 2048u;

        // Token: 0x040000E4 RID: 228
        private const uint MIIM_FTYPE = 256u;

        // Token: 0x040000E5 RID: 229
        private const uint MIIM_STRING = 64u;

        // Token: 0x040000E6 RID: 230
        private const uint MIIM_ID = 2u;

        // Token: 0x040000E7 RID: 231
        private const int WM_SYSCOMMAND = 274;

        // Token: 0x040000F5 RID: 245
        private IContainer components;

        // Token: 0x040000F7 RID: 247
        private BackgroundWorker OpacityTimer;

        // Token: 0x040000FB RID: 251
        private ContextMenuStrip contextMenuStrip1;

        // Token: 0x040000FC RID: 252
        private ToolStripMenuItem テストToolStripMenuItem;

        // Token: 0x04000104 RID: 260
        private ToolStrip toolStrip1;

        // Token: 0x04000105 RID: 261
        private ToolStripButton GoBack;

        // Token: 0x04000106 RID: 262
        private ToolStripButton GoForward;

        // Token: 0x04000107 RID: 263
        private ToolStripButton RefreshView;

        // Token: 0x04000108 RID: 264
        private ToolStripButton ConnectURL;

        // Token: 0x04000109 RID: 265
        private ToolStripSeparator toolStripSeparator5;

        // Token: 0x0400010A RID: 266
        private ToolStripButton URL;

        // Token: 0x0400010B RID: 267
        private ToolStripButton OpenBrowser;

        // Token: 0x0400010D RID: 269
        private Panel panel15;

        // Token: 0x0400010E RID: 270
        private Panel Line;

        // Token: 0x0400010F RID: 271
        private Panel panel16;

        // Token: 0x04000115 RID: 277
        public Microsoft.Web.WebView2.WinForms.WebView2 webView1;
    }
}
