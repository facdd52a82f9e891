using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Broadcast.Class;
using Broadcast.Properties;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        /// <summary>
        /// The characters GeneratePassword draws from for the 64-character AppID.
        /// </summary>
        private readonly string passwordChars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

        /// <summary>
        /// The user icons shown in the comment grid, by file, so each file is read once.
        /// </summary>
        private readonly Dictionary<string, Image> UserImageCache = new Dictionary<string, Image>();

        #region 位置情報の送信設定

        // The tracking site's names for the GPS source and user that SetOtherDorakokoName,
        // RecoveryDorakoko and SetDorakokoName keep under the Dorakoko names.
        private bool ObrarioLogger => DorakokoLogger;

        private bool ObrarioSmart => DorakokoSmart;

        private string ObrarioUser => DorakokoUser;

        /// <summary>
        /// Seconds since the last position post, counted by GPSTimer.
        /// </summary>
        private int ObrarioPostInterval
        {
            get { return DorakokoPostInterval; }
            set { DorakokoPostInterval = value; }
        }

        #endregion

        #region DataGridView

        /// <summary>
        /// Gives each comment cell its colour from the active theme: caster and operator comments
        /// in CasterCommentColor, numeric IDs in IDColor and anonymous (184) IDs in ID184Color. A
        /// user's own colour (User_Color) is the back colour of the name and comment. The image
        /// column holds the icon's path without ".jpg", or "null", and shows the icon file or the
        /// default user image.
        /// </summary>
        private void DataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
                switch (dataGridView1.Columns[e.ColumnIndex].Name)
                {
                    case "UserImage":
                        e.Value = LoadUserImage(e.Value as string);
                        e.FormattingApplied = true;
                        break;
                    case "名前":
                        e.CellStyle.ForeColor = Settings.Default.NameColor;
                        UserBackColor(row, e.CellStyle);
                        break;
                    case "コメント":
                        string command = row.Cells["情報"].Value?.ToString();
                        e.CellStyle.ForeColor = command == "主" || command == "運" ? Settings.Default.CasterCommentColor : Settings.Default.GeneralCommentColor;
                        UserBackColor(row, e.CellStyle);
                        break;
                    case "ID":
                        e.CellStyle.ForeColor = long.TryParse(e.Value?.ToString(), out _) ? Settings.Default.IDColor : Settings.Default.ID184Color;
                        break;
                    case "投稿時刻":
                        e.CellStyle.ForeColor = Settings.Default.PostTimeColor;
                        break;
                    case "情報":
                        e.CellStyle.ForeColor = Settings.Default.InfoColor;
                        break;
                }
            }
            catch
            {
            }
        }

        internal Image LoadUserImage(string path)
        {
            string file = string.IsNullOrEmpty(path) || path == "null" ? "" : path + ".jpg";
            if (!UserImageCache.TryGetValue(file, out Image image))
            {
                if (file == "")
                {
                    image = Resources.User;
                }
                else if (File.Exists(file))
                {
                    try
                    {
                        // Read through a copy so the file stays free for GetUserImage to replace.
                        image = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
                    }
                    catch
                    {
                        // A file that the download still writes: the default image until a later
                        // paint (a text left in the image cell fails the grid's whole paint).
                        return Resources.User;
                    }
                }
                else
                {
                    return Resources.User;
                }
                UserImageCache[file] = image;
            }
            return image;
        }

        private void UserBackColor(DataGridViewRow row, DataGridViewCellStyle style)
        {
            string color = "";
            Database.GetUserColor(row.Cells["ID"].Value?.ToString(), default_community, ref color);
            if (int.TryParse(color, out int argb))
            {
                style.BackColor = Color.FromArgb(argb);
            }
        }

        internal void DataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (grid.RowHeadersVisible)
            {
                Rectangle rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
                // Shrinking by 2 pixels keeps the 1-based row number off the header borders.
                rect.Inflate(-2, -2);
                TextRenderer.DrawText(
                    e.Graphics, (e.RowIndex + 1).ToString(),
                    e.InheritedRowStyle.Font, rect, e.InheritedRowStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        private void DataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            // As on a column resize, the comment menu does not stay open over rows that moved.
            CommentMenu.Close();
        }

        // The grid under the mouse takes the focus, so the wheel scrolls it.
        private void DataGridView2_MouseEnter(object sender, EventArgs e)
        {
            dataGridView2.Focus();
        }

        private void DataGridView2_MouseLeave(object sender, EventArgs e)
        {
            this.ActiveControl = null;
        }

        private void DataGridView3_MouseEnter(object sender, EventArgs e)
        {
            dataGridView3.Focus();
        }

        private void DataGridView3_MouseLeave(object sender, EventArgs e)
        {
            this.ActiveControl = null;
        }

        private void DataGridView3_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// While auto scroll is on, shows the newest comment: the last row when new comments are
        /// added at the bottom (CommentViewerSort), the first row otherwise.
        /// </summary>
        public void CommentViewerScrolling()
        {
            try
            {
                Invoke(new Action(() =>
                {
                    if (Scrolling && dataGridView1.Rows.Count > 0)
                    {
                        int newest = Settings.Default.CommentViewerSort ? dataGridView1.Rows.Count - 1 : 0;
                        dataGridView1.FirstDisplayedScrollingRowIndex = newest;
                        // Mono only keeps that index and scrolls to the current row, which stays on the
                        // comment it was on: the newest comment is made the current row.
                        dataGridView1.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember].Position = newest;
                    }
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the comment grid's column widths and order.
        /// </summary>
        public void SaveColumn()
        {
            ColumnWidth();
            ColumnDisplayIndexChanged();
        }

        #endregion

        #region コメント色

        private void MessageColor_Green_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Green_Check.BackColor = MessageColorSet;
            mail = "green";
            SetMail();
        }

        private void MessageColor_Cyan_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Cyan_Check.BackColor = MessageColorSet;
            mail = "cyan";
            SetMail();
        }

        private void MessageColor_Blue_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Blue_Check.BackColor = MessageColorSet;
            mail = "blue";
            SetMail();
        }

        private void MessageColor_Purple_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Purple_Check.BackColor = MessageColorSet;
            mail = "purple";
            SetMail();
        }

        private void MessageColor_Black_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Black_Check.BackColor = MessageColorSet;
            mail = "black";
            SetMail();
        }

        /// <summary>
        /// Only the owner colour is kept in the settings. Anonymous comments carry "184" after the
        /// colour (" 184", or "184" alone with no colour); the other modes carry nothing.
        /// </summary>
        private void SetMail()
        {
            if (CommentMode.Text == "運営コメント")
            {
                Settings.Default.CommentColorOwner = mail;
            }
            if (CommentMode.Text == "匿名コメント")
            {
                mail184 = mail == "" ? "184" : " 184";
            }
            else
            {
                mail184 = "";
            }
        }

        private void MessageColorReset()
        {
            MessageColor_White_Check.BackColor = MessageColorDefault;
            MessageColor_Red_Check.BackColor = MessageColorDefault;
            MessageColor_Pink_Check.BackColor = MessageColorDefault;
            MessageColor_Orange_Check.BackColor = MessageColorDefault;
            MessageColor_Yellow_Check.BackColor = MessageColorDefault;
            MessageColor_Green_Check.BackColor = MessageColorDefault;
            MessageColor_Cyan_Check.BackColor = MessageColorDefault;
            MessageColor_Blue_Check.BackColor = MessageColorDefault;
            MessageColor_Purple_Check.BackColor = MessageColorDefault;
            MessageColor_Black_Check.BackColor = MessageColorDefault;
        }

        #endregion

        #region お気に入り

        /// <summary>
        /// TitleBox holds the current title at index 0 and the favourite titles (table Favorite)
        /// after it.
        /// </summary>
        private void FavoriteLoad()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(FavoriteLoad));
                return;
            }
            try
            {
                TitleBox.Items.Clear();
                TitleBox.Items.Add(TitleText);
                using (var connection = new SQLiteConnection(Settings.Default.DataSourceUserData))
                {
                    connection.Open();
                    using (var command = new SQLiteCommand("SELECT Favorite FROM Favorite", connection))
                    using (var reader = command.ExecuteReader())
                    {
                        var titles = new HashSet<string>();
                        while (reader.Read())
                        {
                            string title = reader.IsDBNull(0) ? "" : reader.GetString(0);
                            if (!string.IsNullOrEmpty(title) && titles.Add(title))
                            {
                                TitleBox.Items.Add(title);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            if (TitleBox.Items.Count > 0)
            {
                TitleBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Writes TitleBox's favourites, every item after index 0, to table Favorite.
        /// </summary>
        private void FavoriteSave()
        {
            try
            {
                Database.RemakeTable(Settings.Default.DataSourceUserData, "Favorite", "('Favorite' TEXT)");
                using (var connection = new SQLiteConnection(Settings.Default.DataSourceUserData))
                {
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        for (int i = 1; i < TitleBox.Items.Count; i++)
                        {
                            using (var command = new SQLiteCommand("INSERT INTO Favorite (Favorite) VALUES (@title)", connection, transaction))
                            {
                                command.Parameters.AddWithValue("@title", TitleBox.Items[i].ToString());
                                command.ExecuteNonQuery();
                            }
                        }
                        transaction.Commit();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds the current title to the favourites.
        /// </summary>
        private void Favorite_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TitleText))
            {
                return;
            }
            for (int i = 1; i < TitleBox.Items.Count; i++)
            {
                if (TitleBox.Items[i].ToString() == TitleText)
                {
                    return;
                }
            }
            TitleBox.Items.Add(TitleText);
            FavoriteSave();
        }

        private void FavoriteList_DropDown(object sender, EventArgs e)
        {
            TitleBox.DropDownWidth = TitleBox.Width;
            using (Graphics g = CreateGraphics())
            {
                float maxWidth = 0;
                foreach (var item in TitleBox.Items)
                {
                    maxWidth = Math.Max(maxWidth, g.MeasureString(item.ToString(), TitleBox.Font).Width);
                }
                // As with QueList: the longest entry plus 25 px, at most the working area's width,
                // never narrower than the box.
                int width = (int)Math.Round(maxWidth + 25);
                if (width > Screen.GetWorkingArea(this).Width)
                {
                    width = Screen.GetWorkingArea(this).Width;
                }
                if (width > TitleBox.DropDownWidth)
                {
                    TitleBox.DropDownWidth = width;
                }
            }
        }

        private void FavoriteList_DropDownClosed(object sender, EventArgs e)
        {
            // フォームから選択を解除する
            this.ActiveControl = null;
        }

        #endregion

        #region 検索

        /// <summary>
        /// Searches the map for GourmetWord around the current position.
        /// </summary>
        private void SearchWord_Click(object sender, EventArgs e)
        {
            if (PostLocationCheck()) OpenUserInfo(String.Format(_URL.GoogleMapsSearchAddress, Uri.EscapeDataString(GourmetWord.Text) + "/@" + LiveParameter.Lat + "," + LiveParameter.Lon + ",15z"), "", "周辺検索");
        }

        /// <summary>
        /// Enter keeps the word for the next start and searches for it.
        /// </summary>
        private void GourmetWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Settings.Default.SearchWord = GourmetWord.Text;
                SearchWord_Click(this, EventArgs.Empty);
            }
        }

        #endregion

        #region 来場者数

        /// <summary>
        /// Keeps the count for the next start and in the external comment viewer. With
        /// 来場者数通知 on, passing each multiple of WatchCountEveryNum posts WatchCountEveryRe with
        /// $Count as that multiple; WatchCountEveryNumOld holds the last one posted, and a count
        /// below it (a new programme) starts over without a post.
        /// </summary>
        private void Watch_Count_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.WatchCount = Watch_Count.Text;
                if (_CommentViewer != null)
                {
                    _CommentViewer.Visitors.Text = "来場者数 " + Watch_Count.Text + " 名";
                }
                int every = (int)Settings.Default.WatchCountEveryNum;
                if (Settings.Default.WatchCountEvery && every > 0 && int.TryParse(Watch_Count.Text.Replace(",", ""), out int count))
                {
                    int reached = count / every * every;
                    if (reached < Settings.Default.WatchCountEveryNumOld)
                    {
                        Settings.Default.WatchCountEveryNumOld = reached;
                    }
                    else if (reached > Settings.Default.WatchCountEveryNumOld)
                    {
                        Settings.Default.WatchCountEveryNumOld = reached;
                        string message = Settings.Default.WatchCountEveryRe.Replace("$Count", reached.ToString());
                        // Posted off the UI thread, as MainTimer posts its notices.
                        Task.Run(() => PostMessage(message));
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 背景色

        /// <summary>
        /// With the timer on (ColorChangeTimer), switches between the day theme (sunrise to
        /// sunset, ColorSunrise and ColorSunset) and the night theme when the time crosses either:
        /// the palette is loaded, applied and the night mode follows.
        /// </summary>
        public void BackColorChange()
        {
            try
            {
                Invoke(new Action(() =>
                {
                    if (!Settings.Default.ColorChangeTimer || !DateTime.TryParse(ColorSunrise, out DateTime sunrise) || !DateTime.TryParse(ColorSunset, out DateTime sunset))
                    {
                        return;
                    }
                    TimeSpan now = DateTime.Now.TimeOfDay;
                    bool day = now >= sunrise.TimeOfDay && now < sunset.TimeOfDay;
                    if (day == ColorChangeTimerDay.Checked)
                    {
                        return;
                    }
                    if (day)
                    {
                        ColorChangeTimerDay.Checked = true;
                    }
                    else
                    {
                        ColorChangeTimerNight.Checked = true;
                    }
                    AutoChangeBackColor();
                    AutoNightModeStart(!day);
                    CommentListSortDirection();
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Night or day: with ナイトモード (AutoNightMode) the map follows, and with 照度
        /// (Brightness) the screen takes BrightnessNight or BrightnessDay.
        /// </summary>
        public void AutoNightModeStart(bool Night)
        {
            try
            {
                if (Settings.Default.AutoNightMode && Settings.Default.NightMode != Night)
                {
                    Settings.Default.NightMode = Night;
                    MapReload();
                }
                if (Settings.Default.Brightness)
                {
                    ChangeBrightness.SetBrightness((int)(Night ? Settings.Default.BrightnessNight : Settings.Default.BrightnessDay), Settings.Default.PowerManagementPolicy);
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
