/*
 * Hosts a web view in a toolbar window that restores its checkboxes, window size and top-most flag
 * from the application settings and saves them back as they change. On load it picks a start page
 * from the static LiveParameter flags and starts a background fade-in. After each page load it can
 * click the page's submit button and blank out elements listed in the AdBlock_ID setting.
 * Navigating to a watch address whose extracted ID starts with "lv" or "ch" stores that ID in
 * LiveParameter.ChangeLiveID and closes the window. Load also adds an item to the system menu, and
 * WndProc answers it by resetting the window's position and size.
 */
#pragma warning disable CA1416
using Broadcast.Class;
using Microsoft.Web.WebView2.Core;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace Broadcast {
    public partial class Wakutori : Form
    {
        private readonly URL _URL = new();
        private readonly GetLiveID _GetLiveID = new();
        /// <summary>
        /// Filled in once in Load, after the window handle exists, and passed to FlashWindowEx on
        /// every toolbar hover.
        /// </summary>
        private NativeMethods.FLASHWINFO fInfo;
        /// <summary>
        /// Address seen by the previous SourceChanged event, so each new address on the
        /// reload-prone pages is reloaded only once.
        /// </summary>
        private string OldUrl;
        /// <summary>
        /// Command ID of the added system-menu item; WndProc matches it against the low word of
        /// WM_SYSCOMMAND's wParam.
        /// </summary>
        private const uint MENU_ID_01 = 1;
        private const uint MFT_SEPARATOR = 0x00000800;
        private const uint MIIM_FTYPE = 0x00000100;
        private const uint MIIM_STRING = 0x00000040;
        private const uint MIIM_ID = 0x00000002;
        private const int WM_SYSCOMMAND = 0x0112;

        public Wakutori() {
            InitializeComponent();
        }

        private void Wakutori_Load(object sender, EventArgs e) {
            OpenWakutori.Checked = Properties.Settings.Default.OpenWakutori;
            OpenTopPage.Checked = Properties.Settings.Default.OpenTopPage;
            WakutoriTopMost.Checked = Properties.Settings.Default.WakutoriTopMost;
            AdBlock.Checked = Properties.Settings.Default.AdBlock;

            WindowState = Properties.Settings.Default.WakutoriWindowState;
            Bounds = Properties.Settings.Default.WakutoriBounds;
            TopMost = Properties.Settings.Default.WakutoriTopMost;

            // dwFlags 0 is FLASHW_STOP, so FlashWindowEx with this struct stops any flashing of
            // this window rather than starting it.
            fInfo = new()
            {
                cbSize = Convert.ToUInt32(Marshal.SizeOf(fInfo)),
                hwnd = Handle,
                dwFlags = 0,
                uCount = 0,
                dwTimeout = 0
            };

            // The Hint setting is inverted here: when it is true, toolbar tooltips are hidden.
            if (Properties.Settings.Default.Hint) {
                toolStrip1.ShowItemToolTips = false;
            } else {
                toolStrip1.ShowItemToolTips = true;
            }

            // The first matching case wins: a started live opens the edit page for the stored
            // LiveID, then a pending reuse ID opens the creation page with ?reuse_id=, then the
            // top-page setting. If none match, the Source set in the designer stays.
            Invoke(new Action(() => {
                if (LiveParameter.StartLive) {
                    webView1.Source = new Uri(_URL.EditstreamEdit + Database.LoadSettings("LiveID"));
                } else if (!LiveParameter.NextLiveFlag && !string.IsNullOrEmpty(LiveParameter.NextLiveID)) {
                    webView1.Source = new Uri(_URL.Editstream + "?reuse_id="+ LiveParameter.NextLiveID);
                } else if (Properties.Settings.Default.OpenTopPage) {
                    webView1.Source = new Uri(_URL.Top);
                }
            }));

            Taskmenu();

            // A fresh worker is created here, and DoWork is attached to it before RunWorkerAsync
            // starts it.
            OpacityTimer = new();
            OpacityTimer.DoWork += new(OpacityTimer_DoWork);
            OpacityTimer.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, so each Opacity change is marshalled to the UI thread with
        /// Invoke. Until LiveParameter.OpacityStart is true, it loops without changing anything.
        /// After that, each pass adds 0.1 and sleeps LiveParameter.Opacity milliseconds, so from
        /// 0.5 about five steps reach 1 and end the loop.
        /// </summary>
        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e) {
            while (Opacity != 1) {
                if (LiveParameter.OpacityStart) {
                    Invoke(new Action(() => Opacity = Opacity + 0.1));
                    Thread.Sleep(LiveParameter.Opacity);
                }
            }
        }

        private void Wakutori_SizeChanged(object sender, EventArgs e) {
            Properties.Settings.Default.WakutoriWindowState = WindowState;
        }

        /// <summary>
        /// When maximized or minimized, RestoreBounds is saved so the setting always holds the
        /// normal-state rectangle.
        /// </summary>
        private void Wakutori_ResizeEnd(object sender, EventArgs e) {
            if (WindowState == FormWindowState.Normal) {
                Properties.Settings.Default.WakutoriBounds = Bounds;
            } else {
                Properties.Settings.Default.WakutoriBounds = RestoreBounds;
            }
        }

        private void WebView1_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e) {
            string URLText = e.Uri.ToString();
            URL.Text = URLText;

            // Only addresses starting with the Watch prefix are checked. An extracted ID starting
            // with "lv" or "ch" is handed over through LiveParameter.ChangeLiveID before the
            // window closes.
            if (URLText.StartsWith(_URL.Watch)) {
                string mylvid = _GetLiveID.LiveID(URLText);
                if (mylvid.StartsWith("lv") || mylvid.StartsWith("ch")) {
                    LiveParameter.ChangeLiveID = mylvid;
                    Close();
                }
            }
        }

        private void WebView1_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e) {
            // With WakutoriAuto set, every completed navigation clicks the submit button, not just
            // the first one.
            if (LiveParameter.WakutoriAuto) {
                StartLive();
            }

            if (Properties.Settings.Default.AdBlock) {
                // Each comma-separated entry is tried as an aside class, a div class and an
                // element id, so "a,b" sends six scripts. Each runs on its own, so a selector that
                // matches nothing affects only its own script.
                foreach (string s in Properties.Settings.Default.AdBlock_ID.Split(',')) {
                    webView1.ExecuteScriptAsync("document.querySelector('aside[class=\"" + s + "\"]').outerHTML = '';");
                    webView1.ExecuteScriptAsync("document.querySelector('div[class=\"" + s + "\"]').outerHTML = '';");
                    webView1.ExecuteScriptAsync("document.getElementById('" + s + "').outerHTML = '';");
                }
            }
        }

        private void StartLive() {
            // The button is found by its exact class attribute value, so the click does nothing if
            // the page renders that button with any other class string.
            _ = webView1.ExecuteScriptAsync("document.querySelector('button[class=\"___submit-button___-hr5q\"]').click();");
        }

        private void WebView1_SourceChanged(object sender, CoreWebView2SourceChangedEventArgs e) {
            var URLText = webView1.Source.ToString();
            URL.Text = URLText;

            // Pages under the Fmy or UserInfo prefixes are reloaded once when the address first
            // changes to them. OldUrl is updated afterwards, so a later event for the same address
            // does not reload again.
            if (URLText.StartsWith(_URL.Fmy) || URLText.StartsWith(_URL.UserInfo)) {
                if (OldUrl != URLText) {
                    webView1.Reload();
                }
            }

            OldUrl = webView1.Source.ToString();
        }

        private void GoBack_Click(object sender, EventArgs e) {
            webView1.GoBack();
        }

        private void GoForward_Click(object sender, EventArgs e) {
            webView1.GoForward();
        }

        private void RefreshView_Click(object sender, EventArgs e) {
            webView1.Reload();
        }

        private void MakeLive_Click(object sender, EventArgs e) {
            webView1.Source = new Uri(_URL.Editstream);
        }

        private void HomePage_Click(object sender, EventArgs e) {
            webView1.Source = new Uri(_URL.Top);
        }

        private void GoFollow_Click(object sender, EventArgs e) {
            webView1.Source = new Uri(_URL.Follow);
        }

        private void GoUser_Click(object sender, EventArgs e) {
            webView1.Source = new Uri(_URL.UserMy);
        }

        private void MyPage_Click(object sender, EventArgs e) {
            webView1.Source = new Uri(_URL.My);
        }

        private void GoCommunity_Click(object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(Properties.Settings.Default.CommunityNo)) {
                webView1.Source = new Uri(_URL.UserCommunity + Properties.Settings.Default.CommunityNo);
            }
        }

        private void Maintenance_Click(object sender, EventArgs e) {
            webView1.Source = new Uri(_URL.Maintenance);
        }

        /// <summary>
        /// Clipboard access can throw while another process holds the clipboard, and the copy is
        /// then dropped without a message.
        /// </summary>
        private void URL_Click(object sender, EventArgs e) {
            try {
                Clipboard.SetText(URL.Text);
            } catch {
            }
        }

        private void OpenBrowser_Click(object sender, EventArgs e) {
            // Spaces are stripped from the toolbar text before it is passed to Process.Start.
            Process.Start(URL.Text.Replace(" ", String.Empty));
        }

        /// <summary>
        /// ProcessCmdKeyのオーバーライド
        /// ファンクションキーの処理を有効にする
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // F4 clicks the submit button, and the key is still passed to the base handler.
            if (keyData == Keys.F4) {
                StartLive();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ToolStrip1_MouseEnter(object sender, EventArgs e) {
            // Hovering the toolbar activates the window, then calls FlashWindowEx with the stop
            // flags set up in Load.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void WakutoriSetting_ButtonClick(object sender, EventArgs e) {
            WakutoriSetting.ShowDropDown();
        }

        /// <summary>
        /// 起動時に開く
        /// </summary>
        private void OpenWakutori_CheckedChanged(object sender, EventArgs e) {
            Properties.Settings.Default.OpenWakutori = OpenWakutori.Checked;
        }

        /// <summary>
        /// 最前面化
        /// </summary>
        private void WakutoriTopMost_CheckedChanged(object sender, EventArgs e) {
            Properties.Settings.Default.WakutoriTopMost = WakutoriTopMost.Checked;
            TopMost = Properties.Settings.Default.WakutoriTopMost;
        }

        /// <summary>
        /// 広告を除去する
        /// </summary>
        private void AdBlock_CheckedChanged(object sender, EventArgs e) {
            // Only saves the choice; the AdBlock_Click reload makes the new setting take effect on
            // the current page.
            Properties.Settings.Default.AdBlock = AdBlock.Checked;
        }

        /// <summary>
        /// 再読込を行い、広告を除去した状態にリセットする
        /// </summary>
        private void AdBlock_Click(object sender, EventArgs e) {
            // CheckOnClick toggles Checked before Click fires, so the reload's NavigationCompleted
            // already sees the updated AdBlock setting.
            RefreshView_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// 常にトップページを開く
        /// </summary>
        private void OpenTopPage_CheckedChanged(object sender, EventArgs e) {
            Properties.Settings.Default.OpenTopPage = OpenTopPage.Checked;
        }

        //タスクメニュー
        private void Taskmenu() {
            // With bRevert 0, GetSystemMenu returns this window's own menu copy, which can be
            // edited.
            IntPtr menu = NativeMethods.GetSystemMenu(Handle, 0);
            NativeMethods.MENUITEMINFO minfo;

            //セパレータ
            minfo = new();
            minfo.cbSize = (uint)Marshal.SizeOf(minfo);

            minfo.fMask = MIIM_FTYPE;
            minfo.fType = MFT_SEPARATOR;

            // Both inserts are by position (true): the separator at index 5, then the text item
            // right after it at 6.
            NativeMethods.InsertMenuItem(menu, 5, true, ref minfo);

            //メニュー
            minfo = new();
            minfo.cbSize = (uint)Marshal.SizeOf(minfo);

            minfo.fMask = MIIM_ID | MIIM_STRING;
            minfo.wID = MENU_ID_01;
            minfo.dwTypeData = "ウィンドウ位置リセット";

            NativeMethods.InsertMenuItem(menu, 6, true, ref minfo);	//MENU_ID_01のメニュー追加
        }

        //ウィンドウメッセージ
        protected override void WndProc(ref Message m) {
            if (m.Msg == WM_SYSCOMMAND) {
                // Masking keeps the low word, so a wParam of 0x00010001 still matches ID 1.
                // base.WndProc runs in every case, so other system commands keep working.
                if ((m.WParam.ToInt32() & 0xFFFF) == (int)MENU_ID_01) {//クリック時
                    if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes) {
                        WindowLocationReset();
                    }
                }
            }

            base.WndProc(ref m);
        }

        //枠取り位置リセット
        private void WindowLocationReset() {
            // The settings are written first and then applied to the form. Location is also
            // data-bound to WakutoriLocation, so both stay in step.
            Properties.Settings.Default.WakutoriLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.WakutoriBounds = new System.Drawing.Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(1120, 721));
            Properties.Settings.Default.WakutoriWindowState = FormWindowState.Normal;

            Location = Properties.Settings.Default.WakutoriLocation;
            // WindowState is set to Normal before Bounds so the 1120×721 rectangle lands on the
            // visible normal window.
            WindowState = Properties.Settings.Default.WakutoriWindowState;
            Bounds = Properties.Settings.Default.WakutoriBounds;
        }
    }
}
#pragma warning restore CA1416
