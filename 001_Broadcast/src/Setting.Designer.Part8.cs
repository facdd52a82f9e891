namespace Broadcast
{
    public partial class Setting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Part 8 of the designer body: the rest of the jukebox tab, then the privileged-user, text-output
        /// and key-allocation tabs, up to the key column of the key grid (Part 9 goes on from there).
        /// </summary>
        private void InitializeComponentPart8()
        {
            //
            //MusicListDelete
            //
            MusicListDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            MusicListDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            MusicListDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            MusicListDelete.Location = new System.Drawing.Point(268, 262);
            MusicListDelete.Name = "MusicListDelete";
            MusicListDelete.Size = new System.Drawing.Size(130, 22);
            MusicListDelete.TabIndex = 41;
            MusicListDelete.Text = "楽曲データベース削除";
            MusicListDelete.UseVisualStyleBackColor = false;
            MusicListDelete.Click += new System.EventHandler(MusicListDelete_Click);
            //
            //OpenTagList
            //
            OpenTagList.AutoSize = true;
            OpenTagList.Checked = global::Broadcast.Properties.Settings.Default.OpenTagList;
            OpenTagList.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "OpenTagList", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            OpenTagList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            OpenTagList.Location = new System.Drawing.Point(200, 110);
            OpenTagList.Name = "OpenTagList";
            OpenTagList.Size = new System.Drawing.Size(138, 17);
            OpenTagList.TabIndex = 15;
            OpenTagList.Text = "タグ一覧を公開する";
            OpenTagList.UseVisualStyleBackColor = true;
            //
            //JukeboxPathOpen
            //
            JukeboxPathOpen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            JukeboxPathOpen.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            JukeboxPathOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            JukeboxPathOpen.Location = new System.Drawing.Point(346, 7);
            JukeboxPathOpen.Name = "JukeboxPathOpen";
            JukeboxPathOpen.Size = new System.Drawing.Size(52, 22);
            JukeboxPathOpen.TabIndex = 7;
            JukeboxPathOpen.Text = "開く";
            JukeboxPathOpen.UseVisualStyleBackColor = false;
            JukeboxPathOpen.Click += new System.EventHandler(JukeboxPathOpen_Click);
            //
            //JukeboxDevice
            //
            JukeboxDevice.FormattingEnabled = true;
            JukeboxDevice.Location = new System.Drawing.Point(95, 38);
            JukeboxDevice.Name = "JukeboxDevice";
            JukeboxDevice.Size = new System.Drawing.Size(303, 20);
            JukeboxDevice.TabIndex = 9;
            JukeboxDevice.SelectedIndexChanged += new System.EventHandler(JukeboxDevice_SelectedIndexChanged);
            JukeboxDevice.DropDownClosed += new System.EventHandler(JukeboxDevice_DropDownClosed);
            JukeboxDevice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(JukeboxDevice_KeyPress);
            //
            //Normalize
            //
            Normalize.AutoSize = true;
            Normalize.Checked = global::Broadcast.Properties.Settings.Default.Normalize;
            Normalize.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Normalize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Normalize.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Normalize.Location = new System.Drawing.Point(7, 88);
            Normalize.Name = "Normalize";
            Normalize.Size = new System.Drawing.Size(94, 17);
            Normalize.TabIndex = 12;
            Normalize.Text = "ノーマライズ";
            Normalize.UseVisualStyleBackColor = true;
            Normalize.CheckedChanged += new System.EventHandler(Normalize_CheckedChanged);
            //
            //ArchiveMusicStop
            //
            ArchiveMusicStop.AutoSize = true;
            ArchiveMusicStop.Checked = global::Broadcast.Properties.Settings.Default.IsArchiveMusicStop;
            ArchiveMusicStop.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "IsArchiveMusicStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ArchiveMusicStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            ArchiveMusicStop.Location = new System.Drawing.Point(7, 110);
            ArchiveMusicStop.Name = "ArchiveMusicStop";
            ArchiveMusicStop.Size = new System.Drawing.Size(162, 17);
            ArchiveMusicStop.TabIndex = 14;
            ArchiveMusicStop.Text = "視聴時に一時停止しない";
            ArchiveMusicStop.UseVisualStyleBackColor = true;
            //
            //JukeboxDeviceButton
            //
            JukeboxDeviceButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            JukeboxDeviceButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            JukeboxDeviceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            JukeboxDeviceButton.Location = new System.Drawing.Point(7, 37);
            JukeboxDeviceButton.Name = "JukeboxDeviceButton";
            JukeboxDeviceButton.Size = new System.Drawing.Size(82, 22);
            JukeboxDeviceButton.TabIndex = 8;
            JukeboxDeviceButton.Text = "デバイス更新";
            JukeboxDeviceButton.UseVisualStyleBackColor = false;
            JukeboxDeviceButton.Click += new System.EventHandler(JukeboxDeviceButton_Click);
            //
            //label98
            //
            label98.AutoSize = true;
            label98.Location = new System.Drawing.Point(300, 138);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(53, 12);
            label98.TabIndex = 0;
            label98.Text = "最低音量";
            //
            //JukeboxVolumeMin
            //
            JukeboxVolumeMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            JukeboxVolumeMin.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "JukeboxVolumeMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxVolumeMin.Location = new System.Drawing.Point(352, 135);
            JukeboxVolumeMin.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            JukeboxVolumeMin.Name = "JukeboxVolumeMin";
            JukeboxVolumeMin.Size = new System.Drawing.Size(46, 19);
            JukeboxVolumeMin.TabIndex = 20;
            JukeboxVolumeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            JukeboxVolumeMin.Value = global::Broadcast.Properties.Settings.Default.JukeboxVolumeMin;
            JukeboxVolumeMin.ValueChanged += new System.EventHandler(JukeboxVolumeMin_ValueChanged);
            //
            //JukeboxPath
            //
            JukeboxPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxPlayPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxPath.Location = new System.Drawing.Point(95, 9);
            JukeboxPath.Name = "JukeboxPath";
            JukeboxPath.Size = new System.Drawing.Size(245, 19);
            JukeboxPath.TabIndex = 6;
            JukeboxPath.Text = global::Broadcast.Properties.Settings.Default.JukeboxPlayPath;
            //
            //JukeboxVolumeMax
            //
            JukeboxVolumeMax.AutoSize = true;
            JukeboxVolumeMax.Checked = global::Broadcast.Properties.Settings.Default.JukeboxVolumeMax;
            JukeboxVolumeMax.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "JukeboxVolumeMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxVolumeMax.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxVolumeMax.Location = new System.Drawing.Point(200, 88);
            JukeboxVolumeMax.Name = "JukeboxVolumeMax";
            JukeboxVolumeMax.Size = new System.Drawing.Size(150, 17);
            JukeboxVolumeMax.TabIndex = 13;
            JukeboxVolumeMax.Text = "常に最大音量で再生する";
            JukeboxVolumeMax.UseVisualStyleBackColor = true;
            //
            //JukeboxPathButton
            //
            JukeboxPathButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            JukeboxPathButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            JukeboxPathButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            JukeboxPathButton.Location = new System.Drawing.Point(7, 7);
            JukeboxPathButton.Name = "JukeboxPathButton";
            JukeboxPathButton.Size = new System.Drawing.Size(82, 22);
            JukeboxPathButton.TabIndex = 5;
            JukeboxPathButton.Text = "音楽フォルダ";
            JukeboxPathButton.UseVisualStyleBackColor = false;
            JukeboxPathButton.Click += new System.EventHandler(JukeboxPathButton_Click);
            //
            //JukeboxRandom
            //
            JukeboxRandom.AutoSize = true;
            JukeboxRandom.Checked = global::Broadcast.Properties.Settings.Default.JukeboxRandom;
            JukeboxRandom.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "JukeboxRandom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRandom.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxRandom.Location = new System.Drawing.Point(200, 66);
            JukeboxRandom.Name = "JukeboxRandom";
            JukeboxRandom.Size = new System.Drawing.Size(94, 17);
            JukeboxRandom.TabIndex = 11;
            JukeboxRandom.Text = "ランダム再生";
            JukeboxRandom.UseVisualStyleBackColor = true;
            //
            //JukeboxStartPlay
            //
            JukeboxStartPlay.AutoSize = true;
            JukeboxStartPlay.Checked = global::Broadcast.Properties.Settings.Default.JukeboxStartPlay;
            JukeboxStartPlay.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "JukeboxStartPlay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxStartPlay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxStartPlay.Location = new System.Drawing.Point(7, 66);
            JukeboxStartPlay.Name = "JukeboxStartPlay";
            JukeboxStartPlay.Size = new System.Drawing.Size(138, 17);
            JukeboxStartPlay.TabIndex = 10;
            JukeboxStartPlay.Text = "起動時に再生を始める";
            JukeboxStartPlay.UseVisualStyleBackColor = true;
            //
            //label97
            //
            label97.AutoSize = true;
            label97.Location = new System.Drawing.Point(7, 138);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(53, 12);
            label97.TabIndex = 0;
            label97.Text = "最大音量";
            //
            //JukeboxVolumeNum
            //
            JukeboxVolumeNum.AutoSize = true;
            JukeboxVolumeNum.Location = new System.Drawing.Point(270, 138);
            JukeboxVolumeNum.Name = "JukeboxVolumeNum";
            JukeboxVolumeNum.Size = new System.Drawing.Size(17, 12);
            JukeboxVolumeNum.TabIndex = 0;
            JukeboxVolumeNum.Text = "80";
            //
            //panel4
            //
            panel4.Controls.Add(JukeboxReSuffix);
            panel4.Controls.Add(JukeboxReAlbum);
            panel4.Controls.Add(JukeboxReArtist);
            panel4.Controls.Add(JukeboxReTitle);
            panel4.Controls.Add(JukeboxRePrefix);
            panel4.Controls.Add(label94);
            panel4.Controls.Add(PlayListRequestWait);
            panel4.Controls.Add(label93);
            panel4.Controls.Add(PlayListOnServerRe);
            panel4.Controls.Add(Jukebox184ReqRe);
            panel4.Controls.Add(JukeboxSearchFoundRe);
            panel4.Controls.Add(JukeboxVolumeChangeRe);
            panel4.Controls.Add(JukeboxSearchNoRe);
            panel4.Controls.Add(JukeboxStopRe);
            panel4.Controls.Add(JukeboxRequestWaitNoRe);
            panel4.Controls.Add(JukeboxRequestWait);
            panel4.Controls.Add(label99);
            panel4.Controls.Add(cue);
            panel4.Controls.Add(Jukebox184x);
            panel4.Controls.Add(label105);
            panel4.Controls.Add(JukeboxRequest);
            panel4.Controls.Add(label104);
            panel4.Controls.Add(JukeboxVolumeChange);
            panel4.Controls.Add(JukeboxRequestPre);
            panel4.Controls.Add(JukeboxStopCheck);
            panel4.Controls.Add(label103);
            panel4.Controls.Add(JukeboxRequestWaitNo);
            panel4.Controls.Add(JukeboxRequestNext);
            panel4.Controls.Add(JukeboxSearchNo);
            panel4.Controls.Add(label102);
            panel4.Controls.Add(JukeboxRequestStop);
            panel4.Controls.Add(label101);
            panel4.Controls.Add(JukeboxSearchFoundCheck);
            panel4.Controls.Add(JukeboxRequestVolume);
            panel4.Controls.Add(JukeboxRe);
            panel4.Location = new System.Drawing.Point(14, 54);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(405, 300);
            panel4.TabIndex = 5;
            //
            //JukeboxReSuffix
            //
            JukeboxReSuffix.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxReSuffix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxReSuffix.Location = new System.Drawing.Point(269, 249);
            JukeboxReSuffix.Name = "JukeboxReSuffix";
            JukeboxReSuffix.Size = new System.Drawing.Size(129, 19);
            JukeboxReSuffix.TabIndex = 24;
            JukeboxReSuffix.Text = global::Broadcast.Properties.Settings.Default.JukeboxReSuffix;
            //
            //JukeboxReAlbum
            //
            JukeboxReAlbum.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxReAlbum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxReAlbum.Location = new System.Drawing.Point(313, 273);
            JukeboxReAlbum.Name = "JukeboxReAlbum";
            JukeboxReAlbum.Size = new System.Drawing.Size(85, 19);
            JukeboxReAlbum.TabIndex = 27;
            JukeboxReAlbum.Text = global::Broadcast.Properties.Settings.Default.JukeboxReAlbum;
            toolTip1.SetToolTip(JukeboxReAlbum, "$title、$artist、$album");
            //
            //JukeboxReArtist
            //
            JukeboxReArtist.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxReArtist", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxReArtist.Location = new System.Drawing.Point(224, 273);
            JukeboxReArtist.Name = "JukeboxReArtist";
            JukeboxReArtist.Size = new System.Drawing.Size(85, 19);
            JukeboxReArtist.TabIndex = 26;
            JukeboxReArtist.Text = global::Broadcast.Properties.Settings.Default.JukeboxReArtist;
            toolTip1.SetToolTip(JukeboxReArtist, "$title、$artist、$album");
            //
            //JukeboxReTitle
            //
            JukeboxReTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxReTitle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxReTitle.Location = new System.Drawing.Point(135, 273);
            JukeboxReTitle.Name = "JukeboxReTitle";
            JukeboxReTitle.Size = new System.Drawing.Size(85, 19);
            JukeboxReTitle.TabIndex = 25;
            JukeboxReTitle.Text = global::Broadcast.Properties.Settings.Default.JukeboxReTitle;
            toolTip1.SetToolTip(JukeboxReTitle, "$title、$artist、$album");
            //
            //JukeboxRePrefix
            //
            JukeboxRePrefix.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxRePrefix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRePrefix.Location = new System.Drawing.Point(135, 249);
            JukeboxRePrefix.Name = "JukeboxRePrefix";
            JukeboxRePrefix.Size = new System.Drawing.Size(129, 19);
            JukeboxRePrefix.TabIndex = 23;
            JukeboxRePrefix.Text = global::Broadcast.Properties.Settings.Default.JukeboxRePrefix;
            //
            //label94
            //
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(7, 229);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(125, 12);
            label94.TabIndex = 0;
            label94.Text = "再リクエスト制限（分）";
            //
            //PlayListRequestWait
            //
            PlayListRequestWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PlayListRequestWait.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "PlayListRequestWait", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            PlayListRequestWait.Location = new System.Drawing.Point(135, 226);
            PlayListRequestWait.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            PlayListRequestWait.Name = "PlayListRequestWait";
            PlayListRequestWait.Size = new System.Drawing.Size(46, 19);
            PlayListRequestWait.TabIndex = 21;
            PlayListRequestWait.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            PlayListRequestWait.Value = global::Broadcast.Properties.Settings.Default.PlayListRequestWait;
            //
            //label93
            //
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(7, 205);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(89, 12);
            label93.TabIndex = 0;
            label93.Text = "Web受付時応答";
            //
            //PlayListOnServerRe
            //
            PlayListOnServerRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "PlayListOnServerRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            PlayListOnServerRe.Location = new System.Drawing.Point(135, 202);
            PlayListOnServerRe.Name = "PlayListOnServerRe";
            PlayListOnServerRe.Size = new System.Drawing.Size(263, 19);
            PlayListOnServerRe.TabIndex = 20;
            PlayListOnServerRe.Text = global::Broadcast.Properties.Settings.Default.PlayListOnServerRe;
            toolTip1.SetToolTip(PlayListOnServerRe, "$title、$artist、$album");
            //
            //Jukebox184ReqRe
            //
            Jukebox184ReqRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "Jukebox184ReqRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Jukebox184ReqRe.Location = new System.Drawing.Point(135, 178);
            Jukebox184ReqRe.Name = "Jukebox184ReqRe";
            Jukebox184ReqRe.Size = new System.Drawing.Size(263, 19);
            Jukebox184ReqRe.TabIndex = 19;
            Jukebox184ReqRe.Text = global::Broadcast.Properties.Settings.Default.Jukebox184ReqRe;
            //
            //JukeboxSearchFoundRe
            //
            JukeboxSearchFoundRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxSearchFoundRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxSearchFoundRe.Location = new System.Drawing.Point(135, 58);
            JukeboxSearchFoundRe.Name = "JukeboxSearchFoundRe";
            JukeboxSearchFoundRe.Size = new System.Drawing.Size(263, 19);
            JukeboxSearchFoundRe.TabIndex = 8;
            JukeboxSearchFoundRe.Text = global::Broadcast.Properties.Settings.Default.JukeboxSearchFoundRe;
            toolTip1.SetToolTip(JukeboxSearchFoundRe, "$search、$filename、$title、$artist、$album");
            //
            //JukeboxVolumeChangeRe
            //
            JukeboxVolumeChangeRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxVolumeChangeRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxVolumeChangeRe.Location = new System.Drawing.Point(135, 130);
            JukeboxVolumeChangeRe.Name = "JukeboxVolumeChangeRe";
            JukeboxVolumeChangeRe.Size = new System.Drawing.Size(263, 19);
            JukeboxVolumeChangeRe.TabIndex = 14;
            JukeboxVolumeChangeRe.Text = global::Broadcast.Properties.Settings.Default.JukeboxVolumeChangeRe;
            toolTip1.SetToolTip(JukeboxVolumeChangeRe, "$volume");
            //
            //JukeboxSearchNoRe
            //
            JukeboxSearchNoRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxSearchNoRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxSearchNoRe.Location = new System.Drawing.Point(135, 82);
            JukeboxSearchNoRe.Name = "JukeboxSearchNoRe";
            JukeboxSearchNoRe.Size = new System.Drawing.Size(263, 19);
            JukeboxSearchNoRe.TabIndex = 10;
            JukeboxSearchNoRe.Text = global::Broadcast.Properties.Settings.Default.JukeboxSearchNoRe;
            toolTip1.SetToolTip(JukeboxSearchNoRe, "$search");
            //
            //JukeboxStopRe
            //
            JukeboxStopRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxStopRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxStopRe.Location = new System.Drawing.Point(135, 106);
            JukeboxStopRe.Name = "JukeboxStopRe";
            JukeboxStopRe.Size = new System.Drawing.Size(263, 19);
            JukeboxStopRe.TabIndex = 12;
            JukeboxStopRe.Text = global::Broadcast.Properties.Settings.Default.JukeboxStopRe;
            //
            //JukeboxRequestWaitNoRe
            //
            JukeboxRequestWaitNoRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxRequestWaitNoRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRequestWaitNoRe.Location = new System.Drawing.Point(205, 154);
            JukeboxRequestWaitNoRe.Name = "JukeboxRequestWaitNoRe";
            JukeboxRequestWaitNoRe.Size = new System.Drawing.Size(193, 19);
            JukeboxRequestWaitNoRe.TabIndex = 17;
            JukeboxRequestWaitNoRe.Text = global::Broadcast.Properties.Settings.Default.JukeboxRequestWaitNoRe;
            toolTip1.SetToolTip(JukeboxRequestWaitNoRe, "$request");
            //
            //JukeboxRequestWait
            //
            JukeboxRequestWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            JukeboxRequestWait.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "JukeboxRequestWait", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRequestWait.Location = new System.Drawing.Point(135, 154);
            JukeboxRequestWait.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            JukeboxRequestWait.Name = "JukeboxRequestWait";
            JukeboxRequestWait.Size = new System.Drawing.Size(46, 19);
            JukeboxRequestWait.TabIndex = 16;
            JukeboxRequestWait.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            JukeboxRequestWait.Value = global::Broadcast.Properties.Settings.Default.JukeboxRequestWait;
            //
            //label99
            //
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(185, 157);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(17, 12);
            label99.TabIndex = 0;
            label99.Text = "秒";
            //
            //cue
            //
            cue.AutoSize = true;
            cue.Checked = global::Broadcast.Properties.Settings.Default.cue;
            cue.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "cue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            cue.FlatStyle = System.Windows.Forms.FlatStyle.System;
            cue.Location = new System.Drawing.Point(251, 31);
            cue.Name = "cue";
            cue.Size = new System.Drawing.Size(114, 17);
            cue.TabIndex = 6;
            cue.Text = "再生キューに追加";
            cue.UseVisualStyleBackColor = true;
            //
            //Jukebox184x
            //
            Jukebox184x.AutoSize = true;
            Jukebox184x.Checked = global::Broadcast.Properties.Settings.Default.Jukebox184x;
            Jukebox184x.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Jukebox184x", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Jukebox184x.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Jukebox184x.Location = new System.Drawing.Point(7, 179);
            Jukebox184x.Name = "Jukebox184x";
            Jukebox184x.Size = new System.Drawing.Size(106, 17);
            Jukebox184x.TabIndex = 18;
            Jukebox184x.Text = "184の操作を拒否";
            Jukebox184x.UseVisualStyleBackColor = true;
            //
            //label105
            //
            label105.AutoSize = true;
            label105.Location = new System.Drawing.Point(7, 9);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(53, 12);
            label105.TabIndex = 0;
            label105.Text = "リクエスト";
            //
            //JukeboxRequest
            //
            JukeboxRequest.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxRequest", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRequest.Location = new System.Drawing.Point(67, 6);
            JukeboxRequest.Name = "JukeboxRequest";
            JukeboxRequest.Size = new System.Drawing.Size(60, 19);
            JukeboxRequest.TabIndex = 1;
            JukeboxRequest.Text = global::Broadcast.Properties.Settings.Default.JukeboxRequest;
            //
            //label104
            //
            label104.AutoSize = true;
            label104.Location = new System.Drawing.Point(137, 9);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(41, 12);
            label104.TabIndex = 0;
            label104.Text = "前の曲";
            //
            //JukeboxVolumeChange
            //
            JukeboxVolumeChange.AutoSize = true;
            JukeboxVolumeChange.Checked = global::Broadcast.Properties.Settings.Default.JukeboxVolumeChange;
            JukeboxVolumeChange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "JukeboxVolumeChange", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxVolumeChange.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxVolumeChange.Location = new System.Drawing.Point(7, 131);
            JukeboxVolumeChange.Name = "JukeboxVolumeChange";
            JukeboxVolumeChange.Size = new System.Drawing.Size(82, 17);
            JukeboxVolumeChange.TabIndex = 13;
            JukeboxVolumeChange.Text = "音量変更時";
            JukeboxVolumeChange.UseVisualStyleBackColor = true;
            //
            //JukeboxRequestPre
            //
            JukeboxRequestPre.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxRequestPre", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRequestPre.Location = new System.Drawing.Point(181, 6);
            JukeboxRequestPre.Name = "JukeboxRequestPre";
            JukeboxRequestPre.Size = new System.Drawing.Size(60, 19);
            JukeboxRequestPre.TabIndex = 2;
            JukeboxRequestPre.Text = global::Broadcast.Properties.Settings.Default.JukeboxRequestPre;
            //
            //JukeboxStopCheck
            //
            JukeboxStopCheck.AutoSize = true;
            JukeboxStopCheck.Checked = global::Broadcast.Properties.Settings.Default.JukeboxStopCheck;
            JukeboxStopCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "JukeboxStopCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxStopCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxStopCheck.Location = new System.Drawing.Point(7, 107);
            JukeboxStopCheck.Name = "JukeboxStopCheck";
            JukeboxStopCheck.Size = new System.Drawing.Size(58, 17);
            JukeboxStopCheck.TabIndex = 11;
            JukeboxStopCheck.Text = "停止時";
            JukeboxStopCheck.UseVisualStyleBackColor = true;
            //
            //label103
            //
            label103.AutoSize = true;
            label103.Location = new System.Drawing.Point(251, 9);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(41, 12);
            label103.TabIndex = 0;
            label103.Text = "次の曲";
            //
            //JukeboxRequestWaitNo
            //
            JukeboxRequestWaitNo.AutoSize = true;
            JukeboxRequestWaitNo.Checked = global::Broadcast.Properties.Settings.Default.JukeboxRequestWaitNo;
            JukeboxRequestWaitNo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "JukeboxRequestWaitNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRequestWaitNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxRequestWaitNo.Location = new System.Drawing.Point(7, 155);
            JukeboxRequestWaitNo.Name = "JukeboxRequestWaitNo";
            JukeboxRequestWaitNo.Size = new System.Drawing.Size(106, 17);
            JukeboxRequestWaitNo.TabIndex = 15;
            JukeboxRequestWaitNo.Text = "リクエスト待機中";
            JukeboxRequestWaitNo.UseVisualStyleBackColor = true;
            //
            //JukeboxRequestNext
            //
            JukeboxRequestNext.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxRequestNext", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRequestNext.Location = new System.Drawing.Point(295, 6);
            JukeboxRequestNext.Name = "JukeboxRequestNext";
            JukeboxRequestNext.Size = new System.Drawing.Size(60, 19);
            JukeboxRequestNext.TabIndex = 3;
            JukeboxRequestNext.Text = global::Broadcast.Properties.Settings.Default.JukeboxRequestNext;
            //
            //JukeboxSearchNo
            //
            JukeboxSearchNo.AutoSize = true;
            JukeboxSearchNo.Checked = global::Broadcast.Properties.Settings.Default.JukeboxSearchNo;
            JukeboxSearchNo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "JukeboxSearchNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxSearchNo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxSearchNo.Location = new System.Drawing.Point(7, 83);
            JukeboxSearchNo.Name = "JukeboxSearchNo";
            JukeboxSearchNo.Size = new System.Drawing.Size(82, 17);
            JukeboxSearchNo.TabIndex = 9;
            JukeboxSearchNo.Text = "検索失敗時";
            JukeboxSearchNo.UseVisualStyleBackColor = true;
            //
            //label102
            //
            label102.AutoSize = true;
            label102.Location = new System.Drawing.Point(7, 33);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(29, 12);
            label102.TabIndex = 0;
            label102.Text = "停止";
            //
            //JukeboxRequestStop
            //
            JukeboxRequestStop.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxRequestStop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRequestStop.Location = new System.Drawing.Point(67, 30);
            JukeboxRequestStop.Name = "JukeboxRequestStop";
            JukeboxRequestStop.Size = new System.Drawing.Size(60, 19);
            JukeboxRequestStop.TabIndex = 4;
            JukeboxRequestStop.Text = global::Broadcast.Properties.Settings.Default.JukeboxRequestStop;
            //
            //label101
            //
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(137, 33);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(29, 12);
            label101.TabIndex = 0;
            label101.Text = "音量";
            //
            //JukeboxSearchFoundCheck
            //
            JukeboxSearchFoundCheck.AutoSize = true;
            JukeboxSearchFoundCheck.Checked = global::Broadcast.Properties.Settings.Default.JukeboxSearchFoundCheck;
            JukeboxSearchFoundCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "JukeboxSearchFoundCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxSearchFoundCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxSearchFoundCheck.Location = new System.Drawing.Point(7, 59);
            JukeboxSearchFoundCheck.Name = "JukeboxSearchFoundCheck";
            JukeboxSearchFoundCheck.Size = new System.Drawing.Size(82, 17);
            JukeboxSearchFoundCheck.TabIndex = 7;
            JukeboxSearchFoundCheck.Text = "検索成功時";
            JukeboxSearchFoundCheck.UseVisualStyleBackColor = true;
            //
            //JukeboxRequestVolume
            //
            JukeboxRequestVolume.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "JukeboxRequestVolume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRequestVolume.Location = new System.Drawing.Point(181, 30);
            JukeboxRequestVolume.Name = "JukeboxRequestVolume";
            JukeboxRequestVolume.Size = new System.Drawing.Size(60, 19);
            JukeboxRequestVolume.TabIndex = 5;
            JukeboxRequestVolume.Text = global::Broadcast.Properties.Settings.Default.JukeboxRequestVolume;
            //
            //JukeboxRe
            //
            JukeboxRe.AutoSize = true;
            JukeboxRe.Checked = global::Broadcast.Properties.Settings.Default.JukeboxTitleCheck;
            JukeboxRe.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "JukeboxTitleCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            JukeboxRe.FlatStyle = System.Windows.Forms.FlatStyle.System;
            JukeboxRe.Location = new System.Drawing.Point(7, 250);
            JukeboxRe.Name = "JukeboxRe";
            JukeboxRe.Size = new System.Drawing.Size(106, 17);
            JukeboxRe.TabIndex = 22;
            JukeboxRe.Text = "再生曲を通知する";
            JukeboxRe.UseVisualStyleBackColor = true;
            //
            //運営コメ特権
            //
            運営コメ特権.BackColor = System.Drawing.Color.White;
            運営コメ特権.Controls.Add(groupBox33);
            運営コメ特権.Location = new System.Drawing.Point(4, 22);
            運営コメ特権.Name = "運営コメ特権";
            運営コメ特権.Size = new System.Drawing.Size(452, 378);
            運営コメ特権.TabIndex = 14;
            運営コメ特権.Text = "運営コメ特権";
            //
            //groupBox33
            //
            groupBox33.Controls.Add(groupBox29);
            groupBox33.Controls.Add(button12);
            groupBox33.Controls.Add(label78);
            groupBox33.Controls.Add(button13);
            groupBox33.Controls.Add(button14);
            groupBox33.Controls.Add(dataGridView7);
            groupBox33.Controls.Add(Command11);
            groupBox33.Controls.Add(PrivilegeCheck);
            groupBox33.Location = new System.Drawing.Point(10, 11);
            groupBox33.Name = "groupBox33";
            groupBox33.Size = new System.Drawing.Size(432, 356);
            groupBox33.TabIndex = 1;
            groupBox33.TabStop = false;
            groupBox33.Text = "運営コメ特権";
            //
            //groupBox29
            //
            groupBox29.Controls.Add(Command21);
            groupBox29.Controls.Add(Command20);
            groupBox29.Controls.Add(Command17);
            groupBox29.Controls.Add(Command16);
            groupBox29.Controls.Add(Command4);
            groupBox29.Controls.Add(Command3);
            groupBox29.Controls.Add(Command10);
            groupBox29.Controls.Add(Command15);
            groupBox29.Controls.Add(Command1);
            groupBox29.Controls.Add(Command7);
            groupBox29.Controls.Add(Command9);
            groupBox29.Controls.Add(Command12);
            groupBox29.Location = new System.Drawing.Point(21, 48);
            groupBox29.Name = "groupBox29";
            groupBox29.Size = new System.Drawing.Size(391, 113);
            groupBox29.TabIndex = 3;
            groupBox29.TabStop = false;
            groupBox29.Text = "許可するコマンド";
            //
            //Command21
            //
            Command21.AutoSize = true;
            Command21.Checked = global::Broadcast.Properties.Settings.Default.Command21;
            Command21.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command21", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command21.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command21.Location = new System.Drawing.Point(265, 89);
            Command21.Name = "Command21";
            Command21.Size = new System.Drawing.Size(90, 17);
            Command21.TabIndex = 12;
            Command21.Text = "配信一時停止";
            Command21.UseVisualStyleBackColor = true;
            //
            //Command20
            //
            Command20.AutoSize = true;
            Command20.Checked = global::Broadcast.Properties.Settings.Default.Command20;
            Command20.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command20", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command20.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command20.Location = new System.Drawing.Point(140, 89);
            Command20.Name = "Command20";
            Command20.Size = new System.Drawing.Size(42, 17);
            Command20.TabIndex = 11;
            Command20.Text = "メモ";
            Command20.UseVisualStyleBackColor = true;
            //
            //Command17
            //
            Command17.AutoSize = true;
            Command17.Checked = global::Broadcast.Properties.Settings.Default.Command17;
            Command17.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command17", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command17.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command17.Location = new System.Drawing.Point(15, 89);
            Command17.Name = "Command17";
            Command17.Size = new System.Drawing.Size(54, 17);
            Command17.TabIndex = 10;
            Command17.Text = "再起動";
            Command17.UseVisualStyleBackColor = true;
            //
            //Command16
            //
            Command16.AutoSize = true;
            Command16.Checked = global::Broadcast.Properties.Settings.Default.Command16;
            Command16.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command16", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command16.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command16.Location = new System.Drawing.Point(265, 66);
            Command16.Name = "Command16";
            Command16.Size = new System.Drawing.Size(114, 17);
            Command16.TabIndex = 9;
            Command16.Text = "再生キュークリア";
            Command16.UseVisualStyleBackColor = true;
            //
            //Command4
            //
            Command4.AutoSize = true;
            Command4.Checked = global::Broadcast.Properties.Settings.Default.Command4;
            Command4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command4.Location = new System.Drawing.Point(265, 20);
            Command4.Name = "Command4";
            Command4.Size = new System.Drawing.Size(78, 17);
            Command4.TabIndex = 3;
            Command4.Text = "アンケート";
            Command4.UseVisualStyleBackColor = true;
            //
            //Command3
            //
            Command3.AutoSize = true;
            Command3.Checked = global::Broadcast.Properties.Settings.Default.Command3;
            Command3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command3.Location = new System.Drawing.Point(140, 20);
            Command3.Name = "Command3";
            Command3.Size = new System.Drawing.Size(90, 17);
            Command3.TabIndex = 2;
            Command3.Text = "運営コメント";
            Command3.UseVisualStyleBackColor = true;
            //
            //Command10
            //
            Command10.AutoSize = true;
            Command10.Checked = global::Broadcast.Properties.Settings.Default.Command10;
            Command10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command10", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command10.Location = new System.Drawing.Point(265, 43);
            Command10.Name = "Command10";
            Command10.Size = new System.Drawing.Size(66, 17);
            Command10.TabIndex = 6;
            Command10.Text = "配信終了";
            Command10.UseVisualStyleBackColor = true;
            //
            //Command15
            //
            Command15.AutoSize = true;
            Command15.Checked = global::Broadcast.Properties.Settings.Default.Command15;
            Command15.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command15", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command15.Location = new System.Drawing.Point(140, 66);
            Command15.Name = "Command15";
            Command15.Size = new System.Drawing.Size(90, 17);
            Command15.TabIndex = 8;
            Command15.Text = "プレイリスト";
            Command15.UseVisualStyleBackColor = true;
            //
            //Command1
            //
            Command1.AutoSize = true;
            Command1.Checked = global::Broadcast.Properties.Settings.Default.Command1;
            Command1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command1.Location = new System.Drawing.Point(15, 20);
            Command1.Name = "Command1";
            Command1.Size = new System.Drawing.Size(66, 17);
            Command1.TabIndex = 1;
            Command1.Text = "引用再生";
            Command1.UseVisualStyleBackColor = true;
            //
            //Command7
            //
            Command7.AutoSize = true;
            Command7.Checked = global::Broadcast.Properties.Settings.Default.Command7;
            Command7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command7.Location = new System.Drawing.Point(15, 43);
            Command7.Name = "Command7";
            Command7.Size = new System.Drawing.Size(66, 17);
            Command7.TabIndex = 4;
            Command7.Text = "NG登録";
            Command7.UseVisualStyleBackColor = true;
            //
            //Command9
            //
            Command9.AutoSize = true;
            Command9.Checked = global::Broadcast.Properties.Settings.Default.Command9;
            Command9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command9", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command9.Location = new System.Drawing.Point(140, 43);
            Command9.Name = "Command9";
            Command9.Size = new System.Drawing.Size(54, 17);
            Command9.TabIndex = 5;
            Command9.Text = "再接続";
            Command9.UseVisualStyleBackColor = true;
            //
            //Command12
            //
            Command12.AutoSize = true;
            Command12.Checked = global::Broadcast.Properties.Settings.Default.Command12;
            Command12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command12", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command12.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command12.Location = new System.Drawing.Point(15, 66);
            Command12.Name = "Command12";
            Command12.Size = new System.Drawing.Size(90, 17);
            Command12.TabIndex = 7;
            Command12.Text = "ユーザー情報";
            Command12.UseVisualStyleBackColor = true;
            //
            //button12
            //
            button12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            button12.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button12.Location = new System.Drawing.Point(321, 171);
            button12.Name = "button12";
            button12.Size = new System.Drawing.Size(91, 22);
            button12.TabIndex = 6;
            button12.Text = "選択行削除";
            button12.UseVisualStyleBackColor = false;
            button12.Click += new System.EventHandler(Button12_Click);
            //
            //label78
            //
            label78.AutoSize = true;
            label78.Location = new System.Drawing.Point(21, 176);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(65, 12);
            label78.TabIndex = 0;
            label78.Text = "特権ユーザー";
            //
            //button13
            //
            button13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            button13.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button13.Location = new System.Drawing.Point(282, 171);
            button13.Name = "button13";
            button13.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            button13.Size = new System.Drawing.Size(33, 22);
            button13.TabIndex = 5;
            button13.Text = "▽";
            button13.UseVisualStyleBackColor = false;
            button13.Click += new System.EventHandler(Button13_Click);
            //
            //button14
            //
            button14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            button14.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button14.Location = new System.Drawing.Point(243, 171);
            button14.Name = "button14";
            button14.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            button14.Size = new System.Drawing.Size(33, 22);
            button14.TabIndex = 4;
            button14.Text = "△";
            button14.UseVisualStyleBackColor = false;
            button14.Click += new System.EventHandler(Button14_Click);
            //
            //dataGridView7
            //
            dataGridView7.AllowDrop = true;
            dataGridView7.AutoGenerateColumns = false;
            dataGridView7.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            NameDataGridViewTextBoxColumn,
            iDDataGridViewTextBoxColumn});
            dataGridView7.DataMember = "Table1";
            dataGridView7.DataSource = dataSet7;
            dataGridView7.Location = new System.Drawing.Point(21, 199);
            dataGridView7.Name = "dataGridView7";
            dataGridView7.RowTemplate.Height = 21;
            dataGridView7.Size = new System.Drawing.Size(391, 141);
            dataGridView7.TabIndex = 7;
            dataGridView7.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(DataGridView7_DataError);
            dataGridView7.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(DataGridView7_RowPostPaint);
            dataGridView7.DragDrop += new System.Windows.Forms.DragEventHandler(DataGridView7_DragDrop);
            dataGridView7.DragOver += new System.Windows.Forms.DragEventHandler(DataGridView7_DragOver);
            dataGridView7.MouseDown += new System.Windows.Forms.MouseEventHandler(DataGridView7_MouseDown);
            dataGridView7.MouseMove += new System.Windows.Forms.MouseEventHandler(DataGridView7_MouseMove);
            //
            //NameDataGridViewTextBoxColumn
            //
            NameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            NameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            NameDataGridViewTextBoxColumn.HeaderText = "名前";
            NameDataGridViewTextBoxColumn.Name = "NameDataGridViewTextBoxColumn";
            NameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            //iDDataGridViewTextBoxColumn
            //
            iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            iDDataGridViewTextBoxColumn.HeaderText = "ユーザーID";
            iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            iDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            iDDataGridViewTextBoxColumn.Width = 160;
            //
            //dataSet7
            //
            dataSet7.DataSetName = "NewDataSet";
            dataSet7.Tables.AddRange(new System.Data.DataTable[] {
            dataTable7});
            //
            //dataTable7
            //
            dataTable7.Columns.AddRange(new System.Data.DataColumn[] {
            dataColumn11,
            dataColumn14});
            dataTable7.TableName = "Table1";
            //
            //dataColumn11
            //
            dataColumn11.ColumnName = "Name";
            //
            //dataColumn14
            //
            dataColumn14.ColumnName = "ID";
            //
            //Command11
            //
            Command11.AutoSize = true;
            Command11.Checked = global::Broadcast.Properties.Settings.Default.Command11;
            Command11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Command11", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Command11.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Command11.Location = new System.Drawing.Point(120, 22);
            Command11.Name = "Command11";
            Command11.Size = new System.Drawing.Size(186, 17);
            Command11.TabIndex = 2;
            Command11.Text = "184以外の全ユーザーに許可する";
            Command11.UseVisualStyleBackColor = true;
            //
            //PrivilegeCheck
            //
            PrivilegeCheck.AutoSize = true;
            PrivilegeCheck.Checked = global::Broadcast.Properties.Settings.Default.PrivilegeCheck;
            PrivilegeCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "PrivilegeCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            PrivilegeCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            PrivilegeCheck.Location = new System.Drawing.Point(21, 22);
            PrivilegeCheck.Name = "PrivilegeCheck";
            PrivilegeCheck.Size = new System.Drawing.Size(82, 17);
            PrivilegeCheck.TabIndex = 1;
            PrivilegeCheck.Text = "有効にする";
            PrivilegeCheck.UseVisualStyleBackColor = true;
            //
            //テキスト出力
            //
            テキスト出力.BackColor = System.Drawing.Color.White;
            テキスト出力.Controls.Add(groupBox55);
            テキスト出力.Location = new System.Drawing.Point(4, 22);
            テキスト出力.Name = "テキスト出力";
            テキスト出力.Size = new System.Drawing.Size(452, 378);
            テキスト出力.TabIndex = 21;
            テキスト出力.Text = "テキスト出力";
            //
            //groupBox55
            //
            groupBox55.Controls.Add(button11);
            groupBox55.Controls.Add(ClipboardCopy);
            groupBox55.Controls.Add(button6);
            groupBox55.Controls.Add(button7);
            groupBox55.Controls.Add(dataGridView5);
            groupBox55.Controls.Add(TextOutputRe);
            groupBox55.Controls.Add(label187);
            groupBox55.Controls.Add(TextOutput);
            groupBox55.Location = new System.Drawing.Point(10, 11);
            groupBox55.Name = "groupBox55";
            groupBox55.Size = new System.Drawing.Size(432, 356);
            groupBox55.TabIndex = 1;
            groupBox55.TabStop = false;
            groupBox55.Text = "テキスト出力";
            //
            //button11
            //
            button11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            button11.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button11.Location = new System.Drawing.Point(321, 80);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(91, 22);
            button11.TabIndex = 6;
            button11.Text = "選択行削除";
            button11.UseVisualStyleBackColor = false;
            button11.Click += new System.EventHandler(Button11_Click);
            //
            //ClipboardCopy
            //
            ClipboardCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            ClipboardCopy.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            ClipboardCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ClipboardCopy.Location = new System.Drawing.Point(21, 80);
            ClipboardCopy.Name = "ClipboardCopy";
            ClipboardCopy.Size = new System.Drawing.Size(160, 22);
            ClipboardCopy.TabIndex = 3;
            ClipboardCopy.Text = "出力ファイルのパスをコピー";
            ClipboardCopy.UseVisualStyleBackColor = false;
            ClipboardCopy.Click += new System.EventHandler(ClipboardCopy_Click);
            //
            //button6
            //
            button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            button6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button6.Location = new System.Drawing.Point(282, 80);
            button6.Name = "button6";
            button6.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            button6.Size = new System.Drawing.Size(33, 22);
            button6.TabIndex = 5;
            button6.Text = "▽";
            button6.UseVisualStyleBackColor = false;
            button6.Click += new System.EventHandler(Button6_Click);
            //
            //button7
            //
            button7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            button7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button7.Location = new System.Drawing.Point(243, 80);
            button7.Name = "button7";
            button7.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            button7.Size = new System.Drawing.Size(33, 22);
            button7.TabIndex = 4;
            button7.Text = "△";
            button7.UseVisualStyleBackColor = false;
            button7.Click += new System.EventHandler(Button7_Click);
            //
            //dataGridView5
            //
            dataGridView5.AllowDrop = true;
            dataGridView5.AutoGenerateColumns = false;
            dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            コマンドDataGridViewTextBoxColumn1,
            値DataGridViewTextBoxColumn});
            dataGridView5.DataMember = "テキスト出力";
            dataGridView5.DataSource = dataSet5;
            dataGridView5.Location = new System.Drawing.Point(21, 110);
            dataGridView5.Name = "dataGridView5";
            dataGridView5.RowTemplate.Height = 21;
            dataGridView5.Size = new System.Drawing.Size(391, 230);
            dataGridView5.TabIndex = 7;
            dataGridView5.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(DataGridView5_DataError);
            dataGridView5.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(DataGridView5_RowPostPaint);
            dataGridView5.DragDrop += new System.Windows.Forms.DragEventHandler(DataGridView5_DragDrop);
            dataGridView5.DragOver += new System.Windows.Forms.DragEventHandler(DataGridView5_DragOver);
            dataGridView5.MouseDown += new System.Windows.Forms.MouseEventHandler(DataGridView5_MouseDown);
            dataGridView5.MouseMove += new System.Windows.Forms.MouseEventHandler(DataGridView5_MouseMove);
            //
            //コマンドDataGridViewTextBoxColumn1
            //
            コマンドDataGridViewTextBoxColumn1.DataPropertyName = "コマンド";
            コマンドDataGridViewTextBoxColumn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            コマンドDataGridViewTextBoxColumn1.HeaderText = "コマンド";
            コマンドDataGridViewTextBoxColumn1.Items.AddRange(new object[] { "テキスト", "待機時間" });
            コマンドDataGridViewTextBoxColumn1.Name = "コマンドDataGridViewTextBoxColumn1";
            コマンドDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            コマンドDataGridViewTextBoxColumn1.Width = 95;
            //
            //値DataGridViewTextBoxColumn
            //
            値DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            値DataGridViewTextBoxColumn.DataPropertyName = "値";
            値DataGridViewTextBoxColumn.HeaderText = "値";
            値DataGridViewTextBoxColumn.Name = "値DataGridViewTextBoxColumn";
            値DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            //dataSet5
            //
            dataSet5.DataSetName = "NewDataSet";
            dataSet5.Tables.AddRange(new System.Data.DataTable[] {
            dataTable5});
            //
            //dataTable5
            //
            dataTable5.Columns.AddRange(new System.Data.DataColumn[] {
            コマンド,
            値});
            dataTable5.TableName = "テキスト出力";
            //
            //コマンド
            //
            コマンド.ColumnName = "コマンド";
            //
            //値
            //
            値.ColumnName = "値";
            //
            //TextOutputRe
            //
            TextOutputRe.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "TextOutputRe", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextOutputRe.Location = new System.Drawing.Point(80, 51);
            TextOutputRe.Name = "TextOutputRe";
            TextOutputRe.Size = new System.Drawing.Size(332, 19);
            TextOutputRe.TabIndex = 2;
            TextOutputRe.Text = global::Broadcast.Properties.Settings.Default.TextOutputRe;
            toolTip1.SetToolTip(TextOutputRe, "$text");
            //
            //label187
            //
            label187.AutoSize = true;
            label187.Location = new System.Drawing.Point(21, 54);
            label187.Name = "label187";
            label187.Size = new System.Drawing.Size(41, 12);
            label187.TabIndex = 0;
            label187.Text = "出力文";
            //
            //TextOutput
            //
            TextOutput.AutoSize = true;
            TextOutput.Checked = global::Broadcast.Properties.Settings.Default.TextOutput;
            TextOutput.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "TextOutput", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TextOutput.FlatStyle = System.Windows.Forms.FlatStyle.System;
            TextOutput.Location = new System.Drawing.Point(21, 22);
            TextOutput.Name = "TextOutput";
            TextOutput.Size = new System.Drawing.Size(82, 17);
            TextOutput.TabIndex = 1;
            TextOutput.Text = "有効にする";
            TextOutput.UseVisualStyleBackColor = true;
            //
            //キー割り当て
            //
            キー割り当て.BackColor = System.Drawing.Color.White;
            キー割り当て.Controls.Add(groupBox51);
            キー割り当て.Location = new System.Drawing.Point(4, 22);
            キー割り当て.Name = "キー割り当て";
            キー割り当て.Size = new System.Drawing.Size(452, 378);
            キー割り当て.TabIndex = 15;
            キー割り当て.Text = "キー割り当て";
            //
            //groupBox51
            //
            groupBox51.Controls.Add(RemoteKey);
            groupBox51.Controls.Add(TenKey);
            groupBox51.Controls.Add(dataGridView4);
            groupBox51.Location = new System.Drawing.Point(10, 11);
            groupBox51.Name = "groupBox51";
            groupBox51.Size = new System.Drawing.Size(432, 356);
            groupBox51.TabIndex = 1;
            groupBox51.TabStop = false;
            groupBox51.Text = "キー割り当て";
            //
            //RemoteKey
            //
            RemoteKey.AutoSize = true;
            RemoteKey.FlatStyle = System.Windows.Forms.FlatStyle.System;
            RemoteKey.Location = new System.Drawing.Point(183, 22);
            RemoteKey.Name = "RemoteKey";
            RemoteKey.Size = new System.Drawing.Size(150, 17);
            RemoteKey.TabIndex = 2;
            RemoteKey.Text = "リモートキーを利用する";
            RemoteKey.UseVisualStyleBackColor = true;
            //
            //TenKey
            //
            TenKey.AutoSize = true;
            TenKey.Checked = global::Broadcast.Properties.Settings.Default.TenKey;
            TenKey.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "TenKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TenKey.FlatStyle = System.Windows.Forms.FlatStyle.System;
            TenKey.Location = new System.Drawing.Point(21, 22);
            TenKey.Name = "TenKey";
            TenKey.Size = new System.Drawing.Size(126, 17);
            TenKey.TabIndex = 1;
            TenKey.Text = "テンキーで操作する";
            TenKey.UseVisualStyleBackColor = true;
            //
            //dataGridView4
            //
            dataGridView4.AllowUserToAddRows = false;
            dataGridView4.AllowUserToDeleteRows = false;
            dataGridView4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView4.AutoGenerateColumns = false;
            dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            キーDataGridViewTextBoxColumn,
            割り当てDataGridViewTextBoxColumn});
            dataGridView4.DataMember = "Table1";
            dataGridView4.DataSource = dataSet4;
            dataGridView4.Location = new System.Drawing.Point(21, 52);
            dataGridView4.Name = "dataGridView4";
            dataGridView4.RowTemplate.Height = 21;
            dataGridView4.Size = new System.Drawing.Size(391, 288);
            dataGridView4.TabIndex = 3;
            dataGridView4.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(DataGridView4_DataError);
            //
            //キーDataGridViewTextBoxColumn
            //
            キーDataGridViewTextBoxColumn.DataPropertyName = "キー";
            キーDataGridViewTextBoxColumn.HeaderText = "キー";
            キーDataGridViewTextBoxColumn.Name = "キーDataGridViewTextBoxColumn";
            キーDataGridViewTextBoxColumn.ReadOnly = true;
            キーDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        }
    }
}
