/*
 * Lays out controls for several settings tabs, binding most to stored application settings and
 * wiring event handlers.
 */
using System;

namespace Broadcast
{
    public partial class Setting : System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(41, 12);
            label52.TabIndex = 0;
            label52.Text = "到着時";
            //
            //DestinationSend
            //
            DestinationSend.AutoSize = true;
            DestinationSend.Checked = global::Broadcast.Properties.Settings.Default.DestinationSend;
            DestinationSend.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "DestinationSend", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DestinationSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
            DestinationSend.Location = new System.Drawing.Point(21, 25);
            DestinationSend.Name = "DestinationSend";
            DestinationSend.Size = new System.Drawing.Size(82, 17);
            DestinationSend.TabIndex = 1;
            DestinationSend.Text = "有効にする";
            DestinationSend.UseVisualStyleBackColor = true;
            //
            //DestinationExpectation
            //
            DestinationExpectation.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "DestinationExpectation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DestinationExpectation.Location = new System.Drawing.Point(108, 54);
            DestinationExpectation.Name = "DestinationExpectation";
            DestinationExpectation.Size = new System.Drawing.Size(300, 19);
            DestinationExpectation.TabIndex = 3;
            DestinationExpectation.Text = global::Broadcast.Properties.Settings.Default.DestinationExpectation;
            toolTip1.SetToolTip(DestinationExpectation, "$destination、$distance、$remarks");
            //
            //label51
            //
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(26, 57);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(69, 12);
            label51.TabIndex = 0;
            label51.Text = "到着お知らせ";
            //
            //label49
            //
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(168, 84);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(135, 12);
            label49.TabIndex = 0;
            label49.Text = "m以内に入るとお知らせする";
            //
            //label47
            //
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(26, 84);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(69, 12);
            label47.TabIndex = 0;
            label47.Text = "お知らせ半径";
            //
            //groupBox15
            //
            groupBox15.Controls.Add(DestinationRe4);
            groupBox15.Controls.Add(DestinationRe3);
            groupBox15.Controls.Add(DestinationRe2);
            groupBox15.Controls.Add(DestinationRe1);
            groupBox15.Controls.Add(label46);
            groupBox15.Controls.Add(label41);
            groupBox15.Controls.Add(DestinationA);
            groupBox15.Controls.Add(label50);
            groupBox15.Controls.Add(DestinationCheck);
            groupBox15.Location = new System.Drawing.Point(10, 11);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new System.Drawing.Size(432, 145);
            groupBox15.TabIndex = 1;
            groupBox15.TabStop = false;
            groupBox15.Text = "目的地";
            //
            //DestinationRe4
            //
            DestinationRe4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "DestinationRe4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DestinationRe4.Location = new System.Drawing.Point(253, 80);
            DestinationRe4.Name = "DestinationRe4";
            DestinationRe4.Size = new System.Drawing.Size(155, 19);
            DestinationRe4.TabIndex = 6;
            DestinationRe4.Text = global::Broadcast.Properties.Settings.Default.DestinationRe4;
            //
            //DestinationRe3
            //
            DestinationRe3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "DestinationRe3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DestinationRe3.Location = new System.Drawing.Point(83, 80);
            DestinationRe3.Name = "DestinationRe3";
            DestinationRe3.Size = new System.Drawing.Size(155, 19);
            DestinationRe3.TabIndex = 5;
            DestinationRe3.Text = global::Broadcast.Properties.Settings.Default.DestinationRe3;
            //
            //DestinationRe2
            //
            DestinationRe2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "DestinationRe2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DestinationRe2.Location = new System.Drawing.Point(253, 53);
            DestinationRe2.Name = "DestinationRe2";
            DestinationRe2.Size = new System.Drawing.Size(155, 19);
            DestinationRe2.TabIndex = 4;
            DestinationRe2.Text = global::Broadcast.Properties.Settings.Default.DestinationRe2;
            //
            //DestinationRe1
            //
            DestinationRe1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "DestinationRe1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DestinationRe1.Location = new System.Drawing.Point(83, 53);
            DestinationRe1.Name = "DestinationRe1";
            DestinationRe1.Size = new System.Drawing.Size(155, 19);
            DestinationRe1.TabIndex = 3;
            DestinationRe1.Text = global::Broadcast.Properties.Settings.Default.DestinationRe1;
            //
            //label46
            //
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(25, 56);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(53, 12);
            label46.TabIndex = 0;
            label46.Text = "検索文字";
            //
            //label41
            //
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(106, 29);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(13, 12);
            label41.TabIndex = 30;
            label41.Text = "　";
            //
            //DestinationA
            //
            DestinationA.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "DestinationA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DestinationA.Location = new System.Drawing.Point(83, 108);
            DestinationA.Name = "DestinationA";
            DestinationA.Size = new System.Drawing.Size(325, 19);
            DestinationA.TabIndex = 7;
            DestinationA.Text = global::Broadcast.Properties.Settings.Default.DestinationA;
            toolTip1.SetToolTip(DestinationA, "$destination、$distance、$remarks");
            //
            //label50
            //
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(25, 111);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(41, 12);
            label50.TabIndex = 0;
            label50.Text = "応答文";
            //
            //DestinationCheck
            //
            DestinationCheck.AutoSize = true;
            DestinationCheck.Checked = global::Broadcast.Properties.Settings.Default.DestinationCheck;
            DestinationCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "DestinationCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DestinationCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            DestinationCheck.Location = new System.Drawing.Point(21, 22);
            DestinationCheck.Name = "DestinationCheck";
            DestinationCheck.Size = new System.Drawing.Size(82, 17);
            DestinationCheck.TabIndex = 1;
            DestinationCheck.Text = "有効にする";
            DestinationCheck.UseVisualStyleBackColor = true;
            //
            //ご当地SE
            //
            ご当地SE.BackColor = System.Drawing.Color.White;
            ご当地SE.Controls.Add(groupBox16);
            ご当地SE.Location = new System.Drawing.Point(4, 22);
            ご当地SE.Name = "ご当地SE";
            ご当地SE.Size = new System.Drawing.Size(452, 378);
            ご当地SE.TabIndex = 6;
            ご当地SE.Text = "ご当地SE";
            //
            //groupBox16
            //
            groupBox16.Controls.Add(GotouchiSEonTalk);
            groupBox16.Controls.Add(ReloadDeviceSE);
            groupBox16.Controls.Add(DeviceSE);
            groupBox16.Controls.Add(GotouchiSEToukei);
            groupBox16.Controls.Add(GotouchiSESend);
            groupBox16.Controls.Add(GotouchiSETalkStop);
            groupBox16.Controls.Add(GotouchiSESound2);
            groupBox16.Controls.Add(GotouchiSESound1);
            groupBox16.Controls.Add(label42);
            groupBox16.Controls.Add(GotouchiSETalk);
            groupBox16.Controls.Add(GotouchiSERe1);
            groupBox16.Controls.Add(label44);
            groupBox16.Controls.Add(GotouchiSERe2);
            groupBox16.Controls.Add(GotouchiSEVolumeNum);
            groupBox16.Controls.Add(label45);
            groupBox16.Controls.Add(label48);
            groupBox16.Controls.Add(GotouchiPathButton);
            groupBox16.Controls.Add(GotouchiSESoundPath);
            groupBox16.Controls.Add(GotouchiSEChange);
            groupBox16.Controls.Add(GotouchiSECheck);
            groupBox16.Controls.Add(GotouchiSEVolume);
            groupBox16.Location = new System.Drawing.Point(10, 11);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(432, 356);
            groupBox16.TabIndex = 1;
            groupBox16.TabStop = false;
            groupBox16.Text = "ご当地SE";
            //
            //GotouchiSEonTalk
            //
            GotouchiSEonTalk.AutoSize = true;
            GotouchiSEonTalk.Checked = global::Broadcast.Properties.Settings.Default.GotouchiSEonTalk;
            GotouchiSEonTalk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "GotouchiSEonTalk", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSEonTalk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            GotouchiSEonTalk.Location = new System.Drawing.Point(28, 90);
            GotouchiSEonTalk.Name = "GotouchiSEonTalk";
            GotouchiSEonTalk.Size = new System.Drawing.Size(163, 17);
            GotouchiSEonTalk.TabIndex = 4;
            GotouchiSEonTalk.Text = "配信停止中でも読み上げる";
            GotouchiSEonTalk.UseVisualStyleBackColor = true;
            //
            //ReloadDeviceSE
            //
            ReloadDeviceSE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            ReloadDeviceSE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            ReloadDeviceSE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ReloadDeviceSE.Location = new System.Drawing.Point(322, 226);
            ReloadDeviceSE.Name = "ReloadDeviceSE";
            ReloadDeviceSE.Size = new System.Drawing.Size(82, 22);
            ReloadDeviceSE.TabIndex = 13;
            ReloadDeviceSE.Text = "デバイス更新";
            ReloadDeviceSE.UseVisualStyleBackColor = false;
            ReloadDeviceSE.Click += new System.EventHandler(ReloadDeviceSE_Click);
            //
            //DeviceSE
            //
            DeviceSE.FormattingEnabled = true;
            DeviceSE.Location = new System.Drawing.Point(36, 228);
            DeviceSE.Name = "DeviceSE";
            DeviceSE.Size = new System.Drawing.Size(280, 20);
            DeviceSE.TabIndex = 12;
            DeviceSE.SelectedIndexChanged += new System.EventHandler(DeviceSE_SelectedIndexChanged);
            DeviceSE.DropDownClosed += new System.EventHandler(DeviceSE_DropDownClosed);
            DeviceSE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(DeviceSE_KeyPress);
            //
            //GotouchiSEToukei
            //
            GotouchiSEToukei.AutoSize = true;
            GotouchiSEToukei.Checked = global::Broadcast.Properties.Settings.Default.GotouchiSEToukei;
            GotouchiSEToukei.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "GotouchiSEToukei", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSEToukei.FlatStyle = System.Windows.Forms.FlatStyle.System;
            GotouchiSEToukei.Location = new System.Drawing.Point(233, 127);
            GotouchiSEToukei.Name = "GotouchiSEToukei";
            GotouchiSEToukei.Size = new System.Drawing.Size(178, 17);
            GotouchiSEToukei.TabIndex = 7;
            GotouchiSEToukei.Text = "総務省統計局情報を通知する";
            GotouchiSEToukei.UseVisualStyleBackColor = true;
            //
            //GotouchiSESend
            //
            GotouchiSESend.AutoSize = true;
            GotouchiSESend.Checked = global::Broadcast.Properties.Settings.Default.GotouchiSESend;
            GotouchiSESend.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "GotouchiSESend", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSESend.FlatStyle = System.Windows.Forms.FlatStyle.System;
            GotouchiSESend.Location = new System.Drawing.Point(28, 127);
            GotouchiSESend.Name = "GotouchiSESend";
            GotouchiSESend.Size = new System.Drawing.Size(172, 17);
            GotouchiSESend.TabIndex = 6;
            GotouchiSESend.Text = "運営コメントに情報を通知する";
            GotouchiSESend.UseVisualStyleBackColor = true;
            //
            //GotouchiSETalkStop
            //
            GotouchiSETalkStop.AutoSize = true;
            GotouchiSETalkStop.Checked = global::Broadcast.Properties.Settings.Default.GotouchiSETalkStop;
            GotouchiSETalkStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "GotouchiSETalkStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSETalkStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            GotouchiSETalkStop.Location = new System.Drawing.Point(233, 53);
            GotouchiSETalkStop.Name = "GotouchiSETalkStop";
            GotouchiSETalkStop.Size = new System.Drawing.Size(168, 17);
            GotouchiSETalkStop.TabIndex = 3;
            GotouchiSETalkStop.Text = "棒読みちゃんを一時停止する";
            GotouchiSETalkStop.UseVisualStyleBackColor = true;
            //
            //GotouchiSESound2
            //
            GotouchiSESound2.AutoSize = true;
            GotouchiSESound2.Checked = global::Broadcast.Properties.Settings.Default.GotouchiSESound2;
            GotouchiSESound2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "GotouchiSESound2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSESound2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            GotouchiSESound2.Location = new System.Drawing.Point(351, 193);
            GotouchiSESound2.Name = "GotouchiSESound2";
            GotouchiSESound2.Size = new System.Drawing.Size(66, 17);
            GotouchiSESound2.TabIndex = 11;
            GotouchiSESound2.Text = "効果音";
            GotouchiSESound2.UseVisualStyleBackColor = true;
            //
            //GotouchiSESound1
            //
            GotouchiSESound1.AutoSize = true;
            GotouchiSESound1.Checked = global::Broadcast.Properties.Settings.Default.GotouchiSESound1;
            GotouchiSESound1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "GotouchiSESound1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSESound1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            GotouchiSESound1.Location = new System.Drawing.Point(351, 160);
            GotouchiSESound1.Name = "GotouchiSESound1";
            GotouchiSESound1.Size = new System.Drawing.Size(66, 17);
            GotouchiSESound1.TabIndex = 9;
            GotouchiSESound1.Text = "効果音";
            GotouchiSESound1.UseVisualStyleBackColor = true;
            //
            //label42
            //
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(34, 196);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(39, 12);
            label42.TabIndex = 0;
            label42.Text = "SE有り";
            //
            //GotouchiSETalk
            //
            GotouchiSETalk.AutoSize = true;
            GotouchiSETalk.Checked = global::Broadcast.Properties.Settings.Default.GotouchiSETalk;
            GotouchiSETalk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "GotouchiSETalk", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSETalk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            GotouchiSETalk.Location = new System.Drawing.Point(233, 90);
            GotouchiSETalk.Name = "GotouchiSETalk";
            GotouchiSETalk.Size = new System.Drawing.Size(164, 17);
            GotouchiSETalk.TabIndex = 5;
            GotouchiSETalk.Text = "初回取得時に読み上げない";
            GotouchiSETalk.UseVisualStyleBackColor = true;
            //
            //GotouchiSERe1
            //
            GotouchiSERe1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "GotouchiSERe1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSERe1.Location = new System.Drawing.Point(80, 160);
            GotouchiSERe1.Name = "GotouchiSERe1";
            GotouchiSERe1.Size = new System.Drawing.Size(264, 19);
            GotouchiSERe1.TabIndex = 8;
            GotouchiSERe1.Text = global::Broadcast.Properties.Settings.Default.GotouchiSERe1;
            toolTip1.SetToolTip(GotouchiSERe1, "$city");
            //
            //label44
            //
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(34, 164);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(40, 12);
            label44.TabIndex = 0;
            label44.Text = "SE無し";
            //
            //GotouchiSERe2
            //
            GotouchiSERe2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "GotouchiSERe2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSERe2.Location = new System.Drawing.Point(80, 193);
            GotouchiSERe2.Name = "GotouchiSERe2";
            GotouchiSERe2.Size = new System.Drawing.Size(264, 19);
            GotouchiSERe2.TabIndex = 10;
            GotouchiSERe2.Text = global::Broadcast.Properties.Settings.Default.GotouchiSERe2;
            toolTip1.SetToolTip(GotouchiSERe2, "$city、$person");
            //
            //GotouchiSEVolumeNum
            //
            GotouchiSEVolumeNum.AutoSize = true;
            GotouchiSEVolumeNum.Location = new System.Drawing.Point(73, 312);
            GotouchiSEVolumeNum.Name = "GotouchiSEVolumeNum";
            GotouchiSEVolumeNum.Size = new System.Drawing.Size(23, 12);
            GotouchiSEVolumeNum.TabIndex = 0;
            GotouchiSEVolumeNum.Text = "100";
            //
            //label45
            //
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(34, 312);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(29, 12);
            label45.TabIndex = 0;
            label45.Text = "音量";
            //
            //label48
            //
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(34, 268);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(75, 12);
            label48.TabIndex = 0;
            label48.Text = "効果音ファイル";
            //
            //GotouchiPathButton
            //
            GotouchiPathButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            GotouchiPathButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            GotouchiPathButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            GotouchiPathButton.Font = new System.Drawing.Font("MS UI Gothic", 7F);
            GotouchiPathButton.Location = new System.Drawing.Point(385, 265);
            GotouchiPathButton.Name = "GotouchiPathButton";
            GotouchiPathButton.Size = new System.Drawing.Size(19, 19);
            GotouchiPathButton.TabIndex = 15;
            GotouchiPathButton.Text = "...";
            GotouchiPathButton.UseVisualStyleBackColor = false;
            GotouchiPathButton.Click += new System.EventHandler(GotouchiPathButton_Click);
            //
            //GotouchiSESoundPath
            //
            GotouchiSESoundPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "GotouchiSESoundPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSESoundPath.Location = new System.Drawing.Point(120, 265);
            GotouchiSESoundPath.Name = "GotouchiSESoundPath";
            GotouchiSESoundPath.Size = new System.Drawing.Size(259, 19);
            GotouchiSESoundPath.TabIndex = 14;
            GotouchiSESoundPath.Text = global::Broadcast.Properties.Settings.Default.GotouchiSESoundPath;
            //
            //GotouchiSEChange
            //
            GotouchiSEChange.AutoSize = true;
            GotouchiSEChange.Checked = global::Broadcast.Properties.Settings.Default.GotouchiSEChange;
            GotouchiSEChange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "GotouchiSEChange", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSEChange.FlatStyle = System.Windows.Forms.FlatStyle.System;
            GotouchiSEChange.Location = new System.Drawing.Point(28, 53);
            GotouchiSEChange.Name = "GotouchiSEChange";
            GotouchiSEChange.Size = new System.Drawing.Size(191, 17);
            GotouchiSEChange.TabIndex = 2;
            GotouchiSEChange.Text = "住所を生主さんの音声に変換する";
            GotouchiSEChange.UseVisualStyleBackColor = true;
            //
            //GotouchiSECheck
            //
            GotouchiSECheck.AutoSize = true;
            GotouchiSECheck.Checked = global::Broadcast.Properties.Settings.Default.GotouchiSECheck;
            GotouchiSECheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "GotouchiSECheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSECheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            GotouchiSECheck.Location = new System.Drawing.Point(21, 22);
            GotouchiSECheck.Name = "GotouchiSECheck";
            GotouchiSECheck.Size = new System.Drawing.Size(82, 17);
            GotouchiSECheck.TabIndex = 1;
            GotouchiSECheck.Text = "有効にする";
            GotouchiSECheck.UseVisualStyleBackColor = true;
            //
            //GotouchiSEVolume
            //
            GotouchiSEVolume.BackColor = System.Drawing.SystemColors.ControlLightLight;
            GotouchiSEVolume.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "GotouchiSEVolume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            GotouchiSEVolume.Location = new System.Drawing.Point(112, 303);
            GotouchiSEVolume.Maximum = 100;
            GotouchiSEVolume.Name = "GotouchiSEVolume";
            GotouchiSEVolume.Size = new System.Drawing.Size(296, 45);
            GotouchiSEVolume.TabIndex = 16;
            GotouchiSEVolume.TickFrequency = 10;
            GotouchiSEVolume.Value = global::Broadcast.Properties.Settings.Default.GotouchiSEVolume;
            GotouchiSEVolume.Scroll += new System.EventHandler(GotouchiSEVolume_Scroll);
            //
            //ドラココ検索
            //
            ドラココ検索.BackColor = System.Drawing.Color.White;
            ドラココ検索.Controls.Add(groupBox18);
            ドラココ検索.Location = new System.Drawing.Point(4, 22);
            ドラココ検索.Name = "ドラココ検索";
            ドラココ検索.Size = new System.Drawing.Size(452, 378);
            ドラココ検索.TabIndex = 7;
            ドラココ検索.Text = "ドラココ検索";
            //
            //groupBox18
            //
            groupBox18.Controls.Add(WhereTenkiReNon);
            groupBox18.Controls.Add(WhereStationReNon);
            groupBox18.Controls.Add(WhereDistanceReNon);
            groupBox18.Controls.Add(WhereDistanceRe);
            groupBox18.Controls.Add(WhereSearch2);
            groupBox18.Controls.Add(WhereSearch1);
            groupBox18.Controls.Add(WhereTenkiRe);
            groupBox18.Controls.Add(WhereStationRe);
            groupBox18.Controls.Add(WhereReNon);
            groupBox18.Controls.Add(WhereRe);
            groupBox18.Controls.Add(label71);
            groupBox18.Controls.Add(label70);
            groupBox18.Controls.Add(label19);
            groupBox18.Controls.Add(label69);
            groupBox18.Controls.Add(label53);
            groupBox18.Controls.Add(label55);
            groupBox18.Controls.Add(WhereDistanceCheck);
            groupBox18.Controls.Add(WhereTenkiCheck);
            groupBox18.Controls.Add(WhereStationCheck);
            groupBox18.Controls.Add(WhereCheck);
            groupBox18.Location = new System.Drawing.Point(10, 11);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new System.Drawing.Size(432, 356);
            groupBox18.TabIndex = 1;
            groupBox18.TabStop = false;
            groupBox18.Text = "ドラココ検索";
            //
            //WhereTenkiReNon
            //
            WhereTenkiReNon.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhereTenkiReNon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereTenkiReNon.Location = new System.Drawing.Point(128, 255);
            WhereTenkiReNon.Name = "WhereTenkiReNon";
            WhereTenkiReNon.Size = new System.Drawing.Size(280, 19);
            WhereTenkiReNon.TabIndex = 11;
            WhereTenkiReNon.Text = global::Broadcast.Properties.Settings.Default.WhereTenkiReNon;
            //
            //WhereStationReNon
            //
            WhereStationReNon.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhereStationReNon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereStationReNon.Location = new System.Drawing.Point(128, 318);
            WhereStationReNon.Name = "WhereStationReNon";
            WhereStationReNon.Size = new System.Drawing.Size(280, 19);
            WhereStationReNon.TabIndex = 14;
            WhereStationReNon.Text = global::Broadcast.Properties.Settings.Default.WhereStationReNon;
            //
            //WhereDistanceReNon
            //
            WhereDistanceReNon.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhereDistanceReNon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereDistanceReNon.Location = new System.Drawing.Point(128, 191);
            WhereDistanceReNon.Name = "WhereDistanceReNon";
            WhereDistanceReNon.Size = new System.Drawing.Size(280, 19);
            WhereDistanceReNon.TabIndex = 8;
            WhereDistanceReNon.Text = global::Broadcast.Properties.Settings.Default.WhereDistanceReNon;
            //
            //WhereDistanceRe
            //
            WhereDistanceRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhereDistanceRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereDistanceRe.Location = new System.Drawing.Point(128, 164);
            WhereDistanceRe.Name = "WhereDistanceRe";
            WhereDistanceRe.Size = new System.Drawing.Size(280, 19);
            WhereDistanceRe.TabIndex = 7;
            WhereDistanceRe.Text = global::Broadcast.Properties.Settings.Default.WhereDistanceRe;
            toolTip1.SetToolTip(WhereDistanceRe, "$distance、$high");
            //
            //WhereSearch2
            //
            WhereSearch2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhereSearch2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereSearch2.Location = new System.Drawing.Point(253, 53);
            WhereSearch2.Name = "WhereSearch2";
            WhereSearch2.Size = new System.Drawing.Size(155, 19);
            WhereSearch2.TabIndex = 3;
            WhereSearch2.Text = global::Broadcast.Properties.Settings.Default.WhereSearch2;
            //
            //WhereSearch1
            //
            WhereSearch1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhereSearch1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereSearch1.Location = new System.Drawing.Point(83, 53);
            WhereSearch1.Name = "WhereSearch1";
            WhereSearch1.Size = new System.Drawing.Size(155, 19);
            WhereSearch1.TabIndex = 2;
            WhereSearch1.Text = global::Broadcast.Properties.Settings.Default.WhereSearch1;
            //
            //WhereTenkiRe
            //
            WhereTenkiRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhereTenkiRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereTenkiRe.Location = new System.Drawing.Point(128, 228);
            WhereTenkiRe.Name = "WhereTenkiRe";
            WhereTenkiRe.Size = new System.Drawing.Size(280, 19);
            WhereTenkiRe.TabIndex = 10;
            WhereTenkiRe.Text = global::Broadcast.Properties.Settings.Default.WhereTenkiRe;
            toolTip1.SetToolTip(WhereTenkiRe, "$weather、$celsius");
            //
            //WhereStationRe
            //
            WhereStationRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhereStationRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereStationRe.Location = new System.Drawing.Point(128, 291);
            WhereStationRe.Name = "WhereStationRe";
            WhereStationRe.Size = new System.Drawing.Size(280, 19);
            WhereStationRe.TabIndex = 13;
            WhereStationRe.Text = global::Broadcast.Properties.Settings.Default.WhereStationRe;
            toolTip1.SetToolTip(WhereStationRe, "$station");
            //
            //WhereReNon
            //
            WhereReNon.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhereReNon", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereReNon.Location = new System.Drawing.Point(83, 126);
            WhereReNon.Name = "WhereReNon";
            WhereReNon.Size = new System.Drawing.Size(325, 19);
            WhereReNon.TabIndex = 5;
            WhereReNon.Text = global::Broadcast.Properties.Settings.Default.WhereReNon;
            toolTip1.SetToolTip(WhereReNon, "$name");
            //
            //WhereRe
            //
            WhereRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhereRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereRe.Location = new System.Drawing.Point(83, 90);
            WhereRe.Name = "WhereRe";
            WhereRe.Size = new System.Drawing.Size(325, 19);
            WhereRe.TabIndex = 4;
            WhereRe.Text = global::Broadcast.Properties.Settings.Default.WhereRe;
            toolTip1.SetToolTip(WhereRe, "$name、$address、$route");
            //
            //label71
            //
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(66, 258);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(53, 12);
            label71.TabIndex = 0;
            label71.Text = "未取得時";
            //
            //label70
            //
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(66, 321);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(53, 12);
            label70.TabIndex = 0;
            label70.Text = "未取得時";
            //
            //label19
            //
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(66, 194);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(53, 12);
            label19.TabIndex = 0;
            label19.Text = "未取得時";
            //
            //label69
            //
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(25, 56);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(53, 12);
            label69.TabIndex = 0;
            label69.Text = "検索文字";
            //
            //label53
            //
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(25, 129);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(53, 12);
            label53.TabIndex = 0;
            label53.Text = "未取得時";
            //
            //label55
            //
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(25, 93);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(41, 12);
            label55.TabIndex = 0;
            label55.Text = "応答文";
            //
            //WhereDistanceCheck
            //
            WhereDistanceCheck.Checked = global::Broadcast.Properties.Settings.Default.WhereDistanceCheck;
            WhereDistanceCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "WhereDistanceCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereDistanceCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            WhereDistanceCheck.Location = new System.Drawing.Point(27, 164);
            WhereDistanceCheck.Name = "WhereDistanceCheck";
            WhereDistanceCheck.Size = new System.Drawing.Size(100, 16);
            WhereDistanceCheck.TabIndex = 6;
            WhereDistanceCheck.Text = "距離高度追加";
            WhereDistanceCheck.UseVisualStyleBackColor = true;
            //
            //WhereTenkiCheck
            //
            WhereTenkiCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            WhereTenkiCheck.Checked = global::Broadcast.Properties.Settings.Default.WhereTenkiCheck;
            WhereTenkiCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "WhereTenkiCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereTenkiCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            WhereTenkiCheck.Location = new System.Drawing.Point(27, 228);
            WhereTenkiCheck.Name = "WhereTenkiCheck";
            WhereTenkiCheck.Size = new System.Drawing.Size(100, 16);
            WhereTenkiCheck.TabIndex = 9;
            WhereTenkiCheck.Text = "天気情報追加";
            WhereTenkiCheck.UseVisualStyleBackColor = true;
            //
            //WhereStationCheck
            //
            WhereStationCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            WhereStationCheck.Checked = global::Broadcast.Properties.Settings.Default.WhereStationCheck;
            WhereStationCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "WhereStationCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereStationCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            WhereStationCheck.Location = new System.Drawing.Point(27, 291);
            WhereStationCheck.Name = "WhereStationCheck";
            WhereStationCheck.Size = new System.Drawing.Size(100, 16);
            WhereStationCheck.TabIndex = 12;
            WhereStationCheck.Text = "最寄駅追加";
            WhereStationCheck.UseVisualStyleBackColor = true;
            //
            //WhereCheck
            //
            WhereCheck.AutoSize = true;
            WhereCheck.Checked = global::Broadcast.Properties.Settings.Default.WhereCheck;
            WhereCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "WhereCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhereCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            WhereCheck.Location = new System.Drawing.Point(21, 22);
            WhereCheck.Name = "WhereCheck";
            WhereCheck.Size = new System.Drawing.Size(82, 17);
            WhereCheck.TabIndex = 1;
            WhereCheck.Text = "有効にする";
            WhereCheck.UseVisualStyleBackColor = true;
            //
            //初回コメ応答
            //
            初回コメ応答.BackColor = System.Drawing.Color.White;
            初回コメ応答.Controls.Add(groupBox20);
            初回コメ応答.Location = new System.Drawing.Point(4, 22);
            初回コメ応答.Name = "初回コメ応答";
            初回コメ応答.Size = new System.Drawing.Size(452, 378);
            初回コメ応答.TabIndex = 9;
            初回コメ応答.Text = "初回コメ応答";
            //
            //groupBox20
            //
            groupBox20.Controls.Add(UserNameReNew);
            groupBox20.Controls.Add(dataGridView2);
            groupBox20.Controls.Add(label72);
            groupBox20.Controls.Add(UserNameReA2);
            groupBox20.Controls.Add(UserNameReA1);
            groupBox20.Controls.Add(label73);
            groupBox20.Controls.Add(label74);
            groupBox20.Controls.Add(UserNameRe);
            groupBox20.Location = new System.Drawing.Point(10, 11);
            groupBox20.Name = "groupBox20";
            groupBox20.Size = new System.Drawing.Size(432, 356);
            groupBox20.TabIndex = 1;
            groupBox20.TabStop = false;
            groupBox20.Text = "初回コメ応答";
            //
            //UserNameReNew
            //
            UserNameReNew.AutoSize = true;
            UserNameReNew.Checked = global::Broadcast.Properties.Settings.Default.UserNameReNew;
            UserNameReNew.CheckState = System.Windows.Forms.CheckState.Checked;
            UserNameReNew.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "UserNameReNew", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UserNameReNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
            UserNameReNew.Location = new System.Drawing.Point(223, 113);
            UserNameReNew.Name = "UserNameReNew";
            UserNameReNew.Size = new System.Drawing.Size(200, 17);
            UserNameReNew.TabIndex = 4;
            UserNameReNew.Text = "全ての初回コメントに対して応答する";
            UserNameReNew.UseVisualStyleBackColor = true;
            UserNameReNew.CheckedChanged += new System.EventHandler(UserNameReNew_CheckedChanged);
            //
            //dataGridView2
            //
            dataGridView2.AllowDrop = true;
            dataGridView2.AutoGenerateColumns = false;
            dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            検索文字DataGridViewTextBoxColumn});
            dataGridView2.DataMember = "Table";
            dataGridView2.DataSource = dataSet2;
            dataGridView2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            dataGridView2.Location = new System.Drawing.Point(21, 137);
            dataGridView2.Name = "dataGridView2";
            dataGridView2.RowTemplate.Height = 21;
            dataGridView2.Size = new System.Drawing.Size(391, 203);
            dataGridView2.TabIndex = 5;
            dataGridView2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(DataGridView2_DataError);
            dataGridView2.DragDrop += new System.Windows.Forms.DragEventHandler(DataGridView2_DragDrop);
            dataGridView2.DragOver += new System.Windows.Forms.DragEventHandler(DataGridView2_DragOver);
            dataGridView2.MouseDown += new System.Windows.Forms.MouseEventHandler(DataGridView2_MouseDown);
            dataGridView2.MouseMove += new System.Windows.Forms.MouseEventHandler(DataGridView2_MouseMove);
            //
            //検索文字DataGridViewTextBoxColumn
            //
            検索文字DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            検索文字DataGridViewTextBoxColumn.DataPropertyName = "検索文字";
            検索文字DataGridViewTextBoxColumn.HeaderText = "検索文字";
            検索文字DataGridViewTextBoxColumn.Name = "検索文字DataGridViewTextBoxColumn";
            検索文字DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            //dataSet2
            //
            dataSet2.DataSetName = "NewDataSet";
            dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            dataTable2});
            //
            //dataTable2
            //
            dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            dataColumn3});
            dataTable2.TableName = "Table";
            //
            //dataColumn3
            //
            dataColumn3.ColumnName = "検索文字";
            //
            //label72
            //
            label72.AutoSize = true;
            label72.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label72.Location = new System.Drawing.Point(22, 116);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(99, 12);
            label72.TabIndex = 0;
            label72.Text = "検索文字列の編集";
            //
            //UserNameReA2
            //
            UserNameReA2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "UserNameReA2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UserNameReA2.Location = new System.Drawing.Point(124, 82);
            UserNameReA2.Name = "UserNameReA2";
            UserNameReA2.Size = new System.Drawing.Size(288, 19);
            UserNameReA2.TabIndex = 3;
            UserNameReA2.Text = global::Broadcast.Properties.Settings.Default.UserNameReA2;
            //
            //UserNameReA1
            //
            UserNameReA1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "UserNameReA1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UserNameReA1.Location = new System.Drawing.Point(124, 53);
            UserNameReA1.Name = "UserNameReA1";
            UserNameReA1.Size = new System.Drawing.Size(288, 19);
            UserNameReA1.TabIndex = 2;
            UserNameReA1.Text = global::Broadcast.Properties.Settings.Default.UserNameReA1;
            toolTip1.SetToolTip(UserNameReA1, "$record");
            //
            //label73
            //
            label73.AutoSize = true;
            label73.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label73.Location = new System.Drawing.Point(22, 85);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(96, 12);
            label73.TabIndex = 0;
            label73.Text = "コテハンなし応答文";
            //
            //label74
            //
            label74.AutoSize = true;
            label74.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label74.Location = new System.Drawing.Point(22, 56);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(95, 12);
            label74.TabIndex = 0;
            label74.Text = "コテハンあり応答文";
            //
            //UserNameRe
            //
            UserNameRe.AutoSize = true;
            UserNameRe.Checked = global::Broadcast.Properties.Settings.Default.UserNameRe;
            UserNameRe.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "UserNameRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UserNameRe.FlatStyle = System.Windows.Forms.FlatStyle.System;
            UserNameRe.Location = new System.Drawing.Point(21, 22);
            UserNameRe.Name = "UserNameRe";
            UserNameRe.Size = new System.Drawing.Size(82, 17);
            UserNameRe.TabIndex = 1;
            UserNameRe.Text = "有効にする";
            UserNameRe.UseVisualStyleBackColor = true;
            //
            //今日は何の日
            //
            今日は何の日.BackColor = System.Drawing.Color.White;
            今日は何の日.Controls.Add(groupBox21);
            今日は何の日.Location = new System.Drawing.Point(4, 22);
            今日は何の日.Name = "今日は何の日";
            今日は何の日.Size = new System.Drawing.Size(452, 378);
            今日は何の日.TabIndex = 10;
            今日は何の日.Text = "今日は何の日";
            //
            //groupBox21
            //
            groupBox21.Controls.Add(label80);
            groupBox21.Controls.Add(WhatTodaySelect);
            groupBox21.Controls.Add(label143);
            groupBox21.Controls.Add(textBox23);
            groupBox21.Controls.Add(WhatTodayA);
            groupBox21.Controls.Add(label75);
            groupBox21.Controls.Add(dataGridView1);
            groupBox21.Controls.Add(WhatTodayQ);
            groupBox21.Controls.Add(label86);
            groupBox21.Controls.Add(label87);
            groupBox21.Controls.Add(WhatToday);
            groupBox21.Location = new System.Drawing.Point(10, 11);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new System.Drawing.Size(432, 356);
            groupBox21.TabIndex = 1;
            groupBox21.TabStop = false;
            groupBox21.Text = "今日は何の日";
            //
            //label80
            //
            label80.AutoSize = true;
            label80.Location = new System.Drawing.Point(282, 116);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(46, 12);
            label80.TabIndex = 11;
            label80.Text = "プリセット";
            //
            //WhatTodaySelect
            //
            WhatTodaySelect.AutoCompleteCustomSource.AddRange(new string[] {
            "初期値",
            "記念日",
            "花言葉",
            "誕生石"});
            WhatTodaySelect.FormattingEnabled = true;
            WhatTodaySelect.Items.AddRange(new object[] {
            "初期値",
            "記念日",
            "花言葉",
            "誕生石"});
            WhatTodaySelect.Location = new System.Drawing.Point(334, 113);
            WhatTodaySelect.Name = "WhatTodaySelect";
            WhatTodaySelect.Size = new System.Drawing.Size(78, 20);
            WhatTodaySelect.TabIndex = 6;
            WhatTodaySelect.Text = "初期値";
            WhatTodaySelect.SelectedIndexChanged += new System.EventHandler(WhatTodaySelect_SelectedIndexChanged);
            WhatTodaySelect.DropDownClosed += new System.EventHandler(WhatTodaySelect_DropDownClosed);
            //
            //label143
            //
            label143.AutoSize = true;
            label143.Location = new System.Drawing.Point(205, 85);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(53, 12);
            label143.TabIndex = 7;
            label143.Text = "未設定時";
            //
            //textBox23
            //
            textBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "NonTodayData", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            textBox23.Location = new System.Drawing.Point(264, 82);
            textBox23.Name = "textBox23";
            textBox23.Size = new System.Drawing.Size(148, 19);
            textBox23.TabIndex = 5;
            textBox23.Text = global::Broadcast.Properties.Settings.Default.NonTodayData;
            //
            //WhatTodayA
            //
            WhatTodayA.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhatTodayA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhatTodayA.Location = new System.Drawing.Point(80, 82);
            WhatTodayA.Name = "WhatTodayA";
            WhatTodayA.Size = new System.Drawing.Size(119, 19);
            WhatTodayA.TabIndex = 4;
            WhatTodayA.Text = global::Broadcast.Properties.Settings.Default.WhatTodayA;
            toolTip1.SetToolTip(WhatTodayA, "$today");
            //
            //label75
            //
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(21, 85);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(41, 12);
            label75.TabIndex = 0;
            label75.Text = "応答文";
            //
            //dataGridView1
            //
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dayDataGridViewTextBoxColumn,
            whatDataGridViewTextBoxColumn});
            dataGridView1.DataMember = "Table1";
            dataGridView1.DataSource = dataSet1;
            dataGridView1.Location = new System.Drawing.Point(21, 137);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowTemplate.Height = 21;
            dataGridView1.Size = new System.Drawing.Size(391, 203);
            dataGridView1.TabIndex = 7;
            dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(DataGridView1_DataError);
            //
            //dayDataGridViewTextBoxColumn
            //
            dayDataGridViewTextBoxColumn.DataPropertyName = "Day";
            dayDataGridViewTextBoxColumn.HeaderText = "月日";
            dayDataGridViewTextBoxColumn.Name = "dayDataGridViewTextBoxColumn";
            dayDataGridViewTextBoxColumn.Width = 80;
            //
            //whatDataGridViewTextBoxColumn
            //
            whatDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            whatDataGridViewTextBoxColumn.DataPropertyName = "What";
            whatDataGridViewTextBoxColumn.HeaderText = "何の日";
            whatDataGridViewTextBoxColumn.Name = "whatDataGridViewTextBoxColumn";
            //
            //dataSet1
            //
            dataSet1.DataSetName = "NewDataSet";
            dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            dataTable1});
            //
            //dataTable1
            //
            dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            dataColumn1,
            dataColumn2});
            dataTable1.TableName = "Table1";
            //
            //dataColumn1
            //
            dataColumn1.ColumnName = "Day";
            //
            //dataColumn2
            //
            dataColumn2.ColumnName = "What";
            //
            //WhatTodayQ
            //
            WhatTodayQ.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "WhatTodayQ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhatTodayQ.Location = new System.Drawing.Point(81, 53);
            WhatTodayQ.Name = "WhatTodayQ";
            WhatTodayQ.Size = new System.Drawing.Size(331, 19);
            WhatTodayQ.TabIndex = 3;
            WhatTodayQ.Text = global::Broadcast.Properties.Settings.Default.WhatTodayQ;
            //
            //label86
            //
            label86.AutoSize = true;
            label86.Location = new System.Drawing.Point(21, 56);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(53, 12);
            label86.TabIndex = 0;
            label86.Text = "検索文字";
            //
            //label87
            //
            label87.AutoSize = true;
            label87.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label87.Location = new System.Drawing.Point(21, 116);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(75, 12);
            label87.TabIndex = 0;
            label87.Text = "応答文の編集";
            //
            //WhatToday
            //
            WhatToday.AutoSize = true;
            WhatToday.Checked = global::Broadcast.Properties.Settings.Default.WhatToday;
            WhatToday.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "WhatToday", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WhatToday.FlatStyle = System.Windows.Forms.FlatStyle.System;
            WhatToday.Location = new System.Drawing.Point(21, 22);
            WhatToday.Name = "WhatToday";
            WhatToday.Size = new System.Drawing.Size(82, 17);
            WhatToday.TabIndex = 1;
            WhatToday.Text = "有効にする";
            WhatToday.UseVisualStyleBackColor = true;
            //
            //ジュークボックス
            //
            ジュークボックス.BackColor = System.Drawing.Color.White;
            ジュークボックス.Controls.Add(groupBox31);
            ジュークボックス.Location = new System.Drawing.Point(4, 22);
            ジュークボックス.Name = "ジュークボックス";
            ジュークボックス.Size = new System.Drawing.Size(452, 378);
            ジュークボックス.TabIndex = 13;
            ジュークボックス.Text = "ジュークボックス";
            //
            //groupBox31
            //
            groupBox31.Controls.Add(JukeboxRadioButton2);
            groupBox31.Controls.Add(JukeboxRadioButton1);
            groupBox31.Controls.Add(JukeboxCheck);
            groupBox31.Controls.Add(panel3);
            groupBox31.Controls.Add(panel4);
            groupBox31.Location = new System.Drawing.Point(10, 11);
            groupBox31.Name = "groupBox31";
            groupBox31.Size = new System.Drawing.Size(432, 356);
            groupBox31.TabIndex = 5;
            groupBox31.TabStop = false;
            groupBox31.Text = "ジュークボックス";
            //
            //JukeboxRadioButton2
            //
            JukeboxRadioButton2.AutoSize = true;
            JukeboxRadioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxRadioButton2.Location = new System.Drawing.Point(294, 22);
            JukeboxRadioButton2.Name = "JukeboxRadioButton2";
            JukeboxRadioButton2.Size = new System.Drawing.Size(130, 17);
            JukeboxRadioButton2.TabIndex = 3;
            JukeboxRadioButton2.Text = "応答文・コマンド設定";
            JukeboxRadioButton2.UseVisualStyleBackColor = true;
            JukeboxRadioButton2.CheckedChanged += new System.EventHandler(JukeboxRadioButton2_CheckedChanged);
            //
            //JukeboxRadioButton1
            //
            JukeboxRadioButton1.AutoSize = true;
            JukeboxRadioButton1.Checked = true;
            JukeboxRadioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxRadioButton1.Location = new System.Drawing.Point(183, 22);
            JukeboxRadioButton1.Name = "JukeboxRadioButton1";
            JukeboxRadioButton1.Size = new System.Drawing.Size(101, 17);
            JukeboxRadioButton1.TabIndex = 2;
            JukeboxRadioButton1.TabStop = true;
            JukeboxRadioButton1.Text = "プレーヤー設定";
            JukeboxRadioButton1.UseVisualStyleBackColor = true;
            JukeboxRadioButton1.CheckedChanged += new System.EventHandler(JukeboxRadioButton1_CheckedChanged);
            //
            //JukeboxCheck
            //
            JukeboxCheck.AutoSize = true;
            JukeboxCheck.Checked = global::Broadcast.Properties.Settings.Default.JukeboxCheck;
            JukeboxCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "JukeboxCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxCheck.Location = new System.Drawing.Point(21, 22);
            JukeboxCheck.Name = "JukeboxCheck";
            JukeboxCheck.Size = new System.Drawing.Size(82, 17);
            JukeboxCheck.TabIndex = 1;
            JukeboxCheck.Text = "有効にする";
            JukeboxCheck.UseVisualStyleBackColor = true;
            //
            //panel3
            //
            panel3.Controls.Add(SameRequest);
            panel3.Controls.Add(groupBox4);
            panel3.Controls.Add(JukeboxVolume);
            panel3.Controls.Add(MusicListDelete);
            panel3.Controls.Add(OpenTagList);
            panel3.Controls.Add(JukeboxPathOpen);
            panel3.Controls.Add(JukeboxDevice);
            panel3.Controls.Add(Normalize);
            panel3.Controls.Add(ArchiveMusicStop);
            panel3.Controls.Add(JukeboxDeviceButton);
            panel3.Controls.Add(label98);
            panel3.Controls.Add(JukeboxVolumeMin);
            panel3.Controls.Add(JukeboxPath);
            panel3.Controls.Add(JukeboxVolumeMax);
            panel3.Controls.Add(JukeboxPathButton);
            panel3.Controls.Add(JukeboxRandom);
            panel3.Controls.Add(JukeboxStartPlay);
            panel3.Controls.Add(label97);
            panel3.Controls.Add(JukeboxVolumeNum);
            panel3.Location = new System.Drawing.Point(14, 54);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(405, 300);
            panel3.TabIndex = 4;
            //
            //SameRequest
            //
            SameRequest.AutoSize = true;
            SameRequest.Checked = global::Broadcast.Properties.Settings.Default.SameRequest;
            SameRequest.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "SameRequest", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            SameRequest.FlatStyle = System.Windows.Forms.FlatStyle.System;
            SameRequest.Location = new System.Drawing.Point(7, 266);
            SameRequest.Name = "SameRequest";
            SameRequest.Size = new System.Drawing.Size(174, 17);
            SameRequest.TabIndex = 40;
            SameRequest.Text = "同一曲情報のリクエストを許可";
            SameRequest.UseVisualStyleBackColor = true;
            //
            //groupBox4
            //
            groupBox4.Controls.Add(panel6);
            groupBox4.Controls.Add(panel5);
            groupBox4.Location = new System.Drawing.Point(7, 171);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(391, 84);
            groupBox4.TabIndex = 29;
            groupBox4.TabStop = false;
            groupBox4.Text = "プレイリストの表示フォーマット";
            //
            //panel6
            //
            panel6.Controls.Add(FileListSortAscending);
            panel6.Controls.Add(FileListSortDescending);
            panel6.Controls.Add(FileListSortFolder);
            panel6.Location = new System.Drawing.Point(15, 46);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(362, 26);
            panel6.TabIndex = 12;
            //
            //FileListSortAscending
            //
            FileListSortAscending.AutoSize = true;
            FileListSortAscending.FlatStyle = System.Windows.Forms.FlatStyle.System;
            FileListSortAscending.Location = new System.Drawing.Point(125, 4);
            FileListSortAscending.Name = "FileListSortAscending";
            FileListSortAscending.Size = new System.Drawing.Size(99, 17);
            FileListSortAscending.TabIndex = 34;
            FileListSortAscending.Text = "ファイル名昇順";
            FileListSortAscending.UseVisualStyleBackColor = true;
            FileListSortAscending.CheckedChanged += new System.EventHandler(FileListSortAscending_CheckedChanged);
            //
            //FileListSortDescending
            //
            FileListSortDescending.AutoSize = true;
            FileListSortDescending.FlatStyle = System.Windows.Forms.FlatStyle.System;
            FileListSortDescending.Location = new System.Drawing.Point(241, 4);
            FileListSortDescending.Name = "FileListSortDescending";
            FileListSortDescending.Size = new System.Drawing.Size(99, 17);
            FileListSortDescending.TabIndex = 35;
            FileListSortDescending.Text = "ファイル名降順";
            FileListSortDescending.UseVisualStyleBackColor = true;
            FileListSortDescending.CheckedChanged += new System.EventHandler(FileListSortDescending_CheckedChanged);
            //
            //FileListSortFolder
            //
            FileListSortFolder.AutoSize = true;
            FileListSortFolder.Checked = true;
            FileListSortFolder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            FileListSortFolder.Location = new System.Drawing.Point(9, 4);
            FileListSortFolder.Name = "FileListSortFolder";
            FileListSortFolder.Size = new System.Drawing.Size(100, 17);
            FileListSortFolder.TabIndex = 33;
            FileListSortFolder.TabStop = true;
            FileListSortFolder.Text = "フォルダ構成順";
            FileListSortFolder.UseVisualStyleBackColor = true;
            FileListSortFolder.CheckedChanged += new System.EventHandler(FileListSortFolder_CheckedChanged);
            //
            //panel5
            //
            panel5.Controls.Add(PlayListFormatArtist);
            panel5.Controls.Add(PlayListFormatTitle);
            panel5.Controls.Add(PlayListFormatAlbum);
            panel5.Location = new System.Drawing.Point(15, 19);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(362, 26);
            panel5.TabIndex = 11;
            //
            //PlayListFormatArtist
            //
            PlayListFormatArtist.AutoSize = true;
            PlayListFormatArtist.FlatStyle = System.Windows.Forms.FlatStyle.System;
            PlayListFormatArtist.Location = new System.Drawing.Point(241, 4);
            PlayListFormatArtist.Name = "PlayListFormatArtist";
            PlayListFormatArtist.Size = new System.Drawing.Size(117, 17);
            PlayListFormatArtist.TabIndex = 32;
            PlayListFormatArtist.Text = "アーティスト名優先";
            PlayListFormatArtist.UseVisualStyleBackColor = true;
            PlayListFormatArtist.CheckedChanged += new System.EventHandler(PlayListFormatArtist_CheckedChanged);
            //
            //PlayListFormatTitle
            //
            PlayListFormatTitle.AutoSize = true;
            PlayListFormatTitle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            PlayListFormatTitle.Location = new System.Drawing.Point(125, 4);
            PlayListFormatTitle.Name = "PlayListFormatTitle";
            PlayListFormatTitle.Size = new System.Drawing.Size(88, 17);
            PlayListFormatTitle.TabIndex = 31;
            PlayListFormatTitle.Text = "タイトル優先";
            PlayListFormatTitle.UseVisualStyleBackColor = true;
            PlayListFormatTitle.CheckedChanged += new System.EventHandler(PlayListFormatTitle_CheckedChanged);
            //
            //PlayListFormatAlbum
            //
            PlayListFormatAlbum.AutoSize = true;
            PlayListFormatAlbum.Checked = true;
            PlayListFormatAlbum.FlatStyle = System.Windows.Forms.FlatStyle.System;
            PlayListFormatAlbum.Location = new System.Drawing.Point(9, 4);
            PlayListFormatAlbum.Name = "PlayListFormatAlbum";
            PlayListFormatAlbum.Size = new System.Drawing.Size(104, 17);
            PlayListFormatAlbum.TabIndex = 30;
            PlayListFormatAlbum.TabStop = true;
            PlayListFormatAlbum.Text = "アルバム名優先";
            PlayListFormatAlbum.UseVisualStyleBackColor = true;
            PlayListFormatAlbum.CheckedChanged += new System.EventHandler(PlayListFormatAlbum_CheckedChanged);
            //
            //JukeboxVolume
            //
            JukeboxVolume.BackColor = System.Drawing.Color.White;
            JukeboxVolume.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "JukeboxVolume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxVolume.LargeChange = 10;
            JukeboxVolume.Location = new System.Drawing.Point(106, 131);
            JukeboxVolume.Maximum = 80;
            JukeboxVolume.Name = "JukeboxVolume";
            JukeboxVolume.Size = new System.Drawing.Size(162, 45);
            JukeboxVolume.TabIndex = 19;
            JukeboxVolume.TickFrequency = 10;
            JukeboxVolume.Value = global::Broadcast.Properties.Settings.Default.JukeboxVolume;
            JukeboxVolume.Scroll += new System.EventHandler(JukeboxVolume_Scroll);
        }
    }
}
