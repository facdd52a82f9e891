/*
 * Handles the main form's menu actions, user-info window, status and battery messages,
 * window-position resets and the colour settings panel. Menu and click handlers build a URL and
 * pass it to OpenUserInfo, which reuses one UserInfo window through the _UserInfo field. Label
 * changes and status text on the main form are copied to the CommentViewer window when it is open.
 * The colour panel reads day or night swatches from Properties.Settings, and picking a city turns
 * its coordinates into sunrise and sunset times through the CoordinateSharp library. Those times
 * label the day and night radio buttons on both forms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace Broadcast;

public partial class Broadcast : Form
{
    private Setting _Setting;
    private CommentViewer _CommentViewer;
    private User _User;
    /// <summary>
    /// Holds the single open user-info window, or null when none is open; OpenUserInfo creates it
    /// and UserInfo_FormClosed clears it.
    /// </summary>
    private UserInfo _UserInfo;
    private SplashScreen _Splash;
    /// <summary>
    /// Null unless the message format window is open; MessageFormat_Click uses it as an open/close
    /// toggle.
    /// </summary>
    private MessageFormat _MessageFormat;
    private WebView2 webView1;

    /// <summary>
    /// URLの定数
    /// </summary>
    private readonly Class.URL _URL;

    /// <summary>
    /// 放送者の名前
    /// </summary>
    public string owner_name;

    /// <summary>
    /// デフォルトのコミュニティ
    /// </summary>
    public string default_community;

    private string ElapsedTime;

    /// <summary>
    /// チャンネルならTrue:生放送ならFalse
    /// </summary>
    private bool IsChannel;

    /// <summary>
    /// データベースを最初に書き出す(Key値をあらかじめ定義しておく)
    /// </summary>
    private Dictionary<string, string[]> First;

    /// <summary>
    /// ライブの住所 （日本的な）
    /// </summary>
    private string Address;

    /// <summary>
    /// ライブの住所 （経路的な）
    /// </summary>
    private string Route;

    /// <summary>
    /// ロケーションディスプレイに表示するライブの住所 （日本的な）
    /// </summary>
    private string AddressLD;

    /// <summary>
    /// ロケーションディスプレイに表示するライブの住所 （経路的な）
    /// </summary>
    private string RouteLD;

    /// <summary>
    /// 説明
    /// </summary>
    private string InformationLD;

    /// <summary>
    /// （ユーザーインフォメーション）ユーザー情報表示パネルに表示するメッセージ
    /// </summary>
    private string SelectUserMessage;

    /// <summary>
    /// （ユーザーインフォメーション）ユーザー情報表示パネルに表示するUserID
    /// </summary>
    private string SelectUserID;

    /// <summary>
    /// （ユーザーインフォメーション）ユーザー情報表示パネルに表示するユーザーの色
    /// </summary>
    private string SelectUserColor;

    /// <summary>
    /// 開いてるコミュニティを格納
    /// </summary>
    public string OpenCommunityURL;

    /// <summary>
    /// バッテリーの機能 通知したかどうか
    /// </summary>
    private bool BatteryPost;

    /// <summary>
    /// バッテリーが充電中か
    /// </summary>
    private bool BatteryPower;

    /// <summary>
    /// 自身の端末でのバッテリー残量
    /// </summary>
    private int BatteryPercent;

    /// <summary>
    /// 時間帯別のライブ背景色：座標（緯度）
    /// </summary>
    private string SelectLat;

    /// <summary>
    /// 時間帯別のライブ背景色：座標（経度）
    /// </summary>
    private string SelectLon;

    /// <summary>
    /// 時間帯別のライブ背景色：日の出の時間
    /// </summary>
    private string ColorSunrise;

    /// <summary>
    /// 時間帯別のライブ背景色：日没の時間
    /// </summary>
    private string ColorSunset;

    /// <summary>
    /// 時間帯別のライブ背景色：月の出の時間
    /// </summary>
    private string MoonRise;

    /// <summary>
    /// 時間帯別のライブ背景色：月没の時間
    /// </summary>
    private string MoonSet;

    /// <summary>
    /// 時間帯別のライブ背景色：月の満ち欠けのメッセージ
    /// </summary>
    private string Moon;

    /// <summary>
    /// ChangeState copies this text to the splash screen and the comment viewer's status label.
    /// </summary>
    public ToolStripStatusLabel Status;

    private ToolStripMenuItem ToolStripColor;

    /// <summary>
    /// Turns DarkOrange when a low-battery message is posted and WhiteSmoke once the level rises
    /// above the threshold again.
    /// </summary>
    private ToolStripStatusLabel StatusBattery;

    private FontDialog fontDialog1;
    private ToolStripMenuItem ColorChangeToolStripMenuItem;
    /// <summary>
    /// Shared by ToolStripColor_Click and BackColorDialog, and its Color is never reset, so it
    /// opens on whatever colour was chosen last.
    /// </summary>
    private ColorDialog colorDialog1;
    private DataGridView dataGridView2;
    private DataGridView dataGridView1;
    public Panel ColorChange;
    private Label EndTimes;
    private Label StartTimes;
    private CheckBox CharColor;
    public RadioButton ColorChangeTimerNight;
    public RadioButton ColorChangeTimerDay;
    private CheckBox ColorChangeTimer;
    public ComboBox comboBox1;
    public Button ChangeInfoColor;
    public Button ChangeGridColor;
    public Button ChangePastTimeColor;
    public Button ChangeIDColor;
    public Button ChangeID184Color;
    public Button ChangeCasterCommentColor;
    public Button ChangeGeneralCommentColor;
    public Button ChangeNameColor;
    public Button ChangeNumColor;
    public Button ChangeBackColor;
    private Button MessageFormat;
    private DataGridViewTextBoxColumn ID;
    private PictureBox Creator;

    /// <summary>
    /// Treats the selected user's message text as a complete URL and opens it with an empty ID.
    /// </summary>
    private void URLOpenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(SelectUserMessage))
        {
            OpenUserInfo(SelectUserMessage, "", "URL");
        }
    }

    /// <summary>
    /// Appends the selected message to the search base URL, so the message becomes the search
    /// query.
    /// </summary>
    private void ToolStripGoogle_Click(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(SelectUserMessage))
        {
            OpenUserInfo(_URL.GoogleSearch + SelectUserMessage, "", "検索");
        }
    }

    /// <summary>
    /// Stores a colour for the selected user, then refreshes the user window, the comment list and
    /// the scroll position so the new colour shows straight away. If the dialog is cancelled,
    /// SelectUserColor stays empty and the empty string is still written to the database.
    /// </summary>
    private void ToolStripColor_Click(object sender, EventArgs e)
    {
        SelectUserColor = "";
        if (!Properties.Settings.Default.CharColor)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                SelectUserColor = colorDialog1.Color.ToArgb().ToString();
            }
        }
        else
        {
            // With CharColor on, no dialog opens. A number n is written as "-n", which parses back
            // to the signed integer -n. For n from 1 to 16777216 its top byte is 0xFF, so
            // Color.FromArgb reads it as opaque; for example, "-1" is 0xFFFFFFFF, opaque white.
            SelectUserColor = "-" + Class.RandomManager.Next(16777216).ToString();
        }
        Class.Database.User_Color(SelectUserID, SelectUserColor, default_community);
        UserColorChanged(SelectUserID);
        ViewRefresh();
        CommentViewerScrolling();
    }

    /// <summary>
    /// Reads the stored colour string back and shows it on the User window, if one is open. An
    /// empty result is shown as "なし" with a transparent swatch. A non-numeric string is shown as
    /// text, but the swatch keeps its previous colour.
    /// </summary>
    public void UserColorChanged(string UserID)
    {
        if (_User != null)
        {
            string Name = "";
            Class.Database.GetUserColor(UserID, default_community, ref Name);
            if (string.IsNullOrEmpty(Name))
            {
                Name = "なし";
                _User.ToolStripColor.BackColor = Color.Transparent;
            }
            else
            {
                // The stored value is the signed ARGB integer, written either by ToArgb or as "-n"
                // above, so it can go straight to Color.FromArgb.
                if (int.TryParse(Name, out int Value))
                {
                    _User.ToolStripColor.BackColor = Color.FromArgb(Value);
                }
            }
            _User.UserColor.Text = Name;
        }
    }

    private void Owner_Click(object sender, EventArgs e)
    {
        // Only a user broadcast with a known owner name has a user page; for a channel the click
        // does nothing.
        if (!string.IsNullOrEmpty(owner_name) && !IsChannel)
        {
            OpenUserInfo(_URL.UserInfo, Class.LiveParameter.OwnerID, "ユーザー情報");
        }
    }

    private void ClosedCommunity_Click(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(OpenCommunityURL))
        {
            OpenUserInfo(OpenCommunityURL, default_community, "コミュニティ情報");
        }
    }

    private void Creator_Click(object sender, EventArgs e)
    {
        // The ID appended here is the saved OldLiveID, not the current LiveID.
        OpenUserInfo(_URL.Creator, Class.Database.LoadSettings("OldLiveID"), "クリエイター推奨プログラム");
    }

    private void PlayListOnServer_Click(object sender, EventArgs e)
    {
        // The owner ID becomes the query string, for example base + "?" + "12345", so the ID
        // argument is left empty.
        OpenUserInfo(_URL.Playlist + "?" + Class.LiveParameter.OwnerID, "", "公開プレイリスト");
    }

    private void MovieDownload_Click(object sender, EventArgs e)
    {
        OpenUserInfo(_URL.WatchAarchive + Class.Database.LoadSettings("LiveID"), "", "映像データのダウンロード");
    }

    private void OpenUserInfoWindow()
    {
        _UserInfo = new UserInfo();
        _UserInfo.FormClosed += new FormClosedEventHandler(UserInfo_FormClosed);
        _UserInfo.Show();
    }

    /// <summary>
    /// Can be called from any thread: Task.Run hands off and Invoke runs the body on the UI thread.
    /// Any existing window is closed, which runs UserInfo_FormClosed and clears the field, so the
    /// null check then opens a new window. The page URL is URL and ID joined with no separator. Any
    /// failure, such as a string that new Uri cannot parse, is swallowed, so nothing opens and no
    /// error is shown.
    /// </summary>
    public void OpenUserInfo(string URL, string ID, string Info)
    {
        Task.Run(() =>
        {
            this.Invoke(new Action(() =>
            {
                try
                {
                    _UserInfo?.Close();
                    if (_UserInfo == null)
                    {
                        OpenUserInfoWindow();
                    }
                    _UserInfo.webView1.Source = new Uri(URL + ID);
                    _UserInfo.Text = Info;
                }
                catch
                {
                }
            }));
        });
    }

    private void UserInfo_FormClosed(object sender, FormClosedEventArgs e)
    {
        _UserInfo = null;
    }

    /// <summary>
    /// Only stores the values; nothing in this class sends them anywhere.
    /// </summary>
    private void SendLocationDisplay(string Address, string Route)
    {
        AddressLD = Address;
        RouteLD = Route;
    }

    private void SendLocationDisplay(string Information)
    {
        InformationLD = Information;
    }

    /// <summary>
    /// The StartTimes and EndTimes handlers mirror each label's text and colour to the comment
    /// viewer's elapsed and remaining time labels, so both windows show the same clock.
    /// </summary>
    private void StartTimes_TextChanged(object sender, EventArgs e)
    {
        if (_CommentViewer != null)
        {
            _CommentViewer.ElapsedTime.Text = StartTimes.Text;
        }
    }

    private void StartTimes_ForeColorChanged(object sender, EventArgs e)
    {
        if (_CommentViewer != null)
        {
            _CommentViewer.ElapsedTime.ForeColor = StartTimes.ForeColor;
        }
    }

    private void EndTimes_TextChanged(object sender, EventArgs e)
    {
        if (_CommentViewer != null)
        {
            _CommentViewer.RemainingTime.Text = EndTimes.Text;
        }
    }

    private void EndTimes_ForeColorChanged(object sender, EventArgs e)
    {
        if (_CommentViewer != null)
        {
            _CommentViewer.RemainingTime.ForeColor = EndTimes.ForeColor;
        }
    }

    /// <summary>
    /// Marshals onto the UI thread with Invoke, so background work can report progress. The splash
    /// screen gets the same text with "..." appended, for example "接続中" becomes "接続中...". Errors
    /// while setting the labels are swallowed.
    /// </summary>
    private void ChangeState(string message)
    {
        this.Invoke(new Action(() =>
        {
            try
            {
                Status.Text = message;
                if (_Splash != null)
                {
                    _Splash.Status.Text = Status.Text + "...";
                }
                if (_CommentViewer != null)
                {
                    _CommentViewer.ToolState.Text = Status.Text;
                }
            }
            catch
            {
            }
        }));
    }

    /// <summary>
    /// Posts at most one warning per drop below the threshold. The warning only fires while a live
    /// broadcast is running and the level is at or below the BatteryPercent setting. Example with
    /// threshold 20: at 20% it posts and latches BatteryPost; 19% posts nothing; BatteryUpCheck at
    /// 21% clears the latch, so the next fall to 20% posts again.
    /// </summary>
    private void BatteryCheck()
    {
        // The setting is turned to text and parsed again, so a value that does not parse as an int
        // turns off both checks.
        if (int.TryParse(Properties.Settings.Default.BatteryPercent.ToString(), out int Value))
        {
            if (!BatteryPost && Class.LiveParameter.StartLive && BatteryPercent <= Value)
            {
                BatteryPost = true;
                StatusBattery.ForeColor = Color.DarkOrange;
                Battery();
            }
        }
    }

    private void BatteryUpCheck()
    {
        if (int.TryParse(Properties.Settings.Default.BatteryPercent.ToString(), out int Value))
        {
            if (BatteryPercent > Value)
            {
                BatteryPost = false;
                StatusBattery.ForeColor = Color.WhiteSmoke;
            }
        }
    }

    /// <summary>
    /// Picks the BatteryRe template while not charging and BatteryFull while charging. "$battery"
    /// is replaced with the level and a percent sign, for example "15%", before PostMessage sends
    /// it. A null template makes Contains throw, and that exception is swallowed, so nothing is
    /// posted.
    /// </summary>
    public void Battery()
    {
        try
        {
            string Message = Properties.Settings.Default.BatteryRe;
            if (!BatteryPower)
            {
                if (Message.Contains("$battery"))
                {
                    Message = Message.Replace("$battery", BatteryPercent.ToString() + "%");
                }
            }
            else
            {
                Message = Properties.Settings.Default.BatteryFull;
                if (Message.Contains("$battery"))
                {
                    Message = Message.Replace("$battery", BatteryPercent.ToString() + "%");
                }
            }
            PostMessage(Message);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Unlocks the main window and puts it back at 800x548 at the top-left corner.
    /// </summary>
    private void WindowLocationReset()
    {
        Properties.Settings.Default.LocationLock = false;
        Properties.Settings.Default.MainLocation = new Point(0, 0);
        // Must run before MainBounds is overwritten, so MainSize keeps the window's previous size
        // rather than the new default.
        Properties.Settings.Default.MainSize = Properties.Settings.Default.MainBounds.Size;
        Properties.Settings.Default.MainBounds = new Rectangle(new Point(0, 0), new Size(800, 548));
        Properties.Settings.Default.MainWindowState = FormWindowState.Normal;
        this.Location = Properties.Settings.Default.MainLocation;
        // WindowState is set to Normal before Bounds is applied, so the new bounds act on a
        // restored window instead of a maximized one.
        this.WindowState = Properties.Settings.Default.MainWindowState;
        this.Bounds = Properties.Settings.Default.MainBounds;
        if (_Setting != null)
        {
            _Setting.LocationLock.Checked = Properties.Settings.Default.LocationLock;
        }
    }

    /// <summary>
    /// Only the main window is moved here. For every other window, this method writes default
    /// locations, sizes, states and unlocked flags into the settings and does not touch any open
    /// form.
    /// </summary>
    private void AllWindowLocationReset()
    {
        WindowLocationReset();
        Properties.Settings.Default.AnalyserLocation = new Point(0, 0);
        Properties.Settings.Default.AnalyserSize = new Size(530, 487);
        Properties.Settings.Default.CommentVewerWindowLock = false;
        Properties.Settings.Default.CommentViewerLocation = new Point(0, 0);
        Properties.Settings.Default.CommentViewerBounds = new Rectangle(new Point(0, 0), new Size(800, 480));
        Properties.Settings.Default.CommentViewerWindowState = FormWindowState.Normal;
        Properties.Settings.Default.DestinationLocation = new Point(0, 0);
        Properties.Settings.Default.DestinationSize = new Size(788, 600);
        Properties.Settings.Default.DestinationMapLocation = new Point(0, 0);
        Properties.Settings.Default.DestinationMapSize = new Size(900, 600);
        Properties.Settings.Default.DorakokoWindowLock = false;
        Properties.Settings.Default.DorakokoLocation = new Point(0, 0);
        Properties.Settings.Default.ImakokoBounds = new Rectangle(new Point(0, 0), new Size(900, 600));
        Properties.Settings.Default.ImakokoWindowState = FormWindowState.Normal;
        Properties.Settings.Default.EnqueteLocation = new Point(0, 0);
        Properties.Settings.Default.EnqueteSize = new Size(505, 324);
        Properties.Settings.Default.LiveConsoleLocation = new Point(0, 0);
        Properties.Settings.Default.LocationWindowLock = false;
        Properties.Settings.Default.LocationDisplayLocation = new Point(0, 0);
        Properties.Settings.Default.LocationDisplayDesignerLocation = new Point(0, 0);
        Properties.Settings.Default.LauncherLocation = new Point(0, 0);
        Properties.Settings.Default.LauncherSize = new Size(800, 340);
        Properties.Settings.Default.LoggerAnalysisLocation = new Point(0, 0);
        Properties.Settings.Default.LoggerAnalysisSize = new Size(500, 400);
        Properties.Settings.Default.MemoLocation = new Point(0, 0);
        Properties.Settings.Default.MemoBounds = new Rectangle(new Point(0, 0), new Size(960, 480));
        Properties.Settings.Default.MemoWindowState = FormWindowState.Normal;
        Properties.Settings.Default.MenuPanelWindowLock = false;
        Properties.Settings.Default.MenuPanelLocation = new Point(0, 0);
        Properties.Settings.Default.MenuPanelBounds = new Rectangle(new Point(0, 0), new Size(364, 666));
        Properties.Settings.Default.MenuPanelWindowState = FormWindowState.Normal;
        Properties.Settings.Default.MenuPanelDesignerLocation = new Point(0, 0);
        Properties.Settings.Default.MessageFormatLocation = new Point(0, 0);
        Properties.Settings.Default.MessageFormatSize = new Size(650, 400);
        Properties.Settings.Default.MoviePlayLocation = new Point(0, 0);
        Properties.Settings.Default.MoviePlaySize = new Size(640, 420);
        Properties.Settings.Default.MovieQuoteLocation = new Point(0, 0);
        Properties.Settings.Default.MovieQuoteSize = new Size(529, 219);
        Properties.Settings.Default.NameEditLocation = new Point(0, 0);
        Properties.Settings.Default.NameEditSize = new Size(500, 400);
        Properties.Settings.Default.PlayerLocationLock = false;
        Properties.Settings.Default.PlayerLocation = new Point(0, 0);
        Properties.Settings.Default.PlayerBounds = new Rectangle(new Point(0, 0), new Size(657, 436));
        Properties.Settings.Default.PlayerWindowState = FormWindowState.Normal;
        Properties.Settings.Default.RequestLocation = new Point(0, 0);
        Properties.Settings.Default.RequestSize = new Size(800, 350);
        Properties.Settings.Default.SettingBounds = new Rectangle(new Point(0, 0), new Size(614, 465));
        Properties.Settings.Default.StudyEditLocation = new Point(0, 0);
        Properties.Settings.Default.StudyEditSize = new Size(650, 400);
        Properties.Settings.Default.UserBounds = new Rectangle(new Point(0, 0), new Size(680, 400));
        Properties.Settings.Default.UserWindowState = FormWindowState.Normal;
        Properties.Settings.Default.UserInfoBounds = new Rectangle(new Point(0, 0), new Size(800, 481));
        Properties.Settings.Default.UserInfoWindowState = FormWindowState.Normal;
        Properties.Settings.Default.UserLocation = new Point(0, 0);
        Properties.Settings.Default.VoicetextBounds = new Rectangle(new Point(0, 0), new Size(320, 184));
        Properties.Settings.Default.WakutoriLocation = new Point(0, 0);
        Properties.Settings.Default.WakutoriBounds = new Rectangle(new Point(0, 0), new Size(1120, 721));
        Properties.Settings.Default.WakutoriWindowState = FormWindowState.Normal;
    }

    /// <summary>
    /// Toggles the menu check; the CheckedChanged handler below does the actual showing and hiding.
    /// </summary>
    private void ChangeColorPanel_Click(object sender, EventArgs e)
    {
        if (ColorChangeToolStripMenuItem.Checked)
        {
            ColorChangeToolStripMenuItem.Checked = false;
        }
        else
        {
            ColorChangeToolStripMenuItem.Checked = true;
        }
    }

    /// <summary>
    /// Loads the swatches for the current day or night choice before showing the panel. The panel
    /// is positioned from the form size: with the default 800x548 form it lands at x = 800/2 - 400
    /// = 0 and y = 548 - 251 = 297.
    /// </summary>
    private void ColorChangeToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
    {
        if (ColorChangeToolStripMenuItem.Checked)
        {
            ChangeColorTime();
            ColorChange.Location = new Point(this.Size.Width / 2 - 400, this.Size.Height - 251);
            ColorChange.Visible = true;
        }
        else
        {
            ColorChange.Visible = false;
        }
    }

    /// <summary>
    /// Reloads the swatches, selects the saved city and recomputes sun times and colours for it.
    /// Setting SelectedItem can raise ComboBox1_SelectedIndexChanged, which also calls ChangeCity,
    /// so ChangeCity may run twice. Errors are swallowed.
    /// </summary>
    public void ChangeCityColor()
    {
        try
        {
            ChangeColorTime();
            comboBox1.SelectedItem = Properties.Settings.Default.ColorCity;
            ChangeCity(Properties.Settings.Default.ColorCity);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Applies the panel's choices and hides it by clearing the menu check. With the timer setting
    /// on, colours follow the city's sunrise and sunset; otherwise night mode starts or stops from
    /// the radio button and the back colour is applied right away. The comment list sort direction
    /// is set in both cases.
    /// </summary>
    public void ChangeColor_Click(object sender, EventArgs e)
    {
        AutoChangeBackColor();
        ColorChangeToolStripMenuItem.Checked = false;
        Properties.Settings.Default.ColorChangeTimerDay = ColorChangeTimerDay.Checked;
        if (Properties.Settings.Default.ColorChangeTimer)
        {
            ChangeCityColor();
        }
        else
        {
            if (ColorChangeTimerDay.Checked)
            {
                AutoNightModeStart(false);
            }
            else
            {
                AutoNightModeStart(true);
            }
            BackColorChange();
        }
        CommentListSortDirection();
    }

    /// <summary>
    /// Applies the saved back, grid and number colours to both comment grids. RowTemplate only
    /// affects rows added later, and column index 2 must exist; an index error is swallowed, so
    /// neither grid changes.
    /// </summary>
    public void ColorChangeSet()
    {
        try
        {
            dataGridView1.BackgroundColor = Properties.Settings.Default.BackColor;
            dataGridView1.GridColor = Properties.Settings.Default.GridColor;
            dataGridView1.Columns[2].DefaultCellStyle.BackColor = Properties.Settings.Default.BackColor;
            dataGridView1.RowTemplate.DefaultCellStyle.BackColor = Properties.Settings.Default.BackColor;
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Properties.Settings.Default.NumColor;
            if (_CommentViewer != null)
            {
                _CommentViewer.dataGridView2.BackgroundColor = Properties.Settings.Default.BackColor;
                _CommentViewer.dataGridView2.GridColor = Properties.Settings.Default.GridColor;
                _CommentViewer.dataGridView2.Columns[2].DefaultCellStyle.BackColor = Properties.Settings.Default.BackColor;
                _CommentViewer.dataGridView2.RowTemplate.DefaultCellStyle.BackColor = Properties.Settings.Default.BackColor;
                _CommentViewer.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = Properties.Settings.Default.NumColor;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// One button both opens and closes the message format window.
    /// </summary>
    public void MessageFormat_Click(object sender, EventArgs e)
    {
        if (_MessageFormat == null)
        {
            _MessageFormat = new MessageFormat();
            _MessageFormat.FormClosed += new FormClosedEventHandler(MessageFormat_FormClosed);
            _MessageFormat.Show();
        }
        else
        {
            _MessageFormat.Close();
        }
    }

    public void MessageFormat_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Reloads data after the format window closes, so edits made there take effect, then
        // clears the field so the next click opens a new window.
        DataLoad();
        _MessageFormat = null;
    }

    /// <summary>
    /// Opens the font dialog on a copy of the saved comment font. If the font cannot be built or
    /// the dialog fails, a warning box appears and the setting is left unchanged.
    /// </summary>
    private void ChangeFontButton_Click(object sender, EventArgs e)
    {
        try
        {
            fontDialog1.Font = new Font(Properties.Settings.Default.CommentViewerFont1, Properties.Settings.Default.CommentViewerFont1.Style);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.CommentViewerFont1 = fontDialog1.Font;
                FontChange();
            }
        }
        catch
        {
            MessageBox.Show("このフォントは利用出来ません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
        }
    }

    /// <summary>
    /// Each colour button below shows its own colour as the swatch. ColorChangeSave runs even when
    /// the dialog is cancelled, and then it saves the unchanged colour.
    /// </summary>
    private void ChangeBackColor_Click(object sender, EventArgs e)
    {
        ChangeBackColor.BackColor = BackColorDialog(ChangeBackColor.BackColor);
        ColorChangeSave();
    }

    private void ChangeNumColor_Click(object sender, EventArgs e)
    {
        ChangeNumColor.BackColor = BackColorDialog(ChangeNumColor.BackColor);
        ColorChangeSave();
    }

    private void ChangeNameColor_Click(object sender, EventArgs e)
    {
        ChangeNameColor.BackColor = BackColorDialog(ChangeNameColor.BackColor);
        ColorChangeSave();
    }

    private void ChangeGeneralCommentColor_Click(object sender, EventArgs e)
    {
        ChangeGeneralCommentColor.BackColor = BackColorDialog(ChangeGeneralCommentColor.BackColor);
        ColorChangeSave();
    }

    private void ChangeCasterCommentColor_Click(object sender, EventArgs e)
    {
        ChangeCasterCommentColor.BackColor = BackColorDialog(ChangeCasterCommentColor.BackColor);
        ColorChangeSave();
    }

    private void ChangeIDColor_Click(object sender, EventArgs e)
    {
        ChangeIDColor.BackColor = BackColorDialog(ChangeIDColor.BackColor);
        ColorChangeSave();
    }

    private void ChangeID184Color_Click(object sender, EventArgs e)
    {
        ChangeID184Color.BackColor = BackColorDialog(ChangeID184Color.BackColor);
        ColorChangeSave();
    }

    private void ChangePastTimeColor_Click(object sender, EventArgs e)
    {
        ChangePastTimeColor.BackColor = BackColorDialog(ChangePastTimeColor.BackColor);
        ColorChangeSave();
    }

    private void ChangeInfoColor_Click(object sender, EventArgs e)
    {
        ChangeInfoColor.BackColor = BackColorDialog(ChangeInfoColor.BackColor);
        ColorChangeSave();
    }

    private void ChangeGridColor_Click(object sender, EventArgs e)
    {
        ChangeGridColor.BackColor = BackColorDialog(ChangeGridColor.BackColor);
        ColorChangeSave();
    }

    /// <summary>
    /// Returns the chosen colour, or the caller's current colour when the dialog is cancelled, so a
    /// cancel never clears a swatch.
    /// </summary>
    private Color BackColorDialog(Color Default)
    {
        if (colorDialog1.ShowDialog() == DialogResult.OK)
        {
            return colorDialog1.Color;
        }
        return Default;
    }

    /// <summary>
    /// Recomputes the colours for the new city and saves it. The viewer's combo box is written only
    /// when its text differs, so the two boxes stay in step without redundant assignments.
    /// </summary>
    private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        ChangeCity(comboBox1.Text);
        Properties.Settings.Default.ColorCity = comboBox1.Text;
        if (_CommentViewer != null)
        {
            if (_CommentViewer.comboBox1.Text != Properties.Settings.Default.ColorCity)
            {
                _CommentViewer.comboBox1.Text = Properties.Settings.Default.ColorCity;
            }
        }
    }

    /// <summary>
    /// The auto-detect entry uses fixed coordinates instead of a lookup. Any other name goes
    /// through City.GetCity, whose result is read dynamically, so a missing Lat or Lon member fails
    /// only at runtime.
    /// </summary>
    public void ChangeCity(string City)
    {
        if (City == "座標を自動取得")
        {
            SelectLat = "34.691279";
            SelectLon = "135.183025";
        }
        else
        {
            var x = new City();
            dynamic Data = x.GetCity(City);
            SelectLat = Data.Lat;
            SelectLon = Data.Lon;
        }
        GetSunrise(SelectLat, SelectLon);
        BackColorChange();
    }

    /// <summary>
    /// The coordinate strings are parsed as doubles; an unparsable value throws before any label
    /// changes. Times are shown on both forms' radio buttons, for example "昼間 6:5 ～".
    /// </summary>
    private void GetSunrise(string Lat, string Lon)
    {
        Coordinate(double.Parse(Lat), double.Parse(Lon), ref ColorSunrise, ref ColorSunset, ref MoonSet, ref MoonRise, ref Moon);
        ColorChangeTimerDay.Text = "昼間 " + ColorSunrise + " ～";
        ColorChangeTimerNight.Text = "夜間 " + ColorSunset + " ～";
        if (_CommentViewer != null)
        {
            _CommentViewer.ColorChangeTimerDay.Text = "昼間 " + ColorSunrise + " ～";
            _CommentViewer.ColorChangeTimerNight.Text = "夜間 " + ColorSunset + " ～";
        }
    }

    /// <summary>
    /// Hours and minutes are joined without padding, so 06:05 becomes "6:5". Sunrise and sunset are
    /// read outside the try block, so a missing value throws to the caller. Moon values are read
    /// inside it, so if one is missing, any values already assigned stay and the rest keep their
    /// earlier contents.
    /// </summary>
    private void Coordinate(double Lat, double Lon, ref string SunRise, ref string SunSet, ref string MoonSet, ref string MoonRise, ref string Moon)
    {
        // Subtracts a span made of today's UTC day, hour, minute and second from local time, and
        // uses the hour of the result as the offset. Example: local 12:00 when UTC is 03:00 gives
        // an hour of 9; in general the offset is local hour minus UTC hour, wrapped into 0–23.
        var Ticks = new TimeSpan(DateTime.UtcNow.Day, DateTime.UtcNow.Hour, DateTime.UtcNow.Minute, DateTime.UtcNow.Second);
        var Time = DateTime.Now.Subtract(Ticks);
        // The celestial calculation is done for one hour before the current local time.
        var coor = new CoordinateSharp.Coordinate(Lat, Lon, DateTime.Now.AddHours(-1));
        coor.Offset = Time.Hour;
        var celestialInfo = coor.CelestialInfo;
        SunRise = celestialInfo.SunRise.Value.Hour.ToString() + ":" + celestialInfo.SunRise.Value.Minute.ToString();
        SunSet = celestialInfo.SunSet.Value.Hour.ToString() + ":" + celestialInfo.SunSet.Value.Minute.ToString();
        try
        {
            MoonRise = celestialInfo.MoonRise.Value.Hour.ToString() + ":" + celestialInfo.MoonRise.Value.Minute.ToString();
            MoonSet = celestialInfo.MoonSet.Value.Hour.ToString() + ":" + celestialInfo.MoonSet.Value.Minute.ToString();
            // Only the four main phase names get a message; every other phase sets Moon to an
            // empty string.
            var MoonIllum = celestialInfo.MoonIllum.PhaseName.ToString();
            if (MoonIllum == "New Moon")
            {
                Moon = "今日は新月です。";
            }
            else if (MoonIllum == "First Quarter")
            {
                Moon = "今日は上弦の月です。";
            }
            else if (MoonIllum == "Full Moon")
            {
                Moon = "今日は満月です。";
            }
            else if (MoonIllum == "Third Quarter")
            {
                Moon = "今日は下弦の月です。";
            }
            else
            {
                Moon = "";
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Radio buttons raise CheckedChanged when they are cleared as well, so only the newly checked
    /// one acts. It mirrors the choice to the viewer, saves it and reloads the matching swatches;
    /// the night handler does the same with false.
    /// </summary>
    private void ColorChangeTimerDay_CheckedChanged(object sender, EventArgs e)
    {
        if (ColorChangeTimerDay.Checked)
        {
            if (_CommentViewer != null)
            {
                _CommentViewer.ColorChangeTimerDay.Checked = true;
            }
            Properties.Settings.Default.ColorChangeTimerDay = true;
            ChangeColorTime();
        }
    }

    private void ColorChangeTimerNight_CheckedChanged(object sender, EventArgs e)
    {
        if (ColorChangeTimerNight.Checked)
        {
            if (_CommentViewer != null)
            {
                _CommentViewer.ColorChangeTimerNight.Checked = true;
            }
            Properties.Settings.Default.ColorChangeTimerDay = false;
            ChangeColorTime();
        }
    }

    /// <summary>
    /// Only sets the swatch buttons' colours: day uses the settings ending in 1 and night uses
    /// those ending in 2. Nothing is applied to the grids here.
    /// </summary>
    private void ChangeColorTime()
    {
        if (ColorChangeTimerDay.Checked)
        {
            ChangeBackColor.BackColor = Properties.Settings.Default.BackColor1;
            ChangeNumColor.BackColor = Properties.Settings.Default.NumColor1;
            ChangeNameColor.BackColor = Properties.Settings.Default.NameColor1;
            ChangeGeneralCommentColor.BackColor = Properties.Settings.Default.GeneralCommentColor1;
            ChangeCasterCommentColor.BackColor = Properties.Settings.Default.CasterCommentColor1;
            ChangeIDColor.BackColor = Properties.Settings.Default.IDColor1;
            ChangeID184Color.BackColor = Properties.Settings.Default.ID184Color1;
            ChangePastTimeColor.BackColor = Properties.Settings.Default.PostTimeColor1;
            ChangeInfoColor.BackColor = Properties.Settings.Default.InfoColor1;
            ChangeGridColor.BackColor = Properties.Settings.Default.GridColor1;
        }
        else
        {
            ChangeBackColor.BackColor = Properties.Settings.Default.BackColor2;
            ChangeNumColor.BackColor = Properties.Settings.Default.NumColor2;
            ChangeNameColor.BackColor = Properties.Settings.Default.NameColor2;
            ChangeGeneralCommentColor.BackColor = Properties.Settings.Default.GeneralCommentColor2;
            ChangeCasterCommentColor.BackColor = Properties.Settings.Default.CasterCommentColor2;
            ChangeIDColor.BackColor = Properties.Settings.Default.IDColor2;
            ChangeID184Color.BackColor = Properties.Settings.Default.ID184Color2;
            ChangePastTimeColor.BackColor = Properties.Settings.Default.PostTimeColor2;
            ChangeInfoColor.BackColor = Properties.Settings.Default.InfoColor2;
            ChangeGridColor.BackColor = Properties.Settings.Default.GridColor2;
        }
    }
}
