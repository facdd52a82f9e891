/*
 * Shows a window whose background image, size, position and every label's visibility, font,
 * colour, position, size and alignment all come from application settings. On load it runs
 * Taskmenu and then starts two background workers. LabelScroll is handled elsewhere. OpacityTimer
 * applies the settings through View, fades the window in step by step, then sets TopMost and may
 * open the designer. View moves onto the UI thread, picks a built-in skin or an image file, saves
 * a JPEG copy of it and lays out each control. LoadImage lets the user pick a new image and runs
 * View again, and a finished resize writes the window size back to settings.
 */
using Broadcast.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class LocationDisplay : Form
    {
        /// <summary>
        /// Broadcast instance passed to the constructor and held for the life of the form.
        /// </summary>
        private readonly Broadcast _Broadcast1;

        private LocationDisplayDesigner LocationDisplayDesigner;
        /// <summary>
        /// Copied from the LocationFixation setting by Fixed, which View calls at the end of each
        /// layout pass.
        /// </summary>
        private bool Fixation = false;

        #region ウィンドウを動かす簡単な実装

        private bool mouseCapture;
        private System.Drawing.Point lastMousePosition;
        #endregion

        /// <summary>
        /// One offset for each of the seven labels that View places inside their own panels
        /// (Address, Route, Information and the four music labels); all start at 0.
        /// </summary>
        public int ScrollAddressValue = 0;
        public int ScrollRouteValue = 0;
        public int ScrollInformationValue = 0;
        public int ScrollMusicTitleValue = 0;
        public int ScrollMusicArtistValue = 0;
        public int ScrollMusicAlbumValue = 0;
        public int ScrollMusicNextValue = 0;

        /// <summary>
        /// Win32 menu-item values: a command id, the separator item type, and the MENUITEMINFO mask
        /// bits that select type, string and id.
        /// </summary>
        private const uint MENU_ID_01 = 1;
        private const uint MFT_SEPARATOR = 0x800;
        private const uint MIIM_FTYPE = 0x100;
        private const uint MIIM_STRING = 0x40;
        private const uint MIIM_ID = 0x2;

        /// <summary>
        /// Win32 message, system-command and non-client hit-test codes: the four edges, the four
        /// corners and the border.
        /// </summary>
        private const int WM_NCHITTEST = 0x84;
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_MOVE = 0xF010;
        private const int SC_SIZE = 0xF000;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;
        private const int HTBORDER = 18;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.FontDialog fontDialog1;
        public System.Windows.Forms.Label Address;
        public System.Windows.Forms.Label Route;
        private System.Windows.Forms.ColorDialog colorDialog1;
        public System.Windows.Forms.Label Information;
        public System.Windows.Forms.Label ElapsedTime;
        public System.Windows.Forms.Label EndTime;
        public System.Windows.Forms.Label UpSpeed;
        public System.Windows.Forms.Label DownSpeed;
        public System.Windows.Forms.Label NowTime;
        public System.Windows.Forms.Label Speed;
        public System.Windows.Forms.Label High;
        public System.Windows.Forms.Label CPU;
        public System.Windows.Forms.Label Battery;
        public System.Windows.Forms.PictureBox Jacket;
        public System.Windows.Forms.Label MusicTitle;
        public System.Windows.Forms.Label MusicArtist;
        public System.Windows.Forms.Label MusicTime;
        public System.Windows.Forms.Label Direction;
        public System.Windows.Forms.Label Wakusu;
        public System.Windows.Forms.Label Count;
        /// <summary>
        /// Both workers are created and started in LocationDisplay_Load, so these fields stay null
        /// until the form has loaded.
        /// </summary>
        private System.ComponentModel.BackgroundWorker LabelScroll;
        private System.ComponentModel.BackgroundWorker OpacityTimer;
        public System.Windows.Forms.Label MusicAlbum;
        public System.Windows.Forms.Label MusicNext;
        public System.Windows.Forms.Label Weather;
        public System.Windows.Forms.Label Temperature;
        public System.Windows.Forms.Panel AddressPanel;
        public System.Windows.Forms.Panel RoutePanel;
        public System.Windows.Forms.Panel InformationPanel;
        public System.Windows.Forms.Panel MusicTitlePanel;
        public System.Windows.Forms.Panel MusicArtistPanel;
        public System.Windows.Forms.Panel MusicAlbumPanel;
        public System.Windows.Forms.Panel MusicNextPanel;
        public System.Windows.Forms.PictureBox WeatherIcon;
        public System.Windows.Forms.Label Precipitation;
        public System.Windows.Forms.Label Humidity;
        public System.Windows.Forms.Label Wind;

        /// <summary>
        /// The controls are built before the Broadcast reference is stored, so anything that runs
        /// inside InitializeComponent still sees _Broadcast1 as null.
        /// </summary>
        public LocationDisplay(Broadcast _Broadcast)
        {
            InitializeComponent();
            _Broadcast1 = _Broadcast;
        }

        /// <summary>
        /// Taskmenu runs first, before either worker starts.
        /// </summary>
        private void LocationDisplay_Load(object sender, EventArgs e)
        {
            Taskmenu();

            LabelScroll = new BackgroundWorker();
            LabelScroll.DoWork += new DoWorkEventHandler(LabelScroll_DoWork);
            LabelScroll.RunWorkerAsync();

            // The fade runs on a worker thread so that its Sleep calls do not block the UI thread.
            // Each change to the form is sent back to the UI thread through Invoke.
            OpacityTimer = new BackgroundWorker();
            OpacityTimer.DoWork += new DoWorkEventHandler(OpacityTimer_DoWork);
            OpacityTimer.RunWorkerAsync();
        }

        /// <summary>
        /// Sequence: apply the settings, pause, fade to full opacity, apply TopMost, then open the
        /// designer if that is configured. Each step waits for the previous one because Invoke is
        /// synchronous.
        /// </summary>
        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // The layout is applied at the form's current opacity, and the one-second pause comes
            // before any fade step.
            this.Invoke(new Action(() => { View(); }));

            System.Threading.Thread.Sleep(1000);

            // Each pass adds 0.1 on the UI thread and then sleeps Class.LiveParameter.Opacity
            // milliseconds. For example, starting at 0 with a 30 ms setting gives about ten
            // passes, roughly 300 ms. The Form setter caps values above 1.0, so a sum such as
            // 0.9999… + 0.1 ends at exactly 1 and the loop exits.
            while (this.Opacity != 1)
            {
                this.Invoke(new Action(() => this.Opacity += 0.1));
                System.Threading.Thread.Sleep(Class.LiveParameter.Opacity);
            }

            // TopMost is applied again only after the window is fully opaque. Fixed already set
            // the same value during View.
            this.Invoke(new Action(() => this.TopMost = global::Broadcast.Properties.Settings.Default.LocationTopMost));

            // Runs last and on the UI thread; OpenDesigner is called only when the OpenDesigner
            // setting is true.
            this.Invoke(new Action(() =>
            {
                if (Settings.Default.OpenDesigner)
                {
                    OpenDesigner();
                }
            }));
        }

        /// <summary>
        /// The whole body is wrapped in Invoke so View works when called from the worker. When the
        /// caller is already on the UI thread, as LoadImage is, Control.Invoke runs the delegate
        /// directly.
        /// </summary>
        private void View()
        {
            this.Invoke(new Action(() =>
            {
                try
                {
                    // The window's size and location are restored before the background is chosen,
                    // so both are applied even if the image step fails.
                    Size = global::Broadcast.Properties.Settings.Default.LocationDisplaySize;
                    Location = global::Broadcast.Properties.Settings.Default.LocationDisplayLocation;
                    try
                    {
                        // Each built-in skin answers to an English name and a Japanese name, and
                        // the pairs do not match by number. "スキン3" selects Resources.スキン1, "デフォルト"
                        // selects スキン2, "スキン2" selects スキン3 and "スキン1" selects スキン4. "Skin5" has
                        // only the English name, and any other value is treated as a file path.
                        if (Settings.Default.LocationDisplayFile == "Skin1" || Settings.Default.LocationDisplayFile == "スキン3")
                        {
                            BackgroundImage = Resources.スキン1;
                        }
                        else if (Settings.Default.LocationDisplayFile == "Skin2" || Settings.Default.LocationDisplayFile == "デフォルト")
                        {
                            BackgroundImage = Resources.スキン2;
                        }
                        else if (Settings.Default.LocationDisplayFile == "Skin3" || Settings.Default.LocationDisplayFile == "スキン2")
                        {
                            BackgroundImage = Resources.スキン3;
                        }
                        else if (Settings.Default.LocationDisplayFile == "Skin4" || Settings.Default.LocationDisplayFile == "スキン1")
                        {
                            BackgroundImage = Resources.スキン4;
                        }
                        else if (Settings.Default.LocationDisplayFile == "Skin5")
                        {
                            BackgroundImage = Resources.スキン5;
                        }
                        else if (File.Exists(Settings.Default.LocationDisplayFile))
                        {
                            // Only reached when the setting is none of the skin names and names an
                            // existing file. A file that exists but is not a readable image throws
                            // here, which skips the JPEG save below.
                            BackgroundImage = new Bitmap(Settings.Default.LocationDisplayFile);
                        }
                        else
                        {
                            // The prompt says, in Japanese, that the background image could not be
                            // loaded and asks whether to choose it again. No is the default
                            // button. Yes calls LoadImage, which on OK runs all of View again with
                            // the new path before this pass continues.
                            if (MessageBox.Show("背景画像を読み込めませんでした。\n再指定しますか？", "Location Display", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                            {
                                LoadImage();
                            }
                        }
                        // Writes the current background as JPEG to LocationDisplayPath +
                        // "LocationDisplay.jpg". The path is built by plain concatenation, so the
                        // setting needs a trailing separator. If BackgroundImage is still null or
                        // the write fails, the empty catch below swallows the exception and layout
                        // carries on.
                        BackgroundImage.Save(Settings.Default.LocationDisplayPath + "LocationDisplay.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);

                    }
                    catch
                    {

                    }
                    // Set to true on every pass, whether or not an image was loaded or saved.
                    Settings.Default.FLDImageChane = true;
                    //表示・非表示
                    AddressPanel.Visible = Settings.Default.LocationDisplayAddressView;
                    // For the panel-hosted labels, visibility goes on both panel and label,
                    // position and size go on the panel, and font and colour go on the label.
                    // These have no alignment setting.
                    Address.Visible = Settings.Default.LocationDisplayAddressView;
                    Address.Font = Settings.Default.LocationDisplayAddressFont;
                    Address.ForeColor = Settings.Default.LocationDisplayAddressFontColor;
                    AddressPanel.Location = Settings.Default.LocationDisplayAddressLocation;
                    AddressPanel.Size = Settings.Default.LocationDisplayAddressPanelSize;

                    RoutePanel.Visible = Settings.Default.LocationDisplayRouteView;
                    Route.Visible = Settings.Default.LocationDisplayRouteView;
                    Route.Font = Settings.Default.LocationDisplayRouteFont;
                    Route.ForeColor = Settings.Default.LocationDisplayRouteFontColor;
                    RoutePanel.Location = Settings.Default.LocationDisplayRouteLocation;
                    RoutePanel.Size = Settings.Default.LocationDisplayRoutePanelSize;

                    InformationPanel.Visible = Settings.Default.LocationDisplayInformationView;
                    Information.Visible = Settings.Default.LocationDisplayInformationView;
                    Information.Font = Settings.Default.LocationDisplayInformationFont;
                    Information.ForeColor = Settings.Default.LocationDisplayInformationFontColor;
                    InformationPanel.Location = Settings.Default.LocationDisplayInformationLocation;
                    InformationPanel.Size = Settings.Default.LocationDisplayInformationPanelSize;

                    // Standalone labels take visibility, font, colour, position and size directly.
                    // Each has its own alignment flag, except the three time labels.
                    Weather.Visible = Settings.Default.LocationDisplayWeatherView;
                    Weather.Font = Settings.Default.LocationDisplayWeatherFont;
                    Weather.ForeColor = Settings.Default.LocationDisplayWeatherFontColor;
                    Weather.Location = Settings.Default.LocationDisplayWeatherLocation;
                    Weather.Size = Settings.Default.LocationDisplayWeatherSize;

                    // The alignment flags are booleans: true gives TopRight and false gives
                    // TopLeft. For example, LocationDisplayWeatherAlign = true right-aligns the
                    // weather text in its box.
                    if(Settings.Default.LocationDisplayWeatherAlign == true){
                        Weather.TextAlign = ContentAlignment.TopRight;
                    }else{
                        Weather.TextAlign = ContentAlignment.TopLeft;
                    }

                    // The picture boxes, WeatherIcon here and Jacket below, take only visibility,
                    // position and size.
                    WeatherIcon.Visible = Settings.Default.LocationDisplayWeatherIconView;
                    WeatherIcon.Location = Settings.Default.LocationDisplayWeatherIconLocation;
                    WeatherIcon.Size = Settings.Default.LocationDisplayWeatherIconSize;

                    Temperature.Visible = Settings.Default.LocationDisplayTemperatureView;
                    Temperature.Font = Settings.Default.LocationDisplayTemperatureFont;
                    Temperature.ForeColor = Settings.Default.LocationDisplayTemperatureFontColor;
                    Temperature.Location = Settings.Default.LocationDisplayTemperatureLocation;
                    Temperature.Size = Settings.Default.LocationDisplayTemperatureSize;

                    if (Settings.Default.LocationDisplayTemperatureAlign == true)
                    {
                        Temperature.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        Temperature.TextAlign = ContentAlignment.TopLeft;
                    }

                    Humidity.Visible = Settings.Default.LocationDisplayHumidityView;
                    Humidity.Font = Settings.Default.LocationDisplayHumidityFont;
                    Humidity.ForeColor = Settings.Default.LocationDisplayHumidityFontColor;
                    Humidity.Location = Settings.Default.LocationDisplayHumidityLocation;
                    Humidity.Size = Settings.Default.LocationDisplayHumiditySize;

                    if (Settings.Default.LocationDisplayHumidityAlign == true)
                    {
                        Humidity.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        Humidity.TextAlign = ContentAlignment.TopLeft;
                    }

                    Precipitation.Visible = Settings.Default.LocationDisplayPrecipitationView;
                    Precipitation.Font = Settings.Default.LocationDisplayPrecipitationFont;
                    Precipitation.ForeColor = Settings.Default.LocationDisplayPrecipitationFontColor;
                    Precipitation.Location = Settings.Default.LocationDisplayPrecipitationLocation;
                    Precipitation.Size = Settings.Default.LocationDisplayPrecipitationSize;

                    if (Settings.Default.LocationDisplayPrecipitationAlign == true)
                    {
                        Precipitation.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        Precipitation.TextAlign = ContentAlignment.TopLeft;
                    }

                    Wind.Visible = Settings.Default.LocationDisplayWindView;
                    Wind.Font = Settings.Default.LocationDisplayWindFont;
                    Wind.ForeColor = Settings.Default.LocationDisplayWindFontColor;
                    Wind.Location = Settings.Default.LocationDisplayWindLocation;
                    Wind.Size = Settings.Default.LocationDisplayWindSize;

                    if (Settings.Default.LocationDisplayWindAlign == true)
                    {
                        Wind.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        Wind.TextAlign = ContentAlignment.TopLeft;
                    }

                    // ElapsedTime, EndTime and NowTime have no alignment setting, so they keep
                    // whatever TextAlign they already have.
                    ElapsedTime.Visible = Settings.Default.LocationDisplayElapsedTimeView;
                    ElapsedTime.Font = Settings.Default.LocationDisplayElapsedTimeFont;
                    ElapsedTime.ForeColor = Settings.Default.LocationDisplayElapsedTimeFontColor;
                    ElapsedTime.Location = Settings.Default.LocationDisplayElapsedTimeLocation;
                    ElapsedTime.Size = Settings.Default.LocationDisplayElapsedTimeSize;

                    EndTime.Visible = Settings.Default.LocationDisplayEndTimeView;
                    EndTime.Font = Settings.Default.LocationDisplayEndTimeFont;
                    EndTime.ForeColor = Settings.Default.LocationDisplayEndTimeFontColor;
                    EndTime.Location = Settings.Default.LocationDisplayEndTimeLocation;
                    EndTime.Size = Settings.Default.LocationDisplayEndTimeSize;

                    NowTime.Visible = Settings.Default.LocationDisplayNowTimeView;
                    NowTime.Font = Settings.Default.LocationDisplayNowTimeFont;
                    NowTime.ForeColor = Settings.Default.LocationDisplayNowTimeFontColor;
                    NowTime.Location = Settings.Default.LocationDisplayNowTimeLocation;
                    NowTime.Size = Settings.Default.LocationDisplayNowTimeSize;

                    Count.Visible = Settings.Default.LocationDisplayCountView;
                    Count.Font = Settings.Default.LocationDisplayCountFont;
                    Count.ForeColor = Settings.Default.LocationDisplayCountFontColor;
                    Count.Location = Settings.Default.LocationDisplayCountLocation;
                    Count.Size = Settings.Default.LocationDisplayCountSize;

                    if (Settings.Default.LocationDisplayCountAlign == true)
                    {
                        Count.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        Count.TextAlign = ContentAlignment.TopLeft;
                    }

                    // The Wakusu label is driven by the LocationDisplayComment… settings keys.
                    Wakusu.Visible = Settings.Default.LocationDisplayCommentView;
                    Wakusu.Font = Settings.Default.LocationDisplayCommentFont;
                    Wakusu.ForeColor = Settings.Default.LocationDisplayCommentFontColor;
                    Wakusu.Location = Settings.Default.LocationDisplayCommentLocation;
                    Wakusu.Size = Settings.Default.LocationDisplayCommentSize;

                    if (Settings.Default.LocationDisplayCommentAlign == true)
                    {
                        Wakusu.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        Wakusu.TextAlign = ContentAlignment.TopLeft;
                    }

                    UpSpeed.Visible = Settings.Default.LocationDisplayUpSpeedView;
                    UpSpeed.Font = Settings.Default.LocationDisplayUpSpeedFont;
                    UpSpeed.ForeColor = Settings.Default.LocationDisplayUpSpeedFontColor;
                    UpSpeed.Location = Settings.Default.LocationDisplayUpSpeedLocation;
                    UpSpeed.Size = Settings.Default.LocationDisplayUpSpeedSize;

                    if (Settings.Default.LocationDisplayUpSpeedAlign == true)
                    {
                        UpSpeed.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        UpSpeed.TextAlign = ContentAlignment.TopLeft;
                    }

                    DownSpeed.Visible = Settings.Default.LocationDisplayDownSpeedView;
                    DownSpeed.Font = Settings.Default.LocationDisplayDownSpeedFont;
                    DownSpeed.ForeColor = Settings.Default.LocationDisplayDownSpeedFontColor;
                    DownSpeed.Location = Settings.Default.LocationDisplayDownSpeedLocation;
                    DownSpeed.Size = Settings.Default.LocationDisplayDownSpeedSize;

                    if (Settings.Default.LocationDisplayDownSpeedAlign == true)
                    {
                        DownSpeed.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        DownSpeed.TextAlign = ContentAlignment.TopLeft;
                    }

                    Direction.Visible = Settings.Default.LocationDisplayDirectionView;
                    Direction.Font = Settings.Default.LocationDisplayDirectionFont;
                    Direction.ForeColor = Settings.Default.LocationDisplayDirectionFontColor;
                    Direction.Location = Settings.Default.LocationDisplayDirectionLocation;
                    Direction.Size = Settings.Default.LocationDisplayDirectionSize;

                    if (Settings.Default.LocationDisplayDirectionAlign == true)
                    {
                        Direction.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        Direction.TextAlign = ContentAlignment.TopLeft;
                    }

                    Speed.Visible = Settings.Default.LocationDisplaySpeedView;
                    Speed.Font = Settings.Default.LocationDisplaySpeedFont;
                    Speed.ForeColor = Settings.Default.LocationDisplaySpeedFontColor;
                    Speed.Location = Settings.Default.LocationDisplaySpeedLocation;
                    Speed.Size = Settings.Default.LocationDisplaySpeedSize;

                    if (Settings.Default.LocationDisplaySpeedAlign == true)
                    {
                        Speed.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        Speed.TextAlign = ContentAlignment.TopLeft;
                    }

                    High.Visible = Settings.Default.LocationDisplayHighView;
                    High.Font = Settings.Default.LocationDisplayHighFont;
                    High.ForeColor = Settings.Default.LocationDisplayHighFontColor;
                    High.Location = Settings.Default.LocationDisplayHighLocation;
                    High.Size = Settings.Default.LocationDisplayHighSize;

                    if (Settings.Default.LocationDisplayHighAlign == true)
                    {
                        High.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        High.TextAlign = ContentAlignment.TopLeft;
                    }

                    CPU.Visible = Settings.Default.LocationDisplayCPUView;
                    CPU.Font = Settings.Default.LocationDisplayCPUFont;
                    CPU.ForeColor = Settings.Default.LocationDisplayCPUFontColor;
                    CPU.Location = Settings.Default.LocationDisplayCPULocation;
                    CPU.Size = Settings.Default.LocationDisplayCPUSize;

                    if (Settings.Default.LocationDisplayCPUAlign == true)
                    {
                        CPU.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        CPU.TextAlign = ContentAlignment.TopLeft;
                    }

                    Battery.Visible = Settings.Default.LocationDisplayBatteryView;
                    Battery.Font = Settings.Default.LocationDisplayBatteryFont;
                    Battery.ForeColor = Settings.Default.LocationDisplayBatteryFontColor;
                    Battery.Location = Settings.Default.LocationDisplayBatteryLocation;
                    Battery.Size = Settings.Default.LocationDisplayBatterySize;

                    if (Settings.Default.LocationDisplayBatteryAlign == true)
                    {
                        Battery.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        Battery.TextAlign = ContentAlignment.TopLeft;
                    }

                    Jacket.Visible = Settings.Default.LocationDisplayJacketView;
                    Jacket.Location = Settings.Default.LocationDisplayJacketLocation;
                    Jacket.Size = Settings.Default.LocationDisplayJacketSize;

                    // The four music panels follow the same panel/label split as Address, Route
                    // and Information.
                    MusicTitlePanel.Visible = Settings.Default.LocationDisplayMusicTitleView;
                    MusicTitle.Visible = Settings.Default.LocationDisplayMusicTitleView;
                    MusicTitle.Font = Settings.Default.LocationDisplayMusicTitleFont;
                    MusicTitle.ForeColor = Settings.Default.LocationDisplayMusicTitleFontColor;
                    MusicTitlePanel.Location = Settings.Default.LocationDisplayMusicTitleLocation;
                    MusicTitlePanel.Size = Settings.Default.LocationDisplayMusicTitlePanelSize;

                    MusicArtistPanel.Visible = Settings.Default.LocationDisplayMusicArtistView;
                    MusicArtist.Visible = Settings.Default.LocationDisplayMusicArtistView;
                    MusicArtist.Font = Settings.Default.LocationDisplayMusicArtistFont;
                    MusicArtist.ForeColor = Settings.Default.LocationDisplayMusicArtistFontColor;
                    MusicArtistPanel.Location = Settings.Default.LocationDisplayMusicArtistLocation;
                    MusicArtistPanel.Size = Settings.Default.LocationDisplayMusicArtistPanelSize;

                    MusicAlbumPanel.Visible = Settings.Default.LocationDisplayMusicAlbumView;
                    MusicAlbum.Visible = Settings.Default.LocationDisplayMusicAlbumView;
                    MusicAlbum.Font = Settings.Default.LocationDisplayMusicAlbumFont;
                    MusicAlbum.ForeColor = Settings.Default.LocationDisplayMusicAlbumFontColor;
                    MusicAlbumPanel.Location = Settings.Default.LocationDisplayMusicAlbumLocation;
                    MusicAlbumPanel.Size = Settings.Default.LocationDisplayMusicAlbumPanelSize;

                    MusicNextPanel.Visible = Settings.Default.LocationDisplayMusicNextView;
                    MusicNext.Visible = Settings.Default.LocationDisplayMusicNextView;
                    MusicNext.Font = Settings.Default.LocationDisplayMusicNextFont;
                    MusicNext.ForeColor = Settings.Default.LocationDisplayMusicNextFontColor;
                    MusicNextPanel.Location = Settings.Default.LocationDisplayMusicNextLocation;
                    MusicNextPanel.Size = Settings.Default.LocationDisplayMusicNextPanelSize;

                    MusicTime.Visible = Settings.Default.LocationDisplayMusicTimeView;
                    MusicTime.Font = Settings.Default.LocationDisplayMusicTimeFont;
                    MusicTime.ForeColor = Settings.Default.LocationDisplayMusicTimeFontColor;
                    MusicTime.Location = Settings.Default.LocationDisplayMusicTimeLocation;
                    MusicTime.Size = Settings.Default.LocationDisplayMusicTimeSize;
                    if (Settings.Default.LocationDisplayMusicTimeAlign == true)
                    {
                        MusicTime.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        MusicTime.TextAlign = ContentAlignment.TopLeft;
                    }

                    // Fixed reapplies fixation and TopMost from settings. DoEvents then processes
                    // pending messages, so the new layout can paint before View returns.
                    Fixed();
                    Application.DoEvents();

                }
                catch
                {
                    // An exception anywhere in the layout ends the pass without any message.
                    // Controls already updated keep their new values, and the rest keep their old
                    // ones.
                    return;
                }
            }));
        }

        private void LocationDisplay_ResizeEnd(object sender, EventArgs e)
        {
            // Only the size is stored here, in Settings.Default, where the next View reads it
            // back. The window's location is not written by this handler.
            global::Broadcast.Properties.Settings.Default.LocationDisplaySize = Size;
        }

        /// <summary>
        /// Called from View's failure prompt and from outside the class. Cancelling the dialog
        /// leaves the settings and the display unchanged.
        /// </summary>
        public void LoadImage()
        {
            using (OpenFileDialog OFD = new OpenFileDialog())
            {
                OFD.FileName = "";
                // The first filter entry lists .jpg and .bmp, and the second lists all files, so
                // any other format that Bitmap can open can also be chosen.
                OFD.Filter = "ファイル(*.jpg;*.bmp)|*.jpg;*.bmp|すべてのファイル(*.*)|*.*";
                OFD.FilterIndex = 0;

                OFD.Title = "開くファイルを選択してください";

                // After the dialog closes, the process's current directory is put back to what it
                // was before.
                OFD.RestoreDirectory = true;

                if (OFD.ShowDialog() == DialogResult.OK)
                {
                    // The path is stored before View runs so that View's file branch picks it up.
                    // A path equal to one of the skin names would select that built-in skin
                    // instead.
                    Settings.Default.LocationDisplayFile = OFD.FileName;
                    Settings.Default.FLDImageChane = true;
                    View();
                }
            }
        }
        /// <summary>
        /// Reads the two window-behaviour settings. View calls it at the end of every layout pass,
        /// which sets TopMost during the fade as well as after it.
        /// </summary>
        public void Fixed()
        {
            Fixation = Settings.Default.LocationFixation;
            TopMost = Settings.Default.LocationTopMost;
        }
    }
}
