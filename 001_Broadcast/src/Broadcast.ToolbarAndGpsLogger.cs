using System;
using System.Windows.Forms;
using System.Device.Location;
using System.Text;
using Newtonsoft.Json;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.IO.Ports;
using System.Web;
using System.Media;
using System.Threading;
using CoordinateSharp;
using CoordinateSharp.Formatters;
using System.Drawing;
using System.Threading.Tasks;
using System.Drawing.Imaging;
using System.Linq;
using System.Xml.Serialization;
using System.Data.SQLite;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Device;
using Microsoft.WindowsAPICodePack.Shell;
using Broadcast.Properties;

namespace Broadcast
{
    public partial class Broadcast
    {
        private void OpenLocationDisplay()
        {
            if (_LocationDisplay == null)
            {
                {
                    _LocationDisplay = new LocationDisplay(this);
                    _LocationDisplay.FormClosed += this.LocationDisplay_FormClosed;
                    _LocationDisplay.Show();
                    LocationDisplayMenu.Checked = true;
                    ToolStripLocationDisplay.Checked = true;
                    if (_CommentViewer != null)
                        CommentViewerBtnChange(_CommentViewer.LocationDisplayMenu, true);
                }
            }
        }
        private void LocationDisplay_Close()
        {
            _LocationDisplay?.Close();
        }
        private void LocationDisplay_FormClosed(object sender, FormClosedEventArgs e)
        {
            _LocationDisplay = null;
            LocationDisplayMenu.Checked = false;
            ToolStripLocationDisplay.Checked = false;
            if (_CommentViewer != null)
                CommentViewerBtnChange(_CommentViewer.LocationDisplayMenu, false);
        }

        internal void Analyser_Click(object sender, EventArgs e)
        {
            if (_Analyser == null)
            {
                _Analyser = new Analyser(this);
                _Analyser.FormClosed += Analyser_FormClosed;
                _Analyser.Show();
                this.Analyser.Checked = true;
                ToolStripAnalyser.Checked = true;
                if (_CommentViewer != null)
                    CommentViewerBtnChange(_CommentViewer.Analyser, true);
            }
            else
                _Analyser.Close();
        }

