using Broadcast.Class;
using Broadcast.Properties;
using CoordinateSharp;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.WindowsAPICodePack.Shell;
#if !Store
using Newtonsoft.Json.Linq;
#if !Debug && !MessageBox
using OpenAI_API;
using OpenAI_API.Chat;
using OpenAI_API.Models;
#endif
#endif
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Security.Permissions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

#if !Store
#endif

#region

namespace Broadcast
{
	public partial class Broadcast : Form
	{
		#region
		private void DateNowTimer_DoWork(object sender, DoWorkEventArgs e)
		{
			while (true)
			{
				try
				{
					DateTime dt = DateTime.Now;
					todays = dt.ToString("MMdd");
					year = dt.ToString("yyyy");
					month = dt.ToString("MM");
					day = dt.ToString("dd");
					hour = dt.ToString("HH");
					minute = dt.ToString("mm");
					second = dt.ToString("ss");
					week = dt.ToString("dddd");
				}
				catch { }
				Thread.Sleep(250);
			}
		}

		/// <summary>
		/// データグリッドビューにマウスホイールが入力された時、スクロールバーが表示されている時だけホイールスクロールする
		/// </summary>
		private void DataGridView_MouseWheel(object sender, MouseEventArgs e)
		{
			var dgv = sender as DataGridView;
			if (dgv != null && dgv.Controls[1].Visible)
			{
				int scroll = e.Delta > 0 ? dgv.FirstDisplayedScrollingRowIndex - 1 : dgv.FirstDisplayedScrollingRowIndex + 1;
				if (scroll >= 0 && scroll < dgv.Rows.Count)
					dgv.FirstDisplayedScrollingRowIndex = scroll;
			}
			((HandledMouseEventArgs)e).Handled = true;
		}

		[SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
		protected override void WndProc(ref Message m)
		{
			if (WM_SYSCOMMAND == m.Msg)
			{
				if ((m.WParam.ToInt32() & 0xffff) == MENU_ID_01)
				{
					if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告",
						MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
						MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
					{
						WindowLocationReset();
					}
				}
			}

			if (Properties.Settings.Default.LocationLock)
			{
				// WM_SYSCOMMAND メッセージで、SC_MOVE が指定された場合は
				if (WM_SYSCOMMAND == m.Msg)
				{
					if ((m.WParam.ToInt64() & 0xfff0) == SC_MOVE)
					{
						// どんなに移動指示があったとしても無視する
						m.Result = IntPtr.Zero;
						return;
					}
				}
			}
			base.WndProc(ref m);
		}

		// 例外が発生した時に発動するイベント
		public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e) {
		}
		// 例外が発生した時に発動するイベント
		public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
		}


