using System;
using System.Drawing;
using System.Windows.Forms;


namespace Broadcast
{
    public partial class LocationDisplay
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationDisplay));
            contextMenuStrip1 = new ContextMenuStrip(components);
            fontDialog1 = new FontDialog();
            Address = new Label();
            Route = new Label();
            colorDialog1 = new ColorDialog();
            Information = new Label();
            ElapsedTime = new Label();
            EndTime = new Label();
            UpSpeed = new Label();
            DownSpeed = new Label();
            NowTime = new Label();
            Speed = new Label();
            High = new Label();
            CPU = new Label();
            Battery = new Label();
            Jacket = new PictureBox();
            MusicTitle = new Label();
            MusicArtist = new Label();
            MusicTime = new Label();
            MusicTitlePanel = new Panel();
            MusicArtistPanel = new Panel();
            Direction = new Label();
            AddressPanel = new Panel();
            RoutePanel = new Panel();
            InformationPanel = new Panel();
            Wakusu = new Label();
            Count = new Label();
            LabelScroll = new System.ComponentModel.BackgroundWorker();
            OpacityTimer = new System.ComponentModel.BackgroundWorker();
            MusicAlbumPanel = new Panel();
            MusicAlbum = new Label();
            MusicNextPanel = new Panel();
            MusicNext = new Label();
            Weather = new Label();
            Temperature = new Label();
            WeatherIcon = new PictureBox();
            Precipitation = new Label();
            Humidity = new Label();
            Wind = new Label();
            ((System.ComponentModel.ISupportInitialize)(Jacket)).BeginInit();
            MusicTitlePanel.SuspendLayout();
            MusicArtistPanel.SuspendLayout();
            AddressPanel.SuspendLayout();
            RoutePanel.SuspendLayout();
            InformationPanel.SuspendLayout();
            MusicAlbumPanel.SuspendLayout();
            MusicNextPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(WeatherIcon)).BeginInit();
            SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(ContextMenuStrip1_Opening);
            // 
            // Address
            // 
            Address.AutoSize = true;
            Address.BackColor = Color.Transparent;
            Address.Font = new Font("メイリオ", 24F, FontStyle.Bold, GraphicsUnit.Point, 128);
            Address.ForeColor = Color.White;
            Address.Location = new Point(0, 0);
            Address.Name = "Address";
            Address.Size = new Size(582, 48);
            Address.TabIndex = 1;
            Address.Text = "Location Display - state OFFLINE";
            Address.MouseCaptureChanged += new EventHandler(Address_MouseCaptureChanged);
            Address.MouseDown += new MouseEventHandler(Address_MouseDown);
            Address.MouseMove += new MouseEventHandler(Address_MouseMove);
            Address.MouseUp += new MouseEventHandler(Address_MouseUp);
            // 
            // Route
            // 
            Route.AutoSize = true;
            Route.BackColor = Color.Transparent;
            Route.Font = new Font("メイリオ", 18F, FontStyle.Bold, GraphicsUnit.Point, 128);
            Route.ForeColor = Color.White;
            Route.Location = new Point(0, 0);
            Route.Name = "Route";
            Route.Size = new Size(147, 36);
            Route.TabIndex = 2;
            Route.Text = "------------";
            Route.MouseCaptureChanged += new EventHandler(Route_MouseCaptureChanged);
            Route.MouseDown += new MouseEventHandler(Route_MouseDown);
            Route.MouseMove += new MouseEventHandler(Route_MouseMove);
            Route.MouseUp += new MouseEventHandler(Route_MouseUp);
            // 
            // Information
            // 
            Information.AutoSize = true;
            Information.BackColor = Color.Transparent;
            Information.Font = new Font("メイリオ", 18F, FontStyle.Bold);
            Information.ForeColor = Color.White;
            Information.Location = new Point(0, 0);
            Information.Name = "Information";
            Information.Size = new Size(159, 36);
            Information.TabIndex = 3;
            Information.Text = "検索結果表示";
            Information.MouseCaptureChanged += new EventHandler(Information_MouseCaptureChanged);
            Information.MouseDown += new MouseEventHandler(Information_MouseDown);
            Information.MouseMove += new MouseEventHandler(Information_MouseMove);
            Information.MouseUp += new MouseEventHandler(Information_MouseUp);
            // 
            // ElapsedTime
            // 
            ElapsedTime.BackColor = Color.Transparent;
            ElapsedTime.Font = new Font("メイリオ", 26F, FontStyle.Bold);
            ElapsedTime.ForeColor = Color.White;
            ElapsedTime.Location = new Point(23, 6);
            ElapsedTime.Name = "ElapsedTime";
            ElapsedTime.Size = new Size(195, 48);
            ElapsedTime.TabIndex = 4;
            ElapsedTime.Text = "00:00:00";
            ElapsedTime.MouseCaptureChanged += new EventHandler(ElapsedTime_MouseCaptureChanged);
            ElapsedTime.MouseDown += new MouseEventHandler(ElapsedTime_MouseDown);
            ElapsedTime.MouseMove += new MouseEventHandler(ElapsedTime_MouseMove);
            ElapsedTime.MouseUp += new MouseEventHandler(ElapsedTime_MouseUp);
            // 
            // EndTime
            // 
            EndTime.BackColor = Color.Transparent;
            EndTime.Font = new Font("メイリオ", 20F, FontStyle.Bold);
            EndTime.ForeColor = Color.White;
            EndTime.Location = new Point(48, 46);
            EndTime.Name = "EndTime";
            EndTime.Size = new Size(148, 34);
            EndTime.TabIndex = 5;
            EndTime.Text = "00:00:00";
            EndTime.MouseCaptureChanged += new EventHandler(EndTime_MouseCaptureChanged);
            EndTime.MouseDown += new MouseEventHandler(EndTime_MouseDown);
            EndTime.MouseMove += new MouseEventHandler(EndTime_MouseMove);
            EndTime.MouseUp += new MouseEventHandler(EndTime_MouseUp);
            // 
            // UpSpeed
            // 
            UpSpeed.BackColor = Color.Transparent;
            UpSpeed.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            UpSpeed.ForeColor = Color.White;
            UpSpeed.Location = new Point(HTTOP, 92);
            UpSpeed.Name = "UpSpeed";
            UpSpeed.Size = new Size(141, 32);
            UpSpeed.TabIndex = 6;
            UpSpeed.Text = "9,999kbps";
            UpSpeed.TextAlign = ContentAlignment.TopRight;
            UpSpeed.MouseCaptureChanged += new EventHandler(UpSpeed_MouseCaptureChanged);
            UpSpeed.MouseDown += new MouseEventHandler(UpSpeed_MouseDown);
            UpSpeed.MouseMove += new MouseEventHandler(UpSpeed_MouseMove);
            UpSpeed.MouseUp += new MouseEventHandler(UpSpeed_MouseUp);
            // 
            // DownSpeed
            // 
            DownSpeed.BackColor = Color.Transparent;
            DownSpeed.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            DownSpeed.ForeColor = Color.White;
            DownSpeed.Location = new Point(160, 92);
            DownSpeed.Name = "DownSpeed";
            DownSpeed.Size = new Size(141, 32);
            DownSpeed.TabIndex = 7;
            DownSpeed.Text = "9,999kbps";
            DownSpeed.TextAlign = ContentAlignment.TopRight;
            DownSpeed.MouseCaptureChanged += new EventHandler(DownSpeed_MouseCaptureChanged);
            DownSpeed.MouseDown += new MouseEventHandler(DownSpeed_MouseDown);
            DownSpeed.MouseMove += new MouseEventHandler(DownSpeed_MouseMove);
            DownSpeed.MouseUp += new MouseEventHandler(DownSpeed_MouseUp);
            // 
            // NowTime
            // 
            NowTime.BackColor = Color.Transparent;
            NowTime.Font = new Font("メイリオ", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            NowTime.ForeColor = Color.White;
            NowTime.Location = new Point(923, 6);
            NowTime.Name = "NowTime";
            NowTime.Size = new Size(276, 32);
            NowTime.TabIndex = 8;
            NowTime.Text = "2024/01/01 00:00:00";
            NowTime.MouseCaptureChanged += new EventHandler(NowTime_MouseCaptureChanged);
            NowTime.MouseDown += new MouseEventHandler(NowTime_MouseDown);
            NowTime.MouseMove += new MouseEventHandler(NowTime_MouseMove);
            NowTime.MouseUp += new MouseEventHandler(NowTime_MouseUp);
            // 
            // Speed
            // 
            Speed.BackColor = Color.Transparent;
            Speed.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            Speed.ForeColor = Color.White;
            Speed.Location = new Point(0, 0);
            Speed.Name = "Speed";
            Speed.Size = new Size(130, 32);
            Speed.TabIndex = 9;
            Speed.Text = "500km/h";
            Speed.TextAlign = ContentAlignment.TopRight;
            Speed.MouseCaptureChanged += new EventHandler(Speed_MouseCaptureChanged);
            Speed.MouseDown += new MouseEventHandler(Speed_MouseDown);
            Speed.MouseMove += new MouseEventHandler(Speed_MouseMove);
            Speed.MouseUp += new MouseEventHandler(Speed_MouseUp);
            // 
            // High
            // 
            High.BackColor = Color.Transparent;
            High.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            High.ForeColor = Color.White;
            High.Location = new Point(543, 92);
            High.Name = "High";
            High.Size = new Size(126, 32);
            High.TabIndex = HTLEFT;
            High.Text = "10,000m";
            High.TextAlign = ContentAlignment.TopRight;
            High.MouseCaptureChanged += new EventHandler(High_MouseCaptureChanged);
            High.MouseDown += new MouseEventHandler(High_MouseDown);
            High.MouseMove += new MouseEventHandler(High_MouseMove);
            High.MouseUp += new MouseEventHandler(High_MouseUp);
            // 
            // CPU
            // 
            CPU.BackColor = Color.Transparent;
            CPU.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            CPU.ForeColor = Color.White;
            CPU.Location = new Point(308, 92);
            CPU.Name = "CPU";
            CPU.Size = new Size(85, 32);
            CPU.TabIndex = HTRIGHT;
            CPU.Text = "100%";
            CPU.TextAlign = ContentAlignment.TopRight;
            CPU.MouseCaptureChanged += new EventHandler(CPU_MouseCaptureChanged);
            CPU.MouseDown += new MouseEventHandler(CPU_MouseDown);
            CPU.MouseMove += new MouseEventHandler(CPU_MouseMove);
            CPU.MouseUp += new MouseEventHandler(CPU_MouseUp);
            // 
            // Battery
            // 
            Battery.BackColor = Color.Transparent;
            Battery.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            Battery.ForeColor = Color.White;
            Battery.Location = new Point(676, 92);
            Battery.Name = "Battery";
            Battery.Size = new Size(85, 32);
            Battery.TabIndex = HTTOP;
            Battery.Text = "100%";
            Battery.TextAlign = ContentAlignment.TopRight;
            Battery.MouseCaptureChanged += new EventHandler(Battery_MouseCaptureChanged);
            Battery.MouseDown += new MouseEventHandler(Battery_MouseDown);
            Battery.MouseMove += new MouseEventHandler(Battery_MouseMove);
            Battery.MouseUp += new MouseEventHandler(Battery_MouseUp);
            // 
            // Jacket
            // 
            Jacket.BackColor = Color.Transparent;
            Jacket.BackgroundImageLayout = ImageLayout.None;
            Jacket.Image = Properties.Resources.NoImage_Black;
            Jacket.Location = new Point(914, 52);
            Jacket.Name = "Jacket";
            Jacket.Size = new Size(62, 62);
            Jacket.SizeMode = PictureBoxSizeMode.StretchImage;
            Jacket.TabIndex = HTTOPLEFT;
            Jacket.TabStop = false;
            Jacket.MouseCaptureChanged += new EventHandler(Jacket_MouseCaptureChanged);
            Jacket.MouseDown += new MouseEventHandler(Jacket_MouseDown);
            Jacket.MouseMove += new MouseEventHandler(Jacket_MouseMove);
            Jacket.MouseUp += new MouseEventHandler(Jacket_MouseUp);
            // 
            // MusicTitle
            // 
            MusicTitle.AutoSize = true;
            MusicTitle.BackColor = Color.Transparent;
            MusicTitle.Font = new Font("メイリオ", 22F, FontStyle.Bold);
            MusicTitle.ForeColor = Color.White;
            MusicTitle.Location = new Point(0, 0);
            MusicTitle.Name = "MusicTitle";
            MusicTitle.Size = new Size(179, 45);
            MusicTitle.TabIndex = HTTOPRIGHT;
            MusicTitle.Text = "Song Title";
            MusicTitle.MouseCaptureChanged += new EventHandler(MusicPanel1_MouseCaptureChanged);
            MusicTitle.MouseDown += new MouseEventHandler(MusicPanel1_MouseDown);
            MusicTitle.MouseMove += new MouseEventHandler(MusicPanel1_MouseMove);
            MusicTitle.MouseUp += new MouseEventHandler(MusicPanel1_MouseUp);
            // 
            // MusicArtist
            // 
            MusicArtist.AutoSize = true;
            MusicArtist.BackColor = Color.Transparent;
            MusicArtist.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            MusicArtist.ForeColor = Color.White;
            MusicArtist.Location = new Point(0, 0);
            MusicArtist.Name = "MusicArtist";
            MusicArtist.Size = new Size(154, 33);
            MusicArtist.TabIndex = HTBOTTOM;
            MusicArtist.Text = "Artist Name";
            MusicArtist.MouseCaptureChanged += new EventHandler(MusicPanel2_MouseCaptureChanged);
            MusicArtist.MouseDown += new MouseEventHandler(MusicPanel2_MouseDown);
            MusicArtist.MouseMove += new MouseEventHandler(MusicPanel2_MouseMove);
            MusicArtist.MouseUp += new MouseEventHandler(MusicPanel2_MouseUp);
            // 
            // MusicTime
            // 
            MusicTime.BackColor = Color.Transparent;
            MusicTime.Font = new Font("メイリオ", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            MusicTime.ForeColor = Color.White;
            MusicTime.Location = new Point(1131, 88);
            MusicTime.Name = "MusicTime";
            MusicTime.Size = new Size(160, 32);
            MusicTime.TabIndex = 16;
            MusicTime.Text = "［00:00:00］";
            MusicTime.MouseCaptureChanged += new EventHandler(MusicTime_MouseCaptureChanged);
            MusicTime.MouseDown += new MouseEventHandler(MusicTime_MouseDown);
            MusicTime.MouseMove += new MouseEventHandler(MusicTime_MouseMove);
            MusicTime.MouseUp += new MouseEventHandler(MusicTime_MouseUp);
            // 
            // MusicTitlePanel
            // 
            MusicTitlePanel.BackColor = Color.Transparent;
            MusicTitlePanel.Controls.Add(MusicTitle);
            MusicTitlePanel.Location = new Point(984, 48);
            MusicTitlePanel.Name = "MusicTitlePanel";
            MusicTitlePanel.Size = new Size(283, 42);
            MusicTitlePanel.TabIndex = HTBOTTOMRIGHT;
            MusicTitlePanel.MouseCaptureChanged += new EventHandler(MusicPanel1_MouseCaptureChanged);
            MusicTitlePanel.MouseDown += new MouseEventHandler(MusicPanel1_MouseDown);
            MusicTitlePanel.MouseMove += new MouseEventHandler(MusicPanel1_MouseMove);
            MusicTitlePanel.MouseUp += new MouseEventHandler(MusicPanel1_MouseUp);
            // 
            // MusicArtistPanel
            // 
            MusicArtistPanel.BackColor = Color.Transparent;
            MusicArtistPanel.Controls.Add(MusicArtist);
            MusicArtistPanel.Location = new Point(984, 88);
            MusicArtistPanel.Name = "MusicArtistPanel";
            MusicArtistPanel.Size = new Size(155, 32);
            MusicArtistPanel.TabIndex = HTBORDER;
            MusicArtistPanel.MouseCaptureChanged += new EventHandler(MusicPanel2_MouseCaptureChanged);
            MusicArtistPanel.MouseDown += new MouseEventHandler(MusicPanel2_MouseDown);
            MusicArtistPanel.MouseMove += new MouseEventHandler(MusicPanel2_MouseMove);
            MusicArtistPanel.MouseUp += new MouseEventHandler(MusicPanel2_MouseUp);
            // 
            // Direction
            // 
            Direction.BackColor = Color.Transparent;
            Direction.Font = new Font("メイリオ", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            Direction.ForeColor = Color.White;
            Direction.Location = new Point(406, 92);
            Direction.Name = "Direction";
            Direction.Size = new Size(136, 32);
            Direction.TabIndex = 19;
            Direction.Text = "Northwest";
            Direction.MouseCaptureChanged += new EventHandler(Direction_MouseCaptureChanged);
            Direction.MouseDown += new MouseEventHandler(Direction_MouseDown);
            Direction.MouseMove += new MouseEventHandler(Direction_MouseMove);
            Direction.MouseUp += new MouseEventHandler(Direction_MouseUp);
            // 
            // AddressPanel
            // 
            AddressPanel.BackColor = Color.Transparent;
            AddressPanel.Controls.Add(Address);
            AddressPanel.Location = new Point(244, 9);
            AddressPanel.Name = "AddressPanel";
            AddressPanel.Size = new Size(641, 42);
            AddressPanel.TabIndex = 20;
            // 
            // RoutePanel
            // 
            RoutePanel.BackColor = Color.Transparent;
            RoutePanel.Controls.Add(Route);
            RoutePanel.Location = new Point(245, 49);
            RoutePanel.Name = "RoutePanel";
            RoutePanel.Size = new Size(641, 34);
            RoutePanel.TabIndex = 21;
            // 
            // InformationPanel
            // 
            InformationPanel.BackColor = Color.Transparent;
            InformationPanel.Controls.Add(Information);
            InformationPanel.Location = new Point(0, 0);
            InformationPanel.Name = "InformationPanel";
            InformationPanel.Size = new Size(641, 34);
            InformationPanel.TabIndex = 22;
            // 
            // Wakusu
            // 
            Wakusu.BackColor = Color.Transparent;
            Wakusu.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            Wakusu.ForeColor = Color.White;
            Wakusu.Location = new Point(0, 0);
            Wakusu.Name = "Wakusu";
            Wakusu.Size = new Size(136, 32);
            Wakusu.TabIndex = 23;
            Wakusu.Text = "100.000個";
            Wakusu.TextAlign = ContentAlignment.TopRight;
            Wakusu.MouseCaptureChanged += new EventHandler(Wakusu_MouseCaptureChanged);
            Wakusu.MouseDown += new MouseEventHandler(Wakusu_MouseDown);
            Wakusu.MouseMove += new MouseEventHandler(Wakusu_MouseMove);
            Wakusu.MouseUp += new MouseEventHandler(Wakusu_MouseUp);
            // 
            // Count
            // 
            Count.BackColor = Color.Transparent;
            Count.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            Count.ForeColor = Color.White;
            Count.Location = new Point(768, 92);
            Count.Name = "Count";
            Count.Size = new Size(126, 32);
            Count.TabIndex = 24;
            Count.Text = "10,000名";
            Count.TextAlign = ContentAlignment.TopRight;
            Count.MouseCaptureChanged += new EventHandler(Count_MouseCaptureChanged);
            Count.MouseDown += new MouseEventHandler(Count_MouseDown);
            Count.MouseMove += new MouseEventHandler(Count_MouseMove);
            Count.MouseUp += new MouseEventHandler(Count_MouseUp);
            // 
            // LabelScroll
            // 
            LabelScroll.DoWork += new System.ComponentModel.DoWorkEventHandler(LabelScroll_DoWork);
            // 
            // OpacityTimer
            // 
            OpacityTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(OpacityTimer_DoWork);
            // 
            // MusicAlbumPanel
            // 
            MusicAlbumPanel.BackColor = Color.Transparent;
            MusicAlbumPanel.Controls.Add(MusicAlbum);
            MusicAlbumPanel.Location = new Point(0, 0);
            MusicAlbumPanel.Name = "MusicAlbumPanel";
            MusicAlbumPanel.Size = new Size(200, 32);
            MusicAlbumPanel.TabIndex = 25;
            MusicAlbumPanel.MouseCaptureChanged += new EventHandler(MusicAlbumPanel_MouseCaptureChanged);
            MusicAlbumPanel.MouseDown += new MouseEventHandler(MusicAlbumPanel_MouseDown);
            MusicAlbumPanel.MouseMove += new MouseEventHandler(MusicAlbumPanel_MouseMove);
            MusicAlbumPanel.MouseUp += new MouseEventHandler(MusicAlbumPanel_MouseUp);
            // 
            // MusicAlbum
            // 
            MusicAlbum.AutoSize = true;
            MusicAlbum.BackColor = Color.Transparent;
            MusicAlbum.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            MusicAlbum.ForeColor = Color.White;
            MusicAlbum.Location = new Point(0, 0);
            MusicAlbum.Name = "MusicAlbum";
            MusicAlbum.Size = new Size(150, 33);
            MusicAlbum.TabIndex = HTBOTTOM;
            MusicAlbum.Text = "Album Title";
            MusicAlbum.MouseCaptureChanged += new EventHandler(MusicAlbumPanel_MouseCaptureChanged);
            MusicAlbum.MouseDown += new MouseEventHandler(MusicAlbumPanel_MouseDown);
            MusicAlbum.MouseMove += new MouseEventHandler(MusicAlbumPanel_MouseMove);
            MusicAlbum.MouseUp += new MouseEventHandler(MusicAlbumPanel_MouseUp);
            // 
            // MusicNextPanel
            // 
            MusicNextPanel.BackColor = Color.Transparent;
            MusicNextPanel.Controls.Add(MusicNext);
            MusicNextPanel.Location = new Point(0, 0);
            MusicNextPanel.Name = "MusicNextPanel";
            MusicNextPanel.Size = new Size(200, 32);
            MusicNextPanel.TabIndex = 26;
            MusicNextPanel.MouseCaptureChanged += new EventHandler(MusicNextPanel_MouseCaptureChanged);
            MusicNextPanel.MouseDown += new MouseEventHandler(MusicNextPanel_MouseDown);
            MusicNextPanel.MouseMove += new MouseEventHandler(MusicNextPanel_MouseMove);
            MusicNextPanel.MouseUp += new MouseEventHandler(MusicNextPanel_MouseUp);
            // 
            // MusicNext
            // 
            MusicNext.AutoSize = true;
            MusicNext.BackColor = Color.Transparent;
            MusicNext.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            MusicNext.ForeColor = Color.White;
            MusicNext.Location = new Point(0, 0);
            MusicNext.Name = "MusicNext";
            MusicNext.Size = new Size(195, 33);
            MusicNext.TabIndex = HTBOTTOM;
            MusicNext.Text = "Next Song Title";
            MusicNext.MouseCaptureChanged += new EventHandler(MusicNextPanel_MouseCaptureChanged);
            MusicNext.MouseDown += new MouseEventHandler(MusicNextPanel_MouseDown);
            MusicNext.MouseMove += new MouseEventHandler(MusicNextPanel_MouseMove);
            MusicNext.MouseUp += new MouseEventHandler(MusicNextPanel_MouseUp);
            // 
            // Weather
            // 
            Weather.BackColor = Color.Transparent;
            Weather.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            Weather.ForeColor = Color.White;
            Weather.Location = new Point(0, 0);
            Weather.Name = "Weather";
            Weather.Size = new Size(151, 32);
            Weather.TabIndex = 27;
            Weather.Text = "晴れ時々曇り";
            Weather.TextAlign = ContentAlignment.TopRight;
            Weather.MouseCaptureChanged += new EventHandler(Weather_MouseCaptureChanged);
            Weather.MouseDown += new MouseEventHandler(Weather_MouseDown);
            Weather.MouseMove += new MouseEventHandler(Weather_MouseMove);
            Weather.MouseUp += new MouseEventHandler(Weather_MouseUp);
            // 
            // Temperature
            // 
            Temperature.BackColor = Color.Transparent;
            Temperature.Font = new Font("メイリオ", 11F, FontStyle.Bold);
            Temperature.ForeColor = Color.White;
            Temperature.Location = new Point(1211, HTTOP);
            Temperature.Name = "Temperature";
            Temperature.Size = new Size(58, 21);
            Temperature.TabIndex = 28;
            Temperature.Text = "100℃";
            Temperature.MouseCaptureChanged += new EventHandler(Temperature_MouseCaptureChanged);
            Temperature.MouseDown += new MouseEventHandler(Temperature_MouseDown);
            Temperature.MouseMove += new MouseEventHandler(Temperature_MouseMove);
            Temperature.MouseUp += new MouseEventHandler(Temperature_MouseUp);
            // 
            // WeatherIcon
            // 
            WeatherIcon.BackColor = Color.Transparent;
            WeatherIcon.BackgroundImageLayout = ImageLayout.None;
            WeatherIcon.Image = Properties.Resources.NoImage_Black;
            WeatherIcon.Location = new Point(1182, HTLEFT);
            WeatherIcon.Name = "WeatherIcon";
            WeatherIcon.Size = new Size(24, 24);
            WeatherIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            WeatherIcon.TabIndex = 29;
            WeatherIcon.TabStop = false;
            WeatherIcon.MouseCaptureChanged += new EventHandler(WeatherIcon_MouseCaptureChanged);
            WeatherIcon.MouseDown += new MouseEventHandler(WeatherIcon_MouseDown);
            WeatherIcon.MouseMove += new MouseEventHandler(WeatherIcon_MouseMove);
            WeatherIcon.MouseUp += new MouseEventHandler(WeatherIcon_MouseUp);
            // 
            // Precipitation
            // 
            Precipitation.BackColor = Color.Transparent;
            Precipitation.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            Precipitation.ForeColor = Color.White;
            Precipitation.Location = new Point(542, 48);
            Precipitation.Name = "Precipitation";
            Precipitation.Size = new Size(127, 32);
            Precipitation.TabIndex = 30;
            Precipitation.Text = "100mm";
            Precipitation.TextAlign = ContentAlignment.TopRight;
            Precipitation.MouseCaptureChanged += new EventHandler(Precipitation_MouseCaptureChanged);
            Precipitation.MouseDown += new MouseEventHandler(Precipitation_MouseDown);
            Precipitation.MouseMove += new MouseEventHandler(Precipitation_MouseMove);
            Precipitation.MouseUp += new MouseEventHandler(Precipitation_MouseUp);
            // 
            // Humidity
            // 
            Humidity.BackColor = Color.Transparent;
            Humidity.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            Humidity.ForeColor = Color.White;
            Humidity.Location = new Point(455, 48);
            Humidity.Name = "Humidity";
            Humidity.Size = new Size(85, 32);
            Humidity.TabIndex = 31;
            Humidity.Text = "100%";
            Humidity.TextAlign = ContentAlignment.TopRight;
            Humidity.MouseCaptureChanged += new EventHandler(Humidity_MouseCaptureChanged);
            Humidity.MouseDown += new MouseEventHandler(Humidity_MouseDown);
            Humidity.MouseMove += new MouseEventHandler(Humidity_MouseMove);
            Humidity.MouseUp += new MouseEventHandler(Humidity_MouseUp);
            // 
            // Wind
            // 
            Wind.BackColor = Color.Transparent;
            Wind.Font = new Font("メイリオ", 16F, FontStyle.Bold);
            Wind.ForeColor = Color.White;
            Wind.Location = new Point(682, 48);
            Wind.Name = "Wind";
            Wind.Size = new Size(188, 32);
            Wind.TabIndex = 32;
            Wind.Text = "西北西 100m/s";
            Wind.TextAlign = ContentAlignment.TopRight;
            Wind.MouseCaptureChanged += new EventHandler(Wind_MouseCaptureChanged);
            Wind.MouseDown += new MouseEventHandler(Wind_MouseDown);
            Wind.MouseMove += new MouseEventHandler(Wind_MouseMove);
            Wind.MouseUp += new MouseEventHandler(Wind_MouseUp);
            // 
            // LocationDisplay
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Properties.Resources.スキン5;
            ClientSize = new Size(1280, 128);
            ContextMenuStrip = contextMenuStrip1;
            Controls.Add(Wind);
            Controls.Add(Humidity);
            Controls.Add(Precipitation);
            Controls.Add(WeatherIcon);
            Controls.Add(NowTime);
            Controls.Add(Temperature);
            Controls.Add(Weather);
            Controls.Add(MusicNextPanel);
            Controls.Add(MusicAlbumPanel);
            Controls.Add(Count);
            Controls.Add(Wakusu);
            Controls.Add(InformationPanel);
            Controls.Add(RoutePanel);
            Controls.Add(Battery);
            Controls.Add(High);
            Controls.Add(Jacket);
            Controls.Add(Speed);
            Controls.Add(EndTime);
            Controls.Add(AddressPanel);
            Controls.Add(ElapsedTime);
            Controls.Add(CPU);
            Controls.Add(MusicArtistPanel);
            Controls.Add(MusicTime);
            Controls.Add(MusicTitlePanel);
            Controls.Add(UpSpeed);
            Controls.Add(DownSpeed);
            Controls.Add(Direction);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "LocationDisplayLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            DoubleBuffered = true;
            Icon = resources.GetObject("$this.Icon") as Icon;
            Location = Properties.Settings.Default.LocationDisplayLocation;
            Name = "LocationDisplay";
            Opacity = 0D;
            Text = "Location Display";
            FormClosing += new FormClosingEventHandler(LocationDisplay_FormClosing);
            Load += new EventHandler(LocationDisplay_Load);
            ResizeEnd += new EventHandler(LocationDisplay_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(Jacket)).EndInit();
            MusicTitlePanel.ResumeLayout(false);
            MusicTitlePanel.PerformLayout();
            MusicArtistPanel.ResumeLayout(false);
            MusicArtistPanel.PerformLayout();
            AddressPanel.ResumeLayout(false);
            AddressPanel.PerformLayout();
            RoutePanel.ResumeLayout(false);
            RoutePanel.PerformLayout();
            InformationPanel.ResumeLayout(false);
            InformationPanel.PerformLayout();
            MusicAlbumPanel.ResumeLayout(false);
            MusicAlbumPanel.PerformLayout();
            MusicNextPanel.ResumeLayout(false);
            MusicNextPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(WeatherIcon)).EndInit();
            ResumeLayout(false);
        }

    }
}
