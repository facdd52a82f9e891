/*
 * Startup for the main broadcast window. The constructor fills every field with a default, reads
 * the assembly title and version, sets up the thread pool and crash handlers, and builds all data
 * folder paths and SQLite connection strings under the user's local application data folder. It
 * then handles command-line switches, an optional one-time backup, and a pending settings restore.
 * It builds the window only if none of these ended startup. Broadcast_Load then applies saved
 * settings, moves old setting values forward, and adds extra system menu items. A few small
 * helpers for the map views, the window title and desktop logging follow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Text;
using System.Data.SQLite;
using System.Threading;
using System.Security.Cryptography;
using System.Linq;
using System.IO.Ports;
using System.Media;
using System.Device.Location;
using System.Diagnostics;
using System.Management;
using System.Net.NetworkInformation;
using System.Xml.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using CoordinateSharp;
using System.Configuration;
using System.Runtime.Serialization.Json;
using Broadcast.Properties;
using Broadcast.Class;
using OpenAI_API.Completions;
using VoiceText.WebAPI;
using WebSocket4Net;
using Un4seen.Bass;
using OpenAI_API;
using OpenAI_API.Chat;
using Microsoft.Web.WebView2.Core;

#pragma warning disable 219, 414, 649

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        /// <summary>
        /// Order matters here. Fields and paths come first, then command-line switches, then
        /// FileCopy and MakeDatabase, then restore. InitializeComponent runs last, and only when
        /// cmdsflag is still false and UpdateMe has not set KillmeNow. If startup ends early
        /// through /recovery, a completed restore or KillmeNow, the form's controls are never
        /// created.
        /// </summary>
        public Broadcast()
        {
            // The six WebView2 controls are created before any early return. They exist even on
            // the paths that skip InitializeComponent.
            OAuth2 = new Microsoft.Web.WebView2.WinForms.WebView2();
            webView1 = new Microsoft.Web.WebView2.WinForms.WebView2();
            webView2 = new Microsoft.Web.WebView2.WinForms.WebView2();
            webView3 = new Microsoft.Web.WebView2.WinForms.WebView2();
            webView4 = new Microsoft.Web.WebView2.WinForms.WebView2();
            webView5 = new Microsoft.Web.WebView2.WinForms.WebView2();
            _URL = new global::Broadcast.Class.URL();
            _FormClose = new FormClose();
            network = new Microsoft.VisualBasic.Devices.Network();
            _JsonErrCodeCheck = new global::Broadcast.Class.JsonErrCodeCheck();
            _NAir = new global::Broadcast.Class.NAir();
            _OBS = new OBS();
            _Xsplit = new Xsplit();
            _GetLiveID = new global::Broadcast.Class.GetLiveID();
            this.AppName = "";
            this.AppVersion = "";
            this.SendVersion = "";
            this.OsVersion = "";
            this.StartTime = DateTime.Now;
            this.EndTime = DateTime.Now;
            this.TitleText = "";
            this.owner_name = "";
            this.default_community = "";
            this.ChangeLive = "";
            this.ElapsedTime = "";
            this.Level = "";
            this.enc = System.Text.Encoding.UTF8;
            this.ChangeMapURL = "";
            this.TempDir = "";
            this.PostGeneralColor = "white";
            this.PostGeneral184 = "";
            this.description = "";
            this.CommunityName = "";
            this.BroadcasterName = "";
            this.todays = "";
            this.year = "";
            this.month = "";
            this.day = "";
            this.hour = "";
            this.minute = "";
            this.second = "";
            this.week = "";
            // Eleven color names, with white first, which matches the "white" defaults given to
            // PostGeneralColor and mail.
            this.BSPColor = new string[]
            {
                "white",
                "red",
                "pink",
                "orange",
                "yellow",
                "green",
                "cyan",
                "blue",
                "purple",
                "black",
                "niconicowhite"
            };
            this.HistoryComment = new Dictionary<int, string[]>();
            this.BackupChatNo = new HashSet<string>();
            this.ChatName = "";
            this.ChatUserID = "";
            this.ChatMessage = "";
            this.ChatScore = "";
            this.TalkText = new List<string>();
            this.SEList = new List<string>();
            this.QuestionText = "";
            this.AnswerText = "";
            this.text = "";
            this.AutoResponseCommand = new List<string[]>();
            this.AutoResponseSpeech = new List<string[]>();
            this.First = new Dictionary<string, string[]>();
            this.CommandGetID = new List<string>();
            this.AutoNotification = new List<string[]>();
            this.Address = "";
            this.straddress1 = "";
            this.straddress2 = "";
            this.straddress3 = "";
            this.mcode = "";
            this.Route = "";
            this.OtherLat = "";
            this.OtherLon = "";
            this.DirectionJ = "";
            // GPS fields start as the string "0", not empty, so code that reads them before a fix
            // still gets a numeric-looking value.
            this.gpsTime = "0";
            this.gpsLat = "0";
            this.latNS = "0";
            this.gpsLon = "0";
            this.lonEW = "0";
            this.gpsHDOP = "0";
            this._GotouchiSE = new GotouchiSE();
            this.ListName = new List<string>();
            this.Lists = new List<string>();
            this.WhoList = new List<string>();
            this.Display = "Location Display - state OFFLINE";
            this.SeAddress = "";
            this.SeOldAddress = "";
            this.Population = "";
            this.SENum = "0";
            this.LocationDisplayOffline = "Location Display - state OFFLINE";
            this.LocationDisplayOffline2 = "------------";
            this.AddressLD = "Location Display - state OFFLINE";
            this.RouteLD = "------------";
            this.InformationLD = "検索結果表示";
            this.FacilityName = "";
            this.FacilityAddress = "";
            this.FacilityCategory = "";
            this.FacilityDirection = "";
            this.WeatherIcon = global::Broadcast.Properties.Resources.NoImage_Black;
            this.tenki = new List<string>();
            this.JacketIcon = global::Broadcast.Properties.Resources.NoImage_Black;
            this.SearchMusicList = new List<string>();
            this.numbers = new List<int>();
            this.PreviousNumbers = new List<int>();
            this.MusicFolder = "";
            this.files = "";
            this.ScrollLabel2DefaultX = 3;
            this.ScrollLabel2DefaultY = 25;
            this.DestinationList = new List<string[]>();
            this.NonTransmissionZone = new List<string[]>();
            this.LastDestination = "";
            this.DestinationFlagNo = -1;
            this.RecieverLocationPostGPS = "";
            this.PrivilegeUser = new Dictionary<string, string>();
            this.TextOutput = new Dictionary<int, string[]>();
            this.KeyAllocation = new List<string>();
            this.OldComment = "";
            this.CommandReplace = new HashSet<string>();
            this.HcgPath = "";
            this.HcgMin = 3;
            // Default screen message, one line in Japanese and one in English, joined by the
            // platform newline.
            this.ScreenMessage = "" + "みなさまのご協力に、心より感謝申し上げます。" + Environment.NewLine + "I am grateful for your support.";
            this.cookie = new List<KeyValuePair<string, string>>();
            this.Follower = "";
            this.UserLevel = "";
            this.NextUserLevel = "";
            this.isFollowing = "";
            this.webSocketChat = "";
            this.ThreadsChat = "";
            this.ThreadNum = 100;
            this.keepInterval = 30000;
            // Requests the JSON WebSocket subprotocol through the Sec-WebSocket-Protocol header
            // sent with the chat connection.
            this.header = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Sec-WebSocket-Protocol", "msg.nicovideo.jp#json")
            };
            this.YourPostKey = "";
            this._Comment = new List<Comment>();
            this.GetUserNameList = new Dictionary<string, string[]>();
            this.GetUserNameListBack = new Dictionary<string, string[]>();
            this.GetPersonalImage = new List<string>();
            this.HistoryCommentList = new List<string[]>();
            this.SendMessagePost = new List<string>();
            this._ViewList = new List<ViewList>();
            this.WeatherAddress = "";
            this.WeatherTime = DateTime.Now.Hour.ToString("HH");
            this.Weather = "---------";
            this.Celsius = "0";
            this.Humidity = "0";
            this.Precipitation = "0";
            this.Wind = "--- 0";
            this.MVP = new List<Broadcast.MVPList>();
            this.tags = new List<string>();
            this.MovieNo = new Dictionary<int, string>();
            this._PushKey = new global::Broadcast.Class.PushKey();
            this.CPU = "";
            this.EnglishDirection = "";
            this.PreLat = "-90";
            this.PreLon = "0";
            this.OldLogKML = "";
            this.StatusTimerOldSec = -1;
            this.TextOutputCount = -1;
            this.UpSpeed = "";
            this.DownSpeed = "";
            this.newHour = DateTime.Now.Hour;
            this.News = new ArrayList();
            this.AllUser = "";
            this.UserLocationList = new HashSet<string>();
            this.OtherUser = "";
            this.DorakokoLat = "";
            this.DorakokoLon = "";
            this.DorakokoDirection = "";
            this.DorakokoName = "";
            this._Favorite = new Dictionary<string, string[]>();
            this.AlertLvBack = "";
            this.JukeboxPushServer = true;
            this.ArtistList = new SortedSet<string>();
            this.PlayList30 = new Dictionary<int, DateTime>();
            this.NextMusicTitle = "Next Song Title";
            this.Queue = new List<int>();
            this.MusicTotalTime = "";
            this.MusicTotalMinute = "";
            this.NextNum = -1;
            this.MusicTitle = "";
            this.MusicArtist = "";
            this.MusicAlbum = "";
            this.MusicTrack = "";
            this.Album = "";
            this.lhms = "";
            this.hms = "";
            this.mail = "white";
            this.mail184 = "";
            this.DorakokoUser = "";
            this.OtherDorakokoName = "";
            this.CheckTraffic = "false";
            this.OldLati = "0";
            this.OldLong = "0";
            this.OldLat = "";
            this.OldLon = "";
            this.LogKML = new HashSet<string>();
            this.Scrolling = true;
            this.SelectUserNum = "";
            this.SelectUserNumOld = "";
            this.SelectUserMessage = "";
            this.SelectUserID = "";
            this.SelectUserColor = "";
            this.SelectUserName = "";
            this.SelectLat = "34.691279";
            this.SelectLon = "135.183025";
            this.ColorSunrise = "6:00";
            this.ColorSunset = "18:00";
            this.MoonRise = "";
            this.MoonSet = "";
            this.Moon = "";
            this._GroupBoxLineColor = Color.FromArgb(98, 98, 98);
            this.MessageColorSet = Color.FromArgb(158, 158, 158);
            this.MessageColorDefault = Color.FromArgb(78, 78, 78);
            this.words = new List<string>();
            this.BluetoothSend = new List<string>();
            // Reads the assembly title. This assumes an AssemblyTitleAttribute is present; without
            // one, indexing [0] throws inside the constructor.
            object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            this.AppName = ((AssemblyTitleAttribute)customAttributes[0]).Title;
            System.Version version = Assembly.GetAssembly(base.GetType()).GetName().Version;
            global::Broadcast.Class.LiveParameter.Version = "Haishintan2 Ver." + version.ToString();
            this.AppVersion = string.Format(this.AppName + " Ver.{0}.{1}.{2}.{3}", new object[]
            {
                version.Major,
                version.Minor,
                version.Build,
                version.Revision
            });
            this.SendVersion = string.Format("{0}.{1}.{2}.{3}", new object[]
            {
                version.Major,
                version.Minor,
                version.Build,
                version.Revision
            });
            // Fills OsVersion through WMI before anything else needs it.
            this.GetOsVersion();
            this.TempDir = Path.GetTempPath() + "/Broadcast2.msi";
            int workerThreads;
            int completionPortThreads;
            ThreadPool.GetMaxThreads(out workerThreads, out completionPortThreads);
            // Raising the pool minimum to 200 lets up to 200 threads start at once without the
            // pool's gradual injection delay. The maximums read just before are then set again
            // unchanged.
            ThreadPool.SetMinThreads(200, 200);
            ThreadPool.SetMaxThreads(workerThreads, completionPortThreads);
            // Two handlers are registered before the risky steps below: one for exceptions on
            // Windows Forms UI threads, one for unhandled exceptions on any thread of the domain.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);
            // The BASS registration ID and key are held as byte arrays in _URL and turned into
            // strings with UTF-8 before registering.
            BassNet.Registration(this.enc.GetString(this._URL.BassNetRegistrationID), this.enc.GetString(this._URL.BassNetRegistrationKey));
            // Loads the BASS FLAC plugin so the audio library can open FLAC files as well as its
            // built-in formats.
            Bass.BASS_PluginLoad("bassflac.dll");
            // Path.GetDirectoryName drops the trailing separator of "...\Broadcast\data\", and the
            // platform's one is then added back (GDI+ and started programs take no backslash). Every
            // path below is built by plain concatenation onto UserDataPath, so it must end in
            // exactly one separator.
            global::Broadcast.Properties.Settings.Default.UserDataPath = Path.GetDirectoryName(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Broadcast\\data\\") + Path.DirectorySeparatorChar;
            // AppPath is the folder holding the executable and DataPath is a data folder beside
            // it. Everything the user writes goes under UserDataPath instead.
            global::Broadcast.Properties.Settings.Default.AppPath = Path.GetDirectoryName(base.GetType().Assembly.Location) + Path.DirectorySeparatorChar;
            global::Broadcast.Properties.Settings.Default.DataPath = global::Broadcast.Properties.Settings.Default.AppPath + "data" + Path.DirectorySeparatorChar;
            global::Broadcast.Properties.Settings.Default.ImagePath = global::Broadcast.Properties.Settings.Default.UserDataPath + "image" + Path.DirectorySeparatorChar;
            global::Broadcast.Properties.Settings.Default.LocationDisplayPath = global::Broadcast.Properties.Settings.Default.UserDataPath + "LocationDisplay" + Path.DirectorySeparatorChar;
            global::Broadcast.Properties.Settings.Default.GotouchiPath = global::Broadcast.Properties.Settings.Default.UserDataPath + "PrefectureChangeTalkerPlus" + Path.DirectorySeparatorChar;
            global::Broadcast.Properties.Settings.Default.MoviePlayPath = global::Broadcast.Properties.Settings.Default.UserDataPath + "Player.db";
            global::Broadcast.Properties.Settings.Default.UserDatabasePath = global::Broadcast.Properties.Settings.Default.UserDataPath + "UserData.db";
            global::Broadcast.Properties.Settings.Default.BackupTemp = global::Broadcast.Properties.Settings.Default.UserDataPath + "BackupTemp" + Path.DirectorySeparatorChar;
            global::Broadcast.Properties.Settings.Default.LogPath = global::Broadcast.Properties.Settings.Default.UserDataPath + "Log" + Path.DirectorySeparatorChar;
            // Runs only after BackupTemp has been given its path on the line above.
            this.DeleteBackupFolder();
            global::Broadcast.Properties.Settings.Default.UserIdPath = global::Broadcast.Properties.Settings.Default.UserDataPath + "userid.db";
            // Points WebView2 at the dll folder beside the executable for its loader. This must
            // happen before any WebView2 environment is created, so it sits in the constructor
            // ahead of InitializeComponent.
            CoreWebView2Environment.SetLoaderDllFolderPath(global::Broadcast.Properties.Settings.Default.AppPath + "dll\\");
            // Each SQLite connection string wraps its path in single quotes, so a profile path
            // with spaces still parses as one Data Source value.
            global::Broadcast.Properties.Settings.Default.DataSourceUserId = "Data Source = '" + global::Broadcast.Properties.Settings.Default.UserIdPath + "'";
            global::Broadcast.Properties.Settings.Default.DataSourceUserData = "Data Source = '" + global::Broadcast.Properties.Settings.Default.UserDatabasePath + "'";
            global::Broadcast.Properties.Settings.Default.DataSourceMoviePlay = "Data Source = '" + global::Broadcast.Properties.Settings.Default.MoviePlayPath + "'";
            global::Broadcast.Properties.Settings.Default.DataSourceReadOnly = "Data Source = '" + global::Broadcast.Properties.Settings.Default.UserDataPath + "ReadOnly.db'";
            this.DataSourceDestination();
            // Runs only while the Backup setting is empty, which is normally the first run. It
            // picks the default Backup folder and creates it. It calls Backup when the user data
            // folder exists and removes any leftover Backup.zip.
            if (string.IsNullOrEmpty(global::Broadcast.Properties.Settings.Default.Backup))
            {
                global::Broadcast.Properties.Settings.Default.Backup = global::Broadcast.Properties.Settings.Default.UserDataPath + "Backup\\";
                if (!Directory.Exists(global::Broadcast.Properties.Settings.Default.Backup))
                {
                    Directory.CreateDirectory(global::Broadcast.Properties.Settings.Default.Backup);
                }
                if (Directory.Exists(global::Broadcast.Properties.Settings.Default.UserDataPath))
                {
                    this.Backup();
                }
                if (File.Exists(global::Broadcast.Properties.Settings.Default.UserDataPath + "Backup.zip"))
                {
                    File.Delete(global::Broadcast.Properties.Settings.Default.UserDataPath + "Backup.zip");
                }
            }
            // Every argument, including the program path, is tested. A switch counts when the
            // argument merely contains its text. An exception from any switch is swallowed by the
            // outer catch and ends handling of the remaining arguments.
            try
            {
                this.ChangeLive = "";
                string[] commandLineArgs = Environment.GetCommandLineArgs();
                for (int i = 0; i < commandLineArgs.Length; i++)
                {
                    string text = commandLineArgs[i];
                    // /recovery asks for confirmation with "No" as the default button.
                    // DefaultDesktopOnly is used because the form has no window yet to own the
                    // dialog. On Yes, it only sets SettingFormat and saves, then tells the user to
                    // restart and returns.
                    if (text.Contains("/recovery"))
                    {
                        try
                        {
                            if (MessageBox.Show("配信たん2が初期化されます。よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                            {
                                global::Broadcast.Properties.Settings.Default.SettingFormat = true;
                                global::Broadcast.Properties.Settings.Default.Save();
                                MessageBox.Show("設定を初期化しました。\n配信たん2を再起動して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                // cmdsflag is set before Killme, so the rest of startup treats the
                                // process as ending.
                                this.cmdsflag = true;
                                this.Killme();
                                return;
                            }
                        }
                        catch
                        {
                        }
                    }
                    // /password clears the saved login and turns authentication off. These changes
                    // stay in memory and are not saved here.
                    if (text.Contains("/password"))
                    {
                        global::Broadcast.Properties.Settings.Default.LoginID = "";
                        global::Broadcast.Properties.Settings.Default.Password = "";
                        global::Broadcast.Properties.Settings.Default.Authentication = false;
                    }
                    // /userdata and /username delete the user database and the user id database.
                    // FileCopy and MakeDatabase run later, so they see these files already
                    // removed.
                    if (text.Contains("/userdata") && File.Exists(global::Broadcast.Properties.Settings.Default.UserDatabasePath))
                    {
                        File.Delete(global::Broadcast.Properties.Settings.Default.UserDatabasePath);
                    }
                    if (text.Contains("/username") && File.Exists(global::Broadcast.Properties.Settings.Default.UserIdPath))
                    {
                        File.Delete(global::Broadcast.Properties.Settings.Default.UserIdPath);
                    }
                    if (text.Contains("/image"))
                    {
                        this.ImageDelete();
                    }
                    if (text.Contains("/WindowReset"))
                    {
                        // Read later in Broadcast_Load, which then calls
                        // ToolStripCommendMode_Click.
                        this.WindowLocationResetFlag = true;
                    }
                    // The first argument containing "lv" is turned into a live ID by _GetLiveID
                    // and kept in ChangeLive. RestartNow then skips GetScreenMessage here and
                    // SetPCTime in Broadcast_Load. The break means switches after it are ignored.
                    if (text.Contains("lv"))
                    {
                        this.ChangeLive = this._GetLiveID.LiveID(text);
                        this.RestartNow = true;
                        break;
                    }
                }
            }
            catch
            {
            }
            this.FileCopy();
            this.MakeDatabase();
            try
            {
                // A restore runs only when the Restoration flag is set and the zip at
                // RestorationPath exists. The archive is unpacked into BackupTemp. Each known file
                // found in it is copied over its live counterpart, and files missing from the
                // archive leave the live copies alone.
                if (global::Broadcast.Properties.Settings.Default.Restoration && File.Exists(global::Broadcast.Properties.Settings.Default.RestorationPath))
                {
                    // ExtractToDirectory throws when a file it would write already exists. A
                    // BackupTemp left by an earlier run is therefore wiped and recreated empty
                    // first. If the folder is absent, extraction creates it.
                    if (Directory.Exists(global::Broadcast.Properties.Settings.Default.BackupTemp))
                    {
                        Directory.Delete(global::Broadcast.Properties.Settings.Default.BackupTemp, true);
                        Directory.CreateDirectory(global::Broadcast.Properties.Settings.Default.BackupTemp);
                    }
                    // Entry names in the archive are decoded as UTF-8.
                    ZipFile.ExtractToDirectory(global::Broadcast.Properties.Settings.Default.RestorationPath, global::Broadcast.Properties.Settings.Default.BackupTemp, this.enc);
                    if (File.Exists(global::Broadcast.Properties.Settings.Default.BackupTemp + "user.config"))
                    {
                        File.Copy(global::Broadcast.Properties.Settings.Default.BackupTemp + "user.config", UserConfigPath, true);
                    }
                    if (File.Exists(global::Broadcast.Properties.Settings.Default.BackupTemp + "Player.db"))
                    {
                        File.Copy(global::Broadcast.Properties.Settings.Default.BackupTemp + "Player.db", global::Broadcast.Properties.Settings.Default.MoviePlayPath, true);
                    }
                    if (File.Exists(global::Broadcast.Properties.Settings.Default.BackupTemp + "UserData.db"))
                    {
                        File.Copy(global::Broadcast.Properties.Settings.Default.BackupTemp + "UserData.db", global::Broadcast.Properties.Settings.Default.UserDatabasePath, true);
                    }
                    if (File.Exists(global::Broadcast.Properties.Settings.Default.BackupTemp + "Memo.db"))
                    {
                        File.Copy(global::Broadcast.Properties.Settings.Default.BackupTemp + "Memo.db", this.MemoPath, true);
                    }
                    if (File.Exists(global::Broadcast.Properties.Settings.Default.BackupTemp + "Destination.db"))
                    {
                        File.Copy(global::Broadcast.Properties.Settings.Default.BackupTemp + "Destination.db", this.DestinationPath, true);
                    }
                    if (File.Exists(global::Broadcast.Properties.Settings.Default.BackupTemp + "userid.db"))
                    {
                        File.Copy(global::Broadcast.Properties.Settings.Default.BackupTemp + "userid.db", global::Broadcast.Properties.Settings.Default.UserIdPath, true);
                    }
                    // The restored settings are read, else Save writes those in memory over them.
                    global::Broadcast.Properties.Settings.Default.Reload();
                    global::Broadcast.Properties.Settings.Default.Restoration = false;
                    global::Broadcast.Properties.Settings.Default.Save();
                    MessageBox.Show("設定の復元が完了しました。\n配信たん2を再起動して下さい。", "確認", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    // There is no return after Killme. Control falls through to the lines below,
                    // and the cmdsflag check skips the rest of startup.
                    this.cmdsflag = true;
                    this.Killme();
                }
                // Clears the flag even when no restore file was found, so a missing file is not
                // looked for again. If any step above throws, this line is skipped and the flag
                // stays set.
                global::Broadcast.Properties.Settings.Default.Restoration = false;
            }
            catch
            {
            }
            if (!this.cmdsflag)
            {
                // UpdateMe runs before the window is built. If it sets KillmeNow, the constructor
                // returns without InitializeComponent.
                this.UpdateMe();
                if (this.KillmeNow)
                {
                    return;
                }
                if (!this.RestartNow)
                {
                    this.GetScreenMessage();
                }
                this.InitializeComponent();
            }
        }

        /// <summary>
        /// Builds OsVersion from the WMI Win32_OperatingSystem class. Both property names are
        /// checked for every property, so their order does not matter. For example, caption
        /// "Microsoft Windows 10 Pro" and build "19045" give "Win10 Pro 19045". If WMI fails before
        /// either is read, the result is just "x64". A null property value throws, the catch
        /// swallows it, and whatever was read before is kept.
        /// </summary>
        private void GetOsVersion()
        {
            string caption = "";
            string build = "x64";
            try
            {
                using (ManagementClass managementClass = new ManagementClass("Win32_OperatingSystem"))
                {
                    managementClass.Get();
                    managementClass.Scope.Options.EnablePrivileges = true;
                    using (ManagementObjectCollection instances = managementClass.GetInstances())
                    {
                        foreach (ManagementObject managementObject in instances.Cast<ManagementObject>())
                        {
                            foreach (PropertyData propertyData in managementObject.Properties)
                            {
                                if (propertyData.Name == "BuildNumber")
                                {
                                    build = propertyData.Value.ToString();
                                }
                                if (propertyData.Name == "Caption")
                                {
                                    caption = propertyData.Value.ToString().Replace("Microsoft Windows ", "Win") + " ";
                                }
                            }
                            managementObject.Dispose();
                        }
                    }
                }
            }
            catch
            {
            }
            this.OsVersion = caption + build;
        }

        /// <summary>
        /// Load first applies window state, grid and layout settings. It then moves old setting
        /// values forward and runs the optional start-up actions. Finally it starts the main work:
        /// BroadcastLoad, StartServer, the DPI check, the resume hook and the system menu items, in
        /// that order.
        /// </summary>
        private void Broadcast_Load(object sender, EventArgs e)
        {
            this.WindowTitle();
            // DoubleBuffered is a protected property of DataGridView, so it is set by reflection
            // on each of the three grids to cut redraw flicker.
            PropertyInfo doubleBuffered = typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            doubleBuffered.SetValue(this.dataGridView1, true, null);
            doubleBuffered.SetValue(this.dataGridView2, true, null);
            doubleBuffered.SetValue(this.dataGridView3, true, null);
            // DateNowTimer_DoWork runs on a pool thread through a BackgroundWorker started here,
            // not on the UI thread.
            this.DateNowTimer = new BackgroundWorker();
            this.DateNowTimer.DoWork += new DoWorkEventHandler(this.DateNowTimer_DoWork);
            this.DateNowTimer.RunWorkerAsync();
            this.WindowState = global::Broadcast.Properties.Settings.Default.MainWindowState;
            base.Bounds = global::Broadcast.Properties.Settings.Default.MainBounds;
            // Prepares a FLASHWINFO for FlashWindowEx. cbSize must hold the marshalled struct
            // size. Reading Handle creates the window handle if it does not exist yet. With
            // dwFlags 0 the struct describes stopping any flash, and other code can change the
            // flags before use.
            this.fInfo = default(NativeMethods.FLASHWINFO);
            this.fInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(this.fInfo));
            this.fInfo.hwnd = base.Handle;
            this.fInfo.dwFlags = 0u;
            this.fInfo.uCount = 0u;
            this.fInfo.dwTimeout = 0u;
            // The same wheel handler serves all three grids.
            this.dataGridView1.MouseWheel += new MouseEventHandler(this.DataGridView_MouseWheel);
            this.dataGridView2.MouseWheel += new MouseEventHandler(this.DataGridView_MouseWheel);
            this.dataGridView3.MouseWheel += new MouseEventHandler(this.DataGridView_MouseWheel);
            global::Broadcast.Class.LiveParameter.Opacity = 10;
            this.DorakokoMapPanel.Visible = false;
            this.webBrowser1.Visible = false;
            this.splitContainer1.SplitterDistance = global::Broadcast.Properties.Settings.Default.SplitterDistance;
            this.dataGridView1.Size = new Size(791, 276);
            this.Info_Label.Location = new Point(this.Info_Label.Location.X - 25, 10);
            if (this.WindowLocationResetFlag)
            {
                this.ToolStripCommendMode_Click(this, EventArgs.Empty);
            }
            // Sorts the second grid by its fourth column (index 3), largest first.
            this.dataGridView2.Sort(this.dataGridView2.Columns[3], ListSortDirection.Descending);
            // If none of the three streaming-software choices is set, NAir becomes the default so
            // exactly one is selected.
            if (!global::Broadcast.Properties.Settings.Default.NAir_radioButton && !global::Broadcast.Properties.Settings.Default.OBS_radioButton && !global::Broadcast.Properties.Settings.Default.Xsplit_radioButton)
            {
                global::Broadcast.Properties.Settings.Default.NAir_radioButton = true;
            }
            // Replaces old placeholder values of the two city settings with their current
            // equivalents.
            if (global::Broadcast.Properties.Settings.Default.ColorCity == "初期座標を選択")
            {
                global::Broadcast.Properties.Settings.Default.ColorCity = "座標を自動取得";
            }
            if (global::Broadcast.Properties.Settings.Default.DesCity == "地図の初期座標を選択")
            {
                global::Broadcast.Properties.Settings.Default.DesCity = "初期座標";
            }
            // If the saved geocoding host equals any of the six retired host names in _URL, it is
            // replaced with the current Geocoding host. Any other value is kept.
            if (global::Broadcast.Properties.Settings.Default.GeocodingHostName == this._URL.DeleteHostName1)
            {
                global::Broadcast.Properties.Settings.Default.GeocodingHostName = this._URL.Geocoding;
            }
            if (global::Broadcast.Properties.Settings.Default.GeocodingHostName == this._URL.DeleteHostName2)
            {
                global::Broadcast.Properties.Settings.Default.GeocodingHostName = this._URL.Geocoding;
            }
            if (global::Broadcast.Properties.Settings.Default.GeocodingHostName == this._URL.DeleteHostName3)
            {
                global::Broadcast.Properties.Settings.Default.GeocodingHostName = this._URL.Geocoding;
            }
            if (global::Broadcast.Properties.Settings.Default.GeocodingHostName == this._URL.DeleteHostName4)
            {
                global::Broadcast.Properties.Settings.Default.GeocodingHostName = this._URL.Geocoding;
            }
            if (global::Broadcast.Properties.Settings.Default.GeocodingHostName == this._URL.DeleteHostName5)
            {
                global::Broadcast.Properties.Settings.Default.GeocodingHostName = this._URL.Geocoding;
            }
            if (global::Broadcast.Properties.Settings.Default.GeocodingHostName == this._URL.DeleteHostName6)
            {
                global::Broadcast.Properties.Settings.Default.GeocodingHostName = this._URL.Geocoding;
            }
            // Runs once. WakutoriTopMostFlag records that WakutoriTopMost has been forced off, so
            // later starts keep whatever the user picks.
            if (!global::Broadcast.Properties.Settings.Default.WakutoriTopMostFlag)
            {
                global::Broadcast.Properties.Settings.Default.WakutoriTopMost = false;
                global::Broadcast.Properties.Settings.Default.WakutoriTopMostFlag = true;
            }
            // A non-empty YahooAPI value gets a trailing "-" once. For example, "abc" becomes
            // "abc-", "abc-" stays as it is, and an empty value is left empty.
            if (!string.IsNullOrEmpty(global::Broadcast.Properties.Settings.Default.YahooAPI) && !global::Broadcast.Properties.Settings.Default.YahooAPI.EndsWith("-"))
            {
                global::Broadcast.Properties.Settings.Default.YahooAPI += "-";
            }
            // An empty model setting falls back to the OpenAI_API library's ChatGPTTurbo model.
            if (string.IsNullOrEmpty((string)global::Broadcast.Properties.Settings.Default.ChatGPT_Model))
            {
                global::Broadcast.Properties.Settings.Default.ChatGPT_Model = OpenAI_API.Models.Model.ChatGPTTurbo;
            }
            if (global::Broadcast.Properties.Settings.Default.ImageDelete)
            {
                this.ImageDelete();
            }
            // The clock tool is not started on a restart with a live ID.
            if (global::Broadcast.Properties.Settings.Default.SetPCTime && !this.RestartNow)
            {
                this.SetPCTime();
            }
            // Applies the night brightness at start only when both the color-change timer and
            // brightness control are enabled.
            if (global::Broadcast.Properties.Settings.Default.ColorChangeTimer && global::Broadcast.Properties.Settings.Default.Brightness)
            {
                ChangeBrightness.SetBrightness((int)global::Broadcast.Properties.Settings.Default.BrightnessNight, global::Broadcast.Properties.Settings.Default.PowerManagementPolicy);
            }
            this.BroadcastLoad();
            this.StartServer();
            this.CheckDPI();
            this.SystemSleep();
            this.Taskmenu();
        }

        /// <summary>
        /// Deletes only top-level .jpg files in ImagePath whose name without extension parses as an
        /// int, such as "12345.jpg", or whose name starts with "co", such as "co123.jpg". Files
        /// such as "abc.jpg" or "12345.png" are kept. The endings are compared case-sensitively, so
        /// ".JPG" files stay.
        /// </summary>
        private void ImageDelete()
        {
            if (Directory.Exists(global::Broadcast.Properties.Settings.Default.ImagePath))
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(global::Broadcast.Properties.Settings.Default.ImagePath);
                FileInfo[] files = directoryInfo.GetFiles();
                for (int i = 0; i < files.Length; i++)
                {
                    FileInfo fileInfo = files[i];
                    int num;
                    if ((fileInfo.Name.EndsWith(".jpg") && int.TryParse(Path.GetFileNameWithoutExtension(fileInfo.Name), out num)) || (fileInfo.Name.StartsWith("co") && fileInfo.Name.EndsWith(".jpg")))
                    {
                        fileInfo.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Adds two entries to the window's system menu: a separator at position 5 and the window
        /// position reset item at position 6. The true argument makes these positions, not command
        /// IDs. GetSystemMenu with 0 returns the menu copy that may be changed.
        /// </summary>
        private void Taskmenu()
        {
            IntPtr systemMenu = NativeMethods.GetSystemMenu(base.Handle, 0u);
            NativeMethods.MENUITEMINFO separatorItem = default(NativeMethods.MENUITEMINFO);
            separatorItem.cbSize = (uint)Marshal.SizeOf(separatorItem);
            separatorItem.fMask = MIIM_FTYPE;
            separatorItem.fType = MFT_SEPARATOR;
            NativeMethods.InsertMenuItem(systemMenu, 5u, true, ref separatorItem);
            NativeMethods.MENUITEMINFO resetItem = default(NativeMethods.MENUITEMINFO);
            resetItem.cbSize = (uint)Marshal.SizeOf(resetItem);
            // wID and dwTypeData are both applied. Command ID MENU_ID_01 identifies this item when
            // it is clicked.
            resetItem.fMask = MIIM_ID | MIIM_STRING;
            resetItem.wID = MENU_ID_01;
            resetItem.dwTypeData = "ウィンドウ位置リセット";
            NativeMethods.InsertMenuItem(systemMenu, 6u, true, ref resetItem);
        }

        /// <summary>
        /// Sets LiveParameter.Resume when the machine wakes from sleep. Nothing here clears it, and
        /// the handler on the static SystemEvents event stays for the life of the process.
        /// </summary>
        private void SystemSleep()
        {
            SystemEvents.PowerModeChanged += delegate (object sender, PowerModeChangedEventArgs e)
            {
                if (e.Mode == PowerModes.Resume)
                {
                    global::Broadcast.Class.LiveParameter.Resume = true;
                }
            };
        }

        /// <summary>
        /// Runs the check only until CheckDPI is set, which happens after the first call whatever
        /// the result. SetProcessDPIAware is needed so GetDeviceCaps reports the real DPI instead
        /// of a virtualized 96. At 150% scaling both axes read 144, so the scaling help page opens.
        /// The window DC is released after use.
        /// </summary>
        private void CheckDPI()
        {
            if (!global::Broadcast.Properties.Settings.Default.CheckDPI)
            {
                NativeMethods.SetProcessDPIAware();
                IntPtr dC = NativeMethods.GetWindowDC(IntPtr.Zero);
                // 96 DPI means 100% scaling. The help page opens only when both axes differ from 96.
                if (NativeMethods.GetDeviceCaps(dC, LOGPIXELSX) != 96 && NativeMethods.GetDeviceCaps(dC, LOGPIXELSY) != 96)
                {
                    this.OpenUserInfo(this._URL.Scaling, "", "画面スケーリングについて");
                }
                NativeMethods.ReleaseDC(IntPtr.Zero, dC);
            }
            global::Broadcast.Properties.Settings.Default.CheckDPI = true;
        }

        /// <summary>
        /// Starts SetTime.exe from the folder of the main module with the RunAs verb, which asks
        /// for elevation. A declined prompt or a missing file raises Win32Exception, which is
        /// ignored. The process is not waited on.
        /// </summary>
        private void SetPCTime()
        {
            using (Process process = new Process())
            {
                Module module = Assembly.GetExecutingAssembly().GetModules()[0];
                process.StartInfo.FileName = Path.GetDirectoryName(module.FullyQualifiedName) + Path.DirectorySeparatorChar + "SetTime.exe";
                process.StartInfo.Verb = "RunAs";
                try
                {
                    process.Start();
                }
                catch (Win32Exception)
                {
                }
            }
        }

        /// <summary>
        /// Marshals onto the UI thread with Invoke and points every open map view at the default
        /// html page. Each WebView2 is changed only when its load-completed flag is set and it is
        /// not already showing that page, which avoids reloads. The _Dorakoko form is updated
        /// through its URL method only when it exists.
        /// </summary>
        private void MapClose()
        {
            this.Invoke(new Action(() =>
            {
                string text = global::Broadcast.Properties.Settings.Default.AppPath + "html/default.html";
                global::Broadcast.Properties.Settings.Default.ChangeMapURL = text;
                Uri source = new Uri(text);
                if (this.CustomMapLoadCompleted && this.webView4.Source != source)
                {
                    this.webView4.Source = source;
                }
                if (this.DorakokoMapLoadCompleted && this.webView5.Source != source)
                {
                    this.webView5.Source = source;
                }
                if (this._Dorakoko != null && this._Dorakoko.webView1.Source != source)
                {
                    this._Dorakoko.URL(text);
                }
            }));
        }

        /// <summary>
        /// TitleVersion chooses between the title with version, such as "Broadcast Ver.2.1.0.5",
        /// and the bare assembly title.
        /// </summary>
        private void WindowTitle()
        {
            if (global::Broadcast.Properties.Settings.Default.TitleVersion)
            {
                base.Text = this.AppVersion;
            }
            else
            {
                base.Text = this.AppName;
            }
        }

        /// <summary>
        /// Writes only when DebugMode is on, using the same desktop log.txt as Log.
        /// </summary>
        public void DebugLog(string text)
        {
            if (this.DebugMode)
            {
                using (StreamWriter streamWriter = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\log.txt", true, this.enc))
                {
                    streamWriter.Write(text.ToString());
                    streamWriter.Write("\r\n");
                }
            }
        }
        /// <summary>
        /// Each call opens log.txt on the desktop in append mode, writes the text with a CRLF, and
        /// closes the file again, so no handle stays open between calls.
        /// </summary>
        public void Log(string text)
        {
            using (StreamWriter streamWriter = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\log.txt", true, this.enc))
            {
                streamWriter.Write(text.ToString());
                streamWriter.Write("\r\n");
            }
        }
    }
}