		private void BroadcastLoad()
		{

			Properties.Settings.Default.NoUpdate = false;

			AutoNextLive.Checked = Properties.Settings.Default.AutoNextLive;
			LogGPSToolStripMenuItem.Checked = Properties.Settings.Default.LogKML;
			IsArchiveMusicStop.Checked = Properties.Settings.Default.IsArchiveMusicStop;
			GourmetWord.Text = Properties.Settings.Default.SearchWord;
			Watch_Count.Text = Properties.Settings.Default.WatchCount;
			CommentCount.Text = Properties.Settings.Default.CommentCount;
			QueList.SelectedIndex = 0;

			ToolIconChange();
			TitleBox.Size = new Size(this.Size.Width - 533, 26);
			UseBroadcast.Checked = false;
			ColorChange.Location = new Point(this.Size.Width / 2 - 400, this.Size.Height - 243);
			ColumnSetting();
			ToolStripViewNGscore.Checked = false;

			Initialize();
			ChangeState("データ読込中");
			DataLoad();
			label1.Select();
			Application.DoEvents();


			if (!string.IsNullOrEmpty(Properties.Settings.Default.TitleText))
				TitleText = Properties.Settings.Default.TitleText;
			else
				TitleText = "放送タイトル";

			LoadLog();
			
			ChangeState("ウィンドウ描写中");
			SettingLoad();
			CameraPropertyMenu.Checked = Properties.Settings.Default.OpenCameraProperty;
			SettingStatus();
			WindowResize();
			LVnum.Text = Database.LoadSettings("OldLiveID");

			if (!string.IsNullOrEmpty(Properties.Settings.Default.OwnerName))
			{
				label5.Text = Properties.Settings.Default.UserInfo;
				label18.Text = Properties.Settings.Default.OwnerName;
				label16.Text = Properties.Settings.Default.CommunityName;
				Properties.Settings.Default.InfoDescription = Properties.Settings.Default.Description;
				Properties.Settings.Default.InfoUser = Properties.Settings.Default.InfoUserBackup;
				InfoView();

				Invoke(new Action(() =>
				{
					dataGridView3.Rows.Add();
					int index = dataGridView3.Rows.Count - 1;
					dataGridView3.Rows[index].Cells[0].Value = Resources.NoCoImage;
					dataGridView3.Rows[index].Cells[1].Value = "フォローしている番組一覧\n読み込み中...";
					dataGridView3.ClearSelection();
					dataGridView3.Refresh();
				}));
			}

			if (WindowLocationResetFlag)
				AllWindowLocationReset();

			StartTimers();

			BluetoothOn();

			if (Properties.Settings.Default.JukeboxCheck)
			{
				ChangeState("ジュークボックス開始");
			}

			CheckMusicFolder();

			ChangeState("周辺アプリ起動中");
			StartApp();
			StartLauncher("起動時");
			dataGridView2.ClearSelection();

			ChangeState("ログイン開始");
			if (!string.IsNullOrEmpty(Properties.Settings.Default.LoginID) && !string.IsNullOrEmpty(Properties.Settings.Default.Password))
			{
				LoginFlag = false;
				Login();
			}
			else
			{
				OpenLoginSetting();
			}

			Task.Run(() =>
			{
				Thread.Sleep(30000);
				SplashClose();
			});

#if !Store
			Task.Run(() =>
			{
				string buff = Properties.Settings.Default.UserDataPath + "Census" + Properties.Settings.Default.CensusYear + ".db";
				if (!Properties.Settings.Default.CensusFlag)
				{
					Properties.Settings.Default.CensusFlag = true;
					if (System.IO.File.Exists(buff))
					{
						System.IO.File.Delete(buff);
					}
				}
				Thread.Sleep(5000);
				Download(_URL.Server + "Download/Census" + Properties.Settings.Default.CensusYear + ".db", buff);
			});
#endif

			Task.Run(() =>
			{
                Thread.Sleep(12000);
				Download(_URL.Server + "Download/Geocoding.db", Properties.Settings.Default.UserDataPath + "Geocoding.db");
			});
		}

