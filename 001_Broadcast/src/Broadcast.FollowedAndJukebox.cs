/*
 * Runs three features of the main form: a proximity radar over user location points, a background
 * poll of followed live programs that fills a grid and raises start alerts, and a jukebox that
 * scans a music folder, builds a tagged playlist and can upload it. CheckWarning compares the
 * shared userLocation and prevLocation snapshots to announce users entering or leaving the
 * configured range. GetFavoriteTimer_DoWork loops on a worker thread, rebuilds _Favorite through
 * AddFavorite each minute, redraws dataGridView3 through Invoke, and hands the first newly seen
 * program to StartAlert. JukeboxSetting fills FileList with a blank entry at index 0 and reuses
 * that list to fill MusicList, SearchMusicList and the Music table. Most network and parsing
 * failures end in empty catch blocks, so a failed step simply does nothing.
 */
using Broadcast.Class;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Un4seen.Bass.AddOn.Tags;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        // 縄張り機能

        private void DorakokoUserPoint()
        {
            // Needs an item selected in DorakokoUserListBox. Its text is matched against each
            // point's nickname, and only the first matching point is used because of the break
            // below.
            string user = DorakokoUserListBox.SelectedItem.ToString();
            foreach (Broadcast.DorakokoPoint point in userLocation.points)
            {
                if (point.nickname == user)
                {
                    // Coordinates are kept as strings in DorakokoLat and DorakokoLon, in the
                    // current culture's number format.
                    DorakokoLat = point.lat.ToString();
                    DorakokoLon = point.lon.ToString();
                    try
                    {
                        double DLDir;
                        // If the text does not parse, TryParse leaves DLDir at 0, so the direction
                        // becomes "0". Math.Round rounds to even by default: 123.6 gives "124",
                        // but 122.5 gives "122".
                        double.TryParse(point.dir.ToString(), out DLDir);
                        double dir = Math.Round(DLDir);

                        DorakokoDirection = dir.ToString();
                    }
                    catch
                    {
                        // Used only when reading or converting point.dir throws. An unparsable
                        // value never reaches this line, because it takes the TryParse path above.
                        DorakokoDirection = "0";
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Classifies a nickname by checking the NG list first, so a name on both lists counts as
        /// "NgUser". With Flag true and the NonUserLocationList setting on, any name on neither
        /// list is also "NgUser". Callers compare the returned strings literally.
        /// </summary>
        private string CheckUserLocationNG(string nickname, bool Flag)
        {
            // NG
            if (global::Broadcast.Class.Database.UserLocation(nickname, "UserLocation"))
            {
                return "NgUser";
            }

            // 注意
            if (global::Broadcast.Class.Database.UserLocation(nickname, "UserLocationAlways"))
            {
                return "AlwaysUser";
            }

            // OG + NGリスト使用
            if (Properties.Settings.Default.NonUserLocationList && Flag)
            {
                return "NgUser";
            }

            return "NormalUser";
        }
        /// <summary>
        /// Linear search on the user field, not on nickname. Returns the first match, or null when
        /// nothing matches or the iteration throws, for example on a null array.
        /// </summary>
        private Broadcast.DorakokoPoint FindUser(Broadcast.DorakokoPoint[] points, string user)
        {
            try
            {
                foreach (Broadcast.DorakokoPoint point in points)
                {
                    if (point.user == user)
                    {
                        return point;
                    }
                }
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Runs the entry scan and then the leave scan over the two location snapshots. The entry
        /// scan returns after its first announcement, so one call produces at most one announcement
        /// of either kind.
        /// </summary>
        private void CheckWarning()
        {
            try
            {
                // Without a previous snapshot there is no earlier distance to compare against, so
                // the first snapshot never produces an alert.
                if (prevLocation == null)
                {
                    return;
                }
                // 接近警告
                foreach (Broadcast.DorakokoPoint point in userLocation.points)
                {
                    // Flag is true here, so with NonUserLocationList on, only users on the
                    // always-watch list can trigger the radar.
                    string check = CheckUserLocationNG(point.nickname, true);

                    if (check != "NgUser")
                    {
                        // Points with no distance or a zero distance are skipped entirely.
                        if (point.distance.HasValue && point.distance > 0)
                        {
                            // The threshold is RaderRange times 1000. A RaderRange of 3 gives
                            // 3000.
                            double IDGReaderWarningMeter = (double)Properties.Settings.Default.RaderRange * 1000;
                            // Starting PrevDistance at twice the threshold makes a user missing
                            // from the previous snapshot count as having been outside the range.
                            double PrevDistance = IDGReaderWarningMeter * 2;

                            // The entry alert fires only on an inward crossing: the current
                            // distance is below the threshold and the previous distance is above
                            // it. With a threshold of 3000, a previous 3500 and a current 2800
                            // alert. A previous 2900 does not, because the user was already
                            // inside.
                            double rawDistance = (double)point.distance;

                            // Looks up the same user in the previous snapshot. Its distance
                            // replaces the default only when it is present and positive.
                            Broadcast.DorakokoPoint oldLocationPoint = FindUser(prevLocation.points, point.user);
                            if (oldLocationPoint != null)
                            {
                                if (oldLocationPoint.distance.HasValue && oldLocationPoint.distance > 0)
                                {
                                    PrevDistance = Convert.ToDouble(oldLocationPoint.distance);
                                }
                            }
                            // An always-watch user absent from the previous snapshot gets the
                            // fixed 20000000 threshold, with PrevDistance doubled along with it.
                            // Such a user alerts whenever their distance is below 20000000.
                            if (check == "AlwaysUser")
                            {
                                if (oldLocationPoint == null)
                                {
                                    IDGReaderWarningMeter = 20000000;
                                    PrevDistance = IDGReaderWarningMeter * 2;
                                }
                            }

                            // 接近距離
                            if (IDGReaderWarningMeter > rawDistance && PrevDistance > IDGReaderWarningMeter)
                            {
                                // 前回から接近しているか

                                string delta = DistanceBetweenPlaces(LiveParameter.Lat, LiveParameter.Lon, point.lat.ToString(), point.lon.ToString());
                                // Both strings are computed from the broadcaster's LiveParameter
                                // position to the point. They are wrapped in full-width
                                // parentheses to form the $distance text.
                                string latlon = CalcDistance(LiveParameter.Lat, LiveParameter.Lon, point.lat.ToString(), point.lon.ToString());

                                string addstring = "（" + delta + " " + latlon + "）";

                                // The chime depends only on UseSound and a non-empty SoundRader
                                // path. It plays even when UseNearAlert is off and no message is
                                // sent.
                                if (Properties.Settings.Default.UseSound)
                                {
                                    if (!string.IsNullOrEmpty(Properties.Settings.Default.SoundRader))
                                    {
                                        Chime(Properties.Settings.Default.SoundRader, Properties.Settings.Default.GotouchiSEVolume, true);
                                    }
                                }
                                // RaderInText fills $nickname and $distance. Any other placeholder
                                // is left as written.
                                string Message = Properties.Settings.Default.RaderInText.Replace("$nickname", point.nickname).Replace("$distance", addstring);

                                if (Properties.Settings.Default.UseNearAlert)
                                {
                                    // 放送中ならコメント送信
                                    if (!string.IsNullOrEmpty(point.nickname))
                                    {
                                        // The message is posted to the broadcast only while live
                                        // with UserLocationPost on. Otherwise it goes to Bouyomi.
                                        if (LiveParameter.StartLive && Properties.Settings.Default.UserLocationPost)
                                        {
                                            PostMessage(Message);
                                        }
                                        else
                                        {
                                            Bouyomi(Message, true, false);
                                        }
                                    }
                                }
                                // Leaving here skips the remaining points and the whole leave scan
                                // for this call. Only one entry announcement is made per call.
                                return;
                            }
                        }
                    }

                }
                // 退去警告
                foreach (Broadcast.DorakokoPoint point in prevLocation.points)
                {
                    // The leave scan walks the previous snapshot, so point.distance here is the
                    // earlier distance.
                    string check = CheckUserLocationNG(point.nickname, true);

                    if (check != "NgUser")
                    {
                        if (point.distance.HasValue && point.distance > 0)
                        {
                            double IDGReaderWarningMeter = (double)Properties.Settings.Default.RaderRange * 1000;
                            double PrevDistance = IDGReaderWarningMeter * 2;

                            // The lookup runs the other way: the user's point in the current
                            // snapshot. PrevDistance therefore holds the current distance, despite
                            // its name.
                            Broadcast.DorakokoPoint oldLocationPoint = FindUser(userLocation.points, point.user);
                            if (oldLocationPoint != null)
                            {
                                if (oldLocationPoint.distance.HasValue && oldLocationPoint.distance > 0)
                                {
                                    PrevDistance = (double)oldLocationPoint.distance;
                                }
                            }
                            if (check == "AlwaysUser")
                            {
                                if (oldLocationPoint == null)
                                {
                                    // An always-watch user missing from the current snapshot gets
                                    // the 20000000 threshold, while PrevDistance keeps twice the
                                    // configured threshold.
                                    IDGReaderWarningMeter = 20000000;
                                }
                            }

                            // 現在範囲から範囲内に一度でも入ったか確認する
                            if ((oldLocationPoint == null && IDGReaderWarningMeter > point.distance.Value) ||
                               (IDGReaderWarningMeter > point.distance.Value && PrevDistance > IDGReaderWarningMeter))
                            {
                                // Fires when the user was inside before and is now absent, or was
                                // inside before and is now beyond the threshold. With a threshold
                                // of 3000, a previous 2800 and a current 3500 alert. A current
                                // point with no positive distance leaves PrevDistance at twice the
                                // threshold, so that case also alerts.
                                if (Properties.Settings.Default.UseSound)
                                {
                                    if (!string.IsNullOrEmpty(Properties.Settings.Default.SoundRader))
                                    {
                                        Chime(Properties.Settings.Default.SoundRader, Properties.Settings.Default.GotouchiSEVolume, true);
                                    }
                                }
                                // RaderOutText fills only $nickname. No distance text is built for
                                // leaving users.
                                string Message = Properties.Settings.Default.RaderOutText.Replace("$nickname", point.nickname);

                                if (Properties.Settings.Default.UseNearAlert)
                                {
                                    // 放送中ならコメント送信
                                    if (!string.IsNullOrEmpty(point.nickname))
                                    {
                                        if (LiveParameter.StartLive && Properties.Settings.Default.UserLocationPost)
                                        {
                                            PostMessage(Message);
                                        }
                                        else
                                        {
                                            Bouyomi(Message, true, false);
                                        }
                                    }
                                }
                                // Only the first leaving user is announced per call.
                                break;
                            }
                        }
                    }
                }
            }
            catch { }
        }
        // フォローしている番組情報を取得
        private void GetFavoriteTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // dictionaryBack holds the previous poll's programs. firstRun stays false until one
            // poll has parsed a count, so programs already live at startup never raise an alert.
            bool firstRun = false;
            Dictionary<string, string[]> dictionaryBack = new Dictionary<string, string[]>();
            if (Properties.Settings.Default.Alert)
            {
                // DoWork runs off the UI thread, so the status icon is changed through Invoke.
                Invoke((Action)(() => { this.StatusAlert.Image = global::Broadcast.Properties.Resources.Alert_On; }));
            }
            // The loop has no exit. Every pass ends with the 60000 ms sleep below, including
            // passes that failed or were skipped while offline.
            while (true)
            {
                // A new NicoPageAccess is created for each pass and disposed at its end.
                using (NicoPageAccess nc = new NicoPageAccess())
                {
                    try
                    {
                        if (LiveParameter.ConnectNetwork)
                        {
                            //フォロー中のコミュニティ数と放送をnotifyで取得
                            var notify = JObject.Parse(nc.GetNicoPage(_URL.NotifyCount, 10));
                            // Status is compared as text. Any other status skips the whole pass,
                            // leaving the grid and _Favorite as they were.
                            if (notify["meta"]["status"].ToString() == "200")
                            {
                                // _Favorite is emptied before the pages are fetched again. It is
                                // refilled only through AddFavorite.
                                _Favorite.Clear();

                                int notifycount;
                                if (int.TryParse(notify["data"]["count"].ToString(), out notifycount))
                                {
                                    if (notifycount > 0)
                                    {
                                        try
                                        {
                                            // The count is split into pages of five. A count of 12
                                            // gives Math.Ceiling(2.4) = 3, so pages 1 to 3 are
                                            // requested.
                                            decimal pageMax = Math.Ceiling(decimal.Parse(notifycount.ToString()) / 5);
                                            if (pageMax > 0)
                                            {
                                                for (int i = 1; i <= pageMax; i++)
                                                {
                                                    // Pages whose status is not "200" are skipped. An
                                                    // exception on any page abandons the remaining
                                                    // pages, and _Favorite keeps whatever was added so
                                                    // far.
                                                    var notifyPage = JObject.Parse(nc.GetNicoPage(_URL.Notify + "?page=" + i, 10));
                                                    if (notifyPage["meta"]["status"].ToString() == "200")
                                                    {
                                                        AddFavorite(notifyPage["data"]);
                                                    }
                                                }
                                            }
                                        }
                                        catch { }

                                        // 非同期で呼ばれるのを少し遅らせる
                                        System.Threading.Thread.Sleep(2000);
                                    }

                                    // The grid is rebuilt even when the count is 0. Invoke blocks
                                    // this worker until the UI lambda returns, so the loop does
                                    // not clear _Favorite while the grid is reading it.
                                    this.Invoke((Action)(() =>
                                    {
                                        try
                                        {
                                            //DataGridView要素取得           
                                            dataGridView3.Rows.Clear();
                                            // With no programs, one placeholder row is shown with
                                            // NoCoImage and a fixed message. Its column 2 stays
                                            // null, so DataGridView3_CellContentClick ignores it.
                                            if (_Favorite.Keys.Count != 0)
                                            {
                                                foreach (KeyValuePair<string, string[]> pair in _Favorite)
                                                {
                                                    //追加する行
                                                    dataGridView3.Rows.Add();

                                                    dataGridView3.ClearSelection();

                                                    //行番号
                                                    int r = dataGridView3.Rows.Count - 1;
                                                    //サムネイル画像取得元URL
                                                    string GetImageURL = pair.Value[2];
                                                    //画像読み込み
                                                    if (File.Exists(GetImageURL))
                                                    {
                                                        // AddFavorite stores each program as [0] elapsed
                                                        // text, [1] title, [2] local image path, [3] image
                                                        // name, [4] link URL, [5] name. Column 1 shows name,
                                                        // title (HtmlDecode applied a second time) and
                                                        // elapsed text. Column 2 gets the link URL used by
                                                        // the click handler. A missing image file falls back
                                                        // to NoCoImage.
                                                        dataGridView3.Rows[r].Cells[0].Value = new Bitmap(GetImageURL);
                                                    }
                                                    else
                                                    {
                                                        dataGridView3.Rows[r].Cells[0].Value = global::Broadcast.Properties.Resources.NoCoImage;
                                                    }
                                                    //テキスト
                                                    dataGridView3.Rows[r].Cells[1].Value = pair.Value[5] + "\n" + HttpUtility.HtmlDecode(pair.Value[1]) + "\n" + pair.Value[0] + "";
                                                    //ユーザー名
                                                    dataGridView3.Rows[r].Cells[2].Value = pair.Value[4];
                                                }
                                            }
                                            else
                                            {
                                                //追加する行
                                                dataGridView3.Rows.Add();

                                                //行番号
                                                int r = dataGridView3.Rows.Count - 1;
                                                //サムネイル画像
                                                dataGridView3.Rows[r].Cells[0].Value = global::Broadcast.Properties.Resources.NoCoImage;
                                                //テキスト
                                                dataGridView3.Rows[r].Cells[1].Value = "フォローしている番組一覧\n現在放送中の番組はありません。";
                                            }
                                            dataGridView3.ClearSelection();
                                            dataGridView3.Refresh();
                                        }
                                        catch { }
                                    }));

                                    // Only the first key not seen in the previous poll raises an
                                    // alert. Other programs new in the same poll are copied into
                                    // dictionaryBack below, so they do not alert in later polls
                                    // either.
                                    if (Properties.Settings.Default.Alert && _Favorite.Keys.Count != 0 && firstRun)
                                    {
                                        // 差分リストだけ進める
                                        foreach (KeyValuePair<string, string[]> pair in _Favorite)
                                        {
                                            if (!dictionaryBack.ContainsKey(pair.Key))
                                            {
                                                // The key is prefixed with "lv" to form the program
                                                // id. Value[3], the image name taken from the
                                                // thumbnail URL, is passed as AlertCo.
                                                StartAlert("lv" + pair.Key, pair.Value[3]);
                                                break;
                                            }
                                        }
                                    }
                                    // dictionaryBack is rebuilt to match this poll. It stores the
                                    // same string[] instances, and AddFavorite creates new arrays
                                    // on each poll.
                                    dictionaryBack.Clear();
                                    if (_Favorite.Keys.Count != 0)
                                    {
                                        // 前のデータをコピー
                                        foreach (var entry in _Favorite)
                                        {
                                            dictionaryBack.Add(entry.Key, entry.Value);
                                        }
                                    }
                                    // This is set after any poll whose count parsed, including a
                                    // count of 0. From the next poll on, new programs can alert.
                                    firstRun = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // 1分毎に取得
                System.Threading.Thread.Sleep(60000);
            }
        }
        // フォロー中の配信リストを追加
        private void AddFavorite(JToken data)
        {
            // Each box must carry every field read below. A missing field or a non-integer
            // elapsed_time throws to the caller, where the page loop's catch drops the remaining
            // pages.
            foreach (JToken box in data["notifybox_content"])
            {
                string thumbnail_url = box["thumbnail_url"].ToString();
                string id = box["id"].ToString();
                string title = box["title"].ToString();
                string user_name = box["community_name"].ToString();
                string user_url = box["thumbnail_link_url"].ToString();
                // elapsed_time is read as whole seconds.
                TimeSpan t = new TimeSpan(0, 0, 0, int.Parse(box["elapsed_time"].ToString()));
                if (!string.IsNullOrEmpty(id))
                {
                    //ImageFile名取得
                    string match = Regex.Match(thumbnail_url, "/([a-zA-Z0-9]+).jpg").Groups[1].Value;
                    string imageName = Properties.Settings.Default.ImagePath + match + ".jpg";
                    // Images are downloaded only when not already cached under ImagePath, so later
                    // polls reuse the file.
                    if (!File.Exists(imageName))
                    {
                        DownloadImageFile(thumbnail_url, imageName);
                    }
                    // Elapsed time is floored to whole minutes and formatted from its Hours and
                    // Minutes parts. 3725 s gives 62 min, shown as "1時間2分経過". Days are not shown:
                    // 90000 s gives "1時間0分経過".
                    TimeSpan elapsed = TimeSpan.FromMinutes((Int32)(Math.Floor(t.TotalMinutes)));
                    int elapsed_hour = elapsed.Hours;
                    string limeHourText = "";
                    if (elapsed_hour > 0)
                    {
                        limeHourText = elapsed_hour.ToString() + "時間";
                    }
                    string limeMinText = limeHourText + elapsed.Minutes.ToString() + "分経過";
                    string[] info = { limeMinText, HttpUtility.HtmlDecode(title), imageName, match, user_url, user_name};
                    // Dictionary.Add throws on a repeated id. The exception leaves this method,
                    // and the caller's catch abandons the rest of the page and the later pages.
                    _Favorite.Add(id, info);
                }
            }
        }
        // 連続同時アラートに対応するために空の時間を切り出しアラートを出す
        private void StartAlert(string AlertLv, string AlertCo)
        {
            using (OAuth nc = new OAuth())
            {
                try
                {
                    // AlertLvBack is updated before the fetch. The same id twice in a row is
                    // skipped even if the first attempt failed, while a different id in between
                    // re-enables it.
                    if (AlertLv != AlertLvBack)
                    {
                        AlertLvBack = AlertLv;
                        string usrID = "";
                        string title = "";
                        string usrName = "";
                        // Asks the OAuth API for the program and provider fields of this id, with
                        // the same 10 argument the other page fetches use.
                        string GetNicoJSON = nc.GetNicoPage(_URL.OAuthAPI + _URL.Programinfo + "?nicoliveProgramId=" + AlertLv + "&fields=program,programProvider", 10);
                        if (_JsonErrCodeCheck.ErrCodeCheck(GetNicoJSON))
                        {
                            JToken allData = JObject.Parse(GetNicoJSON)["data"];
                            usrID = allData["programProvider"]["programProviderId"].ToString();
                            title = allData["program"]["title"].ToString();
                            usrName = allData["programProvider"]["name"].ToString();

                            // No alert is made for the broadcaster's own program while live, or
                            // when provider id, title or name is empty.
                            if ((LiveParameter.StartLive && LiveParameter.OwnerID == usrID) || (string.IsNullOrEmpty(usrID) || string.IsNullOrEmpty(title) || string.IsNullOrEmpty(usrName)))
                            {
                                return;
                            }
                            // AlertComment fills $AlertName, $AlertCo, $AlertLiveID and
                            // $AlertTitle in that order.
                            string Comment = Properties.Settings.Default.AlertComment;
                            Comment = Comment.Replace("$AlertName", usrName);
                            Comment = Comment.Replace("$AlertCo", AlertCo);
                            Comment = Comment.Replace("$AlertLiveID", AlertLv);
                            Comment = Comment.Replace("$AlertTitle", title);

                            if (Properties.Settings.Default.AlertSound && !string.IsNullOrEmpty(Properties.Settings.Default.AlertPath))
                            {
                                Chime(Properties.Settings.Default.AlertPath, Properties.Settings.Default.AlertVolume, false);
                            }
                            // While live, the comment is posted or read by Bouyomi depending on
                            // AlertPostMessage. Offline, it is always read by Bouyomi and also
                            // logged through SendMessages, stamped with the hour, minute and
                            // second fields.
                            if (LiveParameter.StartLive)
                            {
                                if (Properties.Settings.Default.AlertPostMessage)
                                {
                                    PostMessage(Comment);
                                }
                                else
                                {
                                    Bouyomi(Comment, true, false);
                                }
                            }
                            else
                            {
                                Bouyomi(Comment, true, false);
                                SendMessages("", "ニコ生アラート", "放送開始" + "　" + AlertLv + "<br>" + title + "<br>" + usrName + "さん", 0, false, hour + ":" + minute + ":" + second, false);
                                // Auto-connect only sets ChangeLiveID. This is skipped when
                                // AlertConnect is already true.
                                if (Properties.Settings.Default.AlertAutoConnect)
                                {
                                    if (!AlertConnect)
                                    {
                                        LiveParameter.ChangeLiveID = AlertLv;
                                    }
                                }
                            }
                            if (Properties.Settings.Default.AlertPopup)
                            {
                                // ポップアップ表示要素を保管
                                LiveParameter.AlertName = usrName;
                                // These LiveParameter values are assigned before the popup thread
                                // is started below.
                                LiveParameter.AlertLiveID = AlertLv;
                                LiveParameter.AlertTitle = title;
                                // ポップアップ表示
                                this.Invoke((Action)(() =>
                                {
                                    // The popup gets its own STA thread with its own message loop,
                                    // so it can show while this worker and the UI thread keep
                                    // running. IsBackground keeps it from holding the process
                                    // open.
                                    Thread AlertWin = new Thread(new ThreadStart(OpenAlert));
                                    AlertWin.Name = "OpenAlert";
                                    AlertWin.IsBackground = true;
                                    AlertWin.SetApartmentState(ApartmentState.STA);
                                    AlertWin.Start();
                                }));
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }
        // アラートポップアップ別スレッド表示
        private void OpenAlert()
        {
            try
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                // Application.Run blocks this thread until the Alert form closes. Any exception
                // from the form ends the thread silently.
                System.Windows.Forms.Application.Run(new Alert());
            }
            catch { }
        }
        // 番組一覧クリック時に実行
        private void DataGridView3_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Column 2 holds the thumbnail link URL, and the live id is derived from it. Header
            // clicks throw on a negative row; a row without a link is ignored.
            if (dgv.Rows[e.RowIndex].Cells[2].Value == null)
            {
                return;
            }
            // The live id comes from _GetLiveID.LiveID applied to the link text. An empty result
            // leaves ChangeLiveID unchanged.
            string clickID = _GetLiveID.LiveID(dgv.Rows[e.RowIndex].Cells[2].Value.ToString());
            if (!string.IsNullOrEmpty(clickID))
            {
                LiveParameter.ChangeLiveID = clickID;
            }
        }
        // 番組一覧からマウスが外れた時
        private void DataGridView3_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The cursor is set on the whole form, so leaving any cell resets it to the default.
            this.Cursor = Cursors.Default;
        }
        // 番組一覧にマウス移動でカーソル変更
        private void DataGridView3_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every mouse move over a cell sets the hand cursor, including header and placeholder
            // rows.
            this.Cursor = Cursors.Hand;
        }
        // 音楽再生設定の初期化
        private void JukeboxSetting()
        {
            // Nothing happens when JukeboxCheck is off. Otherwise the settings are read here on
            // the calling thread, and the list work runs on a pool task.
            if (Properties.Settings.Default.JukeboxCheck)
            {
                PlayList30.Clear();
                CountDown = (int)Properties.Settings.Default.JukeboxRequestWait;
                MusicFolder = Properties.Settings.Default.JukeboxPlayPath;
                // Volumes become fractions of 1. A JukeboxVolume of 80 gives 0.8, and
                // JukeboxVolumeMin is cast to int before dividing, so 25.5 gives 0.25.
                MaxVolume = Properties.Settings.Default.JukeboxVolume / 100f;
                MinVolume = (int)Properties.Settings.Default.JukeboxVolumeMin / 100f;
                // The file list is built only when the device returned here is greater than 0.
                Device = GetDevice(false);

                // The restored volume is clamped to the maximum: a last volume of 0.9 with a
                // maximum of 0.8 gives 0.8. JukeboxVolumeMax forces the maximum in all cases.
                if (Properties.Settings.Default.JukeboxLastVolume > MaxVolume || Properties.Settings.Default.JukeboxVolumeMax)
                {
                    Volume = MaxVolume;
                }
                else
                {
                    Volume = Properties.Settings.Default.JukeboxLastVolume;
                }

                // Everything below runs on a pool thread, so every control access goes through
                // Invoke.
                System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        // JukeboxNowLoading and JukeboxPushServer are cleared later in separate
                        // finally blocks, so other code can see each phase finish on its own.
                        JukeboxNowLoading = true;
                        JukeboxPushServer = true;

                        // リスト更新の為に選択のAPI制御も行わせない
                        this.Invoke((Action)(() =>
                        {
                        // Selection and folder or playlist switching are disabled while the list
                        // rebuilds. MusicList is re-enabled after the scan, the rest only after
                        // the tag pass.
                        MusicList.Enabled = false;
                        MusicFolderPath1.Enabled = false;
                        MusicFolderPath2.Enabled = false;
                        MusicFolderPath3.Enabled = false;
                        MusicFolderPath4.Enabled = false;
                        PlayList1ToolStripMenuItem.Enabled = false;
                        PlayList2ToolStripMenuItem.Enabled = false;
                        PlayList3ToolStripMenuItem.Enabled = false;
                        PlayList4ToolStripMenuItem.Enabled = false;
                        }));

                        // リスト更新
                        if (Device > 0 && Directory.Exists(MusicFolder))
                        {
                            // FileList is replaced, and each pattern is searched recursively, so
                            // files come grouped by extension before any sort. In .NET a
                            // three-letter pattern such as "*.aif" also matches longer extensions
                            // that begin with it, such as ".aiff".
                            FileList = new List<string>();
                            GetAllFiles(MusicFolder, "*.mp3", ref FileList);
                            GetAllFiles(MusicFolder, "*.m4a", ref FileList);
                            GetAllFiles(MusicFolder, "*.wav", ref FileList);
                            GetAllFiles(MusicFolder, "*.ogg", ref FileList);
                            GetAllFiles(MusicFolder, "*.aif", ref FileList);
                            GetAllFiles(MusicFolder, "*.flac", ref FileList);

                            // FileListRnd runs before the optional sort, so FileListSort 1 or 2
                            // decides the final order either way.
                            FileListRnd();
                            this.Invoke((Action)(() =>
                            {
                            MusicList.Items.Clear();
                            SearchMusicList.Clear();

                            // ソート
                            if (Properties.Settings.Default.FileListSort == 1)
                            {
                                // List.Sort uses the default culture-aware string comparison on
                                // the full path. Setting 2 is that order reversed.
                                FileList.Sort();
                            }
                            else if (Properties.Settings.Default.FileListSort == 2)
                            {
                                FileList.Sort();
                                FileList.Reverse();
                            }

                            // 放送で接続時に0になると初期化時に0番目の歌が鳴ってしまうのを避けるために次回処理させるための０番目を作る
                            FileList.Insert(0, "");

                            // i tracks the FileList index. Entry 0 is the blank placeholder: it
                            // goes into SearchMusicList but not MusicList, so MusicList item n-1
                            // is FileList entry n. Numbers are padded to the digit count of
                            // FileList.Count: 120 files plus the blank give 121, format "D3", so
                            // "001 : ...".
                            int i = 0;
                            foreach (string strfile in FileList)
                            {
                                // Removes the JukeboxPlayPath text wherever it occurs in the path,
                                // leaving the relative part for display.
                                string nofirst = strfile.Replace(Properties.Settings.Default.JukeboxPlayPath, "");
                                SearchMusicList.Add(nofirst);
                                if (i > 0) { MusicList.Items.Add(i.ToString("D" + FileList.Count.ToString().Length.ToString()) + " : " + nofirst); }
                                i++;
                            }
                            // The count excludes the blank entry because MusicList never received
                            // it.
                            MusicCount.Text = "ファイル数： " + global::Broadcast.Class.Digit.ThreeDigit(MusicList.Items.Count) + " 曲";

                            // 再生時にディレクトリのファイル数が違った場合はリストクリアとカウンターをリセットする
                            if (MusicList.Items.Count != Properties.Settings.Default.MusicCount)
                            {
                                // A changed file count clears the queue, empties PreviousNumbers,
                                // resets PlayNo to 1 and clears StartPlay. Old numbers would no
                                // longer point at the same files.
                                QueClearBtn_Click(this, EventArgs.Empty);
                                PreviousNumbers = new List<int>();	// リリースシャッフル時にファイル数が違う場合は＋１される可能性があるため使用しているファイル数以上に残さない

                                Properties.Settings.Default.PlayNo = 1;
                                StartPlay = false;
                            }
                            // 上記の同条件でかつシャッフル再生かつ現在のリストから曲が削除または追加された場合、新しくシャッフルしなおす
                            if (PreviousNumbers.Count > 0 && MusicList.Items.Count == Properties.Settings.Default.MusicCount && Properties.Settings.Default.JukeboxRandom)
                            {
                                // With an unchanged count in random mode, each distinct number in
                                // PreviousNumbers is removed from numbers.
                                List<int> distinctRes = new List<int>();
                                foreach (int num in PreviousNumbers)
                                {
                                    if (!distinctRes.Contains(num))
                                    {
                                        distinctRes.Add(num);
                                    }
                                }
                                distinctRes.Sort();
                                distinctRes.Reverse();

                                foreach (var delnum in distinctRes)
                                {
                                    try
                                    {
                                        numbers.RemoveAll(s => s == delnum);
                                    }
                                    catch { }
                                }
                            }
                            // ファイル数記録
                            Properties.Settings.Default.MusicCount = MusicList.Items.Count;
                            }));
                        }
                    }
                    catch { }
                    finally
                    {
                        // リスト選択再開
                        this.Invoke((Action)(() => { MusicList.Enabled = true; }));
                        // From here on, playback selection works again, although the metadata pass
                        // below may still be running.
                        JukeboxNowLoading = false;
                    }

                    // 配信状態での再生開始
                    if (Properties.Settings.Default.JukeboxStartPlay)
                    {
                        // 接続時のリスト操作完了待ち
                        System.Threading.Thread.Sleep(1000);
                        // The 1000 ms pause comes first. Play, or MusicStop when JukeboxStartPlay
                        // is off, runs even if the scan above failed.
                        Play();
                    }
                    else
                    {
                        MusicStop();
                    }

                    try
                    {
                        // The second phase replaces the path-only entries with tag-based lines and
                        // fills the Music table. ArtistList is rebuilt as a sorted, de-duplicated
                        // set.
                        this.Invoke((Action)(() => { label31.Text = "チェック中..."; }));
                        ArtistList = new SortedSet<string>();

                        // プレイリスト更新
                        ListBox CalcList = new ListBox();
                        // SearchResult starts with "" so its indices line up with FileList.
                        // CalcList collects the lines off screen to swap into MusicList in one
                        // pass.
                        List<string> SearchResult = new List<string>();
                        SearchResult.Add("");
                        // The Music table is cleared so it mirrors only the current file list.
                        dataSet5.Tables["Music"].Rows.Clear();

                        int i = 0;
                        foreach (string str in FileList)
                        {
                            // Index 0 is the blank placeholder and is skipped, but i still
                            // advances for it.
                            if (i > 0)
                            {
                                bool FalseCheck = false;
                                string time = "";
                                string SearchAlbum = "";
                                string SearchTitle = "";
                                string SearchArtist = "";
                                string SearchTrack = "";
                                // The last-write ticks act as a cache key together with the path,
                                // so an edited file is read again.
                                string TicksCheck = File.GetLastWriteTime(str).Ticks.ToString();
                                string SearchResultAdd = "";

                                try
                                {
                                    // When SearchMusic sets FalseCheck, no cached entry was used.
                                    // The duration comes from GetMusicTime, the tags from BassTags
                                    // and MakeTag, and the result is stored by AddMusic under the
                                    // same ticks.
                                    global::Broadcast.Class.Database.SearchMusic(ref FalseCheck, str, TicksCheck, ref SearchTitle, ref SearchArtist, ref SearchAlbum, ref SearchTrack, ref time);
                                    if (FalseCheck)
                                    {
                                        time = GetMusicTime(str);
                                        var tags = BassTags.BASS_TAG_GetFromFile(str);

                                        MakeTag(str, tags, ref SearchTitle, ref SearchArtist, ref SearchAlbum, ref SearchTrack);

                                        global::Broadcast.Class.Database.AddMusic(str, SearchTitle, SearchArtist, SearchAlbum, SearchTrack, time, TicksCheck);
                                    }

                                    // When the tags produce no title, the path relative to
                                    // JukeboxPlayPath is shown instead.
                                    string view_title = MakeTitle(SearchAlbum, SearchTitle, SearchArtist);
                                    if (string.IsNullOrEmpty(view_title))
                                    {
                                        view_title = str.Replace(Properties.Settings.Default.JukeboxPlayPath, "");
                                    }
                                    if (!string.IsNullOrEmpty(SearchArtist))
                                    {
                                        ArtistList.Add(SearchArtist);
                                    }
                                    // Each line reads as "［time］ : display title".
                                    SearchResultAdd = "［" + time + "］" + " : " + view_title;
                                }
                                catch
                                {
                                }

                                // A failure above leaves SearchResultAdd empty, but the entry and
                                // row are still added, so every index stays aligned with FileList.
                                SearchResult.Add(SearchResultAdd);
                                CalcList.Items.Add(i.ToString("D" + FileList.Count.ToString().Length.ToString()) + " : " + SearchResultAdd);

                                System.Data.DataRow dr = dataSet5.Tables["Music"].NewRow();
                                // The No column uses the same padded number as the MusicList line.
                                dr["No"] = i.ToString("D" + FileList.Count.ToString().Length.ToString());
                                dr["Title"] = SearchTitle;
                                dr["Artist"] = SearchArtist;
                                dr["Album"] = SearchAlbum;
                                dr["Time"] = time;
                                dr["Track"] = SearchTrack;
                                dataSet5.Tables["Music"].Rows.Add(dr);
                            }
                            i += 1;
                        }
                        // SearchMusicList is refilled from SearchResult, replacing the path
                        // entries from the first phase while keeping the blank at index 0.
                        SearchMusicList.Clear();

                        foreach (string str in SearchResult)
                        {
                            SearchMusicList.Add(str);
                        }

                        this.Invoke((Action)(() =>
                        {
                        // The selection index is kept across the swap. BeginControlUpdate pairs
                        // with EndControlUpdate in the finally below, which runs even if the swap
                        // throws.
                        int SelectBack = MusicList.SelectedIndex;
                        BeginControlUpdate(MusicList);
                        MusicList.Items.Clear();
                        foreach (var item in CalcList.Items)
                        {
                            MusicList.Items.Add(item);
                        }
                        MusicList.SelectedIndex = SelectBack;
                        }));
                    }
                    catch
                    {
                    }
                    finally
                    {
                        this.Invoke((Action)(() =>
                        {
                        // Runs whether or not the tag pass failed, so the list is never left in
                        // update mode and the controls are re-enabled.
                        EndControlUpdate(MusicList);

                        label31.Text = "プレイリスト";

                        MusicFolderPath1.Enabled = true;
                        MusicFolderPath2.Enabled = true;
                        MusicFolderPath3.Enabled = true;
                        MusicFolderPath4.Enabled = true;
                        PlayList1ToolStripMenuItem.Enabled = true;
                        PlayList2ToolStripMenuItem.Enabled = true;
                        PlayList3ToolStripMenuItem.Enabled = true;
                        PlayList4ToolStripMenuItem.Enabled = true;
                        }));
                    }
                    try
                    {
                        // The upload runs only with at least one row, OpenTagList on and a
                        // non-empty UserID.
                        if (dataSet5.Tables["Music"].Rows.Count > 0)
                        {
                            if (Properties.Settings.Default.OpenTagList)
                            {
                                if (!string.IsNullOrEmpty(Properties.Settings.Default.UserID))
                                {
                                    // サーバーのリクエスト初期化
                                    global::Broadcast.Class.Database.RequestDelete();

                                    using (RemoteAccess ChangeOP = new RemoteAccess())
                                    {
                                        // Two GET requests go first: the user's data file, and the
                                        // control call with "&null&" that JukeBoxRemoteControl
                                        // also sends.
                                        ChangeOP.GetRemote(_URL.Playlist + "data/" + Properties.Settings.Default.UserID + ".txt");
                                        ChangeOP.GetRemote(_URL.Playlist + "PlaylistControl.cgi?" + Properties.Settings.Default.AppID + "&null&");
                                        // A temporary text file named after UserID holds AppID,
                                        // the numeric PlayListFormat and OwnerName, separated by
                                        // "\n" and written with the enc field's encoding.
                                        string LogEx = System.IO.Path.GetTempPath() + Properties.Settings.Default.UserID + ".txt";
                                        using (System.IO.StreamWriter outputFile = new System.IO.StreamWriter(LogEx, false, enc))
                                        {
                                            outputFile.Write(Properties.Settings.Default.AppID + "\n");
                                            outputFile.Write((int)Properties.Settings.Default.PlayListFormat + "\n");
                                            outputFile.Write(Properties.Settings.Default.OwnerName);
                                        }

                                        using (WebClient GetID = new WebClient())
                                        {
                                            // WebClient.UploadFile sends the file by POST to
                                            // playlist.php.
                                            byte[] responseByte = GetID.UploadFile(_URL.Playlist + "playlist.php", LogEx);
                                            string ResponseString = System.Text.Encoding.UTF8.GetString(responseByte);
                                        }
                                        // The text file is uploaded first. The XML follows after a
                                        // 500 ms pause.
                                        System.Threading.Thread.Sleep(500);
                                        // XMLファイルを生成する
                                        LogEx = System.IO.Path.GetTempPath() + Properties.Settings.Default.UserID + ".xml";
                                        // The whole dataSet5 is written as XML to a temporary file
                                        // named after UserID, then uploaded to the same endpoint.
                                        dataSet5.WriteXml(LogEx);
                                        // XMLファイルアップロード
                                        using (WebClient ListUpload = new WebClient())
                                        {
                                            byte[] HtmlByteArray = ListUpload.UploadFile(_URL.Playlist + "playlist.php", LogEx);
                                            string HtmlString = System.Text.Encoding.UTF8.GetString(HtmlByteArray);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                    finally
                    {
                        // Cleared whether the upload ran, was skipped or failed.
                        JukeboxPushServer = false;
                    }
                });

            }
        }
        // フォルダ内の指定のファイルをすべて取得
        public void GetAllFiles(string folder, string searchPattern, ref List<string> files)
        {
            // Depth-first recursion that appends to files. If GetFiles throws, that folder adds
            // nothing. If GetDirectories throws, its files stay but its subfolders are skipped.
            // Each recursive call has its own catch, so one bad folder does not stop its siblings.
            try
            {
                // folder フォルダ内の指定パターンのファイルすべてに対して処理を行う
                string[] tempFiles = System.IO.Directory.GetFiles(folder, searchPattern);
                files.AddRange(tempFiles);

                // サブフォルダ内も探す
                foreach (string subDir in System.IO.Directory.GetDirectories(folder))
                {
                    GetAllFiles(subDir, searchPattern, ref files);
                }
            }
            catch
            {
            }
        }
        // プレイリスト表示フォーマット
        private string MakeTitle(string SearchAlbum, string SearchTitle, string SearchArtist)
        {
            string view_title = "";
            // Builds the display title from the non-empty parts in the order PlayListFormat
            // selects, putting " / " only between parts that are present. Format 0 with album "A",
            // no title and artist "B" gives "A / B". Any other format value returns "".
            if (Properties.Settings.Default.PlayListFormat == 0)
            {
                // アルバム / タイトル / アーティスト
                if (!string.IsNullOrEmpty(SearchAlbum))
                {
                    view_title = view_title + SearchAlbum;
                    if (!string.IsNullOrEmpty(SearchTitle) || !string.IsNullOrEmpty(SearchArtist))
                    {
                        view_title = view_title + " / ";
                    }
                }
                // タイトル / アーティスト
                if (!string.IsNullOrEmpty(SearchTitle))
                {
                    view_title = view_title + SearchTitle;
                    if (!string.IsNullOrEmpty(SearchArtist))
                    {
                        view_title = view_title + " / ";
                    }
                }
                // アーティスト
                if (!string.IsNullOrEmpty(SearchArtist))
                {
                    view_title = view_title + SearchArtist;
                }
            }
            else if (Properties.Settings.Default.PlayListFormat == 1)
            {
                //タイトル / アーティスト / アルバム
                if (!string.IsNullOrEmpty(SearchTitle))
                {
                    // Format 1 orders title, artist, album. Title "T", no artist and album "A"
                    // give "T / A".
                    view_title = view_title + SearchTitle;
                    if (!string.IsNullOrEmpty(SearchAlbum) || !string.IsNullOrEmpty(SearchArtist))
                    {
                        view_title = view_title + " / ";
                    }
                }
                if (!string.IsNullOrEmpty(SearchArtist))
                {
                    view_title = view_title + SearchArtist;
                    if (!string.IsNullOrEmpty(SearchAlbum))
                    {
                        view_title = view_title + " / ";
                    }
                }
                if (!string.IsNullOrEmpty(SearchAlbum))
                {
                    view_title = view_title + SearchAlbum;
                }
            }
            else if (Properties.Settings.Default.PlayListFormat == 2)
            {
                // アーティスト / アルバム / タイトル
                if (!string.IsNullOrEmpty(SearchArtist))
                {
                    // Format 2 orders artist, album, title. Artist "R", no album and title "T"
                    // give "R / T".
                    view_title = view_title + SearchArtist;
                    if (!string.IsNullOrEmpty(SearchTitle) || !string.IsNullOrEmpty(SearchAlbum))
                    {
                        view_title = view_title + " / ";
                    }
                }
                if (!string.IsNullOrEmpty(SearchAlbum))
                {
                    view_title = view_title + SearchAlbum;
                    if (!string.IsNullOrEmpty(SearchTitle))
                    {
                        view_title = view_title + " / ";
                    }
                }
                if (!string.IsNullOrEmpty(SearchTitle))
                {
                    view_title = view_title + SearchTitle;
                }
            }
            return view_title;
        }
        private void GetPlayList()
        {

            // The GET has a 10 s timeout. On a timeout or network failure, GetAsync throws inside
            // the task, and neither SendLocationPost nor the icon update runs.
            System.Threading.Tasks.Task.Run(async () =>
            {
                using (HttpClientHandler httpClientHandler = new HttpClientHandler())
                using (HttpClient client = new HttpClient(httpClientHandler) { Timeout = TimeSpan.FromSeconds(10) })
                {
                    HttpResponseMessage response;
                    // ConfigureAwait(false) continues on a pool thread, which is why the icon
                    // change below goes through Invoke.
                    response = await client.GetAsync(_URL.Playlist + "data/" + LiveParameter.OwnerID + ".txt").ConfigureAwait(false);
                    // The owner id is sent wrapped in PlayList tags whatever the response status
                    // is.
                    SendLocationPost("<PlayList>" + LiveParameter.OwnerID + "</PlayList>");
                    this.Invoke((Action)(() =>
                    {
                        // Only status 200 shows the on icon. Any other status shows the off icon.
                        if (response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            PlayListOnServer.BackgroundImage = global::Broadcast.Properties.Resources.PlayListOnServer_On;
                        }
                        else
                        {
                            PlayListOnServer.BackgroundImage = global::Broadcast.Properties.Resources.PlayListOnServer_Off;
                        }
                    }));
                }
            });
        }
        private void JukeBoxRemoteControl()
        {
            try
            {
                using (RemoteAccess ns = new RemoteAccess())
                {
                    // Reads the remote request text for this AppID. An empty result does nothing.
                    string res = ns.GetRemote(_URL.Playlist + "Remote/" + Properties.Settings.Default.AppID + ".txt");
                    if (!string.IsNullOrEmpty(res))
                    {

                        if (res.StartsWith("request"))
                        {
                            // A text containing "null" or "error" anywhere, including inside a
                            // path, is ignored.
                            if (!res.Contains("null") && !res.Contains("error"))
                            {
                                // The control call is sent before acting on the request. The
                                // request is added only when that reply contains "OK!".
                                if (ns.GetRemote(_URL.Playlist + "PlaylistControl.cgi?" + Properties.Settings.Default.AppID + "&null&").Contains("OK!"))
                                {
                                    string[] data = res.Split('&');
                                    // The expected form is "request<number>&<path>":
                                    // "request240&C:\a.mp3" gives 240 and "C:\a.mp3". A
                                    // non-numeric number makes int.Parse throw, and the catch
                                    // drops the request.
                                    int Length = int.Parse(data[0].Replace("request", ""));
                                    string Path = data[1];
                                    // Paths shorter than 5 characters are not passed to
                                    // JukeBoxAddMusic.
                                    if (Path.Length >= 5)
                                    {
                                        JukeBoxAddMusic(Length, Path, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
