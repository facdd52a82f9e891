/*
 * Builds the alert, notice, location and destination settings controls, and binds them so edits
 * write into Settings.Default as they change.
 */
namespace Broadcast
{
    public partial class Setting : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            this.textBox16.Size = new System.Drawing.Size(212, 19);
            this.textBox16.TabIndex = 6;
            this.textBox16.Text = global::Broadcast.Properties.Settings.Default.AlertBackImagePath;
            // 
            // AlertTest
            // 
            this.AlertTest.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.AlertTest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.AlertTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AlertTest.Location = new System.Drawing.Point(313, 139);
            this.AlertTest.Name = "AlertTest";
            this.AlertTest.Size = new System.Drawing.Size(75, 22);
            this.AlertTest.TabIndex = 8;
            this.AlertTest.Text = "試験表示";
            this.AlertTest.UseVisualStyleBackColor = false;
            this.AlertTest.Click += new System.EventHandler(this.AlertTest_Click);
            // 
            // AlertBackImageChange
            // 
            this.AlertBackImageChange.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.AlertBackImageChange.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.AlertBackImageChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AlertBackImageChange.Location = new System.Drawing.Point(229, 139);
            this.AlertBackImageChange.Name = "AlertBackImageChange";
            this.AlertBackImageChange.Size = new System.Drawing.Size(78, 22);
            this.AlertBackImageChange.TabIndex = 7;
            this.AlertBackImageChange.Text = "背景画像";
            this.AlertBackImageChange.UseVisualStyleBackColor = false;
            this.AlertBackImageChange.Click += new System.EventHandler(this.AlertBackImageChange_Click);
            // 
            // AlertViewTime
            // 
            this.AlertViewTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "AlertViewTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AlertViewTime.LargeChange = 1;
            this.AlertViewTime.Location = new System.Drawing.Point(222, 90);
            this.AlertViewTime.Maximum = 45;
            this.AlertViewTime.Minimum = 1;
            this.AlertViewTime.Name = "AlertViewTime";
            this.AlertViewTime.Size = new System.Drawing.Size(136, 45);
            this.AlertViewTime.TabIndex = 5;
            this.AlertViewTime.TickFrequency = 5;
            this.AlertViewTime.Value = global::Broadcast.Properties.Settings.Default.AlertViewTime;
            this.AlertViewTime.Scroll += new System.EventHandler(this.AlertViewTime_Scroll);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(373, 101);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(17, 12);
            this.label33.TabIndex = 7;
            this.label33.Text = "秒";
            // 
            // AlertViewTimeText
            // 
            this.AlertViewTimeText.AutoSize = true;
            this.AlertViewTimeText.Location = new System.Drawing.Point(356, 101);
            this.AlertViewTimeText.Name = "AlertViewTimeText";
            this.AlertViewTimeText.Size = new System.Drawing.Size(17, 12);
            this.AlertViewTimeText.TabIndex = 0;
            this.AlertViewTimeText.Text = "10";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(187, 101);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(29, 12);
            this.label142.TabIndex = 0;
            this.label142.Text = "時間";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(298, 60);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(29, 12);
            this.label95.TabIndex = 0;
            this.label95.Text = "画面";
            // 
            // AlertScreen
            // 
            this.AlertScreen.FormattingEnabled = true;
            this.AlertScreen.Location = new System.Drawing.Point(338, 57);
            this.AlertScreen.Name = "AlertScreen";
            this.AlertScreen.Size = new System.Drawing.Size(49, 20);
            this.AlertScreen.TabIndex = 4;
            this.AlertScreen.Text = "1";
            this.AlertScreen.SelectedIndexChanged += new System.EventHandler(this.AlertScreen_SelectedIndexChanged);
            this.AlertScreen.DropDownClosed += new System.EventHandler(this.AlertScreen_DropDownClosed);
            this.AlertScreen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AlertScreen_KeyPress);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(187, 61);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(29, 12);
            this.label90.TabIndex = 0;
            this.label90.Text = "位置";
            // 
            // AlertView
            // 
            this.AlertView.FormattingEnabled = true;
            this.AlertView.Items.AddRange(new object[] {
            "右下",
            "右上",
            "左下",
            "左上",
            "中央"});
            this.AlertView.Location = new System.Drawing.Point(227, 58);
            this.AlertView.Name = "AlertView";
            this.AlertView.Size = new System.Drawing.Size(54, 20);
            this.AlertView.TabIndex = 3;
            this.AlertView.Text = "右下";
            this.AlertView.SelectedIndexChanged += new System.EventHandler(this.AlertView_SelectedIndexChanged);
            this.AlertView.DropDownClosed += new System.EventHandler(this.AlertView_DropDownClosed);
            this.AlertView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AlertView_KeyPress);
            // 
            // AlertBackImage
            // 
            this.AlertBackImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.AlertBackImage.Image = global::Broadcast.Properties.Resources.Alert;
            this.AlertBackImage.Location = new System.Drawing.Point(12, 25);
            this.AlertBackImage.Name = "AlertBackImage";
            this.AlertBackImage.Size = new System.Drawing.Size(160, 100);
            this.AlertBackImage.TabIndex = 2;
            this.AlertBackImage.TabStop = false;
            // 
            // AlertPopup
            // 
            this.AlertPopup.AutoSize = true;
            this.AlertPopup.Checked = global::Broadcast.Properties.Settings.Default.AlertPopup;
            this.AlertPopup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlertPopup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "AlertPopup", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AlertPopup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AlertPopup.Location = new System.Drawing.Point(187, 24);
            this.AlertPopup.Name = "AlertPopup";
            this.AlertPopup.Size = new System.Drawing.Size(124, 17);
            this.AlertPopup.TabIndex = 1;
            this.AlertPopup.Text = "ポップアップ表示する";
            this.AlertPopup.UseVisualStyleBackColor = true;
            // 
            // AlertPostMessage
            // 
            this.AlertPostMessage.AutoSize = true;
            this.AlertPostMessage.Checked = global::Broadcast.Properties.Settings.Default.AlertPostMessage;
            this.AlertPostMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlertPostMessage.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "AlertPostMessage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AlertPostMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AlertPostMessage.Location = new System.Drawing.Point(28, 53);
            this.AlertPostMessage.Name = "AlertPostMessage";
            this.AlertPostMessage.Size = new System.Drawing.Size(73, 17);
            this.AlertPostMessage.TabIndex = 2;
            this.AlertPostMessage.Text = "通知する";
            this.AlertPostMessage.UseVisualStyleBackColor = true;
            // 
            // Alert
            // 
            this.Alert.AutoSize = true;
            this.Alert.Checked = global::Broadcast.Properties.Settings.Default.Alert;
            this.Alert.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Alert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Alert.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Alert.Location = new System.Drawing.Point(21, 22);
            this.Alert.Name = "Alert";
            this.Alert.Size = new System.Drawing.Size(82, 17);
            this.Alert.TabIndex = 1;
            this.Alert.Text = "有効にする";
            this.Alert.UseVisualStyleBackColor = true;
            // 
            // AlertAutoConnect
            // 
            this.AlertAutoConnect.AutoSize = true;
            this.AlertAutoConnect.Checked = global::Broadcast.Properties.Settings.Default.AlertAutoConnect;
            this.AlertAutoConnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AlertAutoConnect.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "AlertAutoConnect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AlertAutoConnect.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AlertAutoConnect.Location = new System.Drawing.Point(278, 125);
            this.AlertAutoConnect.Name = "AlertAutoConnect";
            this.AlertAutoConnect.Size = new System.Drawing.Size(140, 17);
            this.AlertAutoConnect.TabIndex = 7;
            this.AlertAutoConnect.Text = "自動で放送に接続する";
            this.AlertAutoConnect.UseVisualStyleBackColor = true;
            // 
            // AlertVolumeText
            // 
            this.AlertVolumeText.AutoSize = true;
            this.AlertVolumeText.Location = new System.Drawing.Point(67, 128);
            this.AlertVolumeText.Name = "AlertVolumeText";
            this.AlertVolumeText.Size = new System.Drawing.Size(17, 12);
            this.AlertVolumeText.TabIndex = 0;
            this.AlertVolumeText.Text = "50";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(28, 128);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(29, 12);
            this.label155.TabIndex = 0;
            this.label155.Text = "音量";
            // 
            // AlertVolume
            // 
            this.AlertVolume.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.AlertVolume.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "AlertVolume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AlertVolume.Location = new System.Drawing.Point(95, 119);
            this.AlertVolume.Maximum = 100;
            this.AlertVolume.Name = "AlertVolume";
            this.AlertVolume.Size = new System.Drawing.Size(172, 45);
            this.AlertVolume.TabIndex = 6;
            this.AlertVolume.TickFrequency = 10;
            this.AlertVolume.Value = global::Broadcast.Properties.Settings.Default.AlertVolume;
            this.AlertVolume.Scroll += new System.EventHandler(this.AlertVolume_Scroll);
            // 
            // お知らせ
            // 
            this.お知らせ.BackColor = System.Drawing.Color.White;
            this.お知らせ.Controls.Add(this.groupBox36);
            this.お知らせ.Controls.Add(this.groupBox11);
            this.お知らせ.Controls.Add(this.groupBox41);
            this.お知らせ.Controls.Add(this.groupBox38);
            this.お知らせ.Controls.Add(this.groupBox39);
            this.お知らせ.Location = new System.Drawing.Point(4, 22);
            this.お知らせ.Name = "お知らせ";
            this.お知らせ.Size = new System.Drawing.Size(452, 378);
            this.お知らせ.TabIndex = 16;
            this.お知らせ.Text = "お知らせ";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.radioButton4);
            this.groupBox36.Controls.Add(this.radioButton3);
            this.groupBox36.Controls.Add(this.radioButton2);
            this.groupBox36.Controls.Add(this.radioButton1);
            this.groupBox36.Location = new System.Drawing.Point(10, 11);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(432, 56);
            this.groupBox36.TabIndex = 1;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "システムメッセージ";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton4.Location = new System.Drawing.Point(362, 22);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(60, 17);
            this.radioButton4.TabIndex = 4;
            this.radioButton4.Text = "その他";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.RadioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton3.Location = new System.Drawing.Point(254, 22);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(103, 17);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "延長・次枠取り";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.RadioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton2.Location = new System.Drawing.Point(130, 22);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(119, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "配信中・接続監視";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.RadioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton1.Location = new System.Drawing.Point(18, 22);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(107, 17);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "起動時・開始時";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.RadioButton1_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.ReloadMessage);
            this.groupBox11.Controls.Add(this.label133);
            this.groupBox11.Controls.Add(this.TenKeyStart);
            this.groupBox11.Controls.Add(this.label29);
            this.groupBox11.Controls.Add(this.TalkStop);
            this.groupBox11.Controls.Add(this.TalkStopError);
            this.groupBox11.Controls.Add(this.label169);
            this.groupBox11.Controls.Add(this.label189);
            this.groupBox11.Controls.Add(this.TalkNamaGet);
            this.groupBox11.Controls.Add(this.label162);
            this.groupBox11.Controls.Add(this.TalkStart);
            this.groupBox11.Controls.Add(this.label163);
            this.groupBox11.Controls.Add(this.VoicetextStart);
            this.groupBox11.Controls.Add(this.label139);
            this.groupBox11.Controls.Add(this.SpeechStart);
            this.groupBox11.Controls.Add(this.label138);
            this.groupBox11.Location = new System.Drawing.Point(10, 79);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(432, 288);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "起動時・開始時";
            // 
            // ReloadMessage
            // 
            this.ReloadMessage.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "ReloadMessage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReloadMessage.Location = new System.Drawing.Point(139, 248);
            this.ReloadMessage.Name = "ReloadMessage";
            this.ReloadMessage.Size = new System.Drawing.Size(278, 19);
            this.ReloadMessage.TabIndex = 30;
            this.ReloadMessage.Text = global::Broadcast.Properties.Settings.Default.ReloadMessage;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label133.Location = new System.Drawing.Point(16, 251);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(53, 12);
            this.label133.TabIndex = 29;
            this.label133.Text = "再接続時";
            // 
            // TenKeyStart
            // 
            this.TenKeyStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TenKeyStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TenKeyStart.Location = new System.Drawing.Point(139, 93);
            this.TenKeyStart.Name = "TenKeyStart";
            this.TenKeyStart.Size = new System.Drawing.Size(278, 19);
            this.TenKeyStart.TabIndex = 3;
            this.TenKeyStart.Text = global::Broadcast.Properties.Settings.Default.TenKeyStart;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label29.Location = new System.Drawing.Point(16, 96);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(103, 12);
            this.label29.TabIndex = 28;
            this.label29.Text = "テンキー操作起動時";
            // 
            // TalkStop
            // 
            this.TalkStop.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TalkStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TalkStop.Location = new System.Drawing.Point(139, 186);
            this.TalkStop.Name = "TalkStop";
            this.TalkStop.Size = new System.Drawing.Size(278, 19);
            this.TalkStop.TabIndex = 6;
            this.TalkStop.Text = global::Broadcast.Properties.Settings.Default.TalkStop;
            // 
            // TalkStopError
            // 
            this.TalkStopError.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TalkStopError", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TalkStopError.Location = new System.Drawing.Point(139, 217);
            this.TalkStopError.Name = "TalkStopError";
            this.TalkStopError.Size = new System.Drawing.Size(278, 19);
            this.TalkStopError.TabIndex = 7;
            this.TalkStopError.Text = global::Broadcast.Properties.Settings.Default.TalkStopError;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label169.Location = new System.Drawing.Point(16, 189);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(65, 12);
            this.label169.TabIndex = 26;
            this.label169.Text = "配信終了時";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label189.Location = new System.Drawing.Point(16, 220);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(65, 12);
            this.label189.TabIndex = 27;
            this.label189.Text = "終了失敗時";
            // 
            // TalkNamaGet
            // 
            this.TalkNamaGet.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TalkNamaGet", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TalkNamaGet.Location = new System.Drawing.Point(139, 124);
            this.TalkNamaGet.Name = "TalkNamaGet";
            this.TalkNamaGet.Size = new System.Drawing.Size(278, 19);
            this.TalkNamaGet.TabIndex = 4;
            this.TalkNamaGet.Text = global::Broadcast.Properties.Settings.Default.TalkNamaGet;
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label162.Location = new System.Drawing.Point(16, 127);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(71, 12);
            this.label162.TabIndex = 20;
            this.label162.Text = "枠が取れた時";
            // 
            // TalkStart
            // 
            this.TalkStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TalkStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TalkStart.Location = new System.Drawing.Point(139, 155);
            this.TalkStart.Name = "TalkStart";
            this.TalkStart.Size = new System.Drawing.Size(278, 19);
            this.TalkStart.TabIndex = 5;
            this.TalkStart.Text = global::Broadcast.Properties.Settings.Default.TalkStart;
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label163.Location = new System.Drawing.Point(16, 158);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(65, 12);
            this.label163.TabIndex = 21;
            this.label163.Text = "配信開始時";
            // 
            // VoicetextStart
            // 
            this.VoicetextStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "VoicetextStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VoicetextStart.Location = new System.Drawing.Point(139, 31);
            this.VoicetextStart.Name = "VoicetextStart";
            this.VoicetextStart.Size = new System.Drawing.Size(278, 19);
            this.VoicetextStart.TabIndex = 1;
            this.VoicetextStart.Text = global::Broadcast.Properties.Settings.Default.VoicetextStart;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label139.Location = new System.Drawing.Point(16, 34);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(86, 12);
            this.label139.TabIndex = 0;
            this.label139.Text = "読み上げ開始時";
            // 
            // SpeechStart
            // 
            this.SpeechStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "SpeechStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SpeechStart.Location = new System.Drawing.Point(139, 62);
            this.SpeechStart.Name = "SpeechStart";
            this.SpeechStart.Size = new System.Drawing.Size(278, 19);
            this.SpeechStart.TabIndex = 2;
            this.SpeechStart.Text = global::Broadcast.Properties.Settings.Default.SpeechStart;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label138.Location = new System.Drawing.Point(16, 65);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(89, 12);
            this.label138.TabIndex = 0;
            this.label138.Text = "音声認識起動時";
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.ReservationTimer);
            this.groupBox41.Controls.Add(this.label137);
            this.groupBox41.Controls.Add(this.MoveReservation);
            this.groupBox41.Controls.Add(this.label28);
            this.groupBox41.Controls.Add(this.CommentServerDisconnect);
            this.groupBox41.Controls.Add(this.label129);
            this.groupBox41.Controls.Add(this.ServerReConnect);
            this.groupBox41.Controls.Add(this.label132);
            this.groupBox41.Controls.Add(this.NetworkSpeedUp);
            this.groupBox41.Controls.Add(this.label131);
            this.groupBox41.Controls.Add(this.NetworkSpeedDown);
            this.groupBox41.Controls.Add(this.label130);
            this.groupBox41.Controls.Add(this.NonConnect);
            this.groupBox41.Controls.Add(this.label154);
            this.groupBox41.Location = new System.Drawing.Point(10, 79);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(432, 288);
            this.groupBox41.TabIndex = 3;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "配信中・接続監視";
            // 
            // ReservationTimer
            // 
            this.ReservationTimer.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "ReservationTimer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ReservationTimer.Location = new System.Drawing.Point(139, 211);
            this.ReservationTimer.Name = "ReservationTimer";
            this.ReservationTimer.Size = new System.Drawing.Size(278, 19);
            this.ReservationTimer.TabIndex = 6;
            this.ReservationTimer.Text = global::Broadcast.Properties.Settings.Default.ReservationTimer;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label137.Location = new System.Drawing.Point(16, 214);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(113, 12);
            this.label137.TabIndex = 20;
            this.label137.Text = "予約枠タイマー起動時";
            // 
            // MoveReservation
            // 
            this.MoveReservation.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "MoveReservation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MoveReservation.Location = new System.Drawing.Point(139, 247);
            this.MoveReservation.Name = "MoveReservation";
            this.MoveReservation.Size = new System.Drawing.Size(278, 19);
            this.MoveReservation.TabIndex = 7;
            this.MoveReservation.Text = global::Broadcast.Properties.Settings.Default.MoveReservation;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label28.Location = new System.Drawing.Point(16, 250);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(106, 12);
            this.label28.TabIndex = 18;
            this.label28.Text = "予約枠へ移動する時";
            // 
            // CommentServerDisconnect
            // 
            this.CommentServerDisconnect.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "CommentServerDisconnect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CommentServerDisconnect.Location = new System.Drawing.Point(139, 68);
            this.CommentServerDisconnect.Name = "CommentServerDisconnect";
            this.CommentServerDisconnect.Size = new System.Drawing.Size(278, 19);
            this.CommentServerDisconnect.TabIndex = 2;
            this.CommentServerDisconnect.Text = global::Broadcast.Properties.Settings.Default.CommentServerDisconnect;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label129.Location = new System.Drawing.Point(16, 70);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(114, 12);
            this.label129.TabIndex = 17;
            this.label129.Text = "コメントサーバー切断時";
            // 
            // ServerReConnect
            // 
            this.ServerReConnect.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "ServerReConnect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ServerReConnect.Location = new System.Drawing.Point(139, 103);
            this.ServerReConnect.Name = "ServerReConnect";
            this.ServerReConnect.Size = new System.Drawing.Size(278, 19);
            this.ServerReConnect.TabIndex = 3;
            this.ServerReConnect.Text = global::Broadcast.Properties.Settings.Default.ServerReConnect;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label132.Location = new System.Drawing.Point(16, 106);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(93, 12);
            this.label132.TabIndex = 11;
            this.label132.Text = "サーバー再接続時";
            // 
            // NetworkSpeedUp
            // 
            this.NetworkSpeedUp.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NetworkSpeedUp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NetworkSpeedUp.Location = new System.Drawing.Point(139, 175);
            this.NetworkSpeedUp.Name = "NetworkSpeedUp";
            this.NetworkSpeedUp.Size = new System.Drawing.Size(278, 19);
            this.NetworkSpeedUp.TabIndex = 5;
            this.NetworkSpeedUp.Text = global::Broadcast.Properties.Settings.Default.NetworkSpeedUp;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label131.Location = new System.Drawing.Point(16, 178);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(89, 12);
            this.label131.TabIndex = 12;
            this.label131.Text = "通信速度復帰時";
            // 
            // NetworkSpeedDown
            // 
            this.NetworkSpeedDown.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NetworkSpeedDown", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NetworkSpeedDown.Location = new System.Drawing.Point(139, 139);
            this.NetworkSpeedDown.Name = "NetworkSpeedDown";
            this.NetworkSpeedDown.Size = new System.Drawing.Size(278, 19);
            this.NetworkSpeedDown.TabIndex = 4;
            this.NetworkSpeedDown.Text = global::Broadcast.Properties.Settings.Default.NetworkSpeedDown;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label130.Location = new System.Drawing.Point(16, 142);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(89, 12);
            this.label130.TabIndex = 13;
            this.label130.Text = "通信速度低下時";
            // 
            // NonConnect
            // 
            this.NonConnect.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NonConnect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NonConnect.Location = new System.Drawing.Point(139, 31);
            this.NonConnect.Name = "NonConnect";
            this.NonConnect.Size = new System.Drawing.Size(278, 19);
            this.NonConnect.TabIndex = 1;
            this.NonConnect.Text = global::Broadcast.Properties.Settings.Default.NonConnect;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label154.Location = new System.Drawing.Point(16, 34);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(65, 12);
            this.label154.TabIndex = 0;
            this.label154.Text = "接続失敗時";
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.NextLiveRe);
            this.groupBox38.Controls.Add(this.label11);
            this.groupBox38.Controls.Add(this.label150);
            this.groupBox38.Controls.Add(this.EndTimeChanged);
            this.groupBox38.Controls.Add(this.AutoNextOn);
            this.groupBox38.Controls.Add(this.label136);
            this.groupBox38.Controls.Add(this.AutoNextWakuStart);
            this.groupBox38.Controls.Add(this.label25);
            this.groupBox38.Controls.Add(this.AutoNextWakuFailed);
            this.groupBox38.Controls.Add(this.label24);
            this.groupBox38.Controls.Add(this.ExtendOk);
            this.groupBox38.Controls.Add(this.label134);
            this.groupBox38.Controls.Add(this.TryExtend);
            this.groupBox38.Controls.Add(this.label135);
            this.groupBox38.Location = new System.Drawing.Point(10, 79);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(432, 288);
            this.groupBox38.TabIndex = 4;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "延長・次枠取り";
            // 
            // NextLiveRe
            // 
            this.NextLiveRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NextLiveRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NextLiveRe.Location = new System.Drawing.Point(139, 247);
            this.NextLiveRe.Name = "NextLiveRe";
            this.NextLiveRe.Size = new System.Drawing.Size(278, 19);
            this.NextLiveRe.TabIndex = 9;
            this.NextLiveRe.Text = global::Broadcast.Properties.Settings.Default.NextLiveRe;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 250);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "次枠移動前";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label150.Location = new System.Drawing.Point(16, 106);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(113, 12);
            this.label150.TabIndex = 7;
            this.label150.Text = "終了時刻補正完了時";
            // 
            // EndTimeChanged
            // 
            this.EndTimeChanged.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "EndTimeChanged", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.EndTimeChanged.Location = new System.Drawing.Point(139, 103);
            this.EndTimeChanged.Name = "EndTimeChanged";
            this.EndTimeChanged.Size = new System.Drawing.Size(278, 19);
            this.EndTimeChanged.TabIndex = 3;
            this.EndTimeChanged.Text = global::Broadcast.Properties.Settings.Default.EndTimeChanged;
            this.toolTip1.SetToolTip(this.EndTimeChanged, "$Min、$Sec");
            // 
            // AutoNextOn
            // 
            this.AutoNextOn.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "AutoNextOn", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoNextOn.Location = new System.Drawing.Point(139, 139);
            this.AutoNextOn.Name = "AutoNextOn";
            this.AutoNextOn.Size = new System.Drawing.Size(278, 19);
            this.AutoNextOn.TabIndex = 4;
            this.AutoNextOn.Text = global::Broadcast.Properties.Settings.Default.AutoNextOn;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label136.Location = new System.Drawing.Point(16, 142);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(109, 12);
            this.label136.TabIndex = 0;
            this.label136.Text = "自動次枠取り設定時";
            // 
            // AutoNextWakuStart
            // 
            this.AutoNextWakuStart.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "AutoNextWakuStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoNextWakuStart.Location = new System.Drawing.Point(139, 175);
            this.AutoNextWakuStart.Name = "AutoNextWakuStart";
            this.AutoNextWakuStart.Size = new System.Drawing.Size(278, 19);
            this.AutoNextWakuStart.TabIndex = 5;
            this.AutoNextWakuStart.Text = global::Broadcast.Properties.Settings.Default.AutoNextWakuStart;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label25.Location = new System.Drawing.Point(16, 178);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(109, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "自動次枠取り開始時";
            // 
            // AutoNextWakuFailed
            // 
            this.AutoNextWakuFailed.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "AutoNextWakuFailed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoNextWakuFailed.Location = new System.Drawing.Point(139, 211);
            this.AutoNextWakuFailed.Name = "AutoNextWakuFailed";
            this.AutoNextWakuFailed.Size = new System.Drawing.Size(278, 19);
            this.AutoNextWakuFailed.TabIndex = 6;
            this.AutoNextWakuFailed.Text = global::Broadcast.Properties.Settings.Default.AutoNextWakuFailed;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(16, 214);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(109, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "自動次枠取り失敗時";
            // 
            // ExtendOk
            // 
            this.ExtendOk.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "ExtendOk", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ExtendOk.Location = new System.Drawing.Point(139, 67);
            this.ExtendOk.Name = "ExtendOk";
            this.ExtendOk.Size = new System.Drawing.Size(278, 19);
            this.ExtendOk.TabIndex = 2;
            this.ExtendOk.Text = global::Broadcast.Properties.Settings.Default.ExtendOk;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label134.Location = new System.Drawing.Point(16, 70);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(89, 12);
            this.label134.TabIndex = 0;
            this.label134.Text = "延長処理成功時";
            // 
            // TryExtend
            // 
            this.TryExtend.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TryExtend", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TryExtend.Location = new System.Drawing.Point(139, 31);
            this.TryExtend.Name = "TryExtend";
            this.TryExtend.Size = new System.Drawing.Size(278, 19);
            this.TryExtend.TabIndex = 1;
            this.TryExtend.Text = global::Broadcast.Properties.Settings.Default.TryExtend;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label135.Location = new System.Drawing.Point(16, 34);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(89, 12);
            this.label135.TabIndex = 0;
            this.label135.Text = "延長処理開始時";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.StartRe);
            this.groupBox39.Controls.Add(this.label7);
            this.groupBox39.Controls.Add(this.TalkSkipRe);
            this.groupBox39.Controls.Add(this.label30);
            this.groupBox39.Controls.Add(this.label149);
            this.groupBox39.Controls.Add(this.NGUserRegist);
            this.groupBox39.Controls.Add(this.label148);
            this.groupBox39.Controls.Add(this.MoyoriNon);
            this.groupBox39.Controls.Add(this.label146);
            this.groupBox39.Controls.Add(this.SearchAddressNon);
            this.groupBox39.Controls.Add(this.NonDevice);
            this.groupBox39.Controls.Add(this.label145);
            this.groupBox39.Controls.Add(this.URLFailed);
            this.groupBox39.Controls.Add(this.label141);
            this.groupBox39.Location = new System.Drawing.Point(10, 79);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(432, 288);
            this.groupBox39.TabIndex = 5;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "その他";
            // 
            // StartRe
            // 
            this.StartRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "StatRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.StartRe.Location = new System.Drawing.Point(139, 247);
            this.StartRe.Name = "StartRe";
            this.StartRe.Size = new System.Drawing.Size(278, 19);
            this.StartRe.TabIndex = 9;
            this.StartRe.Text = global::Broadcast.Properties.Settings.Default.StatRe;
            this.toolTip1.SetToolTip(this.StartRe, "$Address、$Population、$Man、$Woman、$Year");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 250);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "総務省統計通知時";
            // 
            // TalkSkipRe
            // 
            this.TalkSkipRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TalkSkipRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TalkSkipRe.Location = new System.Drawing.Point(139, 211);
            this.TalkSkipRe.Name = "TalkSkipRe";
            this.TalkSkipRe.Size = new System.Drawing.Size(278, 19);
            this.TalkSkipRe.TabIndex = 7;
            this.TalkSkipRe.Text = global::Broadcast.Properties.Settings.Default.TalkSkipRe;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label30.Location = new System.Drawing.Point(16, 214);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(97, 12);
            this.label30.TabIndex = 7;
            this.label30.Text = "読み上げスキップ時";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label149.Location = new System.Drawing.Point(16, 142);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(97, 12);
            this.label149.TabIndex = 0;
            this.label149.Text = "NGユーザー登録時";
            // 
            // NGUserRegist
            // 
            this.NGUserRegist.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NGUserRegist", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NGUserRegist.Location = new System.Drawing.Point(139, 139);
            this.NGUserRegist.Name = "NGUserRegist";
            this.NGUserRegist.Size = new System.Drawing.Size(278, 19);
            this.NGUserRegist.TabIndex = 5;
            this.NGUserRegist.Text = global::Broadcast.Properties.Settings.Default.NGUserRegist;
            this.toolTip1.SetToolTip(this.NGUserRegist, "$ChatNo");
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label148.Location = new System.Drawing.Point(16, 106);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(107, 12);
            this.label148.TabIndex = 0;
            this.label148.Text = "最寄りの施設不明時";
            // 
            // MoyoriNon
            // 
            this.MoyoriNon.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "MoyoriNon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.MoyoriNon.Location = new System.Drawing.Point(139, 103);
            this.MoyoriNon.Name = "MoyoriNon";
            this.MoyoriNon.Size = new System.Drawing.Size(278, 19);
            this.MoyoriNon.TabIndex = 4;
            this.MoyoriNon.Text = global::Broadcast.Properties.Settings.Default.MoyoriNon;
            this.toolTip1.SetToolTip(this.MoyoriNon, "$Unknown");
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label146.Location = new System.Drawing.Point(16, 70);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(89, 12);
            this.label146.TabIndex = 0;
            this.label146.Text = "住所検索不明時";
            // 
            // SearchAddressNon
            // 
            this.SearchAddressNon.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "SearchAddressNon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SearchAddressNon.Location = new System.Drawing.Point(139, 68);
            this.SearchAddressNon.Name = "SearchAddressNon";
            this.SearchAddressNon.Size = new System.Drawing.Size(278, 19);
            this.SearchAddressNon.TabIndex = 2;
            this.SearchAddressNon.Text = global::Broadcast.Properties.Settings.Default.SearchAddressNon;
            this.toolTip1.SetToolTip(this.SearchAddressNon, "$Unknown");
            // 
            // NonDevice
            // 
            this.NonDevice.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NonDevice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NonDevice.Location = new System.Drawing.Point(139, 31);
            this.NonDevice.Name = "NonDevice";
            this.NonDevice.Size = new System.Drawing.Size(278, 19);
            this.NonDevice.TabIndex = 1;
            this.NonDevice.Text = global::Broadcast.Properties.Settings.Default.NonDevice;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label145.Location = new System.Drawing.Point(16, 34);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(103, 12);
            this.label145.TabIndex = 0;
            this.label145.Text = "再生デバイス切断時";
            // 
            // URLFailed
            // 
            this.URLFailed.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "URLFailed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.URLFailed.Location = new System.Drawing.Point(139, 175);
            this.URLFailed.Name = "URLFailed";
            this.URLFailed.Size = new System.Drawing.Size(278, 19);
            this.URLFailed.TabIndex = 6;
            this.URLFailed.Text = global::Broadcast.Properties.Settings.Default.URLFailed;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label141.Location = new System.Drawing.Point(16, 178);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(87, 12);
            this.label141.TabIndex = 0;
            this.label141.Text = "URL解析失敗時";
            // 
            // 現在地
            // 
            this.現在地.BackColor = System.Drawing.Color.White;
            this.現在地.Controls.Add(this.groupBox14);
            this.現在地.Location = new System.Drawing.Point(4, 22);
            this.現在地.Name = "現在地";
            this.現在地.Size = new System.Drawing.Size(452, 378);
            this.現在地.TabIndex = 4;
            this.現在地.Text = "現在地";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label118);
            this.groupBox14.Controls.Add(this.StationNo);
            this.groupBox14.Controls.Add(this.label117);
            this.groupBox14.Controls.Add(this.TenkiNon);
            this.groupBox14.Controls.Add(this.LocationNowNon);
            this.groupBox14.Controls.Add(this.label37);
            this.groupBox14.Controls.Add(this.TenkiRe);
            this.groupBox14.Controls.Add(this.StationRe);
            this.groupBox14.Controls.Add(this.StationCheck);
            this.groupBox14.Controls.Add(this.TenkiCheck);
            this.groupBox14.Controls.Add(this.LocationNow);
            this.groupBox14.Controls.Add(this.label39);
            this.groupBox14.Controls.Add(this.LocationNowRe4);
            this.groupBox14.Controls.Add(this.LocationNowRe3);
            this.groupBox14.Controls.Add(this.LocationNowRe2);
            this.groupBox14.Controls.Add(this.LocationNowCheck);
            this.groupBox14.Controls.Add(this.LocationNowRe1);
            this.groupBox14.Controls.Add(this.label40);
            this.groupBox14.Location = new System.Drawing.Point(10, 11);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(432, 356);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "現在地";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(69, 318);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(53, 12);
            this.label118.TabIndex = 0;
            this.label118.Text = "未取得時";
            // 
            // StationNo
            // 
            this.StationNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "StationNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.StationNo.Location = new System.Drawing.Point(128, 315);
            this.StationNo.Name = "StationNo";
            this.StationNo.Size = new System.Drawing.Size(280, 19);
            this.StationNo.TabIndex = 14;
            this.StationNo.Text = global::Broadcast.Properties.Settings.Default.StationNo;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(69, 238);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(53, 12);
            this.label117.TabIndex = 0;
            this.label117.Text = "未取得時";
            // 
            // TenkiNon
            // 
            this.TenkiNon.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TenkiNon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TenkiNon.Location = new System.Drawing.Point(128, 235);
            this.TenkiNon.Name = "TenkiNon";
            this.TenkiNon.Size = new System.Drawing.Size(280, 19);
            this.TenkiNon.TabIndex = 11;
            this.TenkiNon.Text = global::Broadcast.Properties.Settings.Default.TenkiNon;
            // 
            // LocationNowNon
            // 
            this.LocationNowNon.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "LocationNowNon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LocationNowNon.Location = new System.Drawing.Point(83, 156);
            this.LocationNowNon.Name = "LocationNowNon";
            this.LocationNowNon.Size = new System.Drawing.Size(325, 19);
            this.LocationNowNon.TabIndex = 8;
            this.LocationNowNon.Text = global::Broadcast.Properties.Settings.Default.LocationNowNon;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(25, 159);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 0;
            this.label37.Text = "未取得時";
            // 
            // TenkiRe
            // 
            this.TenkiRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TenkiRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TenkiRe.Location = new System.Drawing.Point(128, 199);
            this.TenkiRe.Name = "TenkiRe";
            this.TenkiRe.Size = new System.Drawing.Size(280, 19);
            this.TenkiRe.TabIndex = 10;
            this.TenkiRe.Text = global::Broadcast.Properties.Settings.Default.TenkiRe;
            this.toolTip1.SetToolTip(this.TenkiRe, "$high、$weather、$celsius");
            // 
            // StationRe
            // 
            this.StationRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "StationRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.StationRe.Location = new System.Drawing.Point(128, 279);
            this.StationRe.Name = "StationRe";
            this.StationRe.Size = new System.Drawing.Size(280, 19);
            this.StationRe.TabIndex = 13;
            this.StationRe.Text = global::Broadcast.Properties.Settings.Default.StationRe;
            this.toolTip1.SetToolTip(this.StationRe, "$station");
            // 
            // StationCheck
            // 
            this.StationCheck.AutoSize = true;
            this.StationCheck.Checked = global::Broadcast.Properties.Settings.Default.StationCheck;
            this.StationCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "StationCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.StationCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.StationCheck.Location = new System.Drawing.Point(26, 279);
            this.StationCheck.Name = "StationCheck";
            this.StationCheck.Size = new System.Drawing.Size(90, 17);
            this.StationCheck.TabIndex = 12;
            this.StationCheck.Text = "最寄駅追加";
            this.StationCheck.UseVisualStyleBackColor = true;
            // 
            // TenkiCheck
            // 
            this.TenkiCheck.AutoSize = true;
            this.TenkiCheck.Checked = global::Broadcast.Properties.Settings.Default.TenkiCheck;
            this.TenkiCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "TenkiCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.TenkiCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.TenkiCheck.Location = new System.Drawing.Point(26, 199);
            this.TenkiCheck.Name = "TenkiCheck";
            this.TenkiCheck.Size = new System.Drawing.Size(102, 17);
            this.TenkiCheck.TabIndex = 9;
            this.TenkiCheck.Text = "天気情報追加";
            this.TenkiCheck.UseVisualStyleBackColor = true;
            // 
            // LocationNow
            // 
            this.LocationNow.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "LocationNow", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LocationNow.Location = new System.Drawing.Point(83, 114);
            this.LocationNow.Name = "LocationNow";
            this.LocationNow.Size = new System.Drawing.Size(325, 19);
            this.LocationNow.TabIndex = 7;
            this.LocationNow.Text = global::Broadcast.Properties.Settings.Default.LocationNow;
            this.toolTip1.SetToolTip(this.LocationNow, "$address、$route");
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(25, 117);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(41, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "応答文";
            // 
            // LocationNowRe4
            // 
            this.LocationNowRe4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "LocationNowRe4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LocationNowRe4.Location = new System.Drawing.Point(253, 83);
            this.LocationNowRe4.Name = "LocationNowRe4";
            this.LocationNowRe4.Size = new System.Drawing.Size(155, 19);
            this.LocationNowRe4.TabIndex = 6;
            this.LocationNowRe4.Text = global::Broadcast.Properties.Settings.Default.LocationNowRe4;
            // 
            // LocationNowRe3
            // 
            this.LocationNowRe3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "LocationNowRe3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LocationNowRe3.Location = new System.Drawing.Point(83, 83);
            this.LocationNowRe3.Name = "LocationNowRe3";
            this.LocationNowRe3.Size = new System.Drawing.Size(155, 19);
            this.LocationNowRe3.TabIndex = 5;
            this.LocationNowRe3.Text = global::Broadcast.Properties.Settings.Default.LocationNowRe3;
            // 
            // LocationNowRe2
            // 
            this.LocationNowRe2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "LocationNowRe2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LocationNowRe2.Location = new System.Drawing.Point(253, 53);
            this.LocationNowRe2.Name = "LocationNowRe2";
            this.LocationNowRe2.Size = new System.Drawing.Size(155, 19);
            this.LocationNowRe2.TabIndex = 4;
            this.LocationNowRe2.Text = global::Broadcast.Properties.Settings.Default.LocationNowRe2;
            // 
            // LocationNowCheck
            // 
            this.LocationNowCheck.AutoSize = true;
            this.LocationNowCheck.Checked = global::Broadcast.Properties.Settings.Default.LocationNowCheck;
            this.LocationNowCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "LocationNowCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LocationNowCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LocationNowCheck.Location = new System.Drawing.Point(21, 22);
            this.LocationNowCheck.Name = "LocationNowCheck";
            this.LocationNowCheck.Size = new System.Drawing.Size(82, 17);
            this.LocationNowCheck.TabIndex = 1;
            this.LocationNowCheck.Text = "有効にする";
            this.LocationNowCheck.UseVisualStyleBackColor = true;
            // 
            // LocationNowRe1
            // 
            this.LocationNowRe1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "LocationNowRe1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.LocationNowRe1.Location = new System.Drawing.Point(83, 53);
            this.LocationNowRe1.Name = "LocationNowRe1";
            this.LocationNowRe1.Size = new System.Drawing.Size(155, 19);
            this.LocationNowRe1.TabIndex = 3;
            this.LocationNowRe1.Text = global::Broadcast.Properties.Settings.Default.LocationNowRe1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(25, 56);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "検索文字";
            // 
            // 目的地
            // 
            this.目的地.BackColor = System.Drawing.Color.White;
            this.目的地.Controls.Add(this.groupBox17);
            this.目的地.Controls.Add(this.groupBox15);
            this.目的地.Location = new System.Drawing.Point(4, 22);
            this.目的地.Name = "目的地";
            this.目的地.Size = new System.Drawing.Size(452, 378);
            this.目的地.TabIndex = 5;
            this.目的地.Text = "目的地";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.NextDestination);
            this.groupBox17.Controls.Add(this.DestinationChange);
            this.groupBox17.Controls.Add(this.OpenDestination);
            this.groupBox17.Controls.Add(this.DestinationThrewRe);
            this.groupBox17.Controls.Add(this.DestinationThrew);
            this.groupBox17.Controls.Add(this.DestinationRadius);
            this.groupBox17.Controls.Add(this.DestinationArrival);
            this.groupBox17.Controls.Add(this.label52);
            this.groupBox17.Controls.Add(this.DestinationSend);
            this.groupBox17.Controls.Add(this.DestinationExpectation);
            this.groupBox17.Controls.Add(this.label51);
            this.groupBox17.Controls.Add(this.label49);
            this.groupBox17.Controls.Add(this.label47);
            this.groupBox17.Location = new System.Drawing.Point(10, 165);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(432, 202);
            this.groupBox17.TabIndex = 2;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "到着・通過お知らせ通知";
            // 
            // NextDestination
            // 
            this.NextDestination.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NextDestination", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.NextDestination.Location = new System.Drawing.Point(108, 137);
            this.NextDestination.Name = "NextDestination";
            this.NextDestination.Size = new System.Drawing.Size(300, 19);
            this.NextDestination.TabIndex = 7;
            this.NextDestination.Text = global::Broadcast.Properties.Settings.Default.NextDestination;
            this.toolTip1.SetToolTip(this.NextDestination, "$NextDestination");
            // 
            // DestinationChange
            // 
            this.DestinationChange.AutoSize = true;
            this.DestinationChange.Checked = global::Broadcast.Properties.Settings.Default.DestinationChange;
            this.DestinationChange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "DestinationChange", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DestinationChange.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DestinationChange.Location = new System.Drawing.Point(28, 139);
            this.DestinationChange.Name = "DestinationChange";
            this.DestinationChange.Size = new System.Drawing.Size(78, 17);
            this.DestinationChange.TabIndex = 6;
            this.DestinationChange.Text = "自動変更";
            this.DestinationChange.UseVisualStyleBackColor = true;
            // 
            // OpenDestination
            // 
            this.OpenDestination.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
            this.OpenDestination.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.OpenDestination.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OpenDestination.Location = new System.Drawing.Point(253, 21);
            this.OpenDestination.Name = "OpenDestination";
            this.OpenDestination.Size = new System.Drawing.Size(155, 22);
            this.OpenDestination.TabIndex = 2;
            this.OpenDestination.Text = "到着・通過地点登録";
            this.OpenDestination.UseVisualStyleBackColor = false;
            this.OpenDestination.Click += new System.EventHandler(this.OpenDestination_Click);
            // 
            // DestinationThrewRe
            // 
            this.DestinationThrewRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "DestinationThrewRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DestinationThrewRe.Location = new System.Drawing.Point(108, 167);
            this.DestinationThrewRe.Name = "DestinationThrewRe";
            this.DestinationThrewRe.Size = new System.Drawing.Size(300, 19);
            this.DestinationThrewRe.TabIndex = 9;
            this.DestinationThrewRe.Text = global::Broadcast.Properties.Settings.Default.DestinationThrewRe;
            this.toolTip1.SetToolTip(this.DestinationThrewRe, "$destination、$distance、$remarks");
            // 
            // DestinationThrew
            // 
            this.DestinationThrew.AutoSize = true;
            this.DestinationThrew.Checked = global::Broadcast.Properties.Settings.Default.DestinationThrew;
            this.DestinationThrew.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "DestinationThrew", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DestinationThrew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DestinationThrew.Location = new System.Drawing.Point(27, 169);
            this.DestinationThrew.Name = "DestinationThrew";
            this.DestinationThrew.Size = new System.Drawing.Size(66, 17);
            this.DestinationThrew.TabIndex = 8;
            this.DestinationThrew.Text = "通過時";
            this.DestinationThrew.UseVisualStyleBackColor = true;
            // 
            // DestinationRadius
            // 
            this.DestinationRadius.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DestinationRadius.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "DestinationRadius", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DestinationRadius.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DestinationRadius.Location = new System.Drawing.Point(108, 82);
            this.DestinationRadius.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.DestinationRadius.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.DestinationRadius.Name = "DestinationRadius";
            this.DestinationRadius.Size = new System.Drawing.Size(54, 19);
            this.DestinationRadius.TabIndex = 4;
            this.DestinationRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DestinationRadius.Value = global::Broadcast.Properties.Settings.Default.DestinationRadius;
            // 
            // DestinationArrival
            // 
            this.DestinationArrival.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "DestinationArrival", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DestinationArrival.Location = new System.Drawing.Point(108, 107);
            this.DestinationArrival.Name = "DestinationArrival";
            this.DestinationArrival.Size = new System.Drawing.Size(300, 19);
            this.DestinationArrival.TabIndex = 5;
            this.DestinationArrival.Text = global::Broadcast.Properties.Settings.Default.DestinationArrival;
            this.toolTip1.SetToolTip(this.DestinationArrival, "$destination、$remarks");
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(26, 110);
        }
    }
}