		private void StartTimers()
		{

			OpacityTimer = new BackgroundWorker();
			OpacityTimer.DoWork += OpacityTimer_DoWork;
			OpacityTimer.RunWorkerAsync();

			MainTimer = new BackgroundWorker();
			MainTimer.DoWork += MainTimer_DoWork;
			MainTimer.RunWorkerAsync();
			LoopTimer = new BackgroundWorker();
			LoopTimer.DoWork += LoopTimer_DoWork;
			LoopTimer.RunWorkerAsync();
			HeartbeatTimer = new BackgroundWorker();
			HeartbeatTimer.DoWork += HeartbeatTimer_DoWork;
			HeartbeatTimer.RunWorkerAsync();
			ReconnectTimer = new BackgroundWorker();
			ReconnectTimer.DoWork += ReconnectTimer_DoWork;
			ReconnectTimer.RunWorkerAsync();
			CommentParseTimer = new BackgroundWorker();
			CommentParseTimer.DoWork += CommentParseTimer_DoWork;
			CommentParseTimer.RunWorkerAsync();
			HistoryCommentTimer = new BackgroundWorker();
			HistoryCommentTimer.DoWork += HistoryCommentTimer_DoWork;
			HistoryCommentTimer.RunWorkerAsync();
			SendMessageTimer = new BackgroundWorker();
			SendMessageTimer.DoWork += SendMessageTimer_DoWork;
			SendMessageTimer.RunWorkerAsync();
			TalkTimer = new BackgroundWorker();
			TalkTimer.DoWork += TalkTimer_DoWork;
			TalkTimer.RunWorkerAsync();
			NicknameTimer = new BackgroundWorker();
			NicknameTimer.DoWork += NicknameTimer_DoWork;
			NicknameTimer.RunWorkerAsync();
			ImageTimer = new BackgroundWorker();
			ImageTimer.DoWork += ImageTimer_DoWork;
			ImageTimer.RunWorkerAsync();

			NetworkSpeedTimer = new BackgroundWorker();
			NetworkSpeedTimer.DoWork += NetworkSpeedTimer_DoWork;
			NetworkSpeedTimer.RunWorkerAsync();


			NetworkTimer = new BackgroundWorker();
			NetworkTimer.DoWork += NetworkTimer_DoWork;
			NetworkTimer.RunWorkerAsync();
			NonTransmissionZoneTimer = new BackgroundWorker();
			NonTransmissionZoneTimer.DoWork += NonTransmissionZoneTimer_DoWork;
			NonTransmissionZoneTimer.RunWorkerAsync();
			GPS_LoggerTimer = new BackgroundWorker();
			GPS_LoggerTimer.DoWork += GPS_LoggerTimer_DoWork;
			GPS_LoggerTimer.RunWorkerAsync();
			GPSAddTimer = new BackgroundWorker();
			GPSAddTimer.DoWork += GPSAddTimer_DoWork;
			GPSAddTimer.RunWorkerAsync();
			GPSTimer = new BackgroundWorker();
			GPSTimer.DoWork += GPSTimer_DoWork;
			GPSTimer.RunWorkerAsync();
			UserLocationTimer = new BackgroundWorker();
			UserLocationTimer.DoWork += UserLocationTimer_DoWork;
			UserLocationTimer.RunWorkerAsync();
			GPSConnectCheck = new BackgroundWorker();
			GPSConnectCheck.DoWork += GPSConnectCheck_DoWork;
			GPSConnectCheck.RunWorkerAsync();
			DestinationAlertTimer = new BackgroundWorker();
			DestinationAlertTimer.DoWork += DestinationAlertTimer_DoWork;
			DestinationAlertTimer.RunWorkerAsync();
			DestinationThrowTimer = new BackgroundWorker();
			DestinationThrowTimer.DoWork += DestinationThrowTimer_DoWork;
			DestinationThrowTimer.RunWorkerAsync();
			GotouchiTimer = new BackgroundWorker();
			GotouchiTimer.DoWork += GotouchiTimer_DoWork;
			GotouchiTimer.RunWorkerAsync();
			JukeBoxScroll = new BackgroundWorker();
			JukeBoxScroll.DoWork += JukeBoxScroll_DoWork;
			JukeBoxScroll.RunWorkerAsync();

			MapChangeTimer = new BackgroundWorker();
			MapChangeTimer.DoWork += MapChangeTimer_DoWork;
			MapChangeTimer.RunWorkerAsync();
			CautionTimer = new BackgroundWorker();
			CautionTimer.DoWork += CautionTimer_DoWork;
			CautionTimer.RunWorkerAsync();
			ConnectTimer = new BackgroundWorker();
			ConnectTimer.DoWork += ConnectTimer_DoWork;
			ConnectTimer.RunWorkerAsync();
			TextOutputTimer = new BackgroundWorker();
			TextOutputTimer.DoWork += TextOutputTimer_DoWork;
			TextOutputTimer.RunWorkerAsync();
			ClipboardTimer = new BackgroundWorker();
			ClipboardTimer.DoWork += ClipboardTimer_DoWork;
			ClipboardTimer.RunWorkerAsync();

			MusicPlayTimer = new BackgroundWorker();
			MusicPlayTimer.DoWork += MusicPlayTimer_DoWork;
			MusicPlayTimer.RunWorkerAsync();
			MusicPlayCheck = new BackgroundWorker();
			MusicPlayCheck.DoWork += MusicPlayCheck_DoWork;
			MusicPlayCheck.RunWorkerAsync();

			MoviePlayTimer = new BackgroundWorker();
			MoviePlayTimer.DoWork += MoviePlayTimer_DoWork;
			MoviePlayTimer.RunWorkerAsync();

			LocationDisplayStartServer();
		}
		#endregion

