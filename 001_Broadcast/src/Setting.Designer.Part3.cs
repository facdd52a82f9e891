/*
 * Lays out the settings form's map, speech, peripheral-app and streaming-tool controls, binding
 * most of them to Properties.Settings.Default so that edits update the settings immediately.
 */
using Broadcast;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Net.Http;
using System.Dynamic;

namespace Broadcast
{
    public partial class Setting : Form
    {
        /// <summary>
        /// Most bound controls also get their stored setting assigned directly.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // groupBox23
            // 
            this.groupBox23.Size = new System.Drawing.Size(432, 56);
            this.groupBox23.TabIndex = 3;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "住所取得";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(15, 25);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(81, 12);
            this.label81.TabIndex = 0;
            this.label81.Text = "取得先サーバー";
            // 
            // GeocodingHostName
            // 
            this.GeocodingHostName.FormattingEnabled = true;
            this.GeocodingHostName.Items.AddRange(new object[] {
            "https://geocoding.example",
            "http://localhost:4236"});
            this.GeocodingHostName.Location = new System.Drawing.Point(135, 22);
            this.GeocodingHostName.Name = "GeocodingHostName";
            this.GeocodingHostName.Size = new System.Drawing.Size(282, 20);
            this.GeocodingHostName.TabIndex = 18;
            this.GeocodingHostName.Text = "https://geocoding.example";
            this.GeocodingHostName.SelectedIndexChanged += new System.EventHandler(this.GeocodingHostName_SelectedIndexChanged);
            this.GeocodingHostName.DropDownClosed += new System.EventHandler(this.GeocodingHostName_DropDownClosed);
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.label112);
            this.groupBox52.Controls.Add(this.label111);
            this.groupBox52.Controls.Add(this.GoogleAPI);
            this.groupBox52.Controls.Add(this.YahooAPI);
            this.groupBox52.Location = new System.Drawing.Point(10, 11);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(432, 122);
            this.groupBox52.TabIndex = 1;
            this.groupBox52.TabStop = false;
            this.groupBox52.Text = "API Key";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(16, 66);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(147, 12);
            this.label112.TabIndex = 6;
            this.label112.Text = "Yahoo! Open Local Platform";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(16, 21);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(120, 12);
            this.label111.TabIndex = 5;
            this.label111.Text = "Google Cloud Platform";
            // 
            // GoogleAPI
            // 
            this.GoogleAPI.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "GoogleAPI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.GoogleAPI.Location = new System.Drawing.Point(17, 39);
            this.GoogleAPI.Name = "GoogleAPI";
            this.GoogleAPI.Size = new System.Drawing.Size(400, 19);
            this.GoogleAPI.TabIndex = 2;
            this.GoogleAPI.Text = Properties.Settings.Default.GoogleAPI;
            this.GoogleAPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // YahooAPI
            // 
            this.YahooAPI.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "YahooAPI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.YahooAPI.Location = new System.Drawing.Point(17, 84);
            this.YahooAPI.Name = "YahooAPI";
            this.YahooAPI.Size = new System.Drawing.Size(400, 19);
            this.YahooAPI.TabIndex = 4;
            this.YahooAPI.Text = Properties.Settings.Default.YahooAPI;
            this.YahooAPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Radar);
            this.groupBox5.Controls.Add(this.TrajectoryView);
            this.groupBox5.Controls.Add(this.NameView);
            this.groupBox5.Controls.Add(this.ZoomNum);
            this.groupBox5.Controls.Add(this.label160);
            this.groupBox5.Controls.Add(this.Congestion);
            this.groupBox5.Controls.Add(this.streetViewControl);
            this.groupBox5.Controls.Add(this.mapTypeControl);
            this.groupBox5.Controls.Add(this.scaleControl);
            this.groupBox5.Controls.Add(this.zoomControl);
            this.groupBox5.Controls.Add(this.Flight);
            this.groupBox5.Controls.Add(this.NightMode);
            this.groupBox5.Location = new System.Drawing.Point(10, 147);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(432, 150);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "詳細設定";
            // 
            // Radar
            // 
            this.Radar.AutoSize = true;
            this.Radar.Checked = global::Broadcast.Properties.Settings.Default.Radar;
            this.Radar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Radar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Radar.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Radar.Location = new System.Drawing.Point(19, 55);
            this.Radar.Name = "Radar";
            this.Radar.Size = new System.Drawing.Size(92, 17);
            this.Radar.TabIndex = 4;
            this.Radar.Text = "雨雲レーダー";
            this.Radar.UseVisualStyleBackColor = true;
            // 
            // TrajectoryView
            // 
            this.TrajectoryView.AutoSize = true;
            this.TrajectoryView.Checked = global::Broadcast.Properties.Settings.Default.TrajectoryView;
            this.TrajectoryView.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "TrajectoryView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TrajectoryView.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TrajectoryView.Location = new System.Drawing.Point(222, 115);
            this.TrajectoryView.Name = "TrajectoryView";
            this.TrajectoryView.Size = new System.Drawing.Size(185, 17);
            this.TrajectoryView.TabIndex = 11;
            this.TrajectoryView.Text = "自分の通過軌跡を非表示にする";
            this.TrajectoryView.UseVisualStyleBackColor = true;
            // 
            // NameView
            // 
            this.NameView.AutoSize = true;
            this.NameView.Checked = global::Broadcast.Properties.Settings.Default.NameView;
            this.NameView.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "NameView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NameView.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NameView.Location = new System.Drawing.Point(19, 115);
            this.NameView.Name = "NameView";
            this.NameView.Size = new System.Drawing.Size(180, 17);
            this.NameView.TabIndex = 10;
            this.NameView.Text = "自分の名前だけを非表示にする";
            this.NameView.UseVisualStyleBackColor = true;
            // 
            // ZoomNum
            // 
            this.ZoomNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZoomNum.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "ZoomNum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ZoomNum.Location = new System.Drawing.Point(374, 85);
            this.ZoomNum.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.ZoomNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ZoomNum.Name = "ZoomNum";
            this.ZoomNum.Size = new System.Drawing.Size(40, 19);
            this.ZoomNum.TabIndex = 9;
            this.ZoomNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.ZoomNum, "1～21 （数値が小さい程拡大）");
            this.ZoomNum.Value = Properties.Settings.Default.ZoomNum;

            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(297, 88);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(71, 12);
            this.label160.TabIndex = 0;
            this.label160.Text = "初期ズーム値";
            // 
            // Congestion
            // 
            this.Congestion.AutoSize = true;
            this.Congestion.Checked = global::Broadcast.Properties.Settings.Default.Congestion;
            this.Congestion.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Congestion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Congestion.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Congestion.Location = new System.Drawing.Point(298, 25);
            this.Congestion.Name = "Congestion";
            this.Congestion.Size = new System.Drawing.Size(78, 17);
            this.Congestion.TabIndex = 3;
            this.Congestion.Text = "渋滞情報";
            this.Congestion.UseVisualStyleBackColor = true;
            // 
            // streetViewControl
            // 
            this.streetViewControl.AutoSize = true;
            this.streetViewControl.Checked = global::Broadcast.Properties.Settings.Default.streetViewControl;
            this.streetViewControl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "streetViewControl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.streetViewControl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.streetViewControl.Location = new System.Drawing.Point(162, 85);
            this.streetViewControl.Name = "streetViewControl";
            this.streetViewControl.Size = new System.Drawing.Size(98, 17);
            this.streetViewControl.TabIndex = 8;
            this.streetViewControl.Text = "ストリートビュー";
            this.streetViewControl.UseVisualStyleBackColor = true;
            // 
            // mapTypeControl
            // 
            this.mapTypeControl.AutoSize = true;
            this.mapTypeControl.Checked = global::Broadcast.Properties.Settings.Default.MapTypeControl;
            this.mapTypeControl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "mapTypeControl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mapTypeControl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.mapTypeControl.Location = new System.Drawing.Point(19, 85);
            this.mapTypeControl.Name = "mapTypeControl";
            this.mapTypeControl.Size = new System.Drawing.Size(135, 17);
            this.mapTypeControl.TabIndex = 7;
            this.mapTypeControl.Text = "マップタイプコントロール";
            this.mapTypeControl.UseVisualStyleBackColor = true;
            // 
            // scaleControl
            // 
            this.scaleControl.AutoSize = true;
            this.scaleControl.Checked = global::Broadcast.Properties.Settings.Default.scaleControl;
            this.scaleControl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "scaleControl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.scaleControl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.scaleControl.Location = new System.Drawing.Point(299, 55);
            this.scaleControl.Name = "scaleControl";
            this.scaleControl.Size = new System.Drawing.Size(122, 17);
            this.scaleControl.TabIndex = 6;
            this.scaleControl.Text = "スケールコントロール";
            this.scaleControl.UseVisualStyleBackColor = true;
            // 
            // zoomControl
            // 
            this.zoomControl.AutoSize = true;
            this.zoomControl.Checked = global::Broadcast.Properties.Settings.Default.ZoomControl;
            this.zoomControl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "zoomControl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zoomControl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.zoomControl.Location = new System.Drawing.Point(162, 55);
            this.zoomControl.Name = "zoomControl";
            this.zoomControl.Size = new System.Drawing.Size(114, 17);
            this.zoomControl.TabIndex = 5;
            this.zoomControl.Text = "ズームコントロール";
            this.zoomControl.UseVisualStyleBackColor = true;
            // 
            // Flight
            // 
            this.Flight.AutoSize = true;
            this.Flight.Checked = global::Broadcast.Properties.Settings.Default.Flight;
            this.Flight.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Flight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Flight.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Flight.Location = new System.Drawing.Point(162, 25);
            this.Flight.Name = "Flight";
            this.Flight.Size = new System.Drawing.Size(78, 17);
            this.Flight.TabIndex = 2;
            this.Flight.Text = "航空写真";
            this.Flight.UseVisualStyleBackColor = true;
            // 
            // NightMode
            // 
            this.NightMode.AutoSize = true;
            this.NightMode.Checked = global::Broadcast.Properties.Settings.Default.NightMode;
            this.NightMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.NightMode.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "NightMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NightMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NightMode.Location = new System.Drawing.Point(19, 25);
            this.NightMode.Name = "NightMode";
            this.NightMode.Size = new System.Drawing.Size(85, 17);
            this.NightMode.TabIndex = 1;
            this.NightMode.Text = "ナイトモード";
            this.NightMode.UseVisualStyleBackColor = true;
            // 
            // 読み上げ
            // 
            this.読み上げ.BackColor = System.Drawing.Color.White;
            this.読み上げ.Controls.Add(this.groupBox10);
            this.読み上げ.Controls.Add(this.groupBox9);
            this.読み上げ.Controls.Add(this.groupBox35);
            this.読み上げ.Controls.Add(this.groupBox6);
            this.読み上げ.Location = new System.Drawing.Point(4, 22);
            this.読み上げ.Name = "読み上げ";
            this.読み上げ.Size = new System.Drawing.Size(452, 378);
            this.読み上げ.TabIndex = 17;
            this.読み上げ.Text = "読み上げ";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.BouyomiTalk);
            this.groupBox10.Controls.Add(this.VoicetextTalk);
            this.groupBox10.Location = new System.Drawing.Point(10, 11);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(432, 56);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "読み上げの選択";
            // 
            // BouyomiTalk
            // 
            this.BouyomiTalk.AutoSize = true;
            this.BouyomiTalk.Checked = global::Broadcast.Properties.Settings.Default.BouyomiTalk;
            this.BouyomiTalk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "BouyomiTalk", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BouyomiTalk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BouyomiTalk.Location = new System.Drawing.Point(18, 22);
            this.BouyomiTalk.Name = "BouyomiTalk";
            this.BouyomiTalk.Size = new System.Drawing.Size(148, 17);
            this.BouyomiTalk.TabIndex = 1;
            this.BouyomiTalk.Text = "棒読みちゃん を利用する";
            this.BouyomiTalk.UseVisualStyleBackColor = true;
            this.BouyomiTalk.CheckedChanged += new System.EventHandler(this.BouyomiTalk_CheckedChanged);
            // 
            // VoicetextTalk
            // 
            this.VoicetextTalk.AutoSize = true;
            this.VoicetextTalk.Checked = global::Broadcast.Properties.Settings.Default.VoicetextTalk;
            this.VoicetextTalk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.VoicetextTalk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "VoicetextTalk", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoicetextTalk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.VoicetextTalk.Location = new System.Drawing.Point(199, 22);
            this.VoicetextTalk.Name = "VoicetextTalk";
            this.VoicetextTalk.Size = new System.Drawing.Size(189, 17);
            this.VoicetextTalk.TabIndex = 2;
            this.VoicetextTalk.Text = "Voice Text Web API を利用する";
            this.VoicetextTalk.UseVisualStyleBackColor = true;
            this.VoicetextTalk.CheckedChanged += new System.EventHandler(this.VoicetextTalk_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.TalkNameOption);
            this.groupBox9.Controls.Add(this.ConvertSESplit);
            this.groupBox9.Controls.Add(this.NGPatturnNum3);
            this.groupBox9.Controls.Add(this.NGPatturnNum2);
            this.groupBox9.Controls.Add(this.CruiseWord);
            this.groupBox9.Controls.Add(this.TalkSkip);
            this.groupBox9.Controls.Add(this.MuteTalkStop);
            this.groupBox9.Controls.Add(this.Talk184);
            this.groupBox9.Controls.Add(this.SEPathButton);
            this.groupBox9.Controls.Add(this.SEPath);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.ConvertSECommend);
            this.groupBox9.Controls.Add(this.NGWords);
            this.groupBox9.Controls.Add(this.UserNGWord);
            this.groupBox9.Controls.Add(this.NGPatturn3);
            this.groupBox9.Controls.Add(this.NGPatturn2);
            this.groupBox9.Controls.Add(this.TalkName);
            this.groupBox9.Location = new System.Drawing.Point(10, 161);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(432, 206);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "詳細設定";
            // 
            // TalkNameOption
            // 
            this.TalkNameOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TalkNameOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TalkNameOption.Location = new System.Drawing.Point(145, 25);
            this.TalkNameOption.Name = "TalkNameOption";
            this.TalkNameOption.Size = new System.Drawing.Size(149, 19);
            this.TalkNameOption.TabIndex = 2;
            this.TalkNameOption.Text = Properties.Settings.Default.TalkNameOption;
            this.toolTip1.SetToolTip(this.TalkNameOption, "$ChatName");
            // 
            // ConvertSESplit
            // 
            this.ConvertSESplit.AutoSize = true;
            this.ConvertSESplit.Checked = global::Broadcast.Properties.Settings.Default.ConvertSESplit;
            this.ConvertSESplit.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "ConvertSESplit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ConvertSESplit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ConvertSESplit.Location = new System.Drawing.Point(305, 145);
            this.ConvertSESplit.Name = "ConvertSESplit";
            this.ConvertSESplit.Size = new System.Drawing.Size(115, 17);
            this.ConvertSESplit.TabIndex = 17;
            this.ConvertSESplit.Text = "分割して送信する";
            this.ConvertSESplit.UseVisualStyleBackColor = true;
            // 
            // NGPatturnNum3
            // 
            this.NGPatturnNum3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NGPatturnNum3.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "NGPatturnNum3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NGPatturnNum3.Location = new System.Drawing.Point(259, 85);
            this.NGPatturnNum3.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NGPatturnNum3.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NGPatturnNum3.Name = "NGPatturnNum3";
            this.NGPatturnNum3.Size = new System.Drawing.Size(36, 19);
            this.NGPatturnNum3.TabIndex = 9;
            this.NGPatturnNum3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NGPatturnNum3.Value = Properties.Settings.Default.NGPatturnNum3;
            // 
            // NGPatturnNum2
            // 
            this.NGPatturnNum2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NGPatturnNum2.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "NGPatturnNum2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NGPatturnNum2.Location = new System.Drawing.Point(208, 56);
            this.NGPatturnNum2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NGPatturnNum2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NGPatturnNum2.Name = "NGPatturnNum2";
            this.NGPatturnNum2.Size = new System.Drawing.Size(36, 19);
            this.NGPatturnNum2.TabIndex = 6;
            this.NGPatturnNum2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NGPatturnNum2.Value = Properties.Settings.Default.NGPatturnNum2;
            // 
            // CruiseWord
            // 
            this.CruiseWord.AutoSize = true;
            this.CruiseWord.Checked = global::Broadcast.Properties.Settings.Default.CruiseWord;
            this.CruiseWord.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CruiseWord", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CruiseWord.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CruiseWord.Location = new System.Drawing.Point(305, 115);
            this.CruiseWord.Name = "CruiseWord";
            this.CruiseWord.Size = new System.Drawing.Size(121, 17);
            this.CruiseWord.TabIndex = 15;
            this.CruiseWord.Text = "クルーズは除外する";
            this.CruiseWord.UseVisualStyleBackColor = true;
            // 
            // TalkSkip
            // 
            this.TalkSkip.AutoSize = true;
            this.TalkSkip.Checked = global::Broadcast.Properties.Settings.Default.TalkSkip;
            this.TalkSkip.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "TalkSkip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TalkSkip.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TalkSkip.Location = new System.Drawing.Point(18, 85);
            this.TalkSkip.Name = "TalkSkip";
            this.TalkSkip.Size = new System.Drawing.Size(162, 17);
            this.TalkSkip.TabIndex = 7;
            this.TalkSkip.Text = "読み上げスキップを利用する";
            this.TalkSkip.UseVisualStyleBackColor = true;
            // 
            // MuteTalkStop
            // 
            this.MuteTalkStop.AutoSize = true;
            this.MuteTalkStop.Checked = global::Broadcast.Properties.Settings.Default.MuteTalkStop;
            this.MuteTalkStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "MuteTalkStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MuteTalkStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.MuteTalkStop.Location = new System.Drawing.Point(18, 55);
            this.MuteTalkStop.Name = "MuteTalkStop";
            this.MuteTalkStop.Size = new System.Drawing.Size(151, 17);
            this.MuteTalkStop.TabIndex = 4;
            this.MuteTalkStop.Text = "ミュート時に一時停止する";
            this.MuteTalkStop.UseVisualStyleBackColor = true;
            // 
            // Talk184
            // 
            this.Talk184.AutoSize = true;
            this.Talk184.Checked = global::Broadcast.Properties.Settings.Default.Talk184;
            this.Talk184.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Talk184", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Talk184.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Talk184.Location = new System.Drawing.Point(305, 25);
            this.Talk184.Name = "Talk184";
            this.Talk184.Size = new System.Drawing.Size(111, 17);
            this.Talk184.TabIndex = 3;
            this.Talk184.Text = "荒らし対策をする";
            this.Talk184.UseVisualStyleBackColor = true;
            // 
            // SEPathButton
            // 
            this.SEPathButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.SEPathButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SEPathButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SEPathButton.Font = new System.Drawing.Font("MS UI Gothic", 7F);
            this.SEPathButton.Location = new System.Drawing.Point(399, 171);
            this.SEPathButton.Name = "SEPathButton";
            this.SEPathButton.Size = new System.Drawing.Size(19, 19);
            this.SEPathButton.TabIndex = 19;
            this.SEPathButton.Text = "...";
            this.SEPathButton.UseVisualStyleBackColor = false;
            this.SEPathButton.Click += new System.EventHandler(this.SEPathButton_Click);
            // 
            // SEPath
            // 
            this.SEPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "SEPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SEPath.Location = new System.Drawing.Point(120, 171);
            this.SEPath.Name = "SEPath";
            this.SEPath.Size = new System.Drawing.Size(273, 19);
            this.SEPath.TabIndex = 18;
            this.SEPath.Text = Properties.Settings.Default.SEPath;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(32, 175);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(76, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "効果音フォルダ";
            // 
            // ConvertSECommend
            // 
            this.ConvertSECommend.AutoSize = true;
            this.ConvertSECommend.Checked = global::Broadcast.Properties.Settings.Default.ConvertSECommend;
            this.ConvertSECommend.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "ConvertSECommend", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ConvertSECommend.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ConvertSECommend.Location = new System.Drawing.Point(18, 145);
            this.ConvertSECommend.Name = "ConvertSECommend";
            this.ConvertSECommend.Size = new System.Drawing.Size(283, 17);
            this.ConvertSECommend.TabIndex = 16;
            this.ConvertSECommend.Text = "再生コマンドの効果音を棒読みちゃん形式へ変換する";
            this.ConvertSECommend.UseVisualStyleBackColor = true;
            // 
            // NGWords
            // 
            this.NGWords.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NGWords", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NGWords.Location = new System.Drawing.Point(185, 114);
            this.NGWords.Name = "NGWords";
            this.NGWords.Size = new System.Drawing.Size(109, 19);
            this.NGWords.TabIndex = 14;
            this.NGWords.Text = Properties.Settings.Default.NGWords;
            // 
            // UserNGWord
            // 
            this.UserNGWord.AutoSize = true;
            this.UserNGWord.Checked = global::Broadcast.Properties.Settings.Default.UserNGWord;
            this.UserNGWord.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "UserNGWord", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UserNGWord.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.UserNGWord.Location = new System.Drawing.Point(18, 115);
            this.UserNGWord.Name = "UserNGWord";
            this.UserNGWord.Size = new System.Drawing.Size(171, 17);
            this.UserNGWord.TabIndex = 13;
            this.UserNGWord.Text = "読み上げない正規表現ワード";
            this.UserNGWord.UseVisualStyleBackColor = true;
            // 
            // NGPatturn3
            // 
            this.NGPatturn3.AutoSize = true;
            this.NGPatturn3.Checked = global::Broadcast.Properties.Settings.Default.NGPatturn3;
            this.NGPatturn3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "NGPatturn3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NGPatturn3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NGPatturn3.Location = new System.Drawing.Point(186, 85);
            this.NGPatturn3.Name = "NGPatturn3";
            this.NGPatturn3.Size = new System.Drawing.Size(224, 17);
            this.NGPatturn3.TabIndex = 8;
            this.NGPatturn3.Text = "繰り返しが　　　　　　回以上なら読まない";
            this.NGPatturn3.UseVisualStyleBackColor = true;
            // 
            // NGPatturn2
            // 
            this.NGPatturn2.AutoSize = true;
            this.NGPatturn2.Checked = global::Broadcast.Properties.Settings.Default.NGPatturn2;
            this.NGPatturn2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "NGPatturn2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NGPatturn2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NGPatturn2.Location = new System.Drawing.Point(186, 55);
            this.NGPatturn2.Name = "NGPatturn2";
            this.NGPatturn2.Size = new System.Drawing.Size(212, 17);
            this.NGPatturn2.TabIndex = 5;
            this.NGPatturn2.Text = "　　　　　　文字以上の連続を短縮する";
            this.NGPatturn2.UseVisualStyleBackColor = true;
            // 
            // TalkName
            // 
            this.TalkName.AutoSize = true;
            this.TalkName.Checked = global::Broadcast.Properties.Settings.Default.TalkName;
            this.TalkName.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "TalkName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TalkName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TalkName.Location = new System.Drawing.Point(18, 25);
            this.TalkName.Name = "TalkName";
            this.TalkName.Size = new System.Drawing.Size(129, 17);
            this.TalkName.TabIndex = 1;
            this.TalkName.Text = "コテハンを読み上げる";
            this.TalkName.UseVisualStyleBackColor = true;
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.VoicetextControl);
            this.groupBox35.Controls.Add(this.pitch);
            this.groupBox35.Controls.Add(this.speed);
            this.groupBox35.Controls.Add(this.Volume);
            this.groupBox35.Controls.Add(this.label125);
            this.groupBox35.Controls.Add(this.label126);
            this.groupBox35.Controls.Add(this.label127);
            this.groupBox35.Controls.Add(this.EmotionLevel);
            this.groupBox35.Controls.Add(this.label20);
            this.groupBox35.Controls.Add(this.Emotion);
            this.groupBox35.Controls.Add(this.label21);
            this.groupBox35.Controls.Add(this.label124);
            this.groupBox35.Controls.Add(this.Speaker);
            this.groupBox35.Location = new System.Drawing.Point(10, 74);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(432, 80);
            this.groupBox35.TabIndex = 30;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Voicetext Web API";
            // 
            // VoicetextControl
            // 
            this.VoicetextControl.AutoSize = true;
            this.VoicetextControl.Checked = global::Broadcast.Properties.Settings.Default.VoicetextControl;
            this.VoicetextControl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "VoicetextControl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoicetextControl.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.VoicetextControl.Location = new System.Drawing.Point(15, 48);
            this.VoicetextControl.Name = "VoicetextControl";
            this.VoicetextControl.Size = new System.Drawing.Size(108, 17);
            this.VoicetextControl.TabIndex = 34;
            this.VoicetextControl.Text = "コントロール表示";
            this.VoicetextControl.UseVisualStyleBackColor = true;
            // 
            // pitch
            // 
            this.pitch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pitch.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "pitch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pitch.Location = new System.Drawing.Point(372, 47);
            this.pitch.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.pitch.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.pitch.Name = "pitch";
            this.pitch.Size = new System.Drawing.Size(46, 19);
            this.pitch.TabIndex = 37;
            this.pitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pitch.Value = Properties.Settings.Default.pitch;
            // 
            // speed
            // 
            this.speed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.speed.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "speed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.speed.Location = new System.Drawing.Point(274, 48);
            this.speed.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.speed.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.speed.Name = "speed";
            this.speed.Size = new System.Drawing.Size(46, 19);
            this.speed.TabIndex = 36;
            this.speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.speed.Value = Properties.Settings.Default.speed;
            // 
            // Volume
            // 
            this.Volume.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Volume.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "volume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Volume.Location = new System.Drawing.Point(160, 48);
            this.Volume.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.Volume.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.Volume.Name = "Volume";
            this.Volume.Size = new System.Drawing.Size(46, 19);
            this.Volume.TabIndex = 35;
            this.Volume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Volume.Value = Properties.Settings.Default.volume;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(335, 50);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(30, 12);
            this.label125.TabIndex = 0;
            this.label125.Text = "ピッチ";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(224, 51);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(42, 12);
            this.label126.TabIndex = 0;
            this.label126.Text = "スピード";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(123, 51);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(29, 12);
            this.label127.TabIndex = 0;
            this.label127.Text = "音量";
            // 
            // EmotionLevel
            // 
            this.EmotionLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmotionLevel.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "emotion_level", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.EmotionLevel.Location = new System.Drawing.Point(372, 20);
            this.EmotionLevel.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.EmotionLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EmotionLevel.Name = "EmotionLevel";
            this.EmotionLevel.Size = new System.Drawing.Size(46, 19);
            this.EmotionLevel.TabIndex = 33;
            this.EmotionLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EmotionLevel.Value = Properties.Settings.Default.emotion_level;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(308, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "感情レベル";
            // 
            // Emotion
            // 
            this.Emotion.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "emotion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Emotion.FormattingEnabled = true;
            this.Emotion.Items.AddRange(new object[] {
            "なし",
            "Happiness",
            "Anger",
            "Sadness"});
            this.Emotion.Location = new System.Drawing.Point(196, 20);
            this.Emotion.Name = "Emotion";
            this.Emotion.Size = new System.Drawing.Size(100, 20);
            this.Emotion.TabIndex = 32;
            this.Emotion.Text = Properties.Settings.Default.emotion;
            this.Emotion.DropDownClosed += new System.EventHandler(this.Emotion_DropDownClosed);
            this.Emotion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Emotion_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(161, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "感情";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(13, 23);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(29, 12);
            this.label124.TabIndex = 0;
            this.label124.Text = "音声";
            // 
            // Speaker
            // 
            this.Speaker.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "speaker", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Speaker.FormattingEnabled = true;
            this.Speaker.Items.AddRange(new object[] {
            "Show",
            "Haruka",
            "Hikari",
            "Takeru",
            "Santa",
            "Bear"});
            this.Speaker.Location = new System.Drawing.Point(48, 20);
            this.Speaker.Name = "Speaker";
            this.Speaker.Size = new System.Drawing.Size(100, 20);
            this.Speaker.TabIndex = 31;
            this.Speaker.Text = Properties.Settings.Default.speaker;
            this.Speaker.SelectedIndexChanged += new System.EventHandler(this.Speaker_SelectedIndexChanged);
            this.Speaker.DropDownClosed += new System.EventHandler(this.Speaker_DropDownClosed);
            this.Speaker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Speaker_KeyPress);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.BouyomiHTTP);
            this.groupBox6.Controls.Add(this.BouyomiPort);
            this.groupBox6.Controls.Add(this.AutoBouyomiStop);
            this.groupBox6.Controls.Add(this.BouyomiPathButton);
            this.groupBox6.Controls.Add(this.BouyomiPath);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.AutoBouyomiStart);
            this.groupBox6.Location = new System.Drawing.Point(10, 74);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(432, 80);
            this.groupBox6.TabIndex = 31;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "棒読みちゃん";
            // 
            // BouyomiHTTP
            // 
            this.BouyomiHTTP.AutoSize = true;
            this.BouyomiHTTP.Checked = global::Broadcast.Properties.Settings.Default.BouyomiHTTP;
            this.BouyomiHTTP.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "BouyomiHTTP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BouyomiHTTP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BouyomiHTTP.Location = new System.Drawing.Point(258, 21);
            this.BouyomiHTTP.Name = "BouyomiHTTP";
            this.BouyomiHTTP.Size = new System.Drawing.Size(135, 17);
            this.BouyomiHTTP.TabIndex = 3;
            this.BouyomiHTTP.Text = "HTTP通信を利用する";
            this.BouyomiHTTP.UseVisualStyleBackColor = true;
            // 
            // BouyomiPort
            // 
            this.BouyomiPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "BouyomiPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BouyomiPort.Location = new System.Drawing.Point(340, 46);
            this.BouyomiPort.Name = "BouyomiPort";
            this.BouyomiPort.Size = new System.Drawing.Size(53, 19);
            this.BouyomiPort.TabIndex = 5;
            this.BouyomiPort.Text = Properties.Settings.Default.BouyomiPort;
            this.BouyomiPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.BouyomiPort, "ポート番号");
            // 
            // AutoBouyomiStop
            // 
            this.AutoBouyomiStop.AutoSize = true;
            this.AutoBouyomiStop.Checked = global::Broadcast.Properties.Settings.Default.AutoBouyomiStop;
            this.AutoBouyomiStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "AutoBouyomiStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoBouyomiStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AutoBouyomiStop.Location = new System.Drawing.Point(138, 21);
            this.AutoBouyomiStop.Name = "AutoBouyomiStop";
            this.AutoBouyomiStop.Size = new System.Drawing.Size(106, 17);
            this.AutoBouyomiStop.TabIndex = 2;
            this.AutoBouyomiStop.Text = "一緒に終了する";
            this.AutoBouyomiStop.UseVisualStyleBackColor = true;
            // 
            // BouyomiPathButton
            // 
            this.BouyomiPathButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.BouyomiPathButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.BouyomiPathButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BouyomiPathButton.Font = new System.Drawing.Font("MS UI Gothic", 7F);
            this.BouyomiPathButton.Location = new System.Drawing.Point(399, 46);
            this.BouyomiPathButton.Name = "BouyomiPathButton";
            this.BouyomiPathButton.Size = new System.Drawing.Size(19, 19);
            this.BouyomiPathButton.TabIndex = 6;
            this.BouyomiPathButton.Text = "...";
            this.BouyomiPathButton.UseVisualStyleBackColor = false;
            this.BouyomiPathButton.Click += new System.EventHandler(this.BouyomiPathButton_Click);
            // 
            // BouyomiPath
            // 
            this.BouyomiPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "BouyomiPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BouyomiPath.Location = new System.Drawing.Point(79, 46);
            this.BouyomiPath.Name = "BouyomiPath";
            this.BouyomiPath.Size = new System.Drawing.Size(255, 19);
            this.BouyomiPath.TabIndex = 4;
            this.BouyomiPath.Text = Properties.Settings.Default.BouyomiPath;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(16, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "ファイルパス";
            // 
            // AutoBouyomiStart
            // 
            this.AutoBouyomiStart.AutoSize = true;
            this.AutoBouyomiStart.Checked = global::Broadcast.Properties.Settings.Default.AutoBouyomiStart;
            this.AutoBouyomiStart.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "AutoBouyomiStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoBouyomiStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AutoBouyomiStart.Location = new System.Drawing.Point(18, 21);
            this.AutoBouyomiStart.Name = "AutoBouyomiStart";
            this.AutoBouyomiStart.Size = new System.Drawing.Size(106, 17);
            this.AutoBouyomiStart.TabIndex = 1;
            this.AutoBouyomiStart.Text = "一緒に起動する";
            this.AutoBouyomiStart.UseVisualStyleBackColor = true;
            // 
            // 周辺アプリ
            // 
            this.周辺アプリ.BackColor = System.Drawing.Color.White;
            this.周辺アプリ.Controls.Add(this.groupBox40);
            this.周辺アプリ.Controls.Add(this.groupBox32);
            this.周辺アプリ.Controls.Add(this.groupBox30);
            this.周辺アプリ.Controls.Add(this.groupBox45);
            this.周辺アプリ.Location = new System.Drawing.Point(4, 22);
            this.周辺アプリ.Name = "周辺アプリ";
            this.周辺アプリ.Size = new System.Drawing.Size(452, 378);
            this.周辺アプリ.TabIndex = 20;
            this.周辺アプリ.Text = "周辺アプリ";
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.BlueskyIdentifier);
            this.groupBox40.Controls.Add(this.label122);
            this.groupBox40.Controls.Add(this.BlueskyFirstPost);
            this.groupBox40.Controls.Add(this.BlueskyServer);
            this.groupBox40.Controls.Add(this.label121);
            this.groupBox40.Controls.Add(this.BlueskyAppPass);
            this.groupBox40.Controls.Add(this.label120);
            this.groupBox40.Controls.Add(this.BlueskySendMessage);
            this.groupBox40.Controls.Add(this.label100);
            this.groupBox40.Location = new System.Drawing.Point(10, 181);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(432, 116);
            this.groupBox40.TabIndex = 3;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "Bluesky Social 連携";
            // 
            // BlueskyIdentifier
            // 
            this.BlueskyIdentifier.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "BlueSkyIdentifier", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BlueskyIdentifier.Location = new System.Drawing.Point(79, 52);
            this.BlueskyIdentifier.Name = "BlueskyIdentifier";
            this.BlueskyIdentifier.Size = new System.Drawing.Size(126, 19);
            this.BlueskyIdentifier.TabIndex = 7;
            this.BlueskyIdentifier.Text = Properties.Settings.Default.BlueskyIdentifier;
            this.toolTip1.SetToolTip(this.BlueskyIdentifier, "ユーザー名");
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label122.Location = new System.Drawing.Point(13, 55);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(57, 12);
            this.label122.TabIndex = 6;
            this.label122.Text = "ユーザー名";
            // 
            // BlueskyFirstPost
            // 
            this.BlueskyFirstPost.AutoSize = true;
            this.BlueskyFirstPost.Checked = global::Broadcast.Properties.Settings.Default.BlueskyFirstPost;
            this.BlueskyFirstPost.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "BlueSkyFirstPost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BlueskyFirstPost.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BlueskyFirstPost.Location = new System.Drawing.Point(300, 23);
            this.BlueskyFirstPost.Name = "BlueskyFirstPost";
            this.BlueskyFirstPost.Size = new System.Drawing.Size(130, 17);
            this.BlueskyFirstPost.TabIndex = 2;
            this.BlueskyFirstPost.Text = "配信開始を投稿する";
            this.BlueskyFirstPost.UseVisualStyleBackColor = true;
            // 
            // BlueskyServer
            // 
            this.BlueskyServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "BlueSkyServer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BlueskyServer.Location = new System.Drawing.Point(79, 22);
            this.BlueskyServer.Name = "BlueskyServer";
            this.BlueskyServer.Size = new System.Drawing.Size(209, 19);
            this.BlueskyServer.TabIndex = 1;
            this.BlueskyServer.Text = Properties.Settings.Default.BlueskyServer;
            this.toolTip1.SetToolTip(this.BlueskyServer, "サーバー名");
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label121.Location = new System.Drawing.Point(13, 27);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(57, 12);
            this.label121.TabIndex = 5;
            this.label121.Text = "サーバー名";
            // 
            // BlueskyAppPass
            // 
            this.BlueskyAppPass.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "BlueSkyAppPass", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BlueskyAppPass.Location = new System.Drawing.Point(294, 52);
            this.BlueskyAppPass.Name = "BlueskyAppPass";
            this.BlueskyAppPass.PasswordChar = '*';
            this.BlueskyAppPass.Size = new System.Drawing.Size(125, 19);
            this.BlueskyAppPass.TabIndex = 4;
            this.BlueskyAppPass.Text = Properties.Settings.Default.BlueskyAppPass;
            this.toolTip1.SetToolTip(this.BlueskyAppPass, "アプリパスワード");
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label120.Location = new System.Drawing.Point(211, 55);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(77, 12);
            this.label120.TabIndex = 4;
            this.label120.Text = "アプリパスワード";
            // 
            // BlueskySendMessage
            // 
            this.BlueskySendMessage.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "BlueskySendMessage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BlueskySendMessage.Location = new System.Drawing.Point(80, 82);
            this.BlueskySendMessage.Name = "BlueskySendMessage";
            this.BlueskySendMessage.Size = new System.Drawing.Size(340, 19);
            this.BlueskySendMessage.TabIndex = 5;
            this.BlueskySendMessage.Text = Properties.Settings.Default.BlueskySendMessage;
            this.toolTip1.SetToolTip(this.BlueskySendMessage, "全ての応答文共通コマンド、<br>で改行");
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label100.Location = new System.Drawing.Point(15, 86);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(53, 12);
            this.label100.TabIndex = 0;
            this.label100.Text = "投稿書式";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.NewsCategory);
            this.groupBox32.Controls.Add(this.label6);
            this.groupBox32.Location = new System.Drawing.Point(10, 309);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(432, 58);
            this.groupBox32.TabIndex = 5;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "ニュース情報";
            // 
            // NewsCategory
            // 
            this.NewsCategory.DataBindings.Add(new System.Windows.Forms.Binding("Name", global::Broadcast.Properties.Settings.Default, "SerialProt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NewsCategory.FormattingEnabled = true;
            this.NewsCategory.Items.AddRange(new object[] {
            "Japan",
            "World",
            "Business",
            "Technology",
            "Entertainment",
            "Sports",
            "Science",
            "Health"});
            this.NewsCategory.Location = new System.Drawing.Point(80, 22);
            this.NewsCategory.Name = "NewsCategory";
            this.NewsCategory.Size = new System.Drawing.Size(339, 20);
            this.NewsCategory.TabIndex = 1;
            this.toolTip1.SetToolTip(this.NewsCategory, "ニュースカテゴリー");
            this.NewsCategory.SelectedIndexChanged += new System.EventHandler(this.NewsCategory_SelectedIndexChanged);
            this.NewsCategory.DropDownClosed += new System.EventHandler(this.NewsCategory_DropDownClosed);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(14, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "カテゴリー";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label16);
            this.groupBox30.Controls.Add(this.label15);
            this.groupBox30.Controls.Add(this.SpeechArguments);
            this.groupBox30.Controls.Add(this.SpeechFilePath);
            this.groupBox30.Location = new System.Drawing.Point(10, 11);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(432, 88);
            this.groupBox30.TabIndex = 1;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "音声認識";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(16, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 12);
            this.label16.TabIndex = 7;
            this.label16.Text = "オプション";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(16, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "ファイルパス";
            // 
            // SpeechArguments
            // 
            this.SpeechArguments.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "SpeechArguments", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SpeechArguments.Location = new System.Drawing.Point(79, 53);
            this.SpeechArguments.Name = "SpeechArguments";
            this.SpeechArguments.Size = new System.Drawing.Size(340, 19);
            this.SpeechArguments.TabIndex = 5;
            this.SpeechArguments.Text = Properties.Settings.Default.SpeechArguments;
            // 
            // SpeechFilePath
            // 
            this.SpeechFilePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "SpeechFilePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SpeechFilePath.Location = new System.Drawing.Point(80, 22);
            this.SpeechFilePath.Name = "SpeechFilePath";
            this.SpeechFilePath.Size = new System.Drawing.Size(339, 19);
            this.SpeechFilePath.TabIndex = 4;
            this.SpeechFilePath.Text = Properties.Settings.Default.SpeechFilePath;
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.label119);
            this.groupBox45.Controls.Add(this.BluetoothConnect);
            this.groupBox45.Controls.Add(this.label116);
            this.groupBox45.Controls.Add(this.cbBaudBluetooth);
            this.groupBox45.Controls.Add(this.cbSerialBluetooth);
            this.groupBox45.Location = new System.Drawing.Point(10, 111);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(432, 58);
            this.groupBox45.TabIndex = 2;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "Bluetooth接続連携";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(109, 27);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(69, 12);
            this.label119.TabIndex = 13;
            this.label119.Text = "通信ポート名";
            // 
            // BluetoothConnect
            // 
            this.BluetoothConnect.AutoSize = true;
            this.BluetoothConnect.Checked = global::Broadcast.Properties.Settings.Default.BluetoothConnect;
            this.BluetoothConnect.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "BluetoothConnect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BluetoothConnect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BluetoothConnect.Location = new System.Drawing.Point(18, 23);
            this.BluetoothConnect.Name = "BluetoothConnect";
            this.BluetoothConnect.Size = new System.Drawing.Size(82, 17);
            this.BluetoothConnect.TabIndex = 1;
            this.BluetoothConnect.Text = "有効にする";
            this.BluetoothConnect.UseVisualStyleBackColor = true;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(277, 27);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(53, 12);
            this.label116.TabIndex = 12;
            this.label116.Text = "通信速度";
            // 
            // cbBaudBluetooth
            // 
            this.cbBaudBluetooth.DataBindings.Add(new System.Windows.Forms.Binding("Name", global::Broadcast.Properties.Settings.Default, "SerialBaud", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbBaudBluetooth.FormattingEnabled = true;
            this.cbBaudBluetooth.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbBaudBluetooth.Location = new System.Drawing.Point(336, 22);
            this.cbBaudBluetooth.Name = "cbBaudBluetooth";
            this.cbBaudBluetooth.Size = new System.Drawing.Size(78, 20);
            this.cbBaudBluetooth.TabIndex = 3;
            this.cbBaudBluetooth.Text = "115200";
            this.cbBaudBluetooth.SelectedIndexChanged += new System.EventHandler(this.CbBaudBluetooth_SelectedIndexChanged);
            this.cbBaudBluetooth.DropDownClosed += new System.EventHandler(this.CbBaudBluetooth_DropDownClosed);
            this.cbBaudBluetooth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CbBaudBluetooth_KeyPress);
            // 
            // cbSerialBluetooth
            // 
            this.cbSerialBluetooth.DataBindings.Add(new System.Windows.Forms.Binding("Name", global::Broadcast.Properties.Settings.Default, "SerialProt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSerialBluetooth.FormattingEnabled = true;
            this.cbSerialBluetooth.Location = new System.Drawing.Point(184, 22);
            this.cbSerialBluetooth.Name = "cbSerialBluetooth";
            this.cbSerialBluetooth.Size = new System.Drawing.Size(78, 20);
            this.cbSerialBluetooth.TabIndex = 2;
            this.cbSerialBluetooth.SelectedIndexChanged += new System.EventHandler(this.CbSerialBluetooth_SelectedIndexChanged);
            this.cbSerialBluetooth.DropDownClosed += new System.EventHandler(this.CbSerialBluetooth_DropDownClosed);
            this.cbSerialBluetooth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CbSerialBluetooth_KeyPress);
            // 
            // 外部配信ツール
            // 
            this.外部配信ツール.BackColor = System.Drawing.Color.White;
            this.外部配信ツール.Controls.Add(this.groupBox13);
            this.外部配信ツール.Controls.Add(this.NAirGroup);
            this.外部配信ツール.Controls.Add(this.OBSGroup);
            this.外部配信ツール.Controls.Add(this.XsplitGroup);
            this.外部配信ツール.Location = new System.Drawing.Point(4, 22);
            this.外部配信ツール.Name = "外部配信ツール";
            this.外部配信ツール.Size = new System.Drawing.Size(452, 378);
            this.外部配信ツール.TabIndex = 3;
            this.外部配信ツール.Text = "外部配信ツール";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.NAir_radioButton);
            this.groupBox13.Controls.Add(this.OBS_radioButton);
            this.groupBox13.Controls.Add(this.Xsplit_radioButton);
            this.groupBox13.Location = new System.Drawing.Point(10, 11);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(432, 56);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "外部配信ツールの選択";
            // 
            // NAir_radioButton
            // 
            this.NAir_radioButton.AutoSize = true;
            this.NAir_radioButton.Checked = true;
            this.NAir_radioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NAir_radioButton.Location = new System.Drawing.Point(18, 22);
            this.NAir_radioButton.Name = "NAir_radioButton";
            this.NAir_radioButton.Size = new System.Drawing.Size(56, 17);
            this.NAir_radioButton.TabIndex = 4;
            this.NAir_radioButton.TabStop = true;
            this.NAir_radioButton.Text = "N Air";
            this.NAir_radioButton.UseVisualStyleBackColor = true;
            this.NAir_radioButton.CheckedChanged += new System.EventHandler(this.NAir_radioButton_CheckedChanged);
            // 
            // OBS_radioButton
            // 
            this.OBS_radioButton.AutoSize = true;
            this.OBS_radioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.OBS_radioButton.Location = new System.Drawing.Point(83, 22);
            this.OBS_radioButton.Name = "OBS_radioButton";
            this.OBS_radioButton.Size = new System.Drawing.Size(206, 17);
            this.OBS_radioButton.TabIndex = 2;
            this.OBS_radioButton.Text = "Open Broadcaster Software Studio";
            this.OBS_radioButton.UseVisualStyleBackColor = true;
            this.OBS_radioButton.CheckedChanged += new System.EventHandler(this.OBS_radioButton_CheckedChanged);
            // 
            // Xsplit_radioButton
            // 
            this.Xsplit_radioButton.AutoSize = true;
            this.Xsplit_radioButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Xsplit_radioButton.Location = new System.Drawing.Point(298, 22);
            this.Xsplit_radioButton.Name = "Xsplit_radioButton";
            this.Xsplit_radioButton.Size = new System.Drawing.Size(125, 17);
            this.Xsplit_radioButton.TabIndex = 3;
            this.Xsplit_radioButton.Text = "XSplit Broadcaster";
            this.Xsplit_radioButton.UseVisualStyleBackColor = true;
            this.Xsplit_radioButton.CheckedChanged += new System.EventHandler(this.Xsplit_radioButton_CheckedChanged);
            // 
            // NAirGroup
            // 
            this.NAirGroup.Controls.Add(this.NAirScene12);
            this.NAirGroup.Controls.Add(this.label108);
            this.NAirGroup.Controls.Add(this.NAirScene11);
            this.NAirGroup.Controls.Add(this.label109);
            this.NAirGroup.Controls.Add(this.NAirScene10);
            this.NAirGroup.Controls.Add(this.label110);
            this.NAirGroup.Controls.Add(this.NAirScene9);
            this.NAirGroup.Controls.Add(this.label164);
            this.NAirGroup.Controls.Add(this.NAirScene8);
            this.NAirGroup.Controls.Add(this.label186);
            this.NAirGroup.Controls.Add(this.NAirScene7);
            this.NAirGroup.Controls.Add(this.label198);
            this.NAirGroup.Controls.Add(this.NAirScene6);
            this.NAirGroup.Controls.Add(this.label199);
            this.NAirGroup.Controls.Add(this.NAirScene5);
            this.NAirGroup.Controls.Add(this.label204);
            this.NAirGroup.Controls.Add(this.NAirScene4);
            this.NAirGroup.Controls.Add(this.label205);
            this.NAirGroup.Controls.Add(this.NAirScene3);
            this.NAirGroup.Controls.Add(this.label206);
            this.NAirGroup.Controls.Add(this.NAirScene2);
            this.NAirGroup.Controls.Add(this.label207);
            this.NAirGroup.Controls.Add(this.NAirScene1);
            this.NAirGroup.Controls.Add(this.label208);
            this.NAirGroup.Controls.Add(this.NAirBackSend);
            this.NAirGroup.Controls.Add(this.NAirBackRe);
            this.NAirGroup.Controls.Add(this.NAirBackTimer);
            this.NAirGroup.Controls.Add(this.label165);
            this.NAirGroup.Controls.Add(this.NAirBackNum);
            this.NAirGroup.Controls.Add(this.label185);
            this.NAirGroup.Controls.Add(this.NAirBack);
            this.NAirGroup.Controls.Add(this.NAirSceneChange);
            this.NAirGroup.Controls.Add(this.NAirPathSetting);
        }
    }
}
