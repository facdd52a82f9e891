/*
 * A topmost WinForms window hosts a WebView2 that opens the page formed by `_URL.Watch` plus the
 * stored "LiveID" setting. On load, the window restores its saved size, adds a separator and a
 * reset item to its system menu, and starts a background worker that fades it in from opacity 0.
 * Navigation outside the watch prefix is cancelled. After each completed navigation, configured
 * elements are stripped by script and the page is scrolled to a saved offset.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Broadcast.Class;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Broadcast
{
    public class LiveConsole : Form
    {
        /// <summary>
        /// Command id of the added reset item; `WndProc` matches it through the literal 0x01, so
        /// both must change together.
        /// </summary>
        private const uint MENU_ID_01 = 0x01;
        private const uint MFT_SEPARATOR = 0x0800;
        private const uint MIIM_FTYPE = 0x100;
        private const uint MIIM_STRING = 0x40;
        private const uint MIIM_ID = 0x2;

        private const int WM_SYSCOMMAND = 0x0112;

        private readonly URL _URL = new URL();

        private IContainer components;

        private BackgroundWorker OpacityTimer;

        public WebView2 webView1;

        public LiveConsole()
        {
            InitializeComponent();
        }

        private void LiveConsole_Load(object sender, EventArgs e)
        {
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += Application_UnhandledException;
            // Only the size is restored here; location comes from the settings data binding set up
            // in `InitializeComponent`.
            Size = Properties.Settings.Default.LiveConsoleSize;
            Taskmenu();
            Application.DoEvents();

            // Fading on a worker thread keeps `Thread.Sleep` from blocking the UI thread.
            OpacityTimer = new BackgroundWorker();
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            OpacityTimer.RunWorkerAsync();
            webView1.Source = new Uri(_URL.Watch + Database.LoadSettings("LiveID"));
        }

        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each pass adds 0.1 on the UI thread through `Invoke` and then sleeps
            // `LiveParameter.Opacity` milliseconds, so starting from 0 the fade takes ten steps.
            while (Opacity != 1)
            {
                Invoke(new Action(() => Opacity += 0.1));
                Thread.Sleep(LiveParameter.Opacity);
            }
        }

        private void WebView1_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // For each comma-separated entry, the scripts blank the first aside and div whose
            // class attribute equals the entry exactly, plus the element with that id; none of the
            // scripts are awaited.
            if (Properties.Settings.Default.AdBlock)
                foreach (var adblock in Properties.Settings.Default.AdBlock_ID.Split(','))
                {
                    webView1.ExecuteScriptAsync("document.querySelector('aside[class=\"" + adblock + "\"]').outerHTML = '';");
                    webView1.ExecuteScriptAsync("document.querySelector('div[class=\"" + adblock + "\"]').outerHTML = '';");
                    webView1.ExecuteScriptAsync("document.getElementById('" + adblock + "').outerHTML = '';");
                }
            // スクロール位置を指定
            webView1.ExecuteScriptAsync("window.scrollTo(" + Properties.Settings.Default.LiveConsoleScroll.X + "," + Properties.Settings.Default.LiveConsoleScroll.Y + ");");
        }

        private void WebView1_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            // This is a plain string prefix test on the requested URI, so any link leading away
            // from the watch base is refused.
            if (!e.Uri.StartsWith(_URL.Watch)) e.Cancel = true;
        }

        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
        }

        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        private void Taskmenu()
        {
            // Passing 0 returns the window's current system menu for editing rather than resetting
            // it.
            var hMenu = NativeMethods.GetSystemMenu(Handle, 0);

            NativeMethods.MENUITEMINFO info;
            info = new NativeMethods.MENUITEMINFO();
            info.cbSize = (uint)Marshal.SizeOf(info);
            info.fMask = MIIM_FTYPE;
            info.fType = MFT_SEPARATOR;
            // With `true`, 5 and 6 are positions rather than ids, so the separator sits directly
            // above the new item.
            NativeMethods.InsertMenuItem(hMenu, 5, true, ref info);

            NativeMethods.MENUITEMINFO info3;
            info3 = new NativeMethods.MENUITEMINFO();
            info3.cbSize = (uint)Marshal.SizeOf(info3);
            info3.fMask = MIIM_STRING | MIIM_ID;
            info3.wID = MENU_ID_01;
            info3.dwTypeData = "ウィンドウ位置リセット";
            NativeMethods.InsertMenuItem(hMenu, 6, true, ref info3);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
                switch (m.WParam.ToInt32() & 0xFFFF)
                {
                    case 0x01:
                        if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes) WindowLocationReset();

                        break;
                }
            base.WndProc(ref m);
        }

        private void WindowLocationReset()
        {
            // The setting is written first, so the form and the `OnPropertyChanged` location
            // binding agree on (0, 0).
            Properties.Settings.Default.LiveConsoleLocation = new System.Drawing.Point(0, 0);
            Location = Properties.Settings.Default.LiveConsoleLocation;
            Size = Properties.Settings.Default.LiveConsoleSize;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(LiveConsole));
            this.OpacityTimer = new System.ComponentModel.BackgroundWorker();
            this.webView1 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.SuspendLayout();
            // 
            // OpacityTimer
            // 
            this.OpacityTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OpacityTimer_DoWork);
            // 
            // webView1
            // 
            this.webView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView1.Location = new System.Drawing.Point(0, 0);
            this.webView1.Name = "webView1";
            this.webView1.Size = new System.Drawing.Size(1107, 301);
            this.webView1.Source = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webView1.TabIndex = 0;
            this.webView1.ZoomFactor = 1D;
            this.webView1.NavigationStarting += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationStartingEventArgs>(this.WebView1_NavigationStarting);
            this.webView1.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.WebView1_NavigationCompleted);
            // 
            // LiveConsole
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.ClientSize = new System.Drawing.Size(1107, 301);
            this.Controls.Add(this.webView1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Broadcast.Properties.Settings.Default, "LiveConsoleLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::Broadcast.Properties.Settings.Default.LiveConsoleLocation;
            this.Name = "LiveConsole";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "配信コンソール";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.LiveConsole_Load);
            this.ResumeLayout(false);
        }
    }
}