		#region
		private void Initialize()
		{

			try
			{
				if (string.IsNullOrEmpty(Settings.Default.ReplayDataPath))
					Settings.Default.ReplayDataPath = Settings.Default.UserDataPath + "Replay" + Path.DirectorySeparatorChar;

				if (string.IsNullOrEmpty(Settings.Default.JukeboxPlayPath))
				{
					Settings.Default.JukeboxPlayPath = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
					Settings.Default.JukeboxPath1 = Settings.Default.JukeboxPlayPath;
				}

				if (string.IsNullOrEmpty(Settings.Default.GPSLogPath))
					Settings.Default.GPSLogPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\GPSログ";

				if (string.IsNullOrEmpty(Settings.Default.AlertPath) || Settings.Default.AlertPath.Contains("Broadcast"))
					Settings.Default.AlertPath = Settings.Default.AppPath + @"data\DefaultSound.mp3";

				foreach (char c in passwordChars)
				{
					if (string.IsNullOrEmpty(Settings.Default.AppID))
					{
						Settings.Default.AppID = GeneratePassword(64);
						break;
					}
					else
					{
						string param = new string(c, 64);
						if (Settings.Default.AppID == param)
							Settings.Default.AppID = GeneratePassword(64);
					}
				}

				foreach (string tag in Settings.Default.CommandReplaceTag.Split(','))
					CommandReplace.Add(tag);

				BackupDorakoko();
			}
			catch { }
		}

		public void DataSourceMemo()
		{
			if (!string.IsNullOrEmpty(Settings.Default.MemoPath))
			{
				MemoPath = Settings.Default.MemoPath + @"Memo.db";
				Settings.Default.DataSourceMemo = @"Data Source = '" + MemoPath + @"'";
			}
			else
			{
				MemoPath = @"";
				Settings.Default.DataSourceMemo = Settings.Default.DataSourceUserData;
			}

			Database.MakeTable(Settings.Default.DataSourceMemo,
				"Memo",
				"('Date' TEXT, 'NGscore' TEXT, 'Num' TEXT, 'Name' TEXT,'Message' TEXT, 'ID' TEXT, 'PostTime' TEXT, 'Command' TEXT, 'Vpos' TEXT)");
		}

		public void DataSourceDestination()
		{
			if (!string.IsNullOrEmpty(Settings.Default.DestinationPath))
			{
				DestinationPath = Settings.Default.DestinationPath + @"Destination.db";
				Settings.Default.DataSourceDestination = @"Data Source = '" + DestinationPath + @"'";
			}
			else
			{
				DestinationPath = @"";
				Settings.Default.DataSourceDestination = Settings.Default.DataSourceUserData;
			}
		}