        public void Analyser_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Analyser.Checked = false;
            ToolStripAnalyser.Checked = false;
            if (_CommentViewer != null)
                CommentViewerBtnChange(_CommentViewer.Analyser, false);
            _Analyser = null;
        }
        internal void MoviePlayMenuItem_Click(object sender, EventArgs e)
        {
            if (_MoviePlay == null)
            {
                MoviePlayMenuItem.Checked = true;
                return;
            }
            MoviePlayMenuItem.Checked = false;
        }
        private void MoviePlayMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (MoviePlayMenuItem.Checked)
            {
                if (_MoviePlay == null)
                {
                    {
                        AlertConnect = true;
                        _MoviePlay = new MoviePlay(this);
                        _MoviePlay.FormClosed += this.MoviePlay_FormClosed;
                        _MoviePlay.Show();
                        ToolStripMoviePlay.Checked = true;
                        if (_MenuPanel != null)
                            MenuPanelColorChange(_MenuPanel.Memo, Settings.Default.MenuPanelFontColorOn);
                        if (_CommentViewer != null)
                            CommentViewerBtnChange(_CommentViewer.MoviePlayMenuItem, true);
                    }
                }
            }
            else if (_MoviePlay != null)
            {
                {
                    _MoviePlay.Close();
                    _MoviePlay = null;
                }
            }
        }
        public void MoviePlay_FormClosed(object sender, FormClosedEventArgs e)
        {
            MoviePlayMenuItem.Checked = false;
            ToolStripMoviePlay.Checked = false;
            if (_MenuPanel != null)
                MenuPanelColorChange(_MenuPanel.Memo, Settings.Default.MenuPanelFontColorOff);
            if (_CommentViewer != null)
                CommentViewerBtnChange(_CommentViewer.MoviePlayMenuItem, false);
            AlertConnect = false;
            RecView = false;
            if (_Player != null)
                _Player.RecView = false;
            CommentListSortDirection();
            Class.Database.SaveSettings("LiveID", "");
            StopClick();
        }
        private void OpenVoicetext()
        {
            if (_Voicetext == null)
            {
                {
                    _Voicetext = new Voicetext(this);
                    _Voicetext.Show();
                }
            }
        }

        private void Voicetext_Close()
        {
            _Voicetext?.Close();
            _Voicetext = null;
        }

        public void MainButton_Click(object sender, EventArgs e)
        {
            if (Settings.Default.ButtonReset) Mode();
            if (Settings.Default.ButtonSpeech && !String.IsNullOrEmpty(Settings.Default.SpeechFilePath) && !String.IsNullOrEmpty(Settings.Default.SpeechArguments)) StartSpeech();
            if (Settings.Default.ButtonScene) SceneChangeToggle();
            if (Settings.Default.ButtonSkip) BouyomiSkip();
            if (Settings.Default.ButtonRestart) StartPushKey("外部配信ツール再起動");
        }
        private void Mode()
        {
            if (splitContainer1.Location.Y == 197)
            {
                MainMode();
            }
            else if (splitContainer1.Location.Y == 97)
            {
                CommendMode();
            }
            else
            {
                CommendFullMode();
            }
            CommentMenu.Close();
            dataGridView1.ClearSelection();
            if (IsConnected && MainPlayer.Visible)
                StartPlayerWindow();
        }
        private void ToolStripStartLive_Click(object sender, EventArgs e)
        {
            ToolStripStart_Click(this, EventArgs.Empty);
        }

        private void ToolStripStopLive_Click(object sender, EventArgs e)
        {
            StopLive_Click(this, EventArgs.Empty);
        }

        private void ToolStripGPS_Click(object sender, EventArgs e)
        {
            if (ToolStripGPS.Checked)
                StartGPS();
            else
                StopGPS();
        }
        public void ToolStripWakutori_Click(object sender, EventArgs e)
        {
            if (ToolStripWakutori.Checked)
                this.Wakutori.Checked = true;
            else
                this.Wakutori.Checked = false;
            Wakutori_Click(this, EventArgs.Empty);
        }

        private void ToolStripNextLive_Click(object sender, EventArgs e)
        {
            if (ToolStripNextLive.Checked)
                NextLive.Checked = true;
            else
                NextLive.Checked = false;
            NextLive_Click(this, EventArgs.Empty);
        }

        private void ToolStripAutoNextLive_Click(object sender, EventArgs e)
        {
            if (ToolStripAutoNextLive.Checked)
                AutoNextLive.Checked = true;
            else
                AutoNextLive.Checked = false;

        }

        private void ToolStripReload_Click(object sender, EventArgs e)
        {
            Reload_Click(this, EventArgs.Empty);
        }

        private void ToolStripSpeaker_Click(object sender, EventArgs e)
        {
            Speaker_Click(this, EventArgs.Empty);
        }

        private void ToolStripMicrophone_Click(object sender, EventArgs e)
        {
            Microphone_Click(this, EventArgs.Empty);
        }

        private void ToolStripBouyomi_Click(object sender, EventArgs e)
        {
            if (ToolStripBouyomi.Checked)
                this.BouyomiChan.Checked = true;
            else
                this.BouyomiChan.Checked = false;
        }

        private void ToolStripUseBroadcast_Click(object sender, EventArgs e)
        {
            if (ToolStripUseBroadcast.Checked)
                UseBroadcast.Checked = true;
            else
                UseBroadcast.Checked = false;
        }

        private void ToolStripPlayer_Click(object sender, EventArgs e)
        {
            if (ToolStripPlayer.Checked)
                Player.Checked = true;
            else
                Player.Checked = false;
        }

        private void ToolStripMap_Click(object sender, EventArgs e)
        {
            if (ToolStripMap.Checked)
                Map.Checked = true;
            else
                Map.Checked = false;
        }

        private void ToolStripSetting_Click(object sender, EventArgs e)
        {
            Setting_Click(this, EventArgs.Empty);
        }

        private void ToolStripReservationsTimer_Click(object sender, EventArgs e)
        {
            ReservationsTimer_Click(this, EventArgs.Empty);
        }

        private void ToolStripConsole_Click(object sender, EventArgs e)
        {
            Console_Click(this, EventArgs.Empty);
        }

        private void ToolStripMainNicoPlayerButton_Click(object sender, EventArgs e)
        {
            MainNicoPlayer_Click(this, EventArgs.Empty);
        }

        private void ToolStripEnquete_Click(object sender, EventArgs e)
        {
            Button2_Click(this, EventArgs.Empty);
        }

        private void ToolStripMovieQuote_Click(object sender, EventArgs e)
        {
            Button3_Click(this, EventArgs.Empty);
        }

        private void ToolStripNameEdit_Click(object sender, EventArgs e)
        {
            Button4_Click(this, EventArgs.Empty);
        }

        private void ToolStripStudyEdit_Click(object sender, EventArgs e)
        {
            Button5_Click(this, EventArgs.Empty);
        }

        private void ToolStripMemo_Click(object sender, EventArgs e)
        {
            Button6_Click(this, EventArgs.Empty);
        }

        private void ToolStripAnalyser_Click(object sender, EventArgs e)
        {
            Analyser_Click(this, EventArgs.Empty);
        }

        private void ToolStripJukebox_Click(object sender, EventArgs e)
        {
            Button7_Click(this, EventArgs.Empty);
        }

        private void ToolStripLocationDisplay_Click(object sender, EventArgs e)
        {
            LocationDisplayMenu_Click(this, EventArgs.Empty);
        }

        private void CameraPropertyToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            CameraPropertyMenu.Checked = ToolStripCameraProperty.Checked;
        }

        private void MoviePlayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoviePlayMenuItem_Click(this, EventArgs.Empty);
        }

        private void ToolStripMenuPanel_Click(object sender, EventArgs e)
        {
            MenuPanel_Click(this, EventArgs.Empty);
        }

        private void ToolStripReLogin_Click(object sender, EventArgs e)
        {
            ToolRelogin_Click(this, EventArgs.Empty);
        }

        private void ToolStripMenuHelp_Click(object sender, EventArgs e)
        {
            OpenUserInfo(_URL.MyPage, "", AppVersion);
        }

        public void GPSon_Click(object sender, EventArgs e)
        {
            Settings.Default.BackupStartGPS = true;
            StartGPS();
        }

        public void GPSoff_Click(object sender, EventArgs e)
        {
            Settings.Default.BackupStartGPS = false;
            StopGPS();
        }

        private void LogGPSToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.LogKML = LogGPSToolStripMenuItem.Checked;
            // 出力をやめた時は、それまでの記録をファイルに書く
            if (!LogGPSToolStripMenuItem.Checked && LogKML.Count > 0)
            {
                WriteAsKML();
                LogKML.Clear();
            }
        }

        private void DorakokoMapRefresh_Click(object sender, EventArgs e)
        {
            MapReload();
        }
        private void MapReload()
        {
            MapDispose();
            this.Invoke(new Action(() =>
            {
                if (Settings.Default.ImakokoMain && DorakokoMapLoadCompleted)
                {
                    {
                        MakeDorakokoMap();
                    }
                }
                else if (Settings.Default.CommentViewer && CustomMapLoadCompleted)
                {
                    {
                        MakeCustomMap(new Point(777, 43));
                    }
                }
                else if (Settings.Default.PlayerMainNo && CustomMapLoadCompleted)
                {
                    {
                        MakeCustomMap(new Point(777, 81));
                    }
                }
                _Dorakoko?.URL(ChangeMapURL);
            }));
        }
        private void MapDispose()
        {
            this.Invoke(new Action(() =>
            {
                if (CustomMapLoadCompleted && !webView4.IsDisposed)
                {
                    {
                        webView4.Dispose();
                    }
                }
                if (DorakokoMapLoadCompleted && !webView5.IsDisposed)
                {
                    {
                        webView5.Dispose();
                    }
                }
            }));
        }

        private void DorakokoMapNone_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.DorakokoMapNone = DorakokoMapNone.Checked;
            MapReload();
            MapRefresh();
        }

        private void NonTransmissionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DestinationRegist_Click(this, EventArgs.Empty);
        }

        private void LoggerAnalysis_Click(object sender, EventArgs e)
        {
            if (this.LoggerAnalysis.Checked)
            {
                this.LoggerAnalysis.Checked = false;
                _LoggerAnalysis?.Close();
            }
            else
            {
                this.LoggerAnalysis.Checked = true;
                _LoggerAnalysis = new LoggerAnalysis();
                _LoggerAnalysis.FormClosed += this.LoggerAnalysis_FormClosed;
                _LoggerAnalysis.Show();
            }
        }

        private void LoggerAnalysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.LoggerAnalysis.Checked = false;
        }

        private void ToolStripServer_Click(object sender, EventArgs e)
        {
            if (ToolStripServer.Checked)
            {
                ToolStripServer.Checked = false;
                Settings.Default.BackupToolStripServer = false;
            }
            else
            {
                ToolStripServer.Checked = true;
                Settings.Default.BackupToolStripServer = true;
            }
        }

        private void DorakokoActivation_Click(object sender, EventArgs e)
        {
            ActivationCheck();
        }

        private void ActivationCheck()
        {
            Task.Run(() =>
            {
                try
                {
                    Settings.Default.DorakokoActivation = false;
                    if (Settings.Default.ImakokoUser.Length > 0)
                    {
                        using (NetworkAccess NA = new NetworkAccess())
                        {
                            string get = NA.GetUpdate(_URL.Dorakoko + "message.xml");
                            if (get.Contains("<Infomation>"))
                            {
                                Regex regobj = new Regex("<message>(.*?)</message>");
                                Match matchResult;
                                for (matchResult = regobj.Match(get); matchResult.Success; matchResult = matchResult.NextMatch())
                                {
                                    string[] getInformation = matchResult.Value.Replace("<message>", "").Replace("</message>", "").Split(',');
                                    if (getInformation[0] == Settings.Default.AppID)
                                    {
                                        MessageBox.Show(getInformation[2].Replace("<br>", "\n"), getInformation[1], MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly);
                                    }
                                }
                            }
                            System.Version Ver = System.Reflection.Assembly.GetAssembly(GetType()).GetName().Version;
                            if (NA.GetUpdate(_URL.Dorakoko + "Activation.cgi?" + Settings.Default.AppID + "&" + Ver).Contains("OK!"))
                            {
                                Class.LiveParameter.ConnectNetwork = true;
                                Settings.Default.DorakokoActivation = true;
                                DorakokoActivation.Checked = true;
                                RecoveryDorakoko(true);
                                DorakokoMapNone.Checked = Settings.Default.DorakokoMapNone;
                            }
                        }
                    }
                    else
                    {
                        DorakokoActivation.Checked = false;
                        this.Invoke(new Action(() => GPSchange.Image = Properties.Resources.GPS_Acti));
                    }
                }
                catch { }
            });
        }
        private void MapRefresh()
        {
            try
            {
                SetDorakokoName();
                ChangeMap();
                ChangeURL(ChangeMapURL);
            }
            catch { }
        }
        public void SetDorakokoName()
        {
            if (_Setting == null)
            {
                DorakokoUser = Settings.Default.ImakokoUser;
                DorakokoName = Settings.Default.FormName;
                OtherDorakokoName = Settings.Default.FormName;
            }
        }
        public void SetOtherDorakokoName()
        {
            Task.Run(() =>
            {
                if (_Setting == null)
                {
                    DorakokoLogger = false;
                    DorakokoSmart = true;
                    GPSsensor = false;
                    ToolStripServer.Checked = true;
                    try
                    {
                        string UserName = "";
                        string DorakokoName = "";

                        Class.Database.DorakokoUser_Search(Class.LiveParameter.OwnerID, ref UserName, ref DorakokoName);
                        if (!String.IsNullOrEmpty(UserName) && !String.IsNullOrEmpty(DorakokoName))
                        {
                            DorakokoUser = UserName;
                            OtherDorakokoName = DorakokoName;
                        }
                        else
                            SetDorakokoName();
                    }
                    catch { }
                }
            });
        }
        private void BackupDorakoko()
        {
            Settings.Default.BackupImakokoLogger = Settings.Default.ImakokoLogger;
            Settings.Default.BackupImakokoSmart = Settings.Default.ImakokoSmart;
            Settings.Default.BackupGPSsensor = Settings.Default.GPSsensor;
        }
        private void RecoveryDorakoko(bool CheckGPS)
        {
            DorakokoLogger = Settings.Default.BackupImakokoLogger;
            DorakokoSmart = Settings.Default.BackupImakokoSmart;
            GPSsensor = Settings.Default.BackupGPSsensor;
            ToolStripServer.Checked = Settings.Default.BackupToolStripServer;
            if (CheckGPS)
                if (Settings.Default.BackupStartGPS)
                    StartGPS(); else StopGPS();
        }
        private void ChangeMap()
        {
            try
            {
                if (Settings.Default.DorakokoMapNone)
                {
                    ChangeMapURL = Settings.Default.AppPath + @"html/default.html";
                }
                else
                {
                    CheckTraffic = "false";
                    if (Settings.Default.Congestion)
                    {
                        CheckTraffic = "true";
                    }
                    string CheckNight = "false";
                    if (Settings.Default.NightMode)
                    {
                        CheckNight = "true";
                    }
                    string CheckRadar = "false";
                    if (Settings.Default.Radar)
                    {
                        CheckRadar = "true";
                    }
                    string CheckAircraft = "false";
                    if (Settings.Default.Flight)
                    {
                        CheckAircraft = "true";
                    }
                    string CheckZoomControl = "false";
                    if (Settings.Default.ZoomControl)
                    {
                        CheckZoomControl = "true";
                    }
                    string CheckscaleControl = "false";
                    if (Settings.Default.scaleControl)
                    {
                        CheckscaleControl = "true";
                    }
                    string CheckMapTypeControl = "false";
                    if (Settings.Default.MapTypeControl)
                    {
                        CheckMapTypeControl = "true";
                    }
                    string CheckstreetViewControl = "false";
                    if (Settings.Default.streetViewControl)
                    {
                        CheckstreetViewControl = "true";
                    }
                    string CheckNameView = "true";
                    if (Settings.Default.NameView)
                    {
                        CheckNameView = "false";
                    }
                    string CheckTrajectoryView = "true";
                    if (Settings.Default.TrajectoryView)
                    {
                        CheckTrajectoryView = "false";
                    }
                    string UseGoogleAPI = enc.GetString(_URL.GoogleKey);
                    if (!String.IsNullOrEmpty(Settings.Default.GoogleAPI))
                    {
                        UseGoogleAPI = Settings.Default.GoogleAPI;  // User API
                    }
                    ChangeMapURL = _URL.Dorakoko + @"map.cgi?lat=" + Class.LiveParameter.Lat + @"&lon=" + Class.LiveParameter.Lon + "&zoom=" + Settings.Default.ZoomNum + "&traffic=" + CheckTraffic + "&night=" + CheckNight + "&rader=" + CheckRadar + "&Flight=" + CheckAircraft + "&zoomControl=" + CheckZoomControl + "&scaleControl=" + CheckscaleControl + "&mapTypeControl=" + CheckMapTypeControl + "&streetViewControl=" + CheckstreetViewControl + "&googlekey=" + UseGoogleAPI + "&NameView=" + CheckNameView + "&TrajectoryView=" + CheckTrajectoryView;
                }
            }
            catch { }
        }
        private void ChangeURL(string ChangeMapURL)
        {
            this.Invoke(new Action((() =>
            {
                try
                {
                    if (Settings.Default.DorakokoMapNone)
                    {
                        MapClose();
                    }
                    else
                    {
                        if (CustomMapLoadCompleted)
                            webView4.Source = new Uri(ChangeMapURL);
                        if (DorakokoMapLoadCompleted)
                            webView5.Source = new Uri(ChangeMapURL);
                        _Dorakoko?.URL(ChangeMapURL);
                        Settings.Default.ChangeMapURL = ChangeMapURL;
                    }
                }
                catch { }
            })));
        }
        private void FastGPS()
        {
            if (!String.IsNullOrEmpty(Settings.Default.ImakokoUser) && !Settings.Default.FastGPS)
            {
                StatusMenuLanLon.Checked = true;
                DorakokoMapNone.Checked = false;
                Settings.Default.DorakokoMapNone = false;
                Settings.Default.FastGPS = true;
                toolTip2.IsBalloon = true;
                toolTip2.ToolTipIcon = ToolTipIcon.Info;
                toolTip2.ToolTipTitle = "GPSの初回利用を検知しました。";
                toolTip2.Show("こちらからGPSを開始して下さい。", this, 5, (Size.Height - 100), 10000);
            }
        }
        private void GPSchange_Click(object sender, EventArgs e)
        {
            toolTip2.IsBalloon = false;
        }

        private void StartGPS()
        {
            this.Invoke(new Action(() =>
            {
                GPSon.Checked = true;
                GPSoff.Checked = false;
                ToolStripGPS.Checked = true;
                OldNum = 0;
                ToolStripGPS.Text = "GPS開始中";
                if (_MenuPanel != null)
                {
                    _MenuPanel.GPSchange.Text = "GPS開始中";
                    MenuPanelColorChange(_MenuPanel.GPSchange, Settings.Default.MenuPanelFontColorOn);
                }
                if (_CommentViewer != null)
                {
                    _CommentViewer.GPSchange.Checked = true;
                    _CommentViewer.GPSchange.Text = "GPS開始中";
                }
                if (GPSsensor)
                {
                    GetLocationStart();
                }
                int Serialbaud;
                if (DorakokoLogger && Int32.TryParse(Settings.Default.SerialBaud, out Serialbaud))
                {
                    try
                    {
                        serialPort1.BaudRate = Serialbaud;
                        serialPort1.PortName = Settings.Default.SerialProt;
                        serialPort1.Open();
                    }
                    catch { }
                }
                GPS = true;
            }));
        }

        private void StopGPS()
        {
            this.Invoke(new Action(() =>
            {
                GPS = false;
                GPSon.Checked = false;
                ToolStripGPS.Checked = false;
                GPSoff.Checked = true;
                Class.LiveParameter.MapUserList = "";
                Class.LiveParameter.MapUserListWeb1 = "";
                ToolStripGPS.Text = "GPS一時停止中";
                if (_MenuPanel != null)
                {
                    _MenuPanel.GPSchange.Text = "GPS一時停止中";
                    MenuPanelColorChange(_MenuPanel.GPSchange, Settings.Default.MenuPanelFontColorOff);
                }
                if (_CommentViewer != null)
                {
                    _CommentViewer.GPSchange.Checked = false;
                    _CommentViewer.GPSchange.Text = "GPS一時停止中";
                }
            }));
            ResetGPS();
            OffGPS();
        }
        public void GPSReset_Click(object sender, EventArgs e)
        {
            OffGPS();
            ResetGPS();
            StartGPS();
        }
        private void OffGPS()
        {
            RecieverLocationPostGPS = "";
            try
            {
                if (serialPort1 != null && serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
            }
            catch { }
            try
            {
                GetLocation.Stop();
            }
            catch { }
        }
        private void ResetGPS()
        {

            this.Invoke(new Action(() =>
            {
                RecoveryDorakoko(false);
                Class.LiveParameter.Lat = "0.0";
                Class.LiveParameter.Lon = "0.0";
                gpsH = 0;
                gpsD = 0;
                gpsV = 0;
                Address = "";
                Route = "";
                straddress1 = "";
                straddress2 = "";
                straddress3 = "";
                this.LocationDisplay.Text = Display;
                SendLocationDisplay(LocationDisplayOffline, LocationDisplayOffline2);
                SendLocationDisplay("検索停止中");
                StatusLat.Text = "緯度 00.000000";
                StatusLon.Text = "経度 000.000000";
                StatusHigh.Text = "高度 0.0 m";
                StatusSpeed.Text = "速度 0.0 km/h";
                StatusSatellite.Text = "衛星捕捉数 0 機";
            }));
        }

        private string GpsLineBuffer = "";

        private void GPS_LoggerTimer_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
                if (DorakokoLogger)//ログゴロ
                {
                    try
                    {
                        if (serialPort1 != null && serialPort1.IsOpen)
                        {
                            var getBuffer = new byte[2048];
                            int readCount = serialPort1.Read(getBuffer, 0, 2048);

                            if (readCount > 0)
                            {
                                string received = GpsLineBuffer + Encoding.GetEncoding(0).GetString(getBuffer, 0, readCount);
                                int lastNewLine = received.LastIndexOf('\n');
                                GpsLineBuffer = received.Substring(lastNewLine + 1);
                                foreach (var gpsMessage in received.Substring(0, lastNewLine + 1).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                                {
                                    string getGPS = gpsMessage.Replace("\r", "");
                                    if (getGPS[0] == '$' && getGPS[getGPS.Length - 3] == '*')
                                    {
                                        ParseNMEA(getGPS);
                                        _LoggerAnalysis?.AddGPS(gpsMessage);
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (DorakokoSmart && OnLocationPostGPS && !bViewing)//すまコ
                {
                    try
                    {
                        if (RecieverLocationPostGPS.Contains(","))
                        {
                            string[] PostLocastion = RecieverLocationPostGPS.Split(',');
                            string SetLat = PostLocastion[0];  // Latitude(degree)
                            string SetLon = PostLocastion[1];  // Longitude(degree)
                            double.TryParse(PostLocastion[3], out gpsD);
                            double.TryParse(PostLocastion[4], out gpsV);
                            SetLatLon(SetLat, SetLon, RecieverLocationPostGPS);
                        }
                    }
                    catch
                    {
                    }
                }
                Thread.Sleep(1000);//Sweep cycle
            }
        }
        private void SetLatLon(string SetLat, string SetLon, string Location)
        {
            if (_LoggerAnalysis != null)
            {
                _LoggerAnalysis.AddLatLon(SetLat + "," + SetLon);
                _LoggerAnalysis.AddGPS(Location + "\n");
                _LoggerAnalysis.AddGPS_OK(SetLat + "," + SetLon + "\n");
            }
            if (DebugMode)
            {
                double LatDebug;
                double.TryParse(SetLat, out LatDebug);
                SetLat = (LatDebug + LatPlus).ToString();
                LatPlus += 0.0002;

                double LonDebug;
                double.TryParse(SetLon, out LonDebug);
                SetLon = (LonDebug + LonPlus).ToString();
                LonPlus += 0.0002;
            }
            Class.LiveParameter.Lat = SetLat;
            Class.LiveParameter.Lon = SetLon;
        }
        private void ParseNMEA(string TextRcv)//GPSパース
        {
            try
            {
                string Header = TextRcv.Substring(0, 7);
                if (Header == "$GPRMC," || Header == "$GPGGA,")
                {
                    if (Header == "$GPRMC,")
                    {
                        string[] GPS = TextRcv.Split(',');
                        gpsLat = GPS[3];
                        gpsLon = GPS[5];
                    }
                    if (Header == "$GPGGA,")
                    {
                        string[] GPS = TextRcv.Split(',');
                        gpsTime = GPS[1];
                        gpsLat = GPS[2];
                        latNS = GPS[3];
                        gpsLon = GPS[4];
                        lonEW = GPS[5];
                        Int32.TryParse(GPS[6], out gpsStatus);
                        Int32.TryParse(GPS[7], out gpsC);
                        gpsHDOP = GPS[8];
                    }
                    double GPSLatDouble;
                    double.TryParse(gpsLat, out GPSLatDouble);
                    int pointIndexLat = GPSLatDouble.ToString().IndexOf(".");
                    string SetLat = ((double.Parse(GPSLatDouble.ToString().Substring(pointIndexLat - 2))) / 60 + double.Parse(GPSLatDouble.ToString().Substring(0, pointIndexLat - 2))).ToString();
                    double GPSLonDouble;
                    double.TryParse(gpsLon, out GPSLonDouble);
                    int pointIndexLon = GPSLonDouble.ToString().IndexOf(".");
                    string SetLon = ((double.Parse(GPSLonDouble.ToString().Substring(pointIndexLon - 2))) / 60 + double.Parse(GPSLonDouble.ToString().Substring(0, pointIndexLon - 2))).ToString();

                    SetLatLon(SetLat, SetLon, Class.LiveParameter.Lat + "," + Class.LiveParameter.Lon);
                    GetSpeed();
                }
            }
            catch
            {
            }
        }
        public void GetLocationStart()
        {
            GetLocation = new System.Device.Location.GeoCoordinateWatcher();
            GetLocation.PositionChanged += PositionChanged;
            GetLocation.TryStart(true, System.TimeSpan.FromSeconds(1));
        }
        private void PositionChanged(object sender, System.Device.Location.GeoPositionChangedEventArgs<System.Device.Location.GeoCoordinate> e)
        {
            string Lati = e.Position.Location.Latitude.ToString();
            string Long = e.Position.Location.Longitude.ToString();
            if (OldLati != Lati && OldLong != Long && e.Position.Location.HorizontalAccuracy > 0 && e.Position.Location.HorizontalAccuracy < 1000 && DorakokoUser == Settings.Default.ImakokoUser)
            {
                Class.LiveParameter.Lat = Lati;
                Class.LiveParameter.Lon = Long;
                GetSpeed();
                if (_LoggerAnalysis != null)
                {
                    _LoggerAnalysis.AddLatLon(Class.LiveParameter.Lat + "," + Class.LiveParameter.Lon);
                    _LoggerAnalysis.AddGPS(Class.LiveParameter.Lat + "," + Class.LiveParameter.Lon + "\n");
                    _LoggerAnalysis.AddGPS_OK(Class.LiveParameter.Lat + "," + Class.LiveParameter.Lon + "\n");
                }
                if (DebugMode)
                {
                    double LatDebug;
                    double.TryParse(Class.LiveParameter.Lat, out LatDebug);
                    Class.LiveParameter.Lat = (LatDebug + LatPlus).ToString();
                    LatPlus += 0.0002;

                    double LonDebug;
                    double.TryParse(Class.LiveParameter.Lon, out LonDebug);
                    Class.LiveParameter.Lon = (LonDebug + LonPlus).ToString();
                    LonPlus += 0.0002;
                }
            }
            OldLati = Lati;
            OldLong = Long;
        }
    }
}
