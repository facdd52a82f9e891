using System;
using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Broadcast : System.Windows.Forms.Form
    {
        /// <summary>
        /// First part of the designer body: every control and component of the window is created
        /// here, then the ones that InitializeComponentPart2 to Part5 leave alone are set up, and
        /// Parts 2 to 5 follow in order. Part5 ends the body with EndInit and ResumeLayout for
        /// everything suspended below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DistinationGroup = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.DestinationRegist = new System.Windows.Forms.Button();
            this.DesLon = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.Direction = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.DesLat = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.LocationDisplay = new System.Windows.Forms.Label();
            this.NewtworkSpeed = new System.Windows.Forms.Label();
            this.Watch_Count = new System.Windows.Forms.Label();
            this.Keepalive = new System.Windows.Forms.Timer(this.components);
            this.Distance = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.JukeboxVolume = new System.Windows.Forms.Button();
            this.JukeboxNext = new System.Windows.Forms.Button();
            this.JukeboxPre = new System.Windows.Forms.Button();
            this.JukeboxPlay = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLat = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLon = new System.Windows.Forms.ToolStripStatusLabel();
            this.performanceCounter1 = new System.Diagnostics.PerformanceCounter();
            this.GPSchange = new System.Windows.Forms.ToolStripDropDownButton();
            this.GPSoff = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusHigh = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripGPS = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripNextLive = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripAutoNextLive = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripReload = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripStopLive = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSettingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripServer = new System.Windows.Forms.ToolStripMenuItem();
            this.GPSReset = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.CommentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripNGUser = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripCommentCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.dataColumn8 = new System.Data.DataColumn();
            this.ToolStripIDCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusGroup = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.ToolStripReLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.MainButton = new System.Windows.Forms.Button();
            this.SceneTimer = new System.Windows.Forms.Timer(this.components);
            this.Separator2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripReservationsTimer = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripWakutori = new System.Windows.Forms.ToolStripMenuItem();
            this.JukeboxStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MusicStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicNextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicNext10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicNext20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicNextLastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicPreviousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicPrevious10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicPrevious20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicPreviousLastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicVolumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VolumeMuteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VolumeUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VolumeDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.次の曲ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前の曲ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MusicRandomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.URLOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.表示項目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewNGscore = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewNum = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewName = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewID = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewPostTime = new System.Windows.Forms.ToolStripMenuItem();
            this.プレイリストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayList1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayList2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayList3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayList4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Speaker = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusSatellite = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusSpeed = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.UserLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LogGPSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NetworkSpeedLabel = new System.Windows.Forms.Label();
            this.OnLiveStartLabel = new System.Windows.Forms.Label();
            this.CommentServerLabel = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.StatusDirection = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.NonTransmissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripWindowMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.画面モードToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripOpenCommentViewer2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripPlayer = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMap = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripConsole = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripRestartApp = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripOpenVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripNormal2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCommendMode2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCommendFullMode2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripImakokoMode2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMainMode2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripJukeboxMode2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.ResetMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ButtonReset = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonSpeech = new System.Windows.Forms.ToolStripMenuItem();
            this.ButtonRestart = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeColorPanel = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.MainNicoPlayer = new System.Windows.Forms.Button();
            this.ToolStripLocationDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusAlert = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MainInfo = new System.Windows.Forms.GroupBox();
            this.MainInfoBox = new System.Windows.Forms.TextBox();
            this.ButtonScene = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSet2 = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.MainPlayer = new System.Windows.Forms.Panel();
            this.GPSon = new System.Windows.Forms.ToolStripMenuItem();
            this.JukeBoxScroll = new System.ComponentModel.BackgroundWorker();
            this.NetworkUpDown = new System.Windows.Forms.Label();
            this.PlayListRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.GPSTimer = new System.ComponentModel.BackgroundWorker();
            this.GPSAddTimer = new System.ComponentModel.BackgroundWorker();
            this.UserLocationTimer = new System.ComponentModel.BackgroundWorker();
            this.DestinationAlertTimer = new System.ComponentModel.BackgroundWorker();
            this.DestinationThrowTimer = new System.ComponentModel.BackgroundWorker();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.LoopTimer = new System.ComponentModel.BackgroundWorker();
            this.ConnectTimer = new System.ComponentModel.BackgroundWorker();
            this.AutoExtendWorker = new System.ComponentModel.BackgroundWorker();
            this.ButtonSkip = new System.Windows.Forms.ToolStripMenuItem();
            this.NetworkSpeedTimer = new System.ComponentModel.BackgroundWorker();
            this.ToolStripViewImage = new System.Windows.Forms.ToolStripMenuItem();
            this.GPSConnectCheck = new System.ComponentModel.BackgroundWorker();
            this.GotouchiTimer = new System.ComponentModel.BackgroundWorker();
            this.FavoriteLive = new System.Windows.Forms.GroupBox();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.MusicStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.DorakokoUserListButton = new System.Windows.Forms.Button();
            this.DorakokoUserTimer = new System.ComponentModel.BackgroundWorker();
            this.IsArchiveMusicStop = new System.Windows.Forms.ToolStripMenuItem();
            this.CautionTimer = new System.ComponentModel.BackgroundWorker();
            this.ImageTimer = new System.ComponentModel.BackgroundWorker();
            this.Microphone = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.PlayListClose = new System.Windows.Forms.Button();
            this.MusicList = new System.Windows.Forms.ListBox();
            this.MusicFolderChange = new System.Windows.Forms.Button();
            this.MusicFolderPath1 = new System.Windows.Forms.RadioButton();
            this.MusicFolderPath2 = new System.Windows.Forms.RadioButton();
            this.MusicFolderPath3 = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.JukeboxPlayListName1 = new System.Windows.Forms.TextBox();
            this.JukeboxPlayListName2 = new System.Windows.Forms.TextBox();
            this.JukeboxPlayListName3 = new System.Windows.Forms.TextBox();
            this.MusicFolderPath4 = new System.Windows.Forms.RadioButton();
            this.JukeboxPlayListName4 = new System.Windows.Forms.TextBox();
            this.MusicSearch = new System.Windows.Forms.TextBox();
            this.MusicSearchButton = new System.Windows.Forms.Button();
            this.MusicCount = new System.Windows.Forms.Label();
            this.PlayList = new System.Windows.Forms.GroupBox();
            this.ステータス表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusMenuLanLon = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusMenuDirection = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusMenuHigh = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusMenuSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusMenuSatellite = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusMenuBattery = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusMenuCPU = new System.Windows.Forms.ToolStripMenuItem();
            this.NormalizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCameraProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripStartLive = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripBouyomi = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripUseBroadcast = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayViewButton = new System.Windows.Forms.Button();
            this.Info_Right = new System.Windows.Forms.Button();
            this.Info_Left = new System.Windows.Forms.Button();
            this.Info_Label = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.TextOutputTimer = new System.ComponentModel.BackgroundWorker();
            this.CommentCount = new System.Windows.Forms.Label();
            this.ClipboardTimer = new System.ComponentModel.BackgroundWorker();
            this.PlayListOpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.QueClearBtn = new System.Windows.Forms.Button();
            this.QueList = new System.Windows.Forms.ComboBox();
            this.QueClearMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NetworkTimer = new System.ComponentModel.BackgroundWorker();
            this.GPS_LoggerTimer = new System.ComponentModel.BackgroundWorker();
            this.MusicPlayTimer = new System.ComponentModel.BackgroundWorker();
            this.MusicPlayCheck = new System.ComponentModel.BackgroundWorker();
            this.SendMessageTimer = new System.ComponentModel.BackgroundWorker();
            this.MapChangeTimer = new System.ComponentModel.BackgroundWorker();
            this.MainTimer = new System.ComponentModel.BackgroundWorker();
            this.dataColumn12 = new System.Data.DataColumn();
            this.来場者名DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名前DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.前回記録 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpacityTimer = new System.ComponentModel.BackgroundWorker();
            this.NicknameTimer = new System.ComponentModel.BackgroundWorker();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.HeartbeatTimer = new System.ComponentModel.BackgroundWorker();
            this.ToolStripStart = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusCPU = new System.Windows.Forms.ToolStripStatusLabel();
            this.CommentScroll = new System.Windows.Forms.ToolStripStatusLabel();
            this.GetFavoriteTimer = new System.ComponentModel.BackgroundWorker();
            this.ToolStripMoviePlay = new System.Windows.Forms.ToolStripMenuItem();
            this.FullScreenTimer = new System.Windows.Forms.Timer(this.components);
            this.DorakokoMapSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.DorakokoMapRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.Request = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ReconnectTimer = new System.ComponentModel.BackgroundWorker();
            this.KeepaliveCheck = new System.Windows.Forms.Timer(this.components);
            this.StatusTimer = new System.Windows.Forms.Timer(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.Message = new System.Windows.Forms.TextBox();
            this.Line = new System.Windows.Forms.Panel();
            this.Panel_MainTimer = new System.Windows.Forms.Panel();
            this.OnReconnect = new System.Windows.Forms.Label();
            this.OnNextWaku = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.CommentViewerSort = new System.Windows.Forms.CheckBox();
            this.ChangeFontButton = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.AutoNightMode = new System.Windows.Forms.CheckBox();
            this.ResetColor = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.ChangeColor = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.CommentMode = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.ToolStripSpeaker = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMicrophone = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchWord = new System.Windows.Forms.Panel();
            this.CommunityBox = new System.Windows.Forms.Panel();
            this.DestinationBox = new System.Windows.Forms.Panel();
            this.DesRed = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.MessageColor_Pink_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Pink = new System.Windows.Forms.Button();
            this.MessageColor_White_Check = new System.Windows.Forms.Panel();
            this.MessageColor_White = new System.Windows.Forms.Button();
            this.MessageColor_Red_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Red = new System.Windows.Forms.Button();
            this.MessageColor_Orange_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Orange = new System.Windows.Forms.Button();
            this.MessageColor_Yellow_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Yellow = new System.Windows.Forms.Button();
            this.MessageColor_Green_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Green = new System.Windows.Forms.Button();
            this.MessageColor_Black_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Black = new System.Windows.Forms.Button();
            this.MessageColor_Purple_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Purple = new System.Windows.Forms.Button();
            this.MessageColor_Blue_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Blue = new System.Windows.Forms.Button();
            this.MessageColor_Cyan_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Cyan = new System.Windows.Forms.Button();
            this.MessageColor = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.UseBroadcast = new System.Windows.Forms.ToolStripButton();
            this.Wakutori = new System.Windows.Forms.ToolStripButton();
            this.NextLive = new System.Windows.Forms.ToolStripButton();
            this.AutoNextLive = new System.Windows.Forms.ToolStripButton();
            this.Reload = new System.Windows.Forms.ToolStripButton();
            this.StopLive = new System.Windows.Forms.ToolStripButton();
            this.BouyomiChan = new System.Windows.Forms.ToolStripButton();
            this.LVnum = new System.Windows.Forms.ToolStripComboBox();
            this.TitleBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.DorakokoMapNone = new System.Windows.Forms.ToolStripMenuItem();
            this.dataTable3 = new System.Data.DataTable();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataSet3 = new System.Data.DataSet();
            this.dataColumn13 = new System.Data.DataColumn();
            this.MoviePlayTimer = new System.ComponentModel.BackgroundWorker();
            this.CommandReplaceCHeck = new System.Windows.Forms.CheckBox();
            this.放送一覧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.JukeboxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.LiveListMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dataColumn14 = new System.Data.DataColumn();
            this.DorakokoActivation = new System.Windows.Forms.ToolStripMenuItem();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.ToolStripOperationPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripEnquete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMovieQuote = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripNameEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripStudyEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripJukebox = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMainNicoPlayerButton = new System.Windows.Forms.ToolStripMenuItem();
            this.Favorite = new System.Windows.Forms.ToolStripButton();
            this.ClosedCommunity = new System.Windows.Forms.PictureBox();
            this.Brightness = new System.Windows.Forms.CheckBox();
            this.ToolStripSetMemo = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMemo = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripAnalyser = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripGoogle = new System.Windows.Forms.ToolStripMenuItem();
            this.SearchRoute = new System.Windows.Forms.Panel();
            this.ToolStripSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSearchRoute = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSearchWord = new System.Windows.Forms.ToolStripMenuItem();
            this.GourmetWord = new System.Windows.Forms.ToolStripTextBox();
            this.DateNowTimer = new System.ComponentModel.BackgroundWorker();
            this.ToolStripNGWord = new System.Windows.Forms.ToolStripMenuItem();
            this.JukeboxTime = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.JukeboxArtist = new System.Windows.Forms.Label();
            this.JukeboxTitle = new System.Windows.Forms.Label();
            this.SettingButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolRelogin = new System.Windows.Forms.ToolStripMenuItem();
            this.RestartApp = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.Help = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.ToolStripMenuViewMode = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCommendFullMode = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCommendMode = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMainMode = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripImakokoMode = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripJukeboxMode = new System.Windows.Forms.ToolStripMenuItem();
            this.OperationPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.MainNicoPlayerButton = new System.Windows.Forms.ToolStripMenuItem();
            this.Enquete = new System.Windows.Forms.ToolStripMenuItem();
            this.MovieQuote = new System.Windows.Forms.ToolStripMenuItem();
            this.NameEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.StudyEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.Memo = new System.Windows.Forms.ToolStripMenuItem();
            this.Jukebox = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripOpenCommentViewer = new System.Windows.Forms.ToolStripMenuItem();
            this.Player = new System.Windows.Forms.ToolStripMenuItem();
            this.Map = new System.Windows.Forms.ToolStripMenuItem();
            this.Console = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.Analyser = new System.Windows.Forms.ToolStripMenuItem();
            this.MoviePlayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationDisplayMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CameraPropertyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NGスコア = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.番号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.名前 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.コメント = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.投稿時刻 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.情報 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Permium = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vpos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Des6 = new System.Windows.Forms.RadioButton();
            this.Des5 = new System.Windows.Forms.RadioButton();
            this.Des4 = new System.Windows.Forms.RadioButton();
            this.Des3 = new System.Windows.Forms.RadioButton();
            this.Des2 = new System.Windows.Forms.RadioButton();
            this.Des1 = new System.Windows.Forms.RadioButton();
            this.NetworkInterface = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SaveNetworkInterface = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.DorakokoUserListBox = new System.Windows.Forms.ListBox();
            this.DorakokoUserList = new System.Windows.Forms.Panel();
            this.TagExport = new System.Windows.Forms.ToolStripMenuItem();
            this.PlayListOnServer = new System.Windows.Forms.PictureBox();
            this.dataSet4 = new System.Data.DataSet();
            this.dataTable4 = new System.Data.DataTable();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.NextMusicStop = new System.Windows.Forms.ToolStripMenuItem();
            this.NonTransmissionZoneTimer = new System.ComponentModel.BackgroundWorker();
            this.DestinationListBox = new System.Windows.Forms.ComboBox();
            this.dataSet5 = new System.Data.DataSet();
            this.dataTable5 = new System.Data.DataTable();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.LoggerAnalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.DesRemarks = new System.Windows.Forms.Label();
            this.OpenLauncher = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSet6 = new System.Data.DataSet();
            this.dataTable6 = new System.Data.DataTable();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.ToolStripSearchMap = new System.Windows.Forms.ToolStripMenuItem();
            this.RequestList = new System.Windows.Forms.Button();
            this.ToolStripAddNG = new System.Windows.Forms.ToolStripMenuItem();
            this.MovieDownload = new System.Windows.Forms.PictureBox();
            this.CommentParseTimer = new System.ComponentModel.BackgroundWorker();
            this.HistoryCommentTimer = new System.ComponentModel.BackgroundWorker();
            this.PremiumAccount = new System.Windows.Forms.PictureBox();
            this.Image = new System.Windows.Forms.DataGridViewImageColumn();
            this.Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Live = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DorakokoMapPanel = new System.Windows.Forms.Panel();
            this.CustomMapPanel = new System.Windows.Forms.Panel();
            this.isFollow = new System.Windows.Forms.PictureBox();
            this.RefreshTokenTimer = new System.ComponentModel.BackgroundWorker();
            this.ToolStripOpenUserInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.NextAddMusicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TalkTimer = new System.ComponentModel.BackgroundWorker();
            this.dataSet7 = new System.Data.DataSet();
            this.dataTable7 = new System.Data.DataTable();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.CommentViewerReset = new System.Windows.Forms.ToolStripMenuItem();
            this.serialPort2 = new System.IO.Ports.SerialPort(this.components);
            this.BluetoothReceiverTimer = new System.ComponentModel.BackgroundWorker();
            this.SendBluetoothTimer = new System.ComponentModel.BackgroundWorker();
            this.ReservationsTimer = new System.Windows.Forms.ToolStripButton();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripColor = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusBattery = new System.Windows.Forms.ToolStripStatusLabel();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.ColorChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColorChange = new System.Windows.Forms.Panel();
            this.EndTimes = new System.Windows.Forms.Label();
            this.StartTimes = new System.Windows.Forms.Label();
            this.CharColor = new System.Windows.Forms.CheckBox();
            this.ColorChangeTimerNight = new System.Windows.Forms.RadioButton();
            this.ColorChangeTimerDay = new System.Windows.Forms.RadioButton();
            this.ColorChangeTimer = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.ChangeInfoColor = new System.Windows.Forms.Button();
            this.ChangeGridColor = new System.Windows.Forms.Button();
            this.ChangePastTimeColor = new System.Windows.Forms.Button();
            this.ChangeIDColor = new System.Windows.Forms.Button();
            this.ChangeID184Color = new System.Windows.Forms.Button();
            this.ChangeCasterCommentColor = new System.Windows.Forms.Button();
            this.ChangeGeneralCommentColor = new System.Windows.Forms.Button();
            this.ChangeNameColor = new System.Windows.Forms.Button();
            this.ChangeNumColor = new System.Windows.Forms.Button();
            this.ChangeBackColor = new System.Windows.Forms.Button();
            this.MessageFormat = new System.Windows.Forms.Button();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Creator = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClosedCommunity)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Creator)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MovieDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayListOnServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PremiumAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isFollow)).BeginInit();
            this.SearchRoute.SuspendLayout();
            this.ResetMenu.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.JukeboxStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.DistinationGroup.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.MainPlayer.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounter1)).BeginInit();
            this.MainMenu.SuspendLayout();
            // dataSet1 and dataSet2 (with their tables) are left out of initialisation: a data set in
            // initialisation holds back its tables, and Mono's DataGridView binds to them at once.
            this.CommentMenu.SuspendLayout();
            this.StatusGroup.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.MainInfo.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.SuspendLayout();
            this.MessageColor.SuspendLayout();
            this.panel12.SuspendLayout();
            this.MessageColor_Black_Check.SuspendLayout();
            this.MessageColor_Purple_Check.SuspendLayout();
            this.MessageColor_Blue_Check.SuspendLayout();
            this.MessageColor_Cyan_Check.SuspendLayout();
            this.MessageColor_Green_Check.SuspendLayout();
            this.MessageColor_Yellow_Check.SuspendLayout();
            this.MessageColor_Orange_Check.SuspendLayout();
            this.MessageColor_Pink_Check.SuspendLayout();
            this.MessageColor_White_Check.SuspendLayout();
            this.MessageColor_Red_Check.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.FavoriteLive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.ColorChange.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.PlayList.SuspendLayout();
            this.Panel_MainTimer.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.DorakokoUserList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable7)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTip1_Popup);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 1);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 0;
            // 
            // StartTimes
            // 
            this.StartTimes.BackColor = System.Drawing.Color.Transparent;
            this.StartTimes.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StartTimes.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.StartTimes.Location = new System.Drawing.Point(2, 5);
            this.StartTimes.Name = "StartTimes";
            this.StartTimes.Size = new System.Drawing.Size(138, 40);
            this.StartTimes.TabIndex = 1;
            this.StartTimes.Text = "00:00:00";
            this.StartTimes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.StartTimes, "経過時間");
            this.StartTimes.TextChanged += new System.EventHandler(this.StartTimes_TextChanged);
            this.StartTimes.ForeColorChanged += new System.EventHandler(this.StartTimes_ForeColorChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(140, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 40);
            this.label2.TabIndex = 2;
            this.label2.Text = "/";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EndTimes
            // 
            this.EndTimes.BackColor = System.Drawing.Color.Transparent;
            this.EndTimes.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EndTimes.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.EndTimes.Location = new System.Drawing.Point(226, 5);
            this.EndTimes.Name = "EndTimes";
            this.EndTimes.Size = new System.Drawing.Size(138, 40);
            this.EndTimes.TabIndex = 3;
            this.EndTimes.Text = "00:00:00";
            this.EndTimes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.EndTimes, "残り時間");
            this.EndTimes.TextChanged += new System.EventHandler(this.EndTimes_TextChanged);
            this.EndTimes.ForeColorChanged += new System.EventHandler(this.EndTimes_ForeColorChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.NewtworkSpeed);
            this.panel8.Controls.Add(this.NetworkUpDown);
            this.panel8.Location = new System.Drawing.Point(6, 12);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(160, 36);
            this.panel8.TabIndex = 27;
            this.toolTip1.SetToolTip(this.NewtworkSpeed, "通信速度（クリックでネットワークを選択）");
            // 
            // NetworkUpDown
            // 
            this.NetworkUpDown.AutoSize = true;
            this.NetworkUpDown.ForeColor = System.Drawing.Color.Silver;
            this.NetworkUpDown.Location = new System.Drawing.Point(3, 3);
            this.NetworkUpDown.Name = "NetworkUpDown";
            this.NetworkUpDown.Size = new System.Drawing.Size(41, 12);
            this.NetworkUpDown.TabIndex = 0;
            this.NetworkUpDown.Text = "Upload";
            // 
            // NewtworkSpeed
            // 
            this.NewtworkSpeed.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NewtworkSpeed.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.NewtworkSpeed.Location = new System.Drawing.Point(44, 17);
            this.NewtworkSpeed.Name = "NewtworkSpeed";
            this.NewtworkSpeed.Size = new System.Drawing.Size(80, 16);
            this.NewtworkSpeed.TabIndex = 0;
            this.NewtworkSpeed.Text = "0";
            this.NewtworkSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.NewtworkSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NewtworkSpeed.Click += new System.EventHandler(this.NewtworkSpeed_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(125, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "kbps";
            // 
            // NetworkSpeedLabel
            // 
            this.NetworkSpeedLabel.ForeColor = System.Drawing.Color.Gray;
            this.NetworkSpeedLabel.Location = new System.Drawing.Point(0, 0);
            this.NetworkSpeedLabel.Name = "NetworkSpeedLabel";
            this.NetworkSpeedLabel.Size = new System.Drawing.Size(22, 13);
            this.NetworkSpeedLabel.TabIndex = 0;
            this.NetworkSpeedLabel.Text = "●";
            this.NetworkSpeedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.NetworkSpeedLabel, "ネットワーク");
            // 
            // OnLiveStartLabel
            // 
            this.OnLiveStartLabel.ForeColor = System.Drawing.Color.Gray;
            this.OnLiveStartLabel.Location = new System.Drawing.Point(0, 13);
            this.OnLiveStartLabel.Name = "OnLiveStartLabel";
            this.OnLiveStartLabel.Size = new System.Drawing.Size(22, 13);
            this.OnLiveStartLabel.TabIndex = 1;
            this.OnLiveStartLabel.Text = "●";
            this.OnLiveStartLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.OnLiveStartLabel, "配信");
            // 
            // CommentServerLabel
            // 
            this.CommentServerLabel.ForeColor = System.Drawing.Color.Gray;
            this.CommentServerLabel.Location = new System.Drawing.Point(0, 26);
            this.CommentServerLabel.Name = "CommentServerLabel";
            this.CommentServerLabel.Size = new System.Drawing.Size(22, 13);
            this.CommentServerLabel.TabIndex = 2;
            this.CommentServerLabel.Text = "●";
            this.CommentServerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.CommentServerLabel, "コメントサーバー");
            // 
            // SearchWord
            // 
            this.SearchWord.BackgroundImage = global::Broadcast.Properties.Resources.GPS;
            this.SearchWord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SearchWord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SearchWord.Location = new System.Drawing.Point(6, 12);
            this.SearchWord.Name = "SearchWord";
            this.SearchWord.Size = new System.Drawing.Size(22, 21);
            this.SearchWord.TabIndex = 0;
            this.toolTip1.SetToolTip(this.SearchWord, "周辺検索");
            this.SearchWord.Click += new System.EventHandler(this.SearchWord_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.LocationDisplay);
            this.panel5.Location = new System.Drawing.Point(33, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(465, 21);
            this.panel5.TabIndex = 1;
            // 
            // LocationDisplay
            // 
            this.LocationDisplay.AutoEllipsis = true;
            this.LocationDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocationDisplay.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.LocationDisplay.Location = new System.Drawing.Point(0, 0);
            this.LocationDisplay.Name = "LocationDisplay";
            this.LocationDisplay.Size = new System.Drawing.Size(465, 21);
            this.LocationDisplay.TabIndex = 0;
            this.LocationDisplay.Text = "Location Display - state OFFLINE";
            this.LocationDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CommunityBox
            // 
            this.CommunityBox.BackgroundImage = global::Broadcast.Properties.Resources.Community;
            this.CommunityBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CommunityBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CommunityBox.Location = new System.Drawing.Point(6, 12);
            this.CommunityBox.Name = "CommunityBox";
            this.CommunityBox.Size = new System.Drawing.Size(24, 44);
            this.CommunityBox.TabIndex = 0;
            this.toolTip1.SetToolTip(this.CommunityBox, "目的地表示に切替");
            this.CommunityBox.Click += new System.EventHandler(this.CommunityBox_Click);
            // 
            // DestinationBox
            // 
            this.DestinationBox.BackgroundImage = global::Broadcast.Properties.Resources.Pin;
            this.DestinationBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DestinationBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DestinationBox.Location = new System.Drawing.Point(6, 12);
            this.DestinationBox.Name = "DestinationBox";
            this.DestinationBox.Size = new System.Drawing.Size(24, 44);
            this.DestinationBox.TabIndex = 0;
            this.toolTip1.SetToolTip(this.DestinationBox, "放送情報表示に切替");
            this.DestinationBox.Click += new System.EventHandler(this.DestinationBox_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Location = new System.Drawing.Point(33, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(230, 26);
            this.panel3.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoEllipsis = true;
            this.label16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label16.Location = new System.Drawing.Point(0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(230, 24);
            this.label16.TabIndex = 0;
            this.label16.Text = "コミュニティ名";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.DarkOrange;
            this.label20.Location = new System.Drawing.Point(0, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(230, 1);
            this.label20.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel4.Location = new System.Drawing.Point(268, 10);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(230, 26);
            this.panel4.TabIndex = 2;
            this.toolTip1.SetToolTip(this.panel4, "ユーザー情報");
            this.panel4.Click += new System.EventHandler(this.Owner_Click);
            // 
            // label18
            // 
            this.label18.AutoEllipsis = true;
            this.label18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(230, 24);
            this.label18.TabIndex = 0;
            this.label18.Text = "放送者名";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Click += new System.EventHandler(this.Owner_Click);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.DarkOrange;
            this.label23.Location = new System.Drawing.Point(0, 25);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(230, 1);
            this.label23.TabIndex = 1;
            // 
            // ClosedCommunity
            // 
            this.ClosedCommunity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClosedCommunity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ClosedCommunity.Location = new System.Drawing.Point(357, 38);
            this.ClosedCommunity.Name = "ClosedCommunity";
            this.ClosedCommunity.Size = new System.Drawing.Size(22, 18);
            this.ClosedCommunity.TabIndex = 3;
            this.ClosedCommunity.TabStop = false;
            this.toolTip1.SetToolTip(this.ClosedCommunity, "コミュニティ情報");
            this.ClosedCommunity.Click += new System.EventHandler(this.ClosedCommunity_Click);
            // 
            // PlayListOnServer
            // 
            this.PlayListOnServer.BackgroundImage = global::Broadcast.Properties.Resources.PlayListOnServer_Off;
            this.PlayListOnServer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PlayListOnServer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PlayListOnServer.Location = new System.Drawing.Point(381, 38);
            this.PlayListOnServer.Name = "PlayListOnServer";
            this.PlayListOnServer.Size = new System.Drawing.Size(22, 18);
            this.PlayListOnServer.TabIndex = 4;
            this.PlayListOnServer.TabStop = false;
            this.toolTip1.SetToolTip(this.PlayListOnServer, "公開プレイリスト");
            this.PlayListOnServer.Click += new System.EventHandler(this.PlayListOnServer_Click);
            // 
            // MovieDownload
            // 
            this.MovieDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.MovieDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MovieDownload.Location = new System.Drawing.Point(405, 38);
            this.MovieDownload.Name = "MovieDownload";
            this.MovieDownload.Size = new System.Drawing.Size(22, 18);
            this.MovieDownload.TabIndex = 5;
            this.MovieDownload.TabStop = false;
            this.toolTip1.SetToolTip(this.MovieDownload, "映像データのダウンロード");
            this.MovieDownload.Click += new System.EventHandler(this.MovieDownload_Click);
            // 
            // Creator
            // 
            this.Creator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Creator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Creator.Location = new System.Drawing.Point(429, 38);
            this.Creator.Name = "Creator";
            this.Creator.Size = new System.Drawing.Size(22, 18);
            this.Creator.TabIndex = 6;
            this.Creator.TabStop = false;
            this.toolTip1.SetToolTip(this.Creator, "クリエイター推奨プログラム");
            this.Creator.Click += new System.EventHandler(this.Creator_Click);
            // 
            // PremiumAccount
            // 
            this.PremiumAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PremiumAccount.Location = new System.Drawing.Point(453, 38);
            this.PremiumAccount.Name = "PremiumAccount";
            this.PremiumAccount.Size = new System.Drawing.Size(22, 18);
            this.PremiumAccount.TabIndex = 7;
            this.PremiumAccount.TabStop = false;
            this.toolTip1.SetToolTip(this.PremiumAccount, "プレミアム会員");
            // 
            // isFollow
            // 
            this.isFollow.BackgroundImage = global::Broadcast.Properties.Resources.Follow_Off;
            this.isFollow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.isFollow.Location = new System.Drawing.Point(477, 38);
            this.isFollow.Name = "isFollow";
            this.isFollow.Size = new System.Drawing.Size(22, 18);
            this.isFollow.TabIndex = 8;
            this.isFollow.TabStop = false;
            this.toolTip1.SetToolTip(this.isFollow, "フォロー");
            // 
            // DorakokoUserListButton
            // 
            this.DorakokoUserListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DorakokoUserListButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.DorakokoUserListButton.FlatAppearance.BorderSize = 0;
            this.DorakokoUserListButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DorakokoUserListButton.Font = new System.Drawing.Font("MS UI Gothic", 6F);
            this.DorakokoUserListButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.DorakokoUserListButton.Location = new System.Drawing.Point(792, 42);
            this.DorakokoUserListButton.Margin = new System.Windows.Forms.Padding(0);
            this.DorakokoUserListButton.Name = "DorakokoUserListButton";
            this.DorakokoUserListButton.Size = new System.Drawing.Size(10, 150);
            this.DorakokoUserListButton.TabIndex = 41;
            this.DorakokoUserListButton.TabStop = false;
            this.DorakokoUserListButton.Text = "◀";
            this.toolTip1.SetToolTip(this.DorakokoUserListButton, "ユーザー一覧");
            this.DorakokoUserListButton.UseVisualStyleBackColor = false;
            this.DorakokoUserListButton.Click += new System.EventHandler(this.DorakokoUserListButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 12);
            this.label6.TabIndex = 0;
            // 
            // SearchRoute
            // 
            this.SearchRoute.Controls.Add(this.DesRemarks);
            this.SearchRoute.Controls.Add(this.label19);
            this.SearchRoute.Controls.Add(this.label21);
            this.SearchRoute.Controls.Add(this.label17);
            this.SearchRoute.Controls.Add(this.label24);
            this.SearchRoute.Controls.Add(this.label22);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        /// <summary>
        /// Disposes the components that the designer body registered.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