		private void FileCopy()
		{
			try
			{
				//アクセスプログラムに必要なファイルを、保存したパスに作成
				if (!System.IO.Directory.Exists(Settings.Default.ImagePath))
				{
					System.IO.Directory.CreateDirectory(Settings.Default.ImagePath);
				}
			}
			catch { }

			try
			{
				if (!System.IO.Directory.Exists(Settings.Default.ReplayDataPath))
				{
					System.IO.Directory.CreateDirectory(Settings.Default.ReplayDataPath);
				}
			}
			catch { }
			try
			{
				if (!System.IO.Directory.Exists(Settings.Default.LogPath))
				{
					System.IO.Directory.CreateDirectory(Settings.Default.LogPath);
				}
			}
			catch { }

			try
			{
				if (!System.IO.File.Exists(Settings.Default.UserDatabasePath))
				{
					System.IO.File.Copy(Settings.Default.DataPath + @"UserData.db", Settings.Default.UserDatabasePath, true);
				}

				if (!System.IO.File.Exists(Settings.Default.MoviePlayPath))
				{
					System.IO.File.Copy(Settings.Default.DataPath + @"Player.db",
						Settings.Default.MoviePlayPath, true);
				}
			}
			catch { }

			try
			{
				System.IO.File.Copy(Settings.Default.DataPath + @"ReadOnly.db",
						Settings.Default.UserDataPath + @"ReadOnly.db", true);
			}
			catch { }

			try
			{
				if (!Directory.Exists(Settings.Default.LocationDisplayPath))
				{
					Directory.CreateDirectory(Settings.Default.LocationDisplayPath);

					using (var mapImage = new Bitmap(Resources.スキン5))
					{
						mapImage.Save(Settings.Default.LocationDisplayPath + "LocationDisplay.jpg");
					}
				}
				using (var sw = new StreamWriter(Settings.Default.LocationDisplayPath + "LocationDisplay.html", false, enc))
				{
					sw.Write(Resources.LocationDisplayHTML);
				}
				if (!File.Exists(Settings.Default.LocationDisplayPath + "LocationDisplay.css"))
				{
					using (var sw = new StreamWriter(Settings.Default.LocationDisplayPath + "LocationDisplay.css", false, enc))
					{
						sw.Write(Resources.LocationDisplayCSS);
					}
				}
			}
			catch { }

			try
			{
				Settings.Default.LocationDisplayWeatherIconTimer = DateTime.Now.ToString();
				Settings.Default.LocationDisplayJacketTimer = DateTime.Now.ToString();
				using (var nomapsImage = Resources.NoImage)
				using (var nomapsImage2 = Resources.NoImage_Black)
				{
					try
					{
						if (Settings.Default.GrayScale)
						{
							WeatherIcon = nomapsImage2;
							JacketIcon = nomapsImage2;
							SaveWeatherIcon();
							SaveJacketIcon();
						}
						else
						{
							WeatherIcon = nomapsImage;
							JacketIcon = nomapsImage;
							SaveWeatherIcon();
							SaveJacketIcon();
						}
					}
					catch { }
				}
			}
			catch { }
		}

