using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;

namespace Broadcast
{
	public partial class Broadcast : System.Windows.Forms.Form
	{
		private void InitializeComponentPart5()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Broadcast));
            this.panel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.panel14.Location = new System.Drawing.Point(0, 489);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(814, 2);
            this.panel14.TabIndex = 42;
            // 
            // UseBroadcast
            // 
            this.UseBroadcast.AutoSize = false;
            this.UseBroadcast.CheckOnClick = true;
            this.UseBroadcast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UseBroadcast.Image = global::Broadcast.Properties.Resources.NAir;
            this.UseBroadcast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.UseBroadcast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UseBroadcast.Margin = new System.Windows.Forms.Padding(10, 3, 6, 4);
            this.UseBroadcast.Name = "UseBroadcast";
            this.UseBroadcast.Size = new System.Drawing.Size(28, 28);
            this.UseBroadcast.Text = "UseBroadcast";
            this.UseBroadcast.ToolTipText = "N Air";
            this.UseBroadcast.CheckedChanged += new System.EventHandler(this.UseBroadcast_CheckedChanged);
            // 
            // Wakutori
            // 
            this.Wakutori.AutoSize = false;
            this.Wakutori.CheckOnClick = true;
            this.Wakutori.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Wakutori.Image = global::Broadcast.Properties.Resources.Wakutori;
            this.Wakutori.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Wakutori.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Wakutori.Name = "Wakutori";
            this.Wakutori.Size = new System.Drawing.Size(24, 24);
            this.Wakutori.Text = "枠取り";
            this.Wakutori.ToolTipText = "枠取り画面を表示します。";
            this.Wakutori.Click += new System.EventHandler(this.Wakutori_Click);
            // 
            // NextLive
            // 
            this.NextLive.AutoSize = false;
            this.NextLive.CheckOnClick = true;
            this.NextLive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NextLive.Image = global::Broadcast.Properties.Resources.NextWaku;
            this.NextLive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NextLive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.NextLive.Name = "NextLive";
            this.NextLive.Size = new System.Drawing.Size(24, 24);
            this.NextLive.Text = "次枠";
            this.NextLive.ToolTipText = "直前の枠を使い回して次枠を取ります。";
            this.NextLive.Click += new System.EventHandler(this.NextLive_Click);
            // 
            // AutoNextLive
            // 
            this.AutoNextLive.AutoSize = false;
            this.AutoNextLive.CheckOnClick = true;
            this.AutoNextLive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AutoNextLive.Image = global::Broadcast.Properties.Resources.AutoNextLive;
            this.AutoNextLive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AutoNextLive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.AutoNextLive.Name = "AutoNextLive";
            this.AutoNextLive.Size = new System.Drawing.Size(24, 24);
            this.AutoNextLive.Text = "自動次枠";
            this.AutoNextLive.ToolTipText = "配信終了後に自動で次枠を取ります。";
            this.AutoNextLive.CheckedChanged += new System.EventHandler(this.AutoNextLive_CheckedChanged);
            // 
            // ReservationsTimer
            // 
            this.ReservationsTimer.AutoSize = false;
            this.ReservationsTimer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReservationsTimer.Image = global::Broadcast.Properties.Resources.AutoExtend;
            this.ReservationsTimer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReservationsTimer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ReservationsTimer.Name = "ReservationsTimer";
            this.ReservationsTimer.Size = new System.Drawing.Size(24, 24);
            this.ReservationsTimer.Text = "予約枠開始タイマー";
            this.ReservationsTimer.ToolTipText = "予約枠を開始するタイマーを起動します。";
            this.ReservationsTimer.Click += new System.EventHandler(this.ReservationsTimer_Click);
            // 
            // Reload
            // 
            this.Reload.AutoSize = false;
            this.Reload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Reload.Image = global::Broadcast.Properties.Resources.Reload;
            this.Reload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Reload.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Reload.Name = "Reload";
            this.Reload.Size = new System.Drawing.Size(24, 24);
            this.Reload.Text = "再接続";
            this.Reload.ToolTipText = "放送に再接続します。";
            this.Reload.Click += new System.EventHandler(this.Reload_Click);
            // 
            // StopLive
            // 
            this.StopLive.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.StopLive.AutoSize = false;
            this.StopLive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.StopLive.Image = global::Broadcast.Properties.Resources.LiveStop;
            this.StopLive.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.StopLive.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.StopLive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StopLive.Margin = new System.Windows.Forms.Padding(6, 3, 4, 4);
            this.StopLive.Name = "StopLive";
            this.StopLive.Size = new System.Drawing.Size(28, 28);
            this.StopLive.Text = "StopLive";
            this.StopLive.ToolTipText = "配信を停止します。";
            this.StopLive.Click += new System.EventHandler(this.StopLive_Click);
            // 
            // BouyomiChan
            // 
            this.BouyomiChan.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.BouyomiChan.AutoSize = false;
            this.BouyomiChan.CheckOnClick = true;
            this.BouyomiChan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BouyomiChan.Image = global::Broadcast.Properties.Resources.Bouyomi;
            this.BouyomiChan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BouyomiChan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BouyomiChan.Name = "BouyomiChan";
            this.BouyomiChan.Size = new System.Drawing.Size(24, 24);
            this.BouyomiChan.Text = "棒読みちゃん";
            this.BouyomiChan.ToolTipText = "読み上げるかどうかを切り換えます。";
            this.BouyomiChan.CheckedChanged += new System.EventHandler(this.Bouyomi_CheckedChanged);
            // 
            // LVnum
            // 
            this.LVnum.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.LVnum.BackColor = System.Drawing.Color.White;
            this.LVnum.ForeColor = System.Drawing.Color.Black;
            this.LVnum.Margin = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.LVnum.MaxDropDownItems = 12;
            this.LVnum.Name = "LVnum";
            this.LVnum.Size = new System.Drawing.Size(99, 23);
            this.LVnum.Text = "放送番号";
            this.LVnum.ToolTipText = "放送番号に接続します。";
            this.LVnum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LVnum_KeyDown);
            this.LVnum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LVnum_KeyPress);
            // 
            // TitleBox
            // 
            this.TitleBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TitleBox.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TitleBox.ForeColor = System.Drawing.Color.Black;
            this.TitleBox.Margin = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.TitleBox.MaxDropDownItems = 12;
            this.TitleBox.Name = "TitleBox";
            this.TitleBox.Size = new System.Drawing.Size(298, 23);
            this.TitleBox.ToolTipText = "お気に入り";
            this.TitleBox.DropDown += new System.EventHandler(this.FavoriteList_DropDown);
            this.TitleBox.DropDownClosed += new System.EventHandler(this.FavoriteList_DropDownClosed);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UseBroadcast,
            this.Wakutori,
            this.NextLive,
            this.ReservationsTimer,
            this.AutoNextLive,
            this.Reload,
            this.SettingButton,
            this.StopLive,
            this.BouyomiChan,
            this.WindowMenu,
            this.Favorite,
            this.LVnum,
            this.TitleBox});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(814, 34);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.MouseEnter += new System.EventHandler(this.ToolStrip1_MouseEnter);
            // 
            // SettingButton
            // 
            this.SettingButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SettingButton.AutoSize = false;
            this.SettingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SettingButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Setting,
            this.OpenLauncher,
            this.ToolRelogin,
            this.RestartApp,
            this.OpenVersion,
            this.Help});
            this.SettingButton.Image = global::Broadcast.Properties.Resources.Setting;
            this.SettingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SettingButton.Margin = new System.Windows.Forms.Padding(4, 5, 10, 5);
            this.SettingButton.Name = "SettingButton";
            this.SettingButton.Size = new System.Drawing.Size(36, 24);
            // 
            // Setting
            // 
            this.Setting.Name = "Setting";
            this.Setting.Size = new System.Drawing.Size(142, 22);
            this.Setting.Text = "設定";
            this.Setting.Click += new System.EventHandler(this.Setting_Click);
            // 
            // OpenLauncher
            // 
            this.OpenLauncher.CheckOnClick = true;
            this.OpenLauncher.Name = "OpenLauncher";
            this.OpenLauncher.Size = new System.Drawing.Size(142, 22);
            this.OpenLauncher.Text = "ランチャー";
            this.OpenLauncher.Click += new System.EventHandler(this.OpenLauncher_Click);
            // 
            // ToolRelogin
            // 
            this.ToolRelogin.Name = "ToolRelogin";
            this.ToolRelogin.Size = new System.Drawing.Size(142, 22);
            this.ToolRelogin.Text = "再ログイン";
            this.ToolRelogin.Click += new System.EventHandler(this.ToolRelogin_Click);
            // 
            // RestartApp
            // 
            this.RestartApp.Name = "RestartApp";
            this.RestartApp.Size = new System.Drawing.Size(142, 22);
            this.RestartApp.Text = "再起動";
            this.RestartApp.Click += new System.EventHandler(this.RestartApp_Click);
            // 
            // OpenVersion
            // 
            this.OpenVersion.Name = "OpenVersion";
            this.OpenVersion.Size = new System.Drawing.Size(142, 22);
            this.OpenVersion.Text = "バージョン情報";
            this.OpenVersion.Click += new System.EventHandler(this.OpenVersion_Click);
            // 
            // Help
            // 
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(142, 22);
            this.Help.Text = "ヘルプ";
            this.Help.Click += new System.EventHandler(this.Help_Click);
            // 
            // WindowMenu
            // 
            this.WindowMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.WindowMenu.AutoSize = false;
            this.WindowMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.WindowMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuViewMode,
            this.OperationPanel,
            this.ToolStripOpenCommentViewer,
            this.Player,
            this.Map,
            this.Console,
            this.MenuPanel,
            this.Analyser,
            this.MoviePlayMenuItem,
            this.LocationDisplayMenu,
            this.CameraPropertyMenu});
            this.WindowMenu.Image = global::Broadcast.Properties.Resources.Window;
            this.WindowMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WindowMenu.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.WindowMenu.Name = "WindowMenu";
            this.WindowMenu.Size = new System.Drawing.Size(36, 24);
            // 
            // ToolStripMenuViewMode
            // 
            this.ToolStripMenuViewMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripCommendFullMode,
            this.ToolStripCommendMode,
            this.ToolStripMainMode,
            this.ToolStripNormal,
            this.ToolStripImakokoMode,
            this.ToolStripJukeboxMode});
            this.ToolStripMenuViewMode.Name = "ToolStripMenuViewMode";
            this.ToolStripMenuViewMode.Size = new System.Drawing.Size(163, 22);
            this.ToolStripMenuViewMode.Text = "画面モード";
            // 
            // ToolStripCommendFullMode
            // 
            this.ToolStripCommendFullMode.Name = "ToolStripCommendFullMode";
            this.ToolStripCommendFullMode.Size = new System.Drawing.Size(182, 22);
            this.ToolStripCommendFullMode.Text = "コメントビューアフルモード";
            this.ToolStripCommendFullMode.Click += new System.EventHandler(this.ToolStripCommendFullMode_Click);
            // 
            // ToolStripCommendMode
            // 
            this.ToolStripCommendMode.Name = "ToolStripCommendMode";
            this.ToolStripCommendMode.Size = new System.Drawing.Size(182, 22);
            this.ToolStripCommendMode.Text = "コメントビューアモード";
            this.ToolStripCommendMode.Click += new System.EventHandler(this.ToolStripCommendMode_Click);
            // 
            // ToolStripMainMode
            // 
            this.ToolStripMainMode.Name = "ToolStripMainMode";
            this.ToolStripMainMode.Size = new System.Drawing.Size(182, 22);
            this.ToolStripMainMode.Text = "詳細表示モード";
            this.ToolStripMainMode.Click += new System.EventHandler(this.ToolStripMainMode_Click);
            // 
            // ToolStripNormal
            // 
            this.ToolStripNormal.Name = "ToolStripNormal";
            this.ToolStripNormal.Size = new System.Drawing.Size(182, 22);
            this.ToolStripNormal.Text = "簡易表示モード";
            this.ToolStripNormal.Click += new System.EventHandler(this.ToolStripNormal_Click);
            // 
            // ToolStripImakokoMode
            // 
            this.ToolStripImakokoMode.Name = "ToolStripImakokoMode";
            this.ToolStripImakokoMode.Size = new System.Drawing.Size(182, 22);
            this.ToolStripImakokoMode.Text = "ドラココマップモード";
            this.ToolStripImakokoMode.Click += new System.EventHandler(this.ToolStripDorakokoMode_Click);
            // 
            // ToolStripJukeboxMode
            // 
            this.ToolStripJukeboxMode.Name = "ToolStripJukeboxMode";
            this.ToolStripJukeboxMode.Size = new System.Drawing.Size(182, 22);
            this.ToolStripJukeboxMode.Text = "ジュークボックスモード";
            this.ToolStripJukeboxMode.Click += new System.EventHandler(this.ToolStripJukeboxMode_Click);
            // 
            // OperationPanel
            // 
            this.OperationPanel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainNicoPlayerButton,
            this.Enquete,
            this.MovieQuote,
            this.NameEdit,
            this.StudyEdit,
            this.Memo,
            this.Jukebox});
            this.OperationPanel.Name = "OperationPanel";
            this.OperationPanel.Size = new System.Drawing.Size(163, 22);
            this.OperationPanel.Text = "操作パネル";
            // 
            // MainNicoPlayerButton
            // 
            this.MainNicoPlayerButton.Name = "MainNicoPlayerButton";
            this.MainNicoPlayerButton.Size = new System.Drawing.Size(145, 22);
            this.MainNicoPlayerButton.Text = "受信画面";
            this.MainNicoPlayerButton.Click += new System.EventHandler(this.MainNicoPlayer_Click);
            // 
            // Enquete
            // 
            this.Enquete.Name = "Enquete";
            this.Enquete.Size = new System.Drawing.Size(145, 22);
            this.Enquete.Text = "自動アンケート";
            this.Enquete.Click += new System.EventHandler(this.Enquete_Click);
            // 
            // MovieQuote
            // 
            this.MovieQuote.Name = "MovieQuote";
            this.MovieQuote.Size = new System.Drawing.Size(145, 22);
            this.MovieQuote.Text = "引用";
            this.MovieQuote.Click += new System.EventHandler(this.MovieQuote_Click);
            // 
            // NameEdit
            // 
            this.NameEdit.Name = "NameEdit";
            this.NameEdit.Size = new System.Drawing.Size(145, 22);
            this.NameEdit.Text = "コテハン編集";
            this.NameEdit.Click += new System.EventHandler(this.NameEdit_Click);
            // 
            // StudyEdit
            // 
            this.StudyEdit.Name = "StudyEdit";
            this.StudyEdit.Size = new System.Drawing.Size(145, 22);
            this.StudyEdit.Text = "教育編集";
            this.StudyEdit.Click += new System.EventHandler(this.StudyEdit_Click);
            // 
            // Memo
            // 
            this.Memo.Name = "Memo";
            this.Memo.Size = new System.Drawing.Size(145, 22);
            this.Memo.Text = "メモ編集";
            this.Memo.Click += new System.EventHandler(this.Memo_Click);
            // 
            // Jukebox
            // 
            this.Jukebox.Name = "Jukebox";
            this.Jukebox.Size = new System.Drawing.Size(145, 22);
            this.Jukebox.Text = "ジュークボックス";
            this.Jukebox.Click += new System.EventHandler(this.Jukebox_Click);
            // 
            // ToolStripOpenCommentViewer
            // 
            this.ToolStripOpenCommentViewer.CheckOnClick = true;
            this.ToolStripOpenCommentViewer.Name = "ToolStripOpenCommentViewer";
            this.ToolStripOpenCommentViewer.Size = new System.Drawing.Size(163, 22);
            this.ToolStripOpenCommentViewer.Text = "外部コメントビューア";
            this.ToolStripOpenCommentViewer.Click += new System.EventHandler(this.ToolStripOpenCommentViewer_Click);
            // 
            // Player
            // 
            this.Player.CheckOnClick = true;
            this.Player.Name = "Player";
            this.Player.Size = new System.Drawing.Size(163, 22);
            this.Player.Text = "受信たん";
            this.Player.CheckedChanged += new System.EventHandler(this.Player_CheckedChanged);
            // 
            // Map
            // 
            this.Map.CheckOnClick = true;
            this.Map.Name = "Map";
            this.Map.Size = new System.Drawing.Size(163, 22);
            this.Map.Text = "ドラココなう！";
            this.Map.CheckedChanged += new System.EventHandler(this.Map_CheckedChanged);
            // 
            // Console
            // 
            this.Console.Name = "Console";
            this.Console.Size = new System.Drawing.Size(163, 22);
            this.Console.Text = "配信コンソール";
            this.Console.Click += new System.EventHandler(this.Console_Click);
            // 
            // MenuPanel
            // 
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new System.Drawing.Size(163, 22);
            this.MenuPanel.Text = "メニューパネル";
            this.MenuPanel.CheckedChanged += new System.EventHandler(this.MenuPanel_CheckedChanged);
            this.MenuPanel.Click += new System.EventHandler(this.MenuPanel_Click);
            // 
            // Analyser
            // 
            this.Analyser.Name = "Analyser";
            this.Analyser.Size = new System.Drawing.Size(163, 22);
            this.Analyser.Text = "利用者一覧";
            this.Analyser.Click += new System.EventHandler(this.Analyser_Click);
            // 
            // MoviePlayMenuItem
            // 
            this.MoviePlayMenuItem.Name = "MoviePlayMenuItem";
            this.MoviePlayMenuItem.Size = new System.Drawing.Size(163, 22);
            this.MoviePlayMenuItem.Text = "動画再生";
            this.MoviePlayMenuItem.CheckedChanged += new System.EventHandler(this.MoviePlayMenuItem_CheckedChanged);
            this.MoviePlayMenuItem.Click += new System.EventHandler(this.MoviePlayMenuItem_Click);
            // 
            // LocationDisplayMenu
            // 
            this.LocationDisplayMenu.Name = "LocationDisplayMenu";
            this.LocationDisplayMenu.Size = new System.Drawing.Size(163, 22);
            this.LocationDisplayMenu.Text = "Location Display";
            this.LocationDisplayMenu.Click += new System.EventHandler(this.LocationDisplayMenu_Click);
            // 
            // CameraPropertyMenu
            // 
            this.CameraPropertyMenu.CheckOnClick = true;
            this.CameraPropertyMenu.Name = "CameraPropertyMenu";
            this.CameraPropertyMenu.Size = new System.Drawing.Size(163, 22);
            this.CameraPropertyMenu.Text = "Camera Property";
            this.CameraPropertyMenu.CheckedChanged += new System.EventHandler(this.CameraPropertyMenu_CheckedChanged);
            // 
            // Favorite
            // 
            this.Favorite.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.Favorite.AutoSize = false;
            this.Favorite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Favorite.Enabled = false;
            this.Favorite.Image = global::Broadcast.Properties.Resources.Favorite;
            this.Favorite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Favorite.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Favorite.Name = "Favorite";
            this.Favorite.Size = new System.Drawing.Size(24, 24);
            this.Favorite.Text = "お気に入りへ追加";
            this.Favorite.Click += new System.EventHandler(this.Favorite_Click);
            // 
            // dataSet3
            // 
            this.dataSet3.DataSetName = "NewDataSet";
            this.dataSet3.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable3});
            // 
            // dataTable3
            // 
            this.dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn14});
            this.dataTable3.TableName = "Table1";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "探索文字列";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "置換後";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "正規表現";
            // 
            // MoviePlayTimer
            // 
            this.MoviePlayTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MoviePlayTimer_DoWork);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(5, 34);
            this.panel15.TabIndex = 46;
            // 
            // panel16
            // 
            this.panel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel16.BackColor = System.Drawing.Color.White;
            this.panel16.Location = new System.Drawing.Point(809, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(5, 34);
            this.panel16.TabIndex = 47;
            // 
            // DateNowTimer
            // 
            this.DateNowTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DateNowTimer_DoWork);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.groupBox1.Controls.Add(this.SaveNetworkInterface);
            this.groupBox1.Controls.Add(this.NetworkInterface);
            this.groupBox1.Location = new System.Drawing.Point(387, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 54);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.GroupBox1_Paint);
            // 
            // SaveNetworkInterface
            // 
            this.SaveNetworkInterface.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SaveNetworkInterface.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.SaveNetworkInterface.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveNetworkInterface.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SaveNetworkInterface.Location = new System.Drawing.Point(295, 19);
            this.SaveNetworkInterface.Name = "SaveNetworkInterface";
            this.SaveNetworkInterface.Size = new System.Drawing.Size(76, 22);
            this.SaveNetworkInterface.TabIndex = 73;
            this.SaveNetworkInterface.Text = "閉じる";
            this.SaveNetworkInterface.UseVisualStyleBackColor = false;
            this.SaveNetworkInterface.Click += new System.EventHandler(this.SaveNetworkInterface_Click);
            // 
            // DorakokoUserListBox
            // 
            this.DorakokoUserListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DorakokoUserListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.DorakokoUserListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DorakokoUserListBox.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.DorakokoUserListBox.FormattingEnabled = true;
            this.DorakokoUserListBox.ItemHeight = 12;
            this.DorakokoUserListBox.Location = new System.Drawing.Point(9, 8);
            this.DorakokoUserListBox.Name = "DorakokoUserListBox";
            this.DorakokoUserListBox.Size = new System.Drawing.Size(122, 132);
            this.DorakokoUserListBox.Sorted = true;
            this.DorakokoUserListBox.TabIndex = 37;
            this.DorakokoUserListBox.SelectedIndexChanged += new System.EventHandler(this.DorakokoUserListBox_SelectedIndexChanged);
            // 
            // DorakokoUserList
            // 
            this.DorakokoUserList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DorakokoUserList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.DorakokoUserList.Controls.Add(this.DorakokoUserListBox);
            this.DorakokoUserList.Location = new System.Drawing.Point(662, 43);
            this.DorakokoUserList.Name = "DorakokoUserList";
            this.DorakokoUserList.Size = new System.Drawing.Size(130, 148);
            this.DorakokoUserList.TabIndex = 41;
            this.DorakokoUserList.Visible = false;
            // 
            // dataSet4
            // 
            this.dataSet4.DataSetName = "NewDataSet";
            this.dataSet4.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable4});
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn16});
            this.dataTable4.TableName = "Table1";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "コマンド";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "ランダムタグ";
            // 
            // NonTransmissionZoneTimer
            // 
            this.NonTransmissionZoneTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.NonTransmissionZoneTimer_DoWork);
            // 
            // dataSet5
            // 
            this.dataSet5.DataSetName = "MusicList";
            this.dataSet5.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable5});
            // 
            // dataTable5
            // 
            this.dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22});
            this.dataTable5.TableName = "Music";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "No";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "Title";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "Artist";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "Album";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "Time";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "Track";
            // 
            // dataSet6
            // 
            this.dataSet6.DataSetName = "NewDataSet";
            this.dataSet6.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable6});
            // 
            // dataTable6
            // 
            this.dataTable6.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30});
            this.dataTable6.TableName = "Launcher";
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "ファイルパス";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "引数";
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "実行するタイミング";
            // 
            // dataColumn28
            // 
            this.dataColumn28.Caption = "待機";
            this.dataColumn28.ColumnName = "待機";
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "遅延";
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "ボタン";
            // 
            // CommentParseTimer
            // 
            this.CommentParseTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CommentParseTimer_DoWork);
            // 
            // HistoryCommentTimer
            // 
            this.HistoryCommentTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.HistoryCommentTimer_DoWork);
            // 
            // DorakokoMapPanel
            // 
            this.DorakokoMapPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DorakokoMapPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.DorakokoMapPanel.BackgroundImage = global::Broadcast.Properties.Resources.DefaultPageBackImage;
            this.DorakokoMapPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DorakokoMapPanel.Location = new System.Drawing.Point(13, 235);
            this.DorakokoMapPanel.MinimumSize = new System.Drawing.Size(20, 20);
            this.DorakokoMapPanel.Name = "DorakokoMapPanel";
            this.DorakokoMapPanel.Size = new System.Drawing.Size(757, 247);
            this.DorakokoMapPanel.TabIndex = 48;
            // 
            // CustomMapPanel
            // 
            this.CustomMapPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.CustomMapPanel.BackgroundImage = global::Broadcast.Properties.Resources.DefaultPageBackImage;
            this.CustomMapPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CustomMapPanel.Location = new System.Drawing.Point(777, 44);
            this.CustomMapPanel.MinimumSize = new System.Drawing.Size(14, 20);
            this.CustomMapPanel.Name = "CustomMapPanel";
            this.CustomMapPanel.Size = new System.Drawing.Size(37, 148);
            this.CustomMapPanel.TabIndex = 49;
            this.CustomMapPanel.Visible = false;
            // 
            // RefreshTokenTimer
            // 
            this.RefreshTokenTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RefreshTokenTimer_DoWork);
            // 
            // dataSet7
            // 
            this.dataSet7.DataSetName = "NewDataSet";
            this.dataSet7.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable7});
            // 
            // dataTable7
            // 
            this.dataTable7.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35});
            this.dataTable7.TableName = "Destination";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "目的地名称";
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "緯度";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "経度";
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "半径";
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "備考";
            // 
            // serialPort2
            // 
            this.serialPort2.ReadTimeout = 750;
            // 
            // BluetoothReceiverTimer
            // 
            this.BluetoothReceiverTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BluetoothReceiverTimer_DoWork);
            // 
            // SendBluetoothTimer
            // 
            this.SendBluetoothTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SendBluetoothTimer_DoWork);
            // 
            // Broadcast
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.ClientSize = new System.Drawing.Size(814, 514);
            this.ContextMenuStrip = this.MainMenu;
            this.Controls.Add(this.Panel_MainTimer);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.Line);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.ChangeColorPanel);
            this.Controls.Add(this.ColorChange);
            this.Controls.Add(this.DorakokoUserList);
            this.Controls.Add(this.DorakokoUserListButton);
            this.Controls.Add(this.PlayList);
            this.Controls.Add(this.PlayViewButton);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.MainInfo);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.FavoriteLive);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.DorakokoMapPanel);
            this.Controls.Add(this.CustomMapPanel);
            this.Controls.Add(this.StatusGroup);
            this.Controls.Add(this.DistinationGroup);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Broadcast.Properties.Settings.Default, "MainLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = global::Broadcast.Properties.Settings.Default.MainLocation;
            this.MinimumSize = new System.Drawing.Size(24, 148);
            this.Name = "Broadcast";
            this.Opacity = 0D;
            this.Text = "配信たん2 include nPackage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Broadcast_FormClosing);
            this.Load += new System.EventHandler(this.Broadcast_Load);
            this.ResizeBegin += new System.EventHandler(this.Broadcast_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.Broadcast_ResizeEnd);
			this.SizeChanged += new System.EventHandler(this.Broadcast_SizeChanged);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Broadcast_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Broadcast_DragEnter);
			this.Resize += new System.EventHandler(this.Broadcast_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClosedCommunity)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Creator)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MovieDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlayListOnServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PremiumAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isFollow)).EndInit();
            this.SearchRoute.ResumeLayout(false);
            this.SearchRoute.PerformLayout();
            this.ResetMenu.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.JukeboxStrip.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.DistinationGroup.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.MainPlayer.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.performanceCounter1)).EndInit();
            this.MainMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.CommentMenu.ResumeLayout(false);
            this.StatusGroup.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.MainInfo.ResumeLayout(false);
            this.MainInfo.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.MessageColor.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.MessageColor_Black_Check.ResumeLayout(false);
            this.MessageColor_Purple_Check.ResumeLayout(false);
            this.MessageColor_Blue_Check.ResumeLayout(false);
            this.MessageColor_Cyan_Check.ResumeLayout(false);
            this.MessageColor_Green_Check.ResumeLayout(false);
            this.MessageColor_Yellow_Check.ResumeLayout(false);
            this.MessageColor_Orange_Check.ResumeLayout(false);
            this.MessageColor_Pink_Check.ResumeLayout(false);
            this.MessageColor_White_Check.ResumeLayout(false);
            this.MessageColor_Red_Check.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.FavoriteLive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.ColorChange.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.PlayList.ResumeLayout(false);
            this.PlayList.PerformLayout();
            this.Panel_MainTimer.ResumeLayout(false);
            this.Panel_MainTimer.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.DorakokoUserList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
