using System;
using System.Drawing;
using System.Windows.Forms;
using Broadcast.Class;
using Microsoft.Web.WebView2.Core;

namespace Broadcast
{
    /// <summary>
    /// 視聴プレイヤー: the live's watch page in a window of its own, made and dropped the same way
    /// as the main window's built-in player. ListenHistory holds the live IDs the main window
    /// copies in; 再生 plays the chosen one.
    /// </summary>
    public partial class NicoPlayer : Form
    {
        private readonly URL _URL = new URL();

        private Microsoft.Web.WebView2.WinForms.WebView2 webView2;

        /// <summary>
        /// Set while a recording is viewed; the player is then left as it is.
        /// </summary>
        public bool RecView;

        public NicoPlayer()
        {
            InitializeComponent();
        }

        private void NicoPlayer_Load(object sender, EventArgs e)
        {
            Bounds = Properties.Settings.Default.PlayerBounds;
            WindowState = Properties.Settings.Default.PlayerWindowState;
        }

        private void NicoPlayer_SizeChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.PlayerWindowState = WindowState;
        }

        private void NicoPlayer_ResizeEnd(object sender, EventArgs e)
        {
            // While maximized or minimized, RestoreBounds holds the normal-state rectangle.
            Properties.Settings.Default.PlayerBounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
        }

        private void NicoPlayer_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClosePlayer();
        }

        /// <summary>
        /// Replaces the player with a new one on the watch page of liveLv. The main window calls
        /// this from worker threads too.
        /// </summary>
        public void GetPlayer(string liveLv)
        {
            RunOnUI(() =>
            {
                ClosePlayer();
                MainPlayer.BackgroundImage = null;
                webView2 = new Microsoft.Web.WebView2.WinForms.WebView2
                {
                    Dock = DockStyle.Fill,
                    BackColor = Color.FromArgb(78, 78, 78),
                };
                webView2.NavigationCompleted += WebView2_NavigationCompleted;
                MainPlayer.Controls.Add(webView2);
                webView2.Source = new Uri(_URL.Watch + liveLv);
            });
        }

        private void WebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Like the built-in player, the page's player goes full screen unless a recording
            // is viewed.
            if (!RecView)
            {
                webView2.ExecuteScriptAsync("document.querySelector('button[aria-label=\"フルスクリーン\"]').click();");
            }
        }

        /// <summary>
        /// Drops the player.
        /// </summary>
        public void ClosePlayer()
        {
            RunOnUI(() =>
            {
                if (webView2 != null && !webView2.IsDisposed)
                {
                    webView2.Dispose();
                }
            });
        }

        /// <summary>
        /// Blanks the page browser, unless a recording is viewed.
        /// </summary>
        public void UnloadPlayer()
        {
            if (!RecView)
            {
                webBrowser1.Visible = false;
                webBrowser1.Navigate("about:blank");
            }
        }

        private void Play_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ListenHistory.Text))
            {
                GetPlayer(ListenHistory.Text);
            }
        }

        private void RunOnUI(Action action)
        {
            if (IsDisposed) return;
            if (InvokeRequired) Invoke(action);
            else action();
        }
    }
}