		private void MakeDatabase()
		{
			try
			{
				DataSourceMemo();
				Database.MakeTable(Settings.Default.DataSourceUserData,
					"AutoNotification",
					"('タイミング' TEXT, '時分' TEXT, '応答文' TEXT, '有効' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"AutoResponse",
				"('コマンド' TEXT, '検索文字列' TEXT, '応答文' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"CahtIDLog",
				"('Key' TEXT, 'Name' TEXT, 'UserID' TEXT, 'Date' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"CahtLog",
				"('UserID' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"Destination",
				"('目的地名称' TEXT, '緯度' TEXT, '経度' TEXT, '半径' TEXT, '備考' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"DestinationRoute",
				"('目的地名称' TEXT, '緯度' TEXT, '経度' TEXT, '半径' TEXT, '備考' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"Enquete",
				"('Question' TEXT, 'Item1' TEXT, 'Item2' TEXT, 'Item3' TEXT, 'Item4' TEXT, 'Item5' TEXT, 'Item6' TEXT, 'Item7' TEXT, 'Item8' TEXT, 'Item9' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"Favorite",
				"('Favorite' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"First",
				"('UserID' TEXT, 'Date' TEXT, 'Command' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"KeyAllocation",
				"('キー' TEXT, '割り当て' TEXT)");
				// The number pad and the keys around it (0 to 23, Application_Idle), then Esc and F1 to F12
				// (24 to 36, ProcessCmdKey).
				Database.MakeKeyAllocation("NumPad0", "NumPad1", "NumPad2", "NumPad3", "NumPad4", "NumPad5", "NumPad6", "NumPad7", "NumPad8", "NumPad9",
					"Decimal", "Divide", "Multiply", "Subtract", "Add", "PageUp", "PageDown", "Delete", "End", "Insert", "Up", "Right", "Down", "Left",
					"Esc", "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"Launcher",
				"('ファイルパス' TEXT, '引数' TEXT, '実行するタイミング' TEXT, '待機' TEXT, '遅延' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"LiveCount",
				"('Count' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"LiveIDHistory",
				"('LiveID' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"MessageFormat",
				"('Name' TEXT, 'ID' TEXT, 'Format' TEXT, 'Daytime' TEXT, 'Nighttime' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"MovieLog",
				"('MovieID' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"MovieQuote",
				"('ID' TEXT, 'Title' TEXT, 'Image' TEXT, 'FileName' TEXT, 'Time' TEXT, 'Date' TEXT, 'Name' TEXT, 'UserID' TEXT, 'MovieTitle' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"MovieQuoteNG",
				"('ID' TEXT, 'Title' TEXT, 'Image' TEXT, 'FileName' TEXT, 'Time' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"Music",
				"('FilePath' TEXT, 'Title' TEXT, 'Artist' TEXT, 'Album' TEXT, 'Track' TEXT, 'Time' TEXT, 'TimeStamp' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"MusicLog",
				"('Number' INTEGER)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"NGWord",
				"('Search' TEXT, 'Option1' TEXT, 'Option2' TEXT, 'Option3' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"NonTransmissionZone",
				"('目的地名称' TEXT, '緯度' TEXT, '経度' TEXT, '半径' TEXT, '備考' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"PrivilegeUser",
				"('ID' TEXT, 'Name' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"Random",
				"('コマンド' TEXT, 'ランダムタグ' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"Request",
				"('Date' TEXT, 'Ticks' TEXT, 'NG' TEXT, 'IP' TEXT, 'No' TEXT, 'Title' TEXT, 'Artist' TEXT, 'Album' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"Study",
				"('探索文字列' TEXT, '正規表現' TEXT, '置換後' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"Settings",
				"('key' TEXT, 'value' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"TextOutput",
				"('コマンド' TEXT, '値' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"UserLocation",
				"('Name' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"UserLocationAlways",
				"('Name' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"UserNameRe",
				"('検索文字' TEXT)");

				Database.MakeTable(Settings.Default.DataSourceUserData,
				"WhatToday",
				"('Day' TEXT, 'What' TEXT)");

				// The fixed lists of ReadOnly.db, empty where no copy comes with the program.
				Database.MakeTable(Settings.Default.DataSourceReadOnly, "Anniversary", "('Day' TEXT, 'What' TEXT)");
				Database.MakeTable(Settings.Default.DataSourceReadOnly, "Flower", "('Day' TEXT, 'What' TEXT)");
				Database.MakeTable(Settings.Default.DataSourceReadOnly, "Gem", "('Day' TEXT, 'What' TEXT)");
				Database.MakeTable(Settings.Default.DataSourceReadOnly, "Slope", "('Name' TEXT, 'URL' TEXT)");

				Database.DeleteTable(Settings.Default.DataSourceUserId, @"'- 選択してください -'");
				Database.DeleteTable(Settings.Default.DataSourceUserId, @"''");
				Database.DeleteTable(Settings.Default.DataSourceUserData, "Destination6");
				Database.DeleteTable(Settings.Default.DataSourceUserData, "MusicList");
				Database.SaveSettings("LiveID", "");
			}
			catch { }
		}
		#endregion
	}
}
#endregion
