/*
 * Lays out part of the settings form's controls and wires their events, binding most values to the
 * saved application settings so edits are written back at once.
 */
#define DEGITAL
#define BROWSER

using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data.SQLite;

using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static NicoSitePlugin.NicoAPI;
using Microsoft.Web.WebView2;

namespace Broadcast
{
	public partial class Setting: Form
	{
		/// <summary>
		/// Needs every control field created beforehand, because it only sets properties on
		/// existing instances.
		/// </summary>
		private void InitializeComponentPart2()
		{
            this.Logout.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Logout.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Logout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Logout.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Logout.Location = new System.Drawing.Point(18, 179);
            this.Logout.Name = "Logout";
            this.Logout.Size = new System.Drawing.Size(138, 17);
            this.Logout.TabIndex = 10;
            this.Logout.Text = "終了時にログアウトする";
            this.Logout.UseVisualStyleBackColor = true;
			// 
			// ImageDelete
			// 
            this.ImageDelete.AutoSize = true;
            this.ImageDelete.Checked = global::Broadcast.Properties.Settings.Default.ImageDelete;
            this.ImageDelete.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "ImageDelete", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ImageDelete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ImageDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ImageDelete.Location = new System.Drawing.Point(207, 65);
            this.ImageDelete.Name = "ImageDelete";
            this.ImageDelete.Size = new System.Drawing.Size(216, 17);
            this.ImageDelete.TabIndex = 4;
            this.ImageDelete.Text = "起動時にユーザーサムネイルを削除する";
            this.ImageDelete.UseVisualStyleBackColor = true;
			// 
			// OpenReLiveID
			// 
            this.OpenReLiveID.AutoSize = true;
            this.OpenReLiveID.Checked = global::Broadcast.Properties.Settings.Default.OpenReLiveID;
            this.OpenReLiveID.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "OpenReLiveID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.OpenReLiveID.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.OpenReLiveID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OpenReLiveID.Location = new System.Drawing.Point(207, 27);
            this.OpenReLiveID.Name = "OpenReLiveID";
            this.OpenReLiveID.Size = new System.Drawing.Size(187, 17);
            this.OpenReLiveID.TabIndex = 2;
            this.OpenReLiveID.Text = "起動時に自動次枠取を開始する";
            this.OpenReLiveID.UseVisualStyleBackColor = true;
			// 
			// WindowTop
			// 
            this.WindowTop.AutoSize = true;
            this.WindowTop.Checked = global::Broadcast.Properties.Settings.Default.WindowTop;
            this.WindowTop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "WindowTop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.WindowTop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.WindowTop.Location = new System.Drawing.Point(18, 141);
            this.WindowTop.Name = "WindowTop";
            this.WindowTop.Size = new System.Drawing.Size(175, 17);
            this.WindowTop.TabIndex = 8;
            this.WindowTop.Text = "メインウィンドウを最前面化する";
            this.WindowTop.UseVisualStyleBackColor = true;
			// 
			// SetPCTime
			// 
            this.SetPCTime.AutoSize = true;
            this.SetPCTime.Checked = global::Broadcast.Properties.Settings.Default.SetPCTime;
            this.SetPCTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SetPCTime.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "SetPCTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SetPCTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SetPCTime.Location = new System.Drawing.Point(18, 27);
            this.SetPCTime.Name = "SetPCTime";
            this.SetPCTime.Size = new System.Drawing.Size(176, 17);
            this.SetPCTime.TabIndex = 1;
            this.SetPCTime.Text = "起動時にPCの時計を調整する";
            this.SetPCTime.UseVisualStyleBackColor = true;
			// 
			// LocationLock
			// 
			this.LocationLock.AutoSize = true;
            this.LocationLock.Checked = global::Broadcast.Properties.Settings.Default.LocationLock;
            this.LocationLock.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "LocationLock", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.LocationLock.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LocationLock.Location = new System.Drawing.Point(207, 141);
			this.LocationLock.Name = "LocationLock";
			this.LocationLock.Size = new System.Drawing.Size(185, 17);
			this.LocationLock.TabIndex = 9;
			this.LocationLock.Text = "メインウィンドウの位置を固定する";
			this.LocationLock.UseVisualStyleBackColor = true;
			// 
			// label181
			// 
			this.label181.AutoSize = true;
			this.label181.Location = new System.Drawing.Point(385, 105);
			this.label181.Name = "label181";
			this.label181.Size = new System.Drawing.Size(29, 12);
			this.label181.TabIndex = 0;
			this.label181.Text = "kbps";
			// 
			// NewtworkSpeedMin
			// 
			this.NewtworkSpeedMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NewtworkSpeedMin.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "NewtworkSpeedMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.NewtworkSpeedMin.Location = new System.Drawing.Point(332, 103);
			this.NewtworkSpeedMin.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
			this.NewtworkSpeedMin.Minimum = new decimal(new int[] {
            63,
            0,
            0,
            0});
			this.NewtworkSpeedMin.Name = "NewtworkSpeedMin";
			this.NewtworkSpeedMin.Size = new System.Drawing.Size(47, 19);
			this.NewtworkSpeedMin.TabIndex = 7;
			this.NewtworkSpeedMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.NewtworkSpeedMin, "下限値（値以下が続くと再接続する）");
            this.NewtworkSpeedMin.Value = global::Broadcast.Properties.Settings.Default.NewtworkSpeedMin;
			// 
			// ClearButton
			// 
			this.ClearButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.ClearButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.ClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ClearButton.Location = new System.Drawing.Point(18, 219);
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new System.Drawing.Size(395, 22);
			this.ClearButton.TabIndex = 12;
			this.ClearButton.Text = "バックアップ ・ 復元 ・ 初期化";
			this.ClearButton.UseVisualStyleBackColor = false;
			this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
			// 
			// NetworkMonitoring
			// 
			this.NetworkMonitoring.AutoSize = true;
            this.NetworkMonitoring.Checked = global::Broadcast.Properties.Settings.Default.NetworkMonitoring;
            this.NetworkMonitoring.CheckState = System.Windows.Forms.CheckState.Checked;
            this.NetworkMonitoring.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "NetworkMonitoring", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.NetworkMonitoring.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NetworkMonitoring.Location = new System.Drawing.Point(207, 103);
			this.NetworkMonitoring.Name = "NetworkMonitoring";
			this.NetworkMonitoring.Size = new System.Drawing.Size(130, 17);
			this.NetworkMonitoring.TabIndex = 6;
			this.NetworkMonitoring.Text = "通信速度を監視する";
			this.NetworkMonitoring.UseVisualStyleBackColor = true;
			// 
			// Clipboard
			// 
			this.Clipboard.AutoSize = true;
            this.Clipboard.Checked = global::Broadcast.Properties.Settings.Default.Clipboard;
            this.Clipboard.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Clipboard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Clipboard.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Clipboard.Location = new System.Drawing.Point(18, 103);
			this.Clipboard.Name = "Clipboard";
			this.Clipboard.Size = new System.Drawing.Size(166, 17);
			this.Clipboard.TabIndex = 5;
			this.Clipboard.Text = "クリップボード接続を利用する";
			this.Clipboard.UseVisualStyleBackColor = true;
			// 
			// Hint
			// 
			this.Hint.AutoSize = true;
            this.Hint.Checked = global::Broadcast.Properties.Settings.Default.Hint;
            this.Hint.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Hint", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Hint.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Hint.Location = new System.Drawing.Point(207, 179);
			this.Hint.Name = "Hint";
			this.Hint.Size = new System.Drawing.Size(117, 17);
			this.Hint.TabIndex = 11;
			this.Hint.Text = "ヒントを表示しない";
			this.Hint.UseVisualStyleBackColor = true;
			// 
			// groupBox28
			// 
			this.groupBox28.Controls.Add(this.BackupState);
			this.groupBox28.Controls.Add(this.AutoBackup);
			this.groupBox28.Controls.Add(this.BackupDatele);
			this.groupBox28.Controls.Add(this.FormatButton);
			this.groupBox28.Controls.Add(this.RecoveryButton);
			this.groupBox28.Controls.Add(this.BackupButton);
			this.groupBox28.Controls.Add(this.BackupList);
			this.groupBox28.Controls.Add(this.label79);
			this.groupBox28.Controls.Add(this.BackupPath);
			this.groupBox28.Controls.Add(this.BackupFolderSelect);
			this.groupBox28.Controls.Add(this.ClearClose);
			this.groupBox28.Location = new System.Drawing.Point(10, 108);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(432, 259);
			this.groupBox28.TabIndex = 4;
			this.groupBox28.TabStop = false;
			this.groupBox28.Text = "バックアップ・復元・初期化";
			this.groupBox28.Visible = false;
			// 
			// BackupState
			// 
			this.BackupState.AutoSize = true;
			this.BackupState.Location = new System.Drawing.Point(20, 227);
			this.BackupState.Name = "BackupState";
			this.BackupState.Size = new System.Drawing.Size(219, 12);
			this.BackupState.TabIndex = 42;
			this.BackupState.Text = "設定のバックアップ・復元・初期化を行います。";
			// 
			// AutoBackup
			// 
			this.AutoBackup.AutoSize = true;
            this.AutoBackup.Checked = global::Broadcast.Properties.Settings.Default.AutoBackup;
            this.AutoBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoBackup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "AutoBackup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoBackup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AutoBackup.ForeColor = System.Drawing.Color.Red;
            this.AutoBackup.Location = new System.Drawing.Point(18, 51);
			this.AutoBackup.Name = "AutoBackup";
			this.AutoBackup.Size = new System.Drawing.Size(224, 17);
			this.AutoBackup.TabIndex = 35;
			this.AutoBackup.Text = "バージョンアップ時に自動でバックアップする";
			this.AutoBackup.UseVisualStyleBackColor = true;
			// 
			// BackupDatele
			// 
			this.BackupDatele.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.BackupDatele.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.BackupDatele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BackupDatele.Location = new System.Drawing.Point(119, 185);
			this.BackupDatele.Name = "BackupDatele";
			this.BackupDatele.Size = new System.Drawing.Size(92, 22);
			this.BackupDatele.TabIndex = 40;
			this.BackupDatele.Text = "削　除";
			this.BackupDatele.UseVisualStyleBackColor = false;
			this.BackupDatele.Click += new System.EventHandler(this.BackupDatele_Click);
			// 
			// FormatButton
			// 
			this.FormatButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.FormatButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.FormatButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.FormatButton.Location = new System.Drawing.Point(321, 185);
			this.FormatButton.Name = "FormatButton";
			this.FormatButton.Size = new System.Drawing.Size(92, 22);
			this.FormatButton.TabIndex = 39;
			this.FormatButton.Text = "初期化";
			this.FormatButton.UseVisualStyleBackColor = false;
			this.FormatButton.Click += new System.EventHandler(this.FormatButton_Click);
			// 
			// RecoveryButton
			// 
			this.RecoveryButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.RecoveryButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.RecoveryButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RecoveryButton.Location = new System.Drawing.Point(220, 185);
			this.RecoveryButton.Name = "RecoveryButton";
			this.RecoveryButton.Size = new System.Drawing.Size(92, 22);
			this.RecoveryButton.TabIndex = 38;
			this.RecoveryButton.Text = "復　元";
			this.RecoveryButton.UseVisualStyleBackColor = false;
			this.RecoveryButton.Click += new System.EventHandler(this.RecoveryButton_Click);
			// 
			// BackupButton
			// 
			this.BackupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.BackupButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.BackupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BackupButton.Location = new System.Drawing.Point(18, 185);
			this.BackupButton.Name = "BackupButton";
			this.BackupButton.Size = new System.Drawing.Size(92, 22);
			this.BackupButton.TabIndex = 37;
			this.BackupButton.Text = "バックアップ";
			this.BackupButton.UseVisualStyleBackColor = false;
			this.BackupButton.Click += new System.EventHandler(this.BackupButton_Click);
			// 
			// BackupList
			// 
			this.BackupList.FormattingEnabled = true;
			this.BackupList.ItemHeight = 12;
			this.BackupList.Location = new System.Drawing.Point(18, 77);
			this.BackupList.Name = "BackupList";
			this.BackupList.Size = new System.Drawing.Size(395, 100);
			this.BackupList.TabIndex = 36;
			this.BackupList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.BackupList_MouseDoubleClick);
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(18, 28);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(40, 12);
			this.label79.TabIndex = 35;
			this.label79.Text = "フォルダ";
			// 
			// BackupPath
			// 
            this.BackupPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "BackupPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.BackupPath.Location = new System.Drawing.Point(67, 25);
            this.BackupPath.Name = "BackupPath";
			this.BackupPath.Size = new System.Drawing.Size(318, 19);
			this.BackupPath.TabIndex = 33;
            this.BackupPath.Text = global::Broadcast.Properties.Settings.Default.Backup;
			// 
			// BackupFolderSelect
			// 
			this.BackupFolderSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.BackupFolderSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.BackupFolderSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BackupFolderSelect.Font = new System.Drawing.Font("MS UI Gothic", 7F);
			this.BackupFolderSelect.Location = new System.Drawing.Point(393, 25);
			this.BackupFolderSelect.Name = "BackupFolderSelect";
			this.BackupFolderSelect.Size = new System.Drawing.Size(19, 19);
			this.BackupFolderSelect.TabIndex = 34;
			this.BackupFolderSelect.Text = "...";
			this.BackupFolderSelect.UseVisualStyleBackColor = false;
			this.BackupFolderSelect.Click += new System.EventHandler(this.BackupFolderSelect_Click);
			// 
			// ClearClose
			// 
			this.ClearClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.ClearClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.ClearClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ClearClose.Location = new System.Drawing.Point(321, 220);
			this.ClearClose.Name = "ClearClose";
			this.ClearClose.Size = new System.Drawing.Size(92, 22);
			this.ClearClose.TabIndex = 12;
			this.ClearClose.Text = "閉じる";
			this.ClearClose.UseVisualStyleBackColor = false;
			this.ClearClose.Click += new System.EventHandler(this.ClearClose_Click);
			// 
			// ウィンドウ
			// 
			this.ウィンドウ.BackColor = System.Drawing.Color.White;
			this.ウィンドウ.Controls.Add(this.groupBox22);
			this.ウィンドウ.Controls.Add(this.groupBox3);
			this.ウィンドウ.Controls.Add(this.groupBox54);
			this.ウィンドウ.Controls.Add(this.groupBox34);
			this.ウィンドウ.Location = new System.Drawing.Point(4, 22);
			this.ウィンドウ.Name = "ウィンドウ";
			this.ウィンドウ.Padding = new System.Windows.Forms.Padding(3);
			this.ウィンドウ.Size = new System.Drawing.Size(452, 378);
			this.ウィンドウ.TabIndex = 1;
			this.ウィンドウ.Text = "ウィンドウ";
			// 
			// groupBox22
			// 
			this.groupBox22.Controls.Add(this.label92);
			this.groupBox22.Controls.Add(this.NextLiveCount);
			this.groupBox22.Controls.Add(this.AutoCountUp);
			this.groupBox22.Location = new System.Drawing.Point(10, 189);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(432, 52);
			this.groupBox22.TabIndex = 2;
			this.groupBox22.TabStop = false;
			this.groupBox22.Text = "次枠取りタイトルカウントアップ";
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Location = new System.Drawing.Point(210, 23);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(134, 12);
			this.label92.TabIndex = 12;
			this.label92.Text = "次枠時のカウント（$Count）";
			// 
			// NextLiveCount
			// 
			this.NextLiveCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NextLiveCount.Location = new System.Drawing.Point(350, 20);
			this.NextLiveCount.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.NextLiveCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.NextLiveCount.Name = "NextLiveCount";
			this.NextLiveCount.Size = new System.Drawing.Size(68, 19);
			this.NextLiveCount.TabIndex = 2;
			this.NextLiveCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.NextLiveCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// AutoCountUp
			// 
			this.AutoCountUp.AutoSize = true;
            this.AutoCountUp.Checked = global::Broadcast.Properties.Settings.Default.AutoCountUp;
            this.AutoCountUp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "AutoCountUp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.AutoCountUp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.AutoCountUp.Location = new System.Drawing.Point(19, 20);
			this.AutoCountUp.Name = "AutoCountUp";
			this.AutoCountUp.Size = new System.Drawing.Size(187, 17);
			this.AutoCountUp.TabIndex = 1;
			this.AutoCountUp.Text = "自動でタイトルをカウントアップする";
			this.AutoCountUp.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label91);
			this.groupBox3.Controls.Add(this.label88);
			this.groupBox3.Controls.Add(this.label85);
			this.groupBox3.Controls.Add(this.label84);
			this.groupBox3.Controls.Add(this.BrightnessNight);
			this.groupBox3.Controls.Add(this.BrightnessDay);
			this.groupBox3.Controls.Add(this.label83);
			this.groupBox3.Controls.Add(this.PowerManagementPolicy);
			this.groupBox3.Location = new System.Drawing.Point(10, 251);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(432, 52);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "照度変更時の詳細";
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(407, 24);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(11, 12);
			this.label91.TabIndex = 0;
			this.label91.Text = "%";
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point(288, 24);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(11, 12);
			this.label88.TabIndex = 0;
			this.label88.Text = "%";
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(314, 24);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(29, 12);
			this.label85.TabIndex = 0;
			this.label85.Text = "夜間";
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(201, 24);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(29, 12);
			this.label84.TabIndex = 0;
			this.label84.Text = "昼間";
			// 
			// BrightnessNight
			// 
			this.BrightnessNight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BrightnessNight.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "BrightnessNight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.BrightnessNight.Location = new System.Drawing.Point(349, 22);
			this.BrightnessNight.Name = "BrightnessNight";
			this.BrightnessNight.Size = new System.Drawing.Size(50, 19);
			this.BrightnessNight.TabIndex = 3;
			this.BrightnessNight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.BrightnessNight.Value = global::Broadcast.Properties.Settings.Default.BrightnessNight;
			// 
			// BrightnessDay
			// 
			this.BrightnessDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BrightnessDay.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "BrightnessDay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.BrightnessDay.Location = new System.Drawing.Point(232, 22);
			this.BrightnessDay.Name = "BrightnessDay";
			this.BrightnessDay.Size = new System.Drawing.Size(50, 19);
			this.BrightnessDay.TabIndex = 2;
			this.BrightnessDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BrightnessDay.Value = global::Broadcast.Properties.Settings.Default.BrightnessDay;
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(17, 24);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(55, 12);
			this.label83.TabIndex = 0;
			this.label83.Text = "電源プラン";
			// 
			// PowerManagementPolicy
			// 
            this.PowerManagementPolicy.DataBindings.Add(new System.Windows.Forms.Binding("Name", global::Broadcast.Properties.Settings.Default, "SerialBaud", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.PowerManagementPolicy.FormattingEnabled = true;
			this.PowerManagementPolicy.Items.AddRange(new object[] {
            "バランス",
            "高パフォーマンス",
            "省電力"});
			this.PowerManagementPolicy.Location = new System.Drawing.Point(78, 21);
			this.PowerManagementPolicy.Name = "PowerManagementPolicy";
			this.PowerManagementPolicy.Size = new System.Drawing.Size(103, 20);
			this.PowerManagementPolicy.TabIndex = 1;
			this.PowerManagementPolicy.Text = "バランス";
			this.PowerManagementPolicy.SelectedIndexChanged += new System.EventHandler(this.PowerManagementPolicy_SelectedIndexChanged);
			this.PowerManagementPolicy.DropDownClosed += new System.EventHandler(this.PowerManagementPolicy_DropDownClosed);
			// 
			// groupBox54
			// 
			this.groupBox54.Controls.Add(this.ButtonRestart);
			this.groupBox54.Controls.Add(this.ButtonSkip);
			this.groupBox54.Controls.Add(this.ButtonScene);
			this.groupBox54.Controls.Add(this.ButtonSpeech);
			this.groupBox54.Controls.Add(this.ButtonReset);
			this.groupBox54.Location = new System.Drawing.Point(10, 313);
			this.groupBox54.Name = "groupBox54";
			this.groupBox54.Size = new System.Drawing.Size(432, 52);
			this.groupBox54.TabIndex = 4;
			this.groupBox54.TabStop = false;
			this.groupBox54.Text = "メイン画面の大きなボタン動作";
			// 
			// ButtonRestart
			// 
			this.ButtonRestart.AutoSize = true;
			this.ButtonRestart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonRestart.Location = new System.Drawing.Point(357, 21);
			this.ButtonRestart.Name = "ButtonRestart";
			this.ButtonRestart.Size = new System.Drawing.Size(65, 17);
			this.ButtonRestart.TabIndex = 5;
			this.ButtonRestart.Text = "再起動";
            this.toolTip1.SetToolTip(this.ButtonRestart, "外部配信ツール再起動");
            this.ButtonRestart.UseVisualStyleBackColor = true;
			this.ButtonRestart.CheckedChanged += new System.EventHandler(this.ButtonRestart_CheckedChanged);
			// 
			// ButtonSkip
			// 
			this.ButtonSkip.AutoSize = true;
			this.ButtonSkip.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonSkip.Location = new System.Drawing.Point(283, 21);
			this.ButtonSkip.Name = "ButtonSkip";
			this.ButtonSkip.Size = new System.Drawing.Size(64, 17);
			this.ButtonSkip.TabIndex = 4;
			this.ButtonSkip.Text = "スキップ";
            this.toolTip1.SetToolTip(this.ButtonSkip, "読み上げスキップ");
            this.ButtonSkip.UseVisualStyleBackColor = true;
			this.ButtonSkip.CheckedChanged += new System.EventHandler(this.ButtonSkip_CheckedChanged);
			// 
			// ButtonScene
			// 
			this.ButtonScene.AutoSize = true;
			this.ButtonScene.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonScene.Location = new System.Drawing.Point(191, 21);
			this.ButtonScene.Name = "ButtonScene";
			this.ButtonScene.Size = new System.Drawing.Size(82, 17);
			this.ButtonScene.TabIndex = 3;
			this.ButtonScene.Text = "シーン切替";
			this.ButtonScene.UseVisualStyleBackColor = true;
			this.ButtonScene.CheckedChanged += new System.EventHandler(this.ButtonScene_CheckedChanged);
			// 
			// ButtonSpeech
			// 
			this.ButtonSpeech.AutoSize = true;
			this.ButtonSpeech.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonSpeech.Location = new System.Drawing.Point(104, 21);
			this.ButtonSpeech.Name = "ButtonSpeech";
			this.ButtonSpeech.Size = new System.Drawing.Size(77, 17);
			this.ButtonSpeech.TabIndex = 2;
			this.ButtonSpeech.Text = "音声認識";
			this.ButtonSpeech.UseVisualStyleBackColor = true;
			this.ButtonSpeech.CheckedChanged += new System.EventHandler(this.ButtonSpeech_CheckedChanged);
			// 
			// ButtonReset
			// 
			this.ButtonReset.AutoSize = true;
			this.ButtonReset.Checked = true;
			this.ButtonReset.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ButtonReset.Location = new System.Drawing.Point(17, 21);
			this.ButtonReset.Name = "ButtonReset";
			this.ButtonReset.Size = new System.Drawing.Size(77, 17);
			this.ButtonReset.TabIndex = 1;
			this.ButtonReset.TabStop = true;
			this.ButtonReset.Text = "画面切替";
			this.ButtonReset.UseVisualStyleBackColor = true;
			this.ButtonReset.CheckedChanged += new System.EventHandler(this.ButtonReset_CheckedChanged);
			// 
			// groupBox34
			// 
			this.groupBox34.Controls.Add(this.NotCommand184);
			this.groupBox34.Controls.Add(this.Html5CommentGenerator);
			this.groupBox34.Controls.Add(this.ChatNameOmitted);
			this.groupBox34.Controls.Add(this.label82);
			this.groupBox34.Controls.Add(this.label26);
			this.groupBox34.Controls.Add(this.label31);
			this.groupBox34.Controls.Add(this.NameLength);
			this.groupBox34.Controls.Add(this.label5);
			this.groupBox34.Controls.Add(this.NameOption184);
			this.groupBox34.Controls.Add(this.NameOption);
			this.groupBox34.Controls.Add(this.Name184);
			this.groupBox34.Controls.Add(this.GetUserName);
			this.groupBox34.Controls.Add(this.label202);
			this.groupBox34.Controls.Add(this.label201);
			this.groupBox34.Controls.Add(this.label200);
			this.groupBox34.Controls.Add(this.Log_IsArchive);
			this.groupBox34.Controls.Add(this.Log_bViewing);
			this.groupBox34.Controls.Add(this.Log_bStartLive);
			this.groupBox34.Controls.Add(this.label14);
			this.groupBox34.Location = new System.Drawing.Point(10, 11);
			this.groupBox34.Name = "groupBox34";
			this.groupBox34.Size = new System.Drawing.Size(432, 168);
			this.groupBox34.TabIndex = 1;
			this.groupBox34.TabStop = false;
			this.groupBox34.Text = "コメントビューア";
			// 
			// NotCommand184
			// 
			this.NotCommand184.AutoSize = true;
            this.NotCommand184.Checked = global::Broadcast.Properties.Settings.Default.NotCommand184;
            this.NotCommand184.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "NotCommand184", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.NotCommand184.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NotCommand184.Location = new System.Drawing.Point(242, 136);
			this.NotCommand184.Name = "NotCommand184";
			this.NotCommand184.Size = new System.Drawing.Size(160, 17);
			this.NotCommand184.TabIndex = 13;
			this.NotCommand184.Text = "匿名コメントを非表示にする";
			this.NotCommand184.UseVisualStyleBackColor = true;
			// 
			// Html5CommentGenerator
			// 
			this.Html5CommentGenerator.AutoSize = true;
            this.Html5CommentGenerator.Checked = global::Broadcast.Properties.Settings.Default.Html5CommentGenerator;
            this.Html5CommentGenerator.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Html5CommentGenerator", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Html5CommentGenerator.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Html5CommentGenerator.Location = new System.Drawing.Point(18, 136);
			this.Html5CommentGenerator.Name = "Html5CommentGenerator";
			this.Html5CommentGenerator.Size = new System.Drawing.Size(215, 17);
			this.Html5CommentGenerator.TabIndex = 12;
			this.Html5CommentGenerator.Text = "HTML5コメントジェネレーターを利用する";
			this.Html5CommentGenerator.UseVisualStyleBackColor = true;
			// 
			// ChatNameOmitted
			// 
			this.ChatNameOmitted.AutoSize = true;
            this.ChatNameOmitted.Checked = global::Broadcast.Properties.Settings.Default.ChatNameOmitted;
            this.ChatNameOmitted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChatNameOmitted.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "ChatNameOmitted", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ChatNameOmitted.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ChatNameOmitted.Location = new System.Drawing.Point(211, 24);
			this.ChatNameOmitted.Name = "ChatNameOmitted";
			this.ChatNameOmitted.Size = new System.Drawing.Size(180, 17);
			this.ChatNameOmitted.TabIndex = 2;
			this.ChatNameOmitted.Text = "文字数制限を超えたら省略する";
			this.ChatNameOmitted.UseVisualStyleBackColor = true;
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(208, 83);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(29, 12);
			this.label82.TabIndex = 0;
			this.label82.Text = "書式";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(208, 54);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(29, 12);
			this.label26.TabIndex = 0;
			this.label26.Text = "書式";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(171, 26);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(29, 12);
			this.label31.TabIndex = 0;
			this.label31.Text = "文字";
			// 
			// NameLength
			// 
			this.NameLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NameLength.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "NameLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.NameLength.Location = new System.Drawing.Point(124, 23);
			this.NameLength.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.NameLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.NameLength.Name = "NameLength";
			this.NameLength.Size = new System.Drawing.Size(40, 19);
			this.NameLength.TabIndex = 1;
			this.NameLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NameLength.Value = global::Broadcast.Properties.Settings.Default.NameLength;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(17, 26);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(101, 12);
			this.label5.TabIndex = 0;
			this.label5.Text = "コテハン文字数制限";
			// 
			// NameOption184
			// 
            this.NameOption184.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NameOption184", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.NameOption184.Location = new System.Drawing.Point(248, 82);
			this.NameOption184.Name = "NameOption184";
			this.NameOption184.Size = new System.Drawing.Size(170, 19);
			this.NameOption184.TabIndex = 6;
            this.NameOption184.Text = global::Broadcast.Properties.Settings.Default.NameOption184;
            this.toolTip1.SetToolTip(this.NameOption184, "$ChatNo、$UserID");
			// 
			// NameOption
			// 
            this.NameOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NameOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.NameOption.Location = new System.Drawing.Point(248, 50);
			this.NameOption.Name = "NameOption";
			this.NameOption.Size = new System.Drawing.Size(170, 19);
			this.NameOption.TabIndex = 4;
            this.NameOption.Text = global::Broadcast.Properties.Settings.Default.NameOption;
            this.toolTip1.SetToolTip(this.NameOption, "自動取得しない場合の一時的な書式\r\n$ChatNo");
			// 
			// Name184
			// 
			this.Name184.AutoSize = true;
            this.Name184.Checked = global::Broadcast.Properties.Settings.Default.Name184;
            this.Name184.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Name184.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Name184", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Name184.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Name184.Location = new System.Drawing.Point(18, 81);
			this.Name184.Name = "Name184";
			this.Name184.Size = new System.Drawing.Size(186, 17);
			this.Name184.TabIndex = 5;
			this.Name184.Text = "匿名のコテハンを自動で付与する";
			this.Name184.UseVisualStyleBackColor = true;
			// 
			// GetUserName
			// 
			this.GetUserName.AutoSize = true;
            this.GetUserName.Checked = global::Broadcast.Properties.Settings.Default.GetUserName;
            this.GetUserName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.GetUserName.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "GetUserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.GetUserName.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GetUserName.Location = new System.Drawing.Point(18, 51);
			this.GetUserName.Name = "GetUserName";
			this.GetUserName.Size = new System.Drawing.Size(185, 17);
			this.GetUserName.TabIndex = 3;
			this.GetUserName.Text = "生IDのコテハンを自動で取得する";
			this.GetUserName.UseVisualStyleBackColor = true;
			// 
			// label202
			// 
			this.label202.AutoSize = true;
			this.label202.Location = new System.Drawing.Point(308, 112);
			this.label202.Name = "label202";
			this.label202.Size = new System.Drawing.Size(58, 12);
			this.label202.TabIndex = 0;
			this.label202.Text = "タイムシフト";
			// 
			// label201
			// 
			this.label201.AutoSize = true;
			this.label201.Location = new System.Drawing.Point(208, 112);
			this.label201.Name = "label201";
			this.label201.Size = new System.Drawing.Size(41, 12);
			this.label201.TabIndex = 0;
			this.label201.Text = "視聴中";
			// 
			// label200
			// 
			this.label200.AutoSize = true;
			this.label200.Location = new System.Drawing.Point(108, 112);
			this.label200.Name = "label200";
			this.label200.Size = new System.Drawing.Size(41, 12);
			this.label200.TabIndex = 0;
			this.label200.Text = "配信中";
			// 
			// Log_IsArchive
			// 
			this.Log_IsArchive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Log_IsArchive.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "Log_IsArchive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Log_IsArchive.Location = new System.Drawing.Point(368, 109);
			this.Log_IsArchive.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.Log_IsArchive.Name = "Log_IsArchive";
			this.Log_IsArchive.Size = new System.Drawing.Size(50, 19);
			this.Log_IsArchive.TabIndex = 11;
			this.Log_IsArchive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Log_IsArchive.Value = global::Broadcast.Properties.Settings.Default.Log_IsArchive;
			// 
			// Log_bViewing
			// 
			this.Log_bViewing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Log_bViewing.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "Log_bViewing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Log_bViewing.Location = new System.Drawing.Point(251, 109);
			this.Log_bViewing.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
			this.Log_bViewing.Name = "Log_bViewing";
			this.Log_bViewing.Size = new System.Drawing.Size(50, 19);
			this.Log_bViewing.TabIndex = 10;
			this.Log_bViewing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Log_bViewing.Value = global::Broadcast.Properties.Settings.Default.Log_bViewing;
			// 
			// Log_bStartLive
			// 
			this.Log_bStartLive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Log_bStartLive.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "Log_bStartLive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Log_bStartLive.Location = new System.Drawing.Point(151, 109);
			this.Log_bStartLive.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
			this.Log_bStartLive.Name = "Log_bStartLive";
			this.Log_bStartLive.Size = new System.Drawing.Size(50, 19);
			this.Log_bStartLive.TabIndex = 9;
			this.Log_bStartLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Log_bStartLive.Value = global::Broadcast.Properties.Settings.Default.Log_bStartLive;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(16, 111);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(83, 12);
			this.label14.TabIndex = 0;
			this.label14.Text = "過去ログ取得数";
			// 
			// GPS設定
			// 
			this.GPS設定.BackColor = System.Drawing.Color.White;
			this.GPS設定.Controls.Add(this.groupBox56);
			this.GPS設定.Controls.Add(this.groupBox46);
			this.GPS設定.Controls.Add(this.groupBox7);
			this.GPS設定.Location = new System.Drawing.Point(4, 22);
			this.GPS設定.Name = "GPS設定";
			this.GPS設定.Size = new System.Drawing.Size(452, 378);
			this.GPS設定.TabIndex = 2;
			this.GPS設定.Text = "GPS設定";
			// 
			// groupBox56
			// 
			this.groupBox56.Controls.Add(this.GPSlogger);
			this.groupBox56.Controls.Add(this.GPSsmart);
			this.groupBox56.Controls.Add(this.GPSsensor);
			this.groupBox56.Location = new System.Drawing.Point(10, 11);
			this.groupBox56.Name = "groupBox56";
			this.groupBox56.Size = new System.Drawing.Size(432, 56);
			this.groupBox56.TabIndex = 1;
			this.groupBox56.TabStop = false;
			this.groupBox56.Text = "接続方法";
			// 
			// GPSlogger
			// 
			this.GPSlogger.AutoSize = true;
			this.GPSlogger.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GPSlogger.Location = new System.Drawing.Point(285, 22);
			this.GPSlogger.Name = "GPSlogger";
			this.GPSlogger.Size = new System.Drawing.Size(140, 17);
			this.GPSlogger.TabIndex = 3;
			this.GPSlogger.Text = "シリアル接続GPSロガー";
			this.GPSlogger.UseVisualStyleBackColor = true;
			this.GPSlogger.CheckedChanged += new System.EventHandler(this.GPSlogger_CheckedChanged);
			// 
			// GPSsmart
			// 
			this.GPSsmart.AutoSize = true;
			this.GPSsmart.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GPSsmart.Location = new System.Drawing.Point(158, 22);
			this.GPSsmart.Name = "GPSsmart";
			this.GPSsmart.Size = new System.Drawing.Size(114, 17);
			this.GPSsmart.TabIndex = 2;
			this.GPSsmart.Text = "スマートフォン端末";
			this.GPSsmart.UseVisualStyleBackColor = true;
			this.GPSsmart.CheckedChanged += new System.EventHandler(this.GPSsmart_CheckedChanged);
			// 
			// GPSsensor
			// 
			this.GPSsensor.AutoSize = true;
			this.GPSsensor.Checked = true;
			this.GPSsensor.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GPSsensor.Location = new System.Drawing.Point(16, 22);
			this.GPSsensor.Name = "GPSsensor";
			this.GPSsensor.Size = new System.Drawing.Size(129, 17);
			this.GPSsensor.TabIndex = 1;
			this.GPSsensor.TabStop = true;
			this.GPSsensor.Text = "PC内蔵GPSセンサー";
			this.GPSsensor.UseVisualStyleBackColor = true;
			this.GPSsensor.CheckedChanged += new System.EventHandler(this.GPSsensor_CheckedChanged);
			// 
			// groupBox46
			// 
			this.groupBox46.Controls.Add(this.FormNicoID);
			this.groupBox46.Controls.Add(this.GetNicoID);
			this.groupBox46.Controls.Add(this.FormRemarks);
			this.groupBox46.Controls.Add(this.FormUpload);
			this.groupBox46.Controls.Add(this.FormName);
			this.groupBox46.Controls.Add(this.label158);
			this.groupBox46.Controls.Add(this.label157);
			this.groupBox46.Controls.Add(this.FormImakokoID);
			this.groupBox46.Controls.Add(this.label156);
			this.groupBox46.Location = new System.Drawing.Point(10, 255);
			this.groupBox46.Name = "groupBox46";
			this.groupBox46.Size = new System.Drawing.Size(432, 112);
			this.groupBox46.TabIndex = 3;
			this.groupBox46.TabStop = false;
			this.groupBox46.Text = "ドラココなう！申請フォーム";
			// 
			// FormNicoID
			// 
            this.FormNicoID.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "FormNicoID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.FormNicoID.Location = new System.Drawing.Point(292, 42);
			this.FormNicoID.Name = "FormNicoID";
			this.FormNicoID.Size = new System.Drawing.Size(104, 19);
			this.FormNicoID.TabIndex = 42;
            this.FormNicoID.Text = global::Broadcast.Properties.Settings.Default.FormNicoID;
			// 
			// GetNicoID
			// 
			this.GetNicoID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GetNicoID.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.GetNicoID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.GetNicoID.Font = new System.Drawing.Font("MS UI Gothic", 7F);
			this.GetNicoID.Location = new System.Drawing.Point(402, 42);
			this.GetNicoID.Name = "GetNicoID";
			this.GetNicoID.Size = new System.Drawing.Size(19, 19);
			this.GetNicoID.TabIndex = 43;
			this.GetNicoID.Text = "...";
            this.toolTip1.SetToolTip(this.GetNicoID, "ニコ生アカウント自動取得");
            this.GetNicoID.UseVisualStyleBackColor = false;
			this.GetNicoID.Click += new System.EventHandler(this.GetNicoID_Click);
			// 
			// FormRemarks
			// 
			this.FormRemarks.FormattingEnabled = true;
			this.FormRemarks.Items.AddRange(new object[] {
            "アカウントを新規登録する",
            "アカウント内容を修正する",
            "アカウントを削除する"});
			this.FormRemarks.Location = new System.Drawing.Point(16, 75);
			this.FormRemarks.Name = "FormRemarks";
			this.FormRemarks.Size = new System.Drawing.Size(266, 20);
			this.FormRemarks.TabIndex = 44;
			this.FormRemarks.Text = "アカウントを新規登録する";
			this.FormRemarks.SelectedIndexChanged += new System.EventHandler(this.FormRemarks_SelectedIndexChanged);
			this.FormRemarks.DropDownClosed += new System.EventHandler(this.FormRemarks_DropDownClosed);
			this.FormRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormRemarks_KeyPress);
			// 
			// FormUpload
			// 
			this.FormUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.FormUpload.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.FormUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.FormUpload.Location = new System.Drawing.Point(292, 74);
			this.FormUpload.Name = "FormUpload";
			this.FormUpload.Size = new System.Drawing.Size(129, 22);
			this.FormUpload.TabIndex = 45;
			this.FormUpload.Text = "申請を送信する";
			this.FormUpload.UseVisualStyleBackColor = false;
			this.FormUpload.Click += new System.EventHandler(this.FormUpload_Click);
			// 
			// FormName
			// 
            this.FormName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "FormName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.FormName.Location = new System.Drawing.Point(16, 42);
			this.FormName.Name = "FormName";
			this.FormName.Size = new System.Drawing.Size(127, 19);
			this.FormName.TabIndex = 40;
            this.FormName.Text = global::Broadcast.Properties.Settings.Default.FormName;
			// 
			// label158
			// 
			this.label158.AutoSize = true;
			this.label158.Location = new System.Drawing.Point(16, 26);
			this.label158.Name = "label158";
			this.label158.Size = new System.Drawing.Size(65, 12);
			this.label158.TabIndex = 0;
			this.label158.Text = "地図表示名";
			// 
			// label157
			// 
			this.label157.AutoSize = true;
			this.label157.Location = new System.Drawing.Point(292, 26);
			this.label157.Name = "label157";
			this.label157.Size = new System.Drawing.Size(128, 12);
			this.label157.TabIndex = 0;
			this.label157.Text = "ニコ生ID または TwitterID";
			// 
			// FormImakokoID
			// 
            this.FormImakokoID.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "FormImakokoID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.FormImakokoID.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.FormImakokoID.Location = new System.Drawing.Point(154, 42);
			this.FormImakokoID.Name = "FormImakokoID";
			this.FormImakokoID.Size = new System.Drawing.Size(127, 19);
			this.FormImakokoID.TabIndex = 41;
            this.FormImakokoID.Text = global::Broadcast.Properties.Settings.Default.FormImakokoID;
			// 
			// label156
			// 
			this.label156.AutoSize = true;
			this.label156.Location = new System.Drawing.Point(154, 26);
			this.label156.Name = "label156";
			this.label156.Size = new System.Drawing.Size(49, 12);
			this.label156.TabIndex = 0;
			this.label156.Text = "ドラココID";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label161);
			this.groupBox7.Controls.Add(this.Transmission);
			this.groupBox7.Controls.Add(this.label13);
			this.groupBox7.Controls.Add(this.KML);
			this.groupBox7.Controls.Add(this.label180);
			this.groupBox7.Controls.Add(this.Activation);
			this.groupBox7.Controls.Add(this.label17);
			this.groupBox7.Controls.Add(this.ImakokoUser);
			this.groupBox7.Controls.Add(this.GPSLogPathText);
			this.groupBox7.Controls.Add(this.GPSLogPathButton);
			this.groupBox7.Controls.Add(this.LogKML);
			this.groupBox7.Controls.Add(this.label18);
			this.groupBox7.Controls.Add(this.ImakokoInterval);
			this.groupBox7.Controls.Add(this.GPSSaveInterval);
			this.groupBox7.Controls.Add(this.GPSpanel3);
			this.groupBox7.Controls.Add(this.GPSpanel2);
			this.groupBox7.Controls.Add(this.GPSpanel1);
			this.groupBox7.Location = new System.Drawing.Point(10, 77);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(432, 164);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "詳細設定";
			// 
			// label161
			// 
			this.label161.AutoSize = true;
			this.label161.Location = new System.Drawing.Point(160, 132);
			this.label161.Name = "label161";
			this.label161.Size = new System.Drawing.Size(53, 12);
			this.label161.TabIndex = 0;
			this.label161.Text = "送信間隔";
			// 
			// Transmission
			// 
			this.Transmission.AutoSize = true;
            this.Transmission.Checked = global::Broadcast.Properties.Settings.Default.Transmission;
            this.Transmission.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Transmission", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.Transmission.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Transmission.Location = new System.Drawing.Point(17, 129);
			this.Transmission.Name = "Transmission";
			this.Transmission.Size = new System.Drawing.Size(143, 17);
			this.Transmission.TabIndex = 34;
			this.Transmission.Text = "非送信地帯で更新する";
			this.Transmission.UseVisualStyleBackColor = true;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(14, 26);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(111, 12);
			this.label13.TabIndex = 105;
			this.label13.Text = "ドラココなう！アカウント";
			// 
			// KML
			// 
			this.KML.AutoSize = true;
            this.KML.Checked = global::Broadcast.Properties.Settings.Default.KML;
            this.KML.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "KML", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.KML.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.KML.Location = new System.Drawing.Point(354, 95);
			this.KML.Name = "KML";
			this.KML.Size = new System.Drawing.Size(76, 17);
			this.KML.TabIndex = 33;
			this.KML.Text = "KML形式";
			this.KML.UseVisualStyleBackColor = true;
			// 
			// label180
			// 
			this.label180.AutoSize = true;
			this.label180.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label180.Location = new System.Drawing.Point(259, 132);
			this.label180.Name = "label180";
			this.label180.Size = new System.Drawing.Size(29, 12);
			this.label180.TabIndex = 0;
			this.label180.Text = "秒毎";
			// 
			// Activation
			// 
			this.Activation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.Activation.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.Activation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Activation.Location = new System.Drawing.Point(275, 21);
			this.Activation.Name = "Activation";
			this.Activation.Size = new System.Drawing.Size(145, 22);
			this.Activation.TabIndex = 6;
			this.Activation.Text = "アクティベーション";
			this.Activation.UseVisualStyleBackColor = false;
			this.Activation.Click += new System.EventHandler(this.Activation_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label17.Location = new System.Drawing.Point(296, 132);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(53, 12);
			this.label17.TabIndex = 0;
			this.label17.Text = "保存間隔";
			// 
			// ImakokoUser
			// 
			this.ImakokoUser.BackColor = System.Drawing.Color.White;
			this.ImakokoUser.ForeColor = System.Drawing.Color.Black;
			this.ImakokoUser.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.ImakokoUser.Location = new System.Drawing.Point(131, 23);
			this.ImakokoUser.Name = "ImakokoUser";
			this.ImakokoUser.ReadOnly = true;
			this.ImakokoUser.Size = new System.Drawing.Size(138, 19);
			this.ImakokoUser.TabIndex = 5;
			this.ImakokoUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// GPSLogPathText
			// 
            this.GPSLogPathText.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "GPSLogPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.GPSLogPathText.Location = new System.Drawing.Point(111, 94);
			this.GPSLogPathText.Name = "GPSLogPathText";
			this.GPSLogPathText.Size = new System.Drawing.Size(206, 19);
			this.GPSLogPathText.TabIndex = 31;
            this.GPSLogPathText.Text = global::Broadcast.Properties.Settings.Default.GPSLogPath;
			this.GPSLogPathText.TextChanged += new System.EventHandler(this.GPSLogPathText_TextChanged);
			// 
			// GPSLogPathButton
			// 
			this.GPSLogPathButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GPSLogPathButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.GPSLogPathButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.GPSLogPathButton.Font = new System.Drawing.Font("MS UI Gothic", 7F);
			this.GPSLogPathButton.Location = new System.Drawing.Point(323, 94);
			this.GPSLogPathButton.Name = "GPSLogPathButton";
			this.GPSLogPathButton.Size = new System.Drawing.Size(19, 19);
			this.GPSLogPathButton.TabIndex = 32;
			this.GPSLogPathButton.Text = "...";
			this.GPSLogPathButton.UseVisualStyleBackColor = false;
			this.GPSLogPathButton.Click += new System.EventHandler(this.GPSLogPathButton_Click);
			// 
			// LogKML
			// 
			this.LogKML.AutoSize = true;
            this.LogKML.Checked = global::Broadcast.Properties.Settings.Default.LogKML;
            this.LogKML.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "LogKML", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.LogKML.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LogKML.Location = new System.Drawing.Point(17, 95);
			this.LogKML.Name = "LogKML";
			this.LogKML.Size = new System.Drawing.Size(94, 17);
			this.LogKML.TabIndex = 30;
			this.LogKML.Text = "GPSログ出力";
			this.LogKML.UseVisualStyleBackColor = true;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label18.Location = new System.Drawing.Point(394, 132);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(29, 12);
			this.label18.TabIndex = 0;
			this.label18.Text = "秒毎";
			// 
			// ImakokoInterval
			// 
			this.ImakokoInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ImakokoInterval.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "ImakokoInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ImakokoInterval.Location = new System.Drawing.Point(215, 129);
			this.ImakokoInterval.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.ImakokoInterval.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.ImakokoInterval.Name = "ImakokoInterval";
			this.ImakokoInterval.Size = new System.Drawing.Size(40, 19);
			this.ImakokoInterval.TabIndex = 35;
			this.ImakokoInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.ImakokoInterval, "サーバーへの座標送信間隔");
            this.ImakokoInterval.Value = global::Broadcast.Properties.Settings.Default.ImakokoInterval;
			// 
			// GPSSaveInterval
			// 
			this.GPSSaveInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GPSSaveInterval.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "GPSSaveInterval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.GPSSaveInterval.Location = new System.Drawing.Point(351, 130);
			this.GPSSaveInterval.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.GPSSaveInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.GPSSaveInterval.Name = "GPSSaveInterval";
			this.GPSSaveInterval.Size = new System.Drawing.Size(40, 19);
			this.GPSSaveInterval.TabIndex = 36;
			this.GPSSaveInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.GPSSaveInterval, "GPSログ保存間隔");
            this.GPSSaveInterval.Value = global::Broadcast.Properties.Settings.Default.GPSSaveInterval;
			// 
			// GPSpanel3
			// 
			this.GPSpanel3.Controls.Add(this.ImakokoWeb);
			this.GPSpanel3.Location = new System.Drawing.Point(5, 47);
			this.GPSpanel3.Name = "GPSpanel3";
			this.GPSpanel3.Size = new System.Drawing.Size(421, 41);
			this.GPSpanel3.TabIndex = 7;
			// 
			// ImakokoWeb
			// 
			this.ImakokoWeb.AutoSize = true;
            this.ImakokoWeb.Checked = global::Broadcast.Properties.Settings.Default.ImakokoWeb;
            this.ImakokoWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ImakokoWeb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "ImakokoWeb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ImakokoWeb.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ImakokoWeb.Location = new System.Drawing.Point(12, 12);
			this.ImakokoWeb.Name = "ImakokoWeb";
			this.ImakokoWeb.Size = new System.Drawing.Size(383, 17);
			this.ImakokoWeb.TabIndex = 9;
			this.ImakokoWeb.Text = "ドラココなう！の矢印から座標を直接拾う　（Bluetooth連携接続時は無効）";
			this.ImakokoWeb.UseVisualStyleBackColor = true;
			// 
			// GPSpanel2
			// 
			this.GPSpanel2.Controls.Add(this.GPSSettingButton);
			this.GPSpanel2.Controls.Add(this.label96);
			this.GPSpanel2.Controls.Add(this.cbBaud);
			this.GPSpanel2.Controls.Add(this.label43);
			this.GPSpanel2.Controls.Add(this.cbSerial);
			this.GPSpanel2.Location = new System.Drawing.Point(5, 47);
			this.GPSpanel2.Name = "GPSpanel2";
			this.GPSpanel2.Size = new System.Drawing.Size(421, 41);
			this.GPSpanel2.TabIndex = 20;
			// 
			// GPSSettingButton
			// 
			this.GPSSettingButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
			this.GPSSettingButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
			this.GPSSettingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.GPSSettingButton.Location = new System.Drawing.Point(338, 9);
			this.GPSSettingButton.Name = "GPSSettingButton";
			this.GPSSettingButton.Size = new System.Drawing.Size(77, 22);
			this.GPSSettingButton.TabIndex = 12;
			this.GPSSettingButton.Text = "自動設定";
			this.GPSSettingButton.UseVisualStyleBackColor = false;
			this.GPSSettingButton.Click += new System.EventHandler(this.GPSSettingButton_Click);
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Location = new System.Drawing.Point(183, 15);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(53, 12);
			this.label96.TabIndex = 0;
			this.label96.Text = "通信速度";
			// 
			// cbBaud
			// 
            this.cbBaud.DataBindings.Add(new System.Windows.Forms.Binding("Name", global::Broadcast.Properties.Settings.Default, "SerialBaud", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbBaud.FormattingEnabled = true;
			this.cbBaud.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
			this.cbBaud.Location = new System.Drawing.Point(240, 10);
			this.cbBaud.Name = "cbBaud";
			this.cbBaud.Size = new System.Drawing.Size(91, 20);
			this.cbBaud.TabIndex = 11;
			this.cbBaud.DropDownClosed += new System.EventHandler(this.CbBaud_DropDownClosed);
			this.cbBaud.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CbBaud_KeyPress);
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(8, 15);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(69, 12);
			this.label43.TabIndex = 0;
			this.label43.Text = "通信ポート名";
			// 
			// cbSerial
			// 
            this.cbSerial.DataBindings.Add(new System.Windows.Forms.Binding("Name", global::Broadcast.Properties.Settings.Default, "SerialProt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbSerial.FormattingEnabled = true;
			this.cbSerial.Location = new System.Drawing.Point(82, 10);
			this.cbSerial.Name = "cbSerial";
			this.cbSerial.Size = new System.Drawing.Size(91, 20);
			this.cbSerial.TabIndex = 10;
			this.cbSerial.DropDownClosed += new System.EventHandler(this.CbSerial_DropDownClosed);
			this.cbSerial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CbSerial_KeyPress);
			// 
			// GPSpanel1
			// 
			this.GPSpanel1.Controls.Add(this.label8);
			this.GPSpanel1.Location = new System.Drawing.Point(5, 47);
			this.GPSpanel1.Name = "GPSpanel1";
			this.GPSpanel1.Size = new System.Drawing.Size(421, 41);
			this.GPSpanel1.TabIndex = 10;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.Black;
			this.label8.Location = new System.Drawing.Point(33, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(365, 24);
			this.label8.TabIndex = 104;
			this.label8.Text = "衛星GPSを取得できない時は、Wifi基地局やIPアドレスから割り出した情報を\r\n取得する場合があり、正確な位置を補足出来ない事があります。";
			// 
			// ドラココマップ
			// 
			this.ドラココマップ.BackColor = System.Drawing.Color.White;
			this.ドラココマップ.Controls.Add(this.groupBox23);
			this.ドラココマップ.Controls.Add(this.groupBox52);
			this.ドラココマップ.Controls.Add(this.groupBox5);
			this.ドラココマップ.Location = new System.Drawing.Point(4, 22);
			this.ドラココマップ.Name = "ドラココマップ";
			this.ドラココマップ.Size = new System.Drawing.Size(452, 378);
			this.ドラココマップ.TabIndex = 24;
			this.ドラココマップ.Text = "ドラココマップ";
			// 
			// groupBox23
			// 
			this.groupBox23.Controls.Add(this.label81);
			this.groupBox23.Controls.Add(this.GeocodingHostName);
			this.groupBox23.Location = new System.Drawing.Point(10, 311);
			this.groupBox23.Name = "groupBox23";
		}
	}
}
