using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;

namespace Broadcast
{
    /// <summary>
    /// 地図: the map page in a window of its own. The main window navigates it with URL and
    /// pushes the tracked user and the nearby users into the page with ChangeNurunuru, the same
    /// way it drives its built-in maps.
    /// </summary>
    public partial class Dorakoko : Form
    {
        // Scripts are pushed only once the page has loaded, since the elements they fill are
        // part of the map page.
        private bool MapLoadCompleted;

        public Dorakoko()
        {
            InitializeComponent();
        }

        private void Dorakoko_Load(object sender, EventArgs e)
        {
            Bounds = Properties.Settings.Default.ImakokoBounds;
            WindowState = Properties.Settings.Default.ImakokoWindowState;

            // The page the built-in maps show now.
            if (!string.IsNullOrEmpty(Properties.Settings.Default.ChangeMapURL))
            {
                URL(Properties.Settings.Default.ChangeMapURL);
            }
        }

        private void Dorakoko_SizeChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ImakokoWindowState = WindowState;
        }

        private void Dorakoko_ResizeEnd(object sender, EventArgs e)
        {
            // While maximized or minimized, RestoreBounds holds the normal-state rectangle.
            Properties.Settings.Default.ImakokoBounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
        }

        public void URL(string text)
        {
            webView1.Source = new Uri(text);
        }

        private void WebView1_ContentLoading(object sender, CoreWebView2ContentLoadingEventArgs e)
        {
            MapLoadCompleted = false;
        }

        private void WebView1_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            MapLoadCompleted = true;
        }

        /// <summary>
        /// Fills the page's data elements: RAM takes the nearby-user list, Lat/Lon/Direction/Name
        /// the tracked position, Transmission whether the position is being sent, and AllUser the
        /// "nickname,lat,lon,dir&amp;…" records, or nothing when allUserFlag is clear. Called from
        /// the main window's worker threads.
        /// </summary>
        public void ChangeNurunuru(string mapUserList, string lati, string longValue, string direction, string name, string allUser, bool allUserFlag, bool transmissionGPS)
        {
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                try
                {
                    if (!MapLoadCompleted) return;
                    SetText("RAM", mapUserList);
                    SetText("Lat", lati);
                    SetText("Lon", longValue);
                    SetText("Direction", direction);
                    SetText("Name", name);
                    SetText("Transmission", transmissionGPS);
                    SetText("AllUser", allUserFlag ? allUser : "");
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// The value goes in as a quoted JavaScript string literal, so quotes in names cannot
        /// break the script; booleans become "True" or "False".
        /// </summary>
        private void SetText(string id, object value)
        {
            webView1.ExecuteScriptAsync("document.getElementById('" + id + "').textContent = " + JsonConvert.SerializeObject(Convert.ToString(value)) + ";");
        }
    }
}
