/*
 * Sets up part of the main form's layout: menu items and their click handlers, the comment table
 * schema, the comment right-click menu, the colour buttons and the split panels.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Device.Location;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Media;
using System.Runtime.Serialization.Json;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using CoordinateSharp;
using System.Data.SQLite;
using System.ComponentModel;
using WindowsInput;
using System.Management;
using WindowsInput.Native;
using VoiceTextWebAPI.Client;
using System.IO.Compression;
using OpenAI_API;
using OpenAI_API.Chat;
using Microsoft.Web.WebView2.Core;
using Microsoft.WindowsAPICodePack.Shell;
using System.Windows.Input;
using System.Windows.Media;


namespace Broadcast
{
    public partial class Broadcast : Form
    {

        /// <summary>
        /// Both grids bind to a table named "Table1", but each table sits in its own DataSet, so
        /// their column names differ.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ToolStripUseBroadcast.Name = "ToolStripUseBroadcast";
            this.ToolStripUseBroadcast.Size = new System.Drawing.Size(169, 22);
            this.ToolStripUseBroadcast.Text = "外部配信ツール";
            this.ToolStripUseBroadcast.Click += new System.EventHandler(this.ToolStripUseBroadcast_Click);
            // 
            // ToolStripGPS
            // 
            this.ToolStripGPS.CheckOnClick = true;
            this.ToolStripGPS.Image = global::Broadcast.Properties.Resources.GPS;
            this.ToolStripGPS.Name = "ToolStripGPS";
            this.ToolStripGPS.Size = new System.Drawing.Size(169, 22);
            this.ToolStripGPS.Text = "GPS一時停止中";
            this.ToolStripGPS.Click += new System.EventHandler(this.ToolStripGPS_Click);
            // 
            // ToolStripSpeaker
            // 
            this.ToolStripSpeaker.Image = global::Broadcast.Properties.Resources.Speaker_off;
            this.ToolStripSpeaker.Name = "ToolStripSpeaker";
            this.ToolStripSpeaker.Size = new System.Drawing.Size(169, 22);
            this.ToolStripSpeaker.Text = "スピーカー";
            this.ToolStripSpeaker.Click += new System.EventHandler(this.ToolStripSpeaker_Click);
            // 
            // ToolStripMicrophone
            // 
            this.ToolStripMicrophone.Image = global::Broadcast.Properties.Resources.Microphone_off;
            this.ToolStripMicrophone.Name = "ToolStripMicrophone";
            this.ToolStripMicrophone.Size = new System.Drawing.Size(169, 22);
            this.ToolStripMicrophone.Text = "マイク";
            this.ToolStripMicrophone.Click += new System.EventHandler(this.ToolStripMicrophone_Click);
            ToolStripOperationPanel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMainNicoPlayerButton,
            this.ToolStripEnquete,
            this.ToolStripMovieQuote,
            this.ToolStripNameEdit,
            this.ToolStripStudyEdit,
            this.ToolStripMemo,
            this.ToolStripJukebox});
            ToolStripOperationPanel.Image = global::Broadcast.Properties.Resources.Edit;
            ToolStripOperationPanel.Name = "ToolStripOperationPanel";
            ToolStripOperationPanel.Size = new System.Drawing.Size(169, 22);
            ToolStripOperationPanel.Text = "操作パネル";
            // 
            // ToolStripMainNicoPlayerButton
            // 
            this.ToolStripMainNicoPlayerButton.Name = "ToolStripMainNicoPlayerButton";
            this.ToolStripMainNicoPlayerButton.Size = new System.Drawing.Size(145, 22);
            this.ToolStripMainNicoPlayerButton.Text = "受信画面";
            this.ToolStripMainNicoPlayerButton.Click += new System.EventHandler(this.ToolStripMainNicoPlayerButton_Click);
            // 
            // ToolStripEnquete
            // 
            this.ToolStripEnquete.Name = "ToolStripEnquete";
            this.ToolStripEnquete.Size = new System.Drawing.Size(145, 22);
            this.ToolStripEnquete.Text = "自動アンケート";
            this.ToolStripEnquete.Click += new System.EventHandler(this.ToolStripEnquete_Click);
            // 
            // ToolStripMovieQuote
            // 
            this.ToolStripMovieQuote.Name = "ToolStripMovieQuote";
            this.ToolStripMovieQuote.Size = new System.Drawing.Size(145, 22);
            this.ToolStripMovieQuote.Text = "引用";
            this.ToolStripMovieQuote.Click += new System.EventHandler(this.ToolStripMovieQuote_Click);
            // 
            // ToolStripNameEdit
            // 
            this.ToolStripNameEdit.Name = "ToolStripNameEdit";
            this.ToolStripNameEdit.Size = new System.Drawing.Size(145, 22);
            this.ToolStripNameEdit.Text = "コテハン編集";
            this.ToolStripNameEdit.Click += new System.EventHandler(this.ToolStripNameEdit_Click);
            // 
            // ToolStripStudyEdit
            // 
            this.ToolStripStudyEdit.Name = "ToolStripStudyEdit";
            this.ToolStripStudyEdit.Size = new System.Drawing.Size(145, 22);
            this.ToolStripStudyEdit.Text = "教育編集";
            this.ToolStripStudyEdit.Click += new System.EventHandler(this.ToolStripStudyEdit_Click);
            // 
            // ToolStripMemo
            // 
            this.ToolStripMemo.Name = "ToolStripMemo";
            this.ToolStripMemo.Size = new System.Drawing.Size(145, 22);
            this.ToolStripMemo.Text = "メモ編集";
            this.ToolStripMemo.Click += new System.EventHandler(this.ToolStripMemo_Click);
            // 
            // ToolStripJukebox
            // 
            this.ToolStripJukebox.Name = "ToolStripJukebox";
            this.ToolStripJukebox.Size = new System.Drawing.Size(145, 22);
            this.ToolStripJukebox.Text = "ジュークボックス";
            this.ToolStripJukebox.Click += new System.EventHandler(this.ToolStripJukebox_Click);
            // 
            // ToolStripWindowMenu
            // 
            this.ToolStripWindowMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.画面モードToolStripMenuItem1,
            this.ToolStripOpenCommentViewer2,
            this.ToolStripPlayer,
            this.ToolStripMap,
            this.ToolStripConsole,
            this.ToolStripMenuPanel,
            this.ToolStripAnalyser,
            this.ToolStripMoviePlay,
            this.ToolStripLocationDisplay,
            this.ToolStripCameraProperty});
            ToolStripWindowMenu.Image = global::Broadcast.Properties.Resources.Window;
            ToolStripWindowMenu.Name = "ToolStripWindowMenu";
            ToolStripWindowMenu.Size = new System.Drawing.Size(169, 22);
            ToolStripWindowMenu.Text = "ウィンドウ表示";
            // 
            // 画面モードToolStripMenuItem1
            // 
            this.画面モードToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripCommendFullMode2,
            this.ToolStripCommendMode2,
            this.ToolStripMainMode2,
            this.ToolStripNormal2,
            this.ToolStripImakokoMode2,
            this.ToolStripJukeboxMode2});
            this.画面モードToolStripMenuItem1.Name = "画面モードToolStripMenuItem1";
            this.画面モードToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.画面モードToolStripMenuItem1.Text = "画面モード";
            // 
            // ToolStripCommendFullMode2
            // 
            this.ToolStripCommendFullMode2.Name = "ToolStripCommendFullMode2";
            this.ToolStripCommendFullMode2.Size = new System.Drawing.Size(182, 22);
            this.ToolStripCommendFullMode2.Text = "コメントビューアフルモード";
            this.ToolStripCommendFullMode2.Click += new System.EventHandler(this.ToolStripCommendFullMode_Click);
            // 
            // ToolStripCommendMode2
            // 
            this.ToolStripCommendMode2.Name = "ToolStripCommendMode2";
            this.ToolStripCommendMode2.Size = new System.Drawing.Size(182, 22);
            this.ToolStripCommendMode2.Text = "コメントビューアモード";
            this.ToolStripCommendMode2.Click += new System.EventHandler(this.ToolStripCommendMode_Click);
            // 
            // ToolStripMainMode2
            // 
            this.ToolStripMainMode2.Name = "ToolStripMainMode2";
            this.ToolStripMainMode2.Size = new System.Drawing.Size(182, 22);
            this.ToolStripMainMode2.Text = "詳細表示モード";
            this.ToolStripMainMode2.Click += new System.EventHandler(this.ToolStripMainMode_Click);
            // 
            // ToolStripNormal2
            // 
            this.ToolStripNormal2.Name = "ToolStripNormal2";
            this.ToolStripNormal2.Size = new System.Drawing.Size(182, 22);
            this.ToolStripNormal2.Text = "簡易表示モード";
            this.ToolStripNormal2.Click += new System.EventHandler(this.ToolStripNormal_Click);
            // 
            // ToolStripImakokoMode2
            // 
            this.ToolStripImakokoMode2.Name = "ToolStripImakokoMode2";
            this.ToolStripImakokoMode2.Size = new System.Drawing.Size(182, 22);
            this.ToolStripImakokoMode2.Text = "ドラココマップモード";
            this.ToolStripImakokoMode2.Click += new System.EventHandler(this.ToolStripDorakokoMode_Click);
            // 
            // ToolStripJukeboxMode2
            // 
            this.ToolStripJukeboxMode2.Name = "ToolStripJukeboxMode2";
            this.ToolStripJukeboxMode2.Size = new System.Drawing.Size(182, 22);
            this.ToolStripJukeboxMode2.Text = "ジュークボックスモード";
            this.ToolStripJukeboxMode2.Click += new System.EventHandler(this.ToolStripJukeboxMode_Click);
            // 
            // ToolStripOpenCommentViewer2
            // 
            this.ToolStripOpenCommentViewer2.Name = "ToolStripOpenCommentViewer2";
            this.ToolStripOpenCommentViewer2.Size = new System.Drawing.Size(163, 22);
            this.ToolStripOpenCommentViewer2.Text = "外部コメントビューア";
            this.ToolStripOpenCommentViewer2.Click += new System.EventHandler(this.ToolStripOpenCommentViewer_Click);
            // 
            // ToolStripPlayer
            // 
            this.ToolStripPlayer.CheckOnClick = true;
            this.ToolStripPlayer.Name = "ToolStripPlayer";
            this.ToolStripPlayer.Size = new System.Drawing.Size(163, 22);
            this.ToolStripPlayer.Text = "受信たん";
            this.ToolStripPlayer.Click += new System.EventHandler(this.ToolStripPlayer_Click);
            // 
            // ToolStripMap
            // 
            this.ToolStripMap.CheckOnClick = true;
            this.ToolStripMap.Name = "ToolStripMap";
            this.ToolStripMap.Size = new System.Drawing.Size(163, 22);
            this.ToolStripMap.Text = "ドラココなう！";
            this.ToolStripMap.Click += new System.EventHandler(this.ToolStripMap_Click);
            // 
            // ToolStripConsole
            // 
            this.ToolStripConsole.Name = "ToolStripConsole";
            this.ToolStripConsole.Size = new System.Drawing.Size(163, 22);
            this.ToolStripConsole.Text = "配信コンソール";
            this.ToolStripConsole.Click += new System.EventHandler(this.ToolStripConsole_Click);
            // 
            // ToolStripMenuPanel
            // 
            this.ToolStripMenuPanel.Name = "ToolStripMenuPanel";
            this.ToolStripMenuPanel.Size = new System.Drawing.Size(163, 22);
            this.ToolStripMenuPanel.Text = "メニューパネル";
            this.ToolStripMenuPanel.Click += new System.EventHandler(this.ToolStripMenuPanel_Click);
            // 
            // ToolStripAnalyser
            // 
            this.ToolStripAnalyser.CheckOnClick = true;
            this.ToolStripAnalyser.Name = "ToolStripAnalyser";
            this.ToolStripAnalyser.Size = new System.Drawing.Size(163, 22);
            this.ToolStripAnalyser.Text = "利用者一覧";
            this.ToolStripAnalyser.Click += new System.EventHandler(this.ToolStripAnalyser_Click);
            // 
            // ToolStripMoviePlay
            // 
            this.ToolStripMoviePlay.CheckOnClick = true;
            this.ToolStripMoviePlay.Name = "ToolStripMoviePlay";
            this.ToolStripMoviePlay.Size = new System.Drawing.Size(163, 22);
            this.ToolStripMoviePlay.Text = "動画再生";
            this.ToolStripMoviePlay.Click += new System.EventHandler(this.MoviePlayToolStripMenuItem_Click);
            // 
            // ToolStripLocationDisplay
            // 
            this.ToolStripLocationDisplay.Name = "ToolStripLocationDisplay";
            this.ToolStripLocationDisplay.Size = new System.Drawing.Size(163, 22);
            this.ToolStripLocationDisplay.Text = "Location Display";
            this.ToolStripLocationDisplay.Click += new System.EventHandler(this.ToolStripLocationDisplay_Click);
            // 
            // ToolStripCameraProperty
            // 
            this.ToolStripCameraProperty.CheckOnClick = true;
            this.ToolStripCameraProperty.Name = "ToolStripCameraProperty";
            this.ToolStripCameraProperty.Size = new System.Drawing.Size(163, 22);
            this.ToolStripCameraProperty.Text = "Camera Property";
            this.ToolStripCameraProperty.CheckedChanged += new System.EventHandler(this.CameraPropertyToolStripMenuItem_CheckedChanged);
            // 
            // ToolStripSettingMenu
            // 
            this.ToolStripSettingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripSetting,
            this.ToolStripReLogin,
            this.ToolStripRestartApp,
            this.ToolStripOpenVersion,
            this.ToolStripMenuHelp});
            ToolStripSettingMenu.Image = global::Broadcast.Properties.Resources.Setting;
            ToolStripSettingMenu.Name = "ToolStripSettingMenu";
            ToolStripSettingMenu.Size = new System.Drawing.Size(169, 22);
            ToolStripSettingMenu.Text = "オプション";
            // 
            // ToolStripSetting
            // 
            this.ToolStripSetting.Name = "ToolStripSetting";
            this.ToolStripSetting.Size = new System.Drawing.Size(142, 22);
            this.ToolStripSetting.Text = "設定";
            this.ToolStripSetting.Click += new System.EventHandler(this.ToolStripSetting_Click);
            // 
            // ToolStripReLogin
            // 
            this.ToolStripReLogin.Name = "ToolStripReLogin";
            this.ToolStripReLogin.Size = new System.Drawing.Size(142, 22);
            this.ToolStripReLogin.Text = "再ログイン";
            this.ToolStripReLogin.Click += new System.EventHandler(this.ToolStripReLogin_Click);
            // 
            // ToolStripRestartApp
            // 
            this.ToolStripRestartApp.Name = "ToolStripRestartApp";
            this.ToolStripRestartApp.Size = new System.Drawing.Size(142, 22);
            this.ToolStripRestartApp.Text = "再起動";
            this.ToolStripRestartApp.Click += new System.EventHandler(this.RestartApp_Click);
            // 
            // ToolStripOpenVersion
            // 
            this.ToolStripOpenVersion.CheckOnClick = true;
            this.ToolStripOpenVersion.Name = "ToolStripOpenVersion";
            this.ToolStripOpenVersion.Size = new System.Drawing.Size(142, 22);
            this.ToolStripOpenVersion.Text = "バージョン情報";
            this.ToolStripOpenVersion.Click += new System.EventHandler(this.OpenVersion_Click);
            // 
            // ToolStripMenuHelp
            // 
            this.ToolStripMenuHelp.Name = "ToolStripMenuHelp";
            this.ToolStripMenuHelp.Size = new System.Drawing.Size(142, 22);
            this.ToolStripMenuHelp.Text = "ヘルプ";
            this.ToolStripMenuHelp.Click += new System.EventHandler(this.ToolStripMenuHelp_Click);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn13});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "Num";
            this.dataColumn1.ColumnName = "Num";
            this.dataColumn1.DefaultValue = "0";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ID";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Name";
            this.dataColumn3.ColumnName = "Name";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Message";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Command";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "PostTime";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "UserImage";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "NGScore";
            // 
            // dataColumn13
            // 
            this.dataColumn13.Caption = "Vpos";
            this.dataColumn13.ColumnName = "Vpos";
            this.dataColumn13.DataType = typeof(int);
            // 
            // contextMenuStrip2
            // 
            this.CommentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripOpenUserInfo,
            this.ToolStripColor,
            this.toolStripSeparator5,
            this.ToolStripSetMemo,
            this.ToolStripCommentCopy,
            this.ToolStripIDCopy,
            this.URLOpenToolStripMenuItem,
            this.ToolStripGoogle,
            this.toolStripSeparator1,
            this.ToolStripNGUser,
            this.ToolStripNGWord,
            this.ToolStripAddNG,
            this.toolStripSeparator2,
            this.ColorChangeToolStripMenuItem,
            this.表示項目ToolStripMenuItem});
            this.CommentMenu.Name = "contextMenuStrip2";
            this.CommentMenu.Size = new System.Drawing.Size(184, 286);
            // 
            // ToolStripOpenUserInfo
            // 
            this.ToolStripOpenUserInfo.Name = "ToolStripOpenUserInfo";
            this.ToolStripOpenUserInfo.Size = new System.Drawing.Size(183, 22);
            this.ToolStripOpenUserInfo.Text = "ユーザー情報";
            this.ToolStripOpenUserInfo.Click += new System.EventHandler(ToolStripOpenUserInfo_Click);
            // 
            // ToolStripColor
            // 
            this.ToolStripColor.Name = "ToolStripColor";
            this.ToolStripColor.Size = new System.Drawing.Size(183, 22);
            this.ToolStripColor.Text = "色を付ける";
            this.ToolStripColor.Click += new System.EventHandler(this.ToolStripColor_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(180, 6);
            // 
            // ToolStripSetMemo
            // 
            this.ToolStripSetMemo.Name = "ToolStripSetMemo";
            this.ToolStripSetMemo.Size = new System.Drawing.Size(183, 22);
            this.ToolStripSetMemo.Text = "コメントをメモする";
            this.ToolStripSetMemo.Click += new System.EventHandler(this.ToolStripSetMemo_Click);
            // 
            // ToolStripCommentCopy
            // 
            this.ToolStripCommentCopy.Name = "ToolStripCommentCopy";
            this.ToolStripCommentCopy.Size = new System.Drawing.Size(183, 22);
            this.ToolStripCommentCopy.Text = "コメントをコピーする";
            this.ToolStripCommentCopy.Click += new System.EventHandler(this.ToolStripCommentCopy_Click);
            // 
            // ToolStripIDCopy
            // 
            this.ToolStripIDCopy.Name = "ToolStripIDCopy";
            this.ToolStripIDCopy.Size = new System.Drawing.Size(183, 22);
            this.ToolStripIDCopy.Text = "IDをコピーする";
            this.ToolStripIDCopy.Click += new System.EventHandler(this.ToolStripIDCopy_Click);
            // 
            // URLOpenToolStripMenuItem
            // 
            this.URLOpenToolStripMenuItem.Name = "URLOpenToolStripMenuItem";
            this.URLOpenToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.URLOpenToolStripMenuItem.Text = "URLを開く";
            this.URLOpenToolStripMenuItem.Click += new System.EventHandler(this.URLOpenToolStripMenuItem_Click);
            // 
            // ToolStripGoogle
            // 
            this.ToolStripGoogle.Name = "ToolStripGoogle";
            this.ToolStripGoogle.Size = new System.Drawing.Size(183, 22);
            this.ToolStripGoogle.Text = "検索する";
            this.ToolStripGoogle.Click += new System.EventHandler(this.ToolStripGoogle_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // ToolStripNGUser
            // 
            this.ToolStripNGUser.ForeColor = System.Drawing.Color.Red;
            this.ToolStripNGUser.Name = "ToolStripNGUser";
            this.ToolStripNGUser.Size = new System.Drawing.Size(183, 22);
            this.ToolStripNGUser.Text = "NGユーザーに登録";
            this.ToolStripNGUser.Click += new System.EventHandler(this.ToolStripNGUser_Click);
            // 
            // ToolStripNGWord
            // 
            this.ToolStripNGWord.ForeColor = System.Drawing.Color.Red;
            this.ToolStripNGWord.Name = "ToolStripNGWord";
            this.ToolStripNGWord.Size = new System.Drawing.Size(183, 22);
            this.ToolStripNGWord.Text = "NGワードに登録";
            this.ToolStripNGWord.Click += new System.EventHandler(this.ToolStripNGWord_Click);
            // 
            // ToolStripAddNG
            // 
            this.ToolStripAddNG.Font = new System.Drawing.Font("Yu Gothic UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ToolStripAddNG.ForeColor = System.Drawing.Color.Red;
            this.ToolStripAddNG.Name = "ToolStripAddNG";
            this.ToolStripAddNG.Size = new System.Drawing.Size(183, 22);
            this.ToolStripAddNG.Text = "闇に葬る";
            this.ToolStripAddNG.Click += new System.EventHandler(this.ToolStripAddNG_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(180, 6);
            // 
            // ColorChangeToolStripMenuItem
            // 
            this.ColorChangeToolStripMenuItem.CheckOnClick = true;
            this.ColorChangeToolStripMenuItem.Name = "ColorChangeToolStripMenuItem";
            this.ColorChangeToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.ColorChangeToolStripMenuItem.Text = "表示色・フォントの変更";
            this.ColorChangeToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ColorChangeToolStripMenuItem_CheckedChanged);
            // 
            // 表示項目ToolStripMenuItem
            // 
            this.表示項目ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripViewNGscore,
            this.ToolStripViewNum,
            this.ToolStripViewImage,
            this.ToolStripViewName,
            this.ToolStripViewMessage,
            this.ToolStripViewID,
            this.ToolStripViewPostTime,
            this.toolStripSeparator3,
            this.CommentViewerReset});
            this.表示項目ToolStripMenuItem.Name = "表示項目ToolStripMenuItem";
            this.表示項目ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.表示項目ToolStripMenuItem.Text = "表示項目";
            // 
            // ToolStripViewNGscore
            // 
            this.ToolStripViewNGscore.Checked = true;
            this.ToolStripViewNGscore.CheckOnClick = true;
            this.ToolStripViewNGscore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewNGscore.Name = "ToolStripViewNGscore";
            this.ToolStripViewNGscore.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewNGscore.Text = "NGスコア";
            this.ToolStripViewNGscore.CheckedChanged += new System.EventHandler(this.ToolStripViewNGscore_CheckedChanged);
            // 
            // ToolStripViewNum
            // 
            this.ToolStripViewNum.Checked = true;
            this.ToolStripViewNum.CheckOnClick = true;
            this.ToolStripViewNum.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewNum.Name = "ToolStripViewNum";
            this.ToolStripViewNum.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewNum.Text = "番号";
            this.ToolStripViewNum.CheckedChanged += new System.EventHandler(this.ToolStripViewNum_CheckedChanged);
            // 
            // ToolStripViewImage
            // 
            this.ToolStripViewImage.Checked = true;
            this.ToolStripViewImage.CheckOnClick = true;
            this.ToolStripViewImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewImage.Name = "ToolStripViewImage";
            this.ToolStripViewImage.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewImage.Text = "画像";
            this.ToolStripViewImage.CheckedChanged += new System.EventHandler(this.ToolStripViewImage_CheckedChanged);
            // 
            // ToolStripViewName
            // 
            this.ToolStripViewName.Checked = true;
            this.ToolStripViewName.CheckOnClick = true;
            this.ToolStripViewName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewName.Name = "ToolStripViewName";
            this.ToolStripViewName.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewName.Text = "名前";
            this.ToolStripViewName.CheckedChanged += new System.EventHandler(this.ToolStripViewName_CheckedChanged);
            // 
            // ToolStripViewMessage
            // 
            this.ToolStripViewMessage.Checked = true;
            this.ToolStripViewMessage.CheckOnClick = true;
            this.ToolStripViewMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewMessage.Name = "ToolStripViewMessage";
            this.ToolStripViewMessage.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewMessage.Text = "コメント";
            this.ToolStripViewMessage.CheckedChanged += new System.EventHandler(this.ToolStripViewMessage_CheckedChanged);
            // 
            // ToolStripViewID
            // 
            this.ToolStripViewID.Checked = true;
            this.ToolStripViewID.CheckOnClick = true;
            this.ToolStripViewID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewID.Name = "ToolStripViewID";
            this.ToolStripViewID.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewID.Text = "ID";
            this.ToolStripViewID.CheckedChanged += new System.EventHandler(this.ToolStripViewID_CheckedChanged);
            // 
            // ToolStripViewPostTime
            // 
            this.ToolStripViewPostTime.CheckOnClick = true;
            this.ToolStripViewPostTime.Name = "ToolStripViewPostTime";
            this.ToolStripViewPostTime.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewPostTime.Text = "投稿時刻";
            this.ToolStripViewPostTime.CheckedChanged += new System.EventHandler(this.ToolStripViewPostTime_CheckedChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(141, 6);
            // 
            // CommentViewerReset
            // 
            this.CommentViewerReset.Name = "CommentViewerReset";
            this.CommentViewerReset.Size = new System.Drawing.Size(144, 22);
            this.CommentViewerReset.Text = "表示の初期化";
            this.CommentViewerReset.Click += new System.EventHandler(this.CommentViewerReset_Click);
            // 
            // StatusGroup
            // 
            this.StatusGroup.Controls.Add(this.isFollow);
            this.StatusGroup.Controls.Add(this.PremiumAccount);
            this.StatusGroup.Controls.Add(this.Creator);
            this.StatusGroup.Controls.Add(this.MovieDownload);
            this.StatusGroup.Controls.Add(this.PlayListOnServer);
            this.StatusGroup.Controls.Add(this.ClosedCommunity);
            this.StatusGroup.Controls.Add(this.label5);
            this.StatusGroup.Controls.Add(this.CommunityBox);
            this.StatusGroup.Controls.Add(this.panel4);
            this.StatusGroup.Controls.Add(this.panel3);
            this.StatusGroup.Location = new System.Drawing.Point(13, 91);
            this.StatusGroup.Name = "StatusGroup";
            this.StatusGroup.Size = new System.Drawing.Size(503, 62);
            this.StatusGroup.TabIndex = 5;
            this.StatusGroup.TabStop = false;
            this.StatusGroup.Visible = false;
            this.StatusGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.StatusGroup_Paint);
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label5.Location = new System.Drawing.Point(37, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(316, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "ユーザー情報";
            // 
            // SceneTimer
            // 
            this.SceneTimer.Tick += new System.EventHandler(this.SceneTimer_Tick);
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.Info_Right);
            this.groupBox5.Controls.Add(this.Info_Left);
            this.groupBox5.Controls.Add(this.Info_Label);
            this.groupBox5.Controls.Add(this.dataGridView2);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(33, 186);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(0, 80);
            this.groupBox5.TabIndex = 28;
            this.groupBox5.TabStop = false;
            this.groupBox5.Visible = false;
            this.groupBox5.Paint += new System.Windows.Forms.PaintEventHandler(this.GroupBox5_Paint);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.label13.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label13.Location = new System.Drawing.Point(2, 30);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(331, 1);
            this.label13.TabIndex = 43;
            this.label13.Text = "label13";
            // 
            // Info_Right
            // 
            this.Info_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Info_Right.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Info_Right.FlatAppearance.BorderSize = 0;
            this.Info_Right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Info_Right.Image = global::Broadcast.Properties.Resources.info_right;
            this.Info_Right.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Info_Right.Location = new System.Drawing.Point(-16, 10);
            this.Info_Right.Name = "Info_Right";
            this.Info_Right.Size = new System.Drawing.Size(18, 18);
            this.Info_Right.TabIndex = 41;
            this.Info_Right.UseVisualStyleBackColor = true;
            this.Info_Right.Click += new System.EventHandler(this.Info_Right_Click);
            // 
            // Info_Left
            // 
            this.Info_Left.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Info_Left.FlatAppearance.BorderSize = 0;
            this.Info_Left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Info_Left.Image = global::Broadcast.Properties.Resources.info_left;
            this.Info_Left.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Info_Left.Location = new System.Drawing.Point(4, 10);
            this.Info_Left.Name = "Info_Left";
            this.Info_Left.Size = new System.Drawing.Size(18, 18);
            this.Info_Left.TabIndex = 40;
            this.Info_Left.UseVisualStyleBackColor = true;
            this.Info_Left.Click += new System.EventHandler(this.Info_Left_Click);
            // 
            // Info_Label
            // 
            this.Info_Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Info_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.Info_Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Info_Label.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Info_Label.Location = new System.Drawing.Point(28, 9);
            this.Info_Label.Name = "Info_Label";
            this.Info_Label.Size = new System.Drawing.Size(0, 18);
            this.Info_Label.TabIndex = 42;
            this.Info_Label.Text = "コミュニティ情報";
            this.Info_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.ColumnHeadersHeight = 20;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.名前DataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.前回記録,
            this.countDataGridViewTextBoxColumn});
            this.dataGridView2.DataMember = "Table1";
            this.dataGridView2.DataSource = this.dataSet2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.EnableHeadersVisualStyles = false;
            this.dataGridView2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.dataGridView2.Location = new System.Drawing.Point(11, 37);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidth = 4;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView2.RowTemplate.Height = 18;
            this.dataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(0, 35);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.Visible = false;
            this.dataGridView2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView2_DataError);
            this.dataGridView2.MouseEnter += new System.EventHandler(this.DataGridView2_MouseEnter);
            this.dataGridView2.MouseLeave += new System.EventHandler(this.DataGridView2_MouseLeave);
            // 
            // 名前DataGridViewTextBoxColumn
            // 
            this.名前DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.名前DataGridViewTextBoxColumn.DataPropertyName = "名前";
            this.名前DataGridViewTextBoxColumn.HeaderText = "名前";
            this.名前DataGridViewTextBoxColumn.Name = "名前DataGridViewTextBoxColumn";
            this.名前DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Width = 85;
            // 
            // 前回記録
            // 
            this.前回記録.DataPropertyName = "前回記録";
            this.前回記録.HeaderText = "前回記録";
            this.前回記録.Name = "前回記録";
            this.前回記録.ReadOnly = true;
            this.前回記録.Width = 110;
            // 
            // countDataGridViewTextBoxColumn
            // 
            this.countDataGridViewTextBoxColumn.DataPropertyName = "Count";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.countDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.countDataGridViewTextBoxColumn.HeaderText = "Count";
            this.countDataGridViewTextBoxColumn.Name = "countDataGridViewTextBoxColumn";
            this.countDataGridViewTextBoxColumn.ReadOnly = true;
            this.countDataGridViewTextBoxColumn.Width = 40;
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.dataTable2.TableName = "Table1";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "名前";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "ID";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "Count";
            this.dataColumn11.DataType = typeof(int);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "前回記録";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.MainNicoPlayer);
            this.groupBox8.Controls.Add(this.button7);
            this.groupBox8.Controls.Add(this.button6);
            this.groupBox8.Controls.Add(this.button5);
            this.groupBox8.Controls.Add(this.button4);
            this.groupBox8.Controls.Add(this.button3);
            this.groupBox8.Controls.Add(this.button2);
            this.groupBox8.Location = new System.Drawing.Point(13, 191);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(758, 38);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop = false;
            this.groupBox8.Visible = false;
            this.groupBox8.Paint += new System.Windows.Forms.PaintEventHandler(this.GroupBox8_Paint);
            // 
            // MainNicoPlayer
            // 
            this.MainNicoPlayer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.MainNicoPlayer.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.MainNicoPlayer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MainNicoPlayer.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.MainNicoPlayer.Location = new System.Drawing.Point(7, 11);
            this.MainNicoPlayer.Name = "MainNicoPlayer";
            this.MainNicoPlayer.Size = new System.Drawing.Size(102, 22);
            this.MainNicoPlayer.TabIndex = 1;
            this.MainNicoPlayer.Text = "受信画面";
            this.MainNicoPlayer.UseVisualStyleBackColor = false;
            this.MainNicoPlayer.Click += new System.EventHandler(this.MainNicoPlayer_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button7.Location = new System.Drawing.Point(649, 11);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(102, 22);
            this.button7.TabIndex = 7;
            this.button7.Text = "放送一覧";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.Button7_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button6.Location = new System.Drawing.Point(542, 11);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(102, 22);
            this.button6.TabIndex = 6;
            this.button6.Text = "メモ編集";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.Button6_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button5.Location = new System.Drawing.Point(435, 11);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(102, 22);
            this.button5.TabIndex = 5;
            this.button5.Text = "教育編集";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.button4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button4.Location = new System.Drawing.Point(328, 11);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(102, 22);
            this.button4.TabIndex = 4;
            this.button4.Text = "コテハン編集";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button3.Location = new System.Drawing.Point(221, 11);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(102, 22);
            this.button3.TabIndex = 3;
            this.button3.Text = "引　用";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.button2.Location = new System.Drawing.Point(114, 11);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(102, 22);
            this.button2.TabIndex = 2;
            this.button2.Text = "自動アンケート";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // MainInfo
            // 
            this.MainInfo.Controls.Add(this.MainInfoBox);
            this.MainInfo.Location = new System.Drawing.Point(777, 37);
            this.MainInfo.Name = "MainInfo";
            this.MainInfo.Size = new System.Drawing.Size(22, 53);
            this.MainInfo.TabIndex = 32;
            this.MainInfo.TabStop = false;
            this.MainInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.MainInfo_Paint);
            // 
            // MainInfoBox
            // 
            this.MainInfoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainInfoBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.MainInfoBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainInfoBox.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.MainInfoBox.Location = new System.Drawing.Point(7, 10);
            this.MainInfoBox.Multiline = true;
            this.MainInfoBox.Name = "MainInfoBox";
            this.MainInfoBox.ReadOnly = true;
            this.MainInfoBox.Size = new System.Drawing.Size(8, 41);
            this.MainInfoBox.TabIndex = 0;
            // 
            // JukeBoxScroll
            // 
            this.JukeBoxScroll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.JukeBoxScroll_DoWork);
            // 
            // GPSTimer
            // 
            this.GPSTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.GPSTimer_DoWork);
            // 
            // GPSAddTimer
            // 
            this.GPSAddTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.GPSAddTimer_DoWork);
            // 
            // UserLocationTimer
            // 
            this.UserLocationTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UserLocationTimer_DoWork);
            // 
            // DestinationAlertTimer
            // 
            this.DestinationAlertTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DestinationAlertTimer_DoWork);
            // 
            // DestinationThrowTimer
            // 
            this.DestinationThrowTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DestinationThrowTimer_DoWork);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(-19, 197);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel1.Controls.Add(this.MainPlayer);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(820, 278);
            this.splitContainer1.SplitterDistance = 228;
            this.splitContainer1.SplitterWidth = 7;
            this.splitContainer1.TabIndex = 34;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitContainer1_SplitterMoved);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.MessageColor);
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.splitContainer2.Panel2.Controls.Add(this.CommentMode);
            this.splitContainer2.Panel2.Controls.Add(this.panel11);
            this.splitContainer2.Panel2.Controls.Add(this.Message);
            this.splitContainer2.Panel2MinSize = 0;
            this.splitContainer2.Size = new System.Drawing.Size(585, 278);
            this.splitContainer2.SplitterDistance = 248;
            this.splitContainer2.TabIndex = 22;
            this.splitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitContainer2_SplitterMoved);
            // 
            // MessageColor
            // 
            this.MessageColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MessageColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.MessageColor.Controls.Add(this.panel12);
            this.MessageColor.ForeColor = System.Drawing.Color.White;
            this.MessageColor.Location = new System.Drawing.Point(0, 203);
            this.MessageColor.Name = "MessageColor";
            this.MessageColor.Size = new System.Drawing.Size(302, 45);
            this.MessageColor.TabIndex = 41;
            this.MessageColor.Visible = false;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.panel12.Controls.Add(this.MessageColor_Black_Check);
            this.panel12.Controls.Add(this.MessageColor_Purple_Check);
            this.panel12.Controls.Add(this.MessageColor_Blue_Check);
            this.panel12.Controls.Add(this.MessageColor_Cyan_Check);
            this.panel12.Controls.Add(this.MessageColor_Green_Check);
            this.panel12.Controls.Add(this.MessageColor_Yellow_Check);
            this.panel12.Controls.Add(this.MessageColor_Orange_Check);
            this.panel12.Controls.Add(this.MessageColor_Pink_Check);
            this.panel12.Controls.Add(this.MessageColor_White_Check);
            this.panel12.Controls.Add(this.MessageColor_Red_Check);
            this.panel12.Location = new System.Drawing.Point(1, 1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(300, 43);
            this.panel12.TabIndex = 44;
            // 
            // MessageColor_Black_Check
            // 
            this.MessageColor_Black_Check.Controls.Add(this.MessageColor_Black);
            this.MessageColor_Black_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Black_Check.Location = new System.Drawing.Point(264, 11);
            this.MessageColor_Black_Check.Name = "MessageColor_Black_Check";
            this.MessageColor_Black_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Black_Check.TabIndex = 6;
            // 
            // MessageColor_Black
            // 
            this.MessageColor_Black.BackColor = System.Drawing.Color.Black;
            this.MessageColor_Black.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Black.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Black.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Black.Name = "MessageColor_Black";
            this.MessageColor_Black.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Black.TabIndex = 10;
            this.MessageColor_Black.UseVisualStyleBackColor = false;
            this.MessageColor_Black.Click += new System.EventHandler(this.MessageColor_Black_Click);
            // 
            // MessageColor_Purple_Check
            // 
            this.MessageColor_Purple_Check.Controls.Add(this.MessageColor_Purple);
            this.MessageColor_Purple_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Purple_Check.Location = new System.Drawing.Point(236, 11);
            this.MessageColor_Purple_Check.Name = "MessageColor_Purple_Check";
            this.MessageColor_Purple_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Purple_Check.TabIndex = 5;
            // 
            // MessageColor_Purple
            // 
            this.MessageColor_Purple.BackColor = System.Drawing.Color.Purple;
            this.MessageColor_Purple.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Purple.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Purple.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Purple.Name = "MessageColor_Purple";
            this.MessageColor_Purple.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Purple.TabIndex = 9;
            this.MessageColor_Purple.UseVisualStyleBackColor = false;
            this.MessageColor_Purple.Click += new System.EventHandler(this.MessageColor_Purple_Click);
            // 
            // MessageColor_Blue_Check
            // 
            this.MessageColor_Blue_Check.Controls.Add(this.MessageColor_Blue);
            this.MessageColor_Blue_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Blue_Check.Location = new System.Drawing.Point(208, 11);
            this.MessageColor_Blue_Check.Name = "MessageColor_Blue_Check";
            this.MessageColor_Blue_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Blue_Check.TabIndex = 4;
            // 
            // MessageColor_Blue
            // 
            this.MessageColor_Blue.BackColor = System.Drawing.Color.Blue;
            this.MessageColor_Blue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Blue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Blue.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Blue.Name = "MessageColor_Blue";
            this.MessageColor_Blue.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Blue.TabIndex = 8;
            this.MessageColor_Blue.UseVisualStyleBackColor = false;
            this.MessageColor_Blue.Click += new System.EventHandler(this.MessageColor_Blue_Click);
            // 
            // MessageColor_Cyan_Check
            // 
            this.MessageColor_Cyan_Check.Controls.Add(this.MessageColor_Cyan);
            this.MessageColor_Cyan_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Cyan_Check.Location = new System.Drawing.Point(180, 11);
            this.MessageColor_Cyan_Check.Name = "MessageColor_Cyan_Check";
            this.MessageColor_Cyan_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Cyan_Check.TabIndex = 3;
            // 
            // MessageColor_Cyan
            // 
            this.MessageColor_Cyan.BackColor = System.Drawing.Color.Cyan;
            this.MessageColor_Cyan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Cyan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Cyan.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Cyan.Name = "MessageColor_Cyan";
            this.MessageColor_Cyan.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Cyan.TabIndex = 7;
            this.MessageColor_Cyan.UseVisualStyleBackColor = false;
            this.MessageColor_Cyan.Click += new System.EventHandler(this.MessageColor_Cyan_Click);
            // 
            // MessageColor_Green_Check
            // 
            this.MessageColor_Green_Check.Controls.Add(this.MessageColor_Green);
            this.MessageColor_Green_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Green_Check.Location = new System.Drawing.Point(152, 11);
            this.MessageColor_Green_Check.Name = "MessageColor_Green_Check";
            this.MessageColor_Green_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Green_Check.TabIndex = 2;
            // 
            // MessageColor_Green
            // 
            this.MessageColor_Green.BackColor = System.Drawing.Color.Green;
            this.MessageColor_Green.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Green.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Green.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Green.Name = "MessageColor_Green";
            this.MessageColor_Green.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Green.TabIndex = 6;
            this.MessageColor_Green.UseVisualStyleBackColor = false;
            this.MessageColor_Green.Click += new System.EventHandler(this.MessageColor_Green_Click);
            // 
            // MessageColor_Yellow_Check
            // 
            this.MessageColor_Yellow_Check.Controls.Add(this.MessageColor_Yellow);
            this.MessageColor_Yellow_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Yellow_Check.Location = new System.Drawing.Point(124, 11);
            this.MessageColor_Yellow_Check.Name = "MessageColor_Yellow_Check";
            this.MessageColor_Yellow_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Yellow_Check.TabIndex = 1;
            // 
            // MessageColor_Yellow
            // 
            this.MessageColor_Yellow.BackColor = System.Drawing.Color.Yellow;
            this.MessageColor_Yellow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Yellow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Yellow.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Yellow.Name = "MessageColor_Yellow";
            this.MessageColor_Yellow.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Yellow.TabIndex = 5;
            this.MessageColor_Yellow.UseVisualStyleBackColor = false;
            this.MessageColor_Yellow.Click += new System.EventHandler(this.MessageColor_Yellow_Click);
            // 
            // MessageColor_Orange_Check
            // 
            this.MessageColor_Orange_Check.Controls.Add(this.MessageColor_Orange);
            this.MessageColor_Orange_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Orange_Check.Location = new System.Drawing.Point(96, 11);
            this.MessageColor_Orange_Check.Name = "MessageColor_Orange_Check";
            this.MessageColor_Orange_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Orange_Check.TabIndex = 0;
            // 
            // MessageColor_Orange
            // 
            this.MessageColor_Orange.BackColor = System.Drawing.Color.Orange;
            this.MessageColor_Orange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Orange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Orange.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Orange.Name = "MessageColor_Orange";
            this.MessageColor_Orange.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Orange.TabIndex = 4;
            this.MessageColor_Orange.UseVisualStyleBackColor = false;
            this.MessageColor_Orange.Click += new System.EventHandler(this.MessageColor_Orange_Click);
            // 
            // MessageColor_Pink_Check
            // 
            this.MessageColor_Pink_Check.Controls.Add(this.MessageColor_Pink);
            this.MessageColor_Pink_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Pink_Check.Location = new System.Drawing.Point(68, 11);
            this.MessageColor_Pink_Check.Name = "MessageColor_Pink_Check";
            this.MessageColor_Pink_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Pink_Check.TabIndex = 0;
            // 
            // MessageColor_Pink
            // 
            this.MessageColor_Pink.BackColor = System.Drawing.Color.Pink;
            this.MessageColor_Pink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Pink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Pink.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Pink.Name = "MessageColor_Pink";
            this.MessageColor_Pink.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Pink.TabIndex = 3;
            this.MessageColor_Pink.UseVisualStyleBackColor = false;
            this.MessageColor_Pink.Click += new System.EventHandler(this.MessageColor_Pink_Click);
            // 
            // MessageColor_White_Check
            // 
            this.MessageColor_White_Check.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.MessageColor_White_Check.Controls.Add(this.MessageColor_White);
            this.MessageColor_White_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_White_Check.Location = new System.Drawing.Point(12, 11);
            this.MessageColor_White_Check.Name = "MessageColor_White_Check";
            this.MessageColor_White_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_White_Check.TabIndex = 0;
            // 
            // MessageColor_White
            // 
            this.MessageColor_White.BackColor = System.Drawing.Color.White;
            this.MessageColor_White.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_White.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_White.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_White.Name = "MessageColor_White";
            this.MessageColor_White.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_White.TabIndex = 1;
            this.MessageColor_White.UseVisualStyleBackColor = false;
            this.MessageColor_White.Click += new System.EventHandler(this.MessageColor_White_Click);
            // 
            // MessageColor_Red_Check
            // 
            this.MessageColor_Red_Check.Controls.Add(this.MessageColor_Red);
            this.MessageColor_Red_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Red_Check.Location = new System.Drawing.Point(40, 11);
            this.MessageColor_Red_Check.Name = "MessageColor_Red_Check";
            this.MessageColor_Red_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Red_Check.TabIndex = 0;
            // 
            // MessageColor_Red
            // 
            this.MessageColor_Red.BackColor = System.Drawing.Color.Red;
            this.MessageColor_Red.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Red.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Red.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Red.Name = "MessageColor_Red";
            this.MessageColor_Red.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Red.TabIndex = 2;
            this.MessageColor_Red.UseVisualStyleBackColor = false;
            this.MessageColor_Red.Click += new System.EventHandler(this.MessageColor_Red_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.ColumnHeadersHeight = 20;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NGスコア,
            this.番号,
            this.UserImage,
            this.名前,
            this.コメント,
            this.ID,
            this.投稿時刻,
            this.情報,
            this.Permium,
            this.Vpos});
            this.dataGridView1.DataMember = "Table1";
            this.dataGridView1.DataSource = this.dataSet1;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.Color.Maroon;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 50;
            this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Black;
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.DarkOrange;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(108)))));
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(585, 248);
            this.dataGridView1.TabIndex = 21;
            this.dataGridView1.Visible = false;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellClick);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridView1_CellFormatting);
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView1_ColumnWidthChanged);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView1_DataError);
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DataGridView1_RowPostPaint);
            this.dataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataGridView1_Scroll);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(DataGridView_MouseDoubleClick);
            // 
            // NGスコア
            // 
            this.NGスコア.DataPropertyName = "NGScore";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Navy;
            this.NGスコア.DefaultCellStyle = dataGridViewCellStyle10;
            this.NGスコア.HeaderText = "NGスコア";
            this.NGスコア.MinimumWidth = 3;
            this.NGスコア.Name = "NGスコア";
            this.NGスコア.ReadOnly = true;
            this.NGスコア.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NGスコア.Width = 3;
            // 
            // 番号
            // 
            this.番号.DataPropertyName = "Num";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.DarkOrange;
            dataGridViewCellStyle11.NullValue = null;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(3);
            this.番号.DefaultCellStyle = dataGridViewCellStyle11;
        }
    }
}
