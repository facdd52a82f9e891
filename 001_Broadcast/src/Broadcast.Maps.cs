using Broadcast.Class;
using Broadcast.Properties;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// The two map views of the main window: the custom map (webView4 in CustomMapPanel, beside
    /// the comments) and the Dorakoko map (webView5 in DorakokoMapPanel, the map screen mode).
    /// Each is made anew on showing, since MapDispose disposes them, and opens ChangeMapURL; its
    /// LoadCompleted flag says when scripts may be sent to it. Also the play queue of the videos
    /// viewers ask for (MovieNo), quoted into the live one after another.
    /// </summary>
    public partial class Broadcast
    {
        #region 地図

        public void MakeCustomMap(Point location)
        {
            RunOnForm(() =>
            {
                CustomMapPanel.Location = location;
                CustomMapPanel.Visible = true;
                if (!webView4.IsDisposed)
                {
                    if (CustomMapPanel.Controls.Contains(webView4))
                    {
                        return;
                    }
                    webView4.Dispose();
                }
                webView4 = NewMap(CustomMapPanel, (loaded) => CustomMapLoadCompleted = loaded);
            });
        }

        public void MakeDorakokoMap()
        {
            RunOnForm(() =>
            {
                DorakokoMapPanel.Visible = true;
                if (!webView5.IsDisposed)
                {
                    if (DorakokoMapPanel.Controls.Contains(webView5))
                    {
                        return;
                    }
                    webView5.Dispose();
                }
                webView5 = NewMap(DorakokoMapPanel, (loaded) => DorakokoMapLoadCompleted = loaded);
            });
        }

        public void CloseCustomMap()
        {
            RunOnForm(() =>
            {
                CustomMapLoadCompleted = false;
                CustomMapPanel.Visible = false;
                if (!webView4.IsDisposed)
                {
                    webView4.Dispose();
                }
            });
        }

        public void CloseDorakokoMap()
        {
            RunOnForm(() =>
            {
                DorakokoMapLoadCompleted = false;
                DorakokoMapPanel.Visible = false;
                if (!webView5.IsDisposed)
                {
                    webView5.Dispose();
                }
            });
        }

        /// <summary>
        /// A browser filling the panel on the current map address (ChangeMapURL, else the one last
        /// shown, else the blank default page); loaded tells when a page starts and ends loading.
        /// </summary>
        private WebView2 NewMap(Panel panel, Action<bool> loaded)
        {
            string url = !string.IsNullOrEmpty(ChangeMapURL) ? ChangeMapURL :
                !string.IsNullOrEmpty(Settings.Default.ChangeMapURL) ? Settings.Default.ChangeMapURL : Settings.Default.AppPath + "html/default.html";
            var map = new WebView2
            {
                Dock = DockStyle.Fill,
                BackColor = Color.FromArgb(78, 78, 78)
            };
            map.ContentLoading += (sender, e) => loaded(false);
            map.NavigationCompleted += (sender, e) => loaded(true);
            panel.Controls.Add(map);
            try
            {
                map.Source = new Uri(url);
            }
            catch
            {
                // No browser runtime here: the panel keeps its background.
            }
            return map;
        }

        private void RunOnForm(Action action)
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(action);
                }
                else
                {
                    action();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 動画再生

        // A video of the queue is being quoted, until MoviePlayEnd.
        private bool MoviePlaying;
        private DateTime MoviePlayEnd;

        /// <summary>
        /// true quotes the first video of the queue (the lowest comment number) into the live for
        /// its length; false ends the quote that is playing and empties the queue.
        /// </summary>
        public void MoviePlayer(bool play)
        {
            if (!play)
            {
                lock (MovieNo)
                {
                    MovieNo.Clear();
                }
                if (MoviePlaying)
                {
                    MoviePlaying = false;
                    StartMovie("/引用停止", false);
                }
                return;
            }
            string id;
            lock (MovieNo)
            {
                if (MovieNo.Count == 0)
                {
                    return;
                }
                int no = MovieNo.Keys.Min();
                id = MovieNo[no];
                MovieNo.Remove(no);
            }
            // The length, "m:ss" or "h:mm:ss", from the video's information; a minute when unknown.
            TimeSpan length = TimeSpan.FromMinutes(1);
            using (var na = new PageAccess())
            {
                string[] parts = Regex.Match(na.GetPage(Settings.Default.ThumbInfoServer + id), "<length>(.*?)</length>").Groups[1].Value.Split(':');
                if (parts.All(p => int.TryParse(p, out _)) && parts.Length >= 2)
                {
                    length = TimeSpan.FromSeconds(parts.Aggregate(0, (total, p) => total * 60 + int.Parse(p)));
                }
            }
            MoviePlaying = true;
            MoviePlayEnd = DateTime.Now + length;
            StartMovie("/引用 " + id, false);
        }

        /// <summary>
        /// Each second, while the caster's own programme is live and video requests are taken
        /// (QuoteRequest): a quote whose time is up is ended, and the next requested video starts.
        /// </summary>
        private void MoviePlayTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                Thread.Sleep(1000);
                try
                {
                    if (MoviePlaying && DateTime.Now >= MoviePlayEnd)
                    {
                        MoviePlaying = false;
                        StartMovie("/引用停止", false);
                        continue;
                    }
                    if (!MoviePlaying && Settings.Default.QuoteRequest && LiveParameter.StartLive && IsCaster && MovieNo.Count > 0)
                    {
                        MoviePlayer(true);
                    }
                }
                catch
                {
                }
            }
        }

        #endregion
    }
}
