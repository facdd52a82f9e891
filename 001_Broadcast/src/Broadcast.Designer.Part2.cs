/*
 * Lays out the route, counter, jukebox and status-strip controls, and wires their menus and event
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        private void InitializeComponentPart2()
        {
            SearchRoute.Controls.Add(DesRed);
            SearchRoute.Controls.Add(Distance);
            SearchRoute.Controls.Add(Direction);
            SearchRoute.Controls.Add(DesLon);
            SearchRoute.Controls.Add(DesLat);
            SearchRoute.Cursor = Cursors.Hand;
            SearchRoute.Location = new Point(33, 38);
            SearchRoute.Name = "SearchRoute";
            SearchRoute.Size = new Size(465, 21);
            SearchRoute.TabIndex = WM_SETREDRAW;
            SearchRoute.Click += new EventHandler(this.SearchRoute_Click);
            // DesRemarks
            DesRemarks.AutoSize = true;
            DesRemarks.ForeColor = Color.WhiteSmoke;
            DesRemarks.Location = new Point(91, 5);
            DesRemarks.Name = "DesRemarks";
            DesRemarks.Size = new Size(0, 12);
            DesRemarks.TabIndex = WM_SETREDRAW;
            DesRemarks.Visible = false;
            // label19

            label19.AutoSize = true;
            label19.ForeColor = Color.Silver;
            label19.Location = new Point(2, 5);
            label19.Name = "label19";
            label19.Size = new Size(27, 12);
            label19.TabIndex = 0;
            label19.Text = "Lat :";
            label19.Click += new EventHandler(this.SearchRoute_Click);
            // label21
            label21.AutoSize = true;
            label21.ForeColor = Color.Silver;
            label21.Location = new Point(449, 5);
            label21.Name = "label21";
            label21.Size = new Size(14, 12);
            label21.TabIndex = 0;
            label21.Text = "m";
            label21.Click += new EventHandler(this.SearchRoute_Click);
            // label17
            label17.AutoSize = true;
            label17.ForeColor = Color.Silver;
            label17.Location = new Point(326, 5);
            label17.Name = "label17";
            label17.Size = new Size(56, 12);
            label17.TabIndex = 0;
            label17.Text = "Distance :";
            label17.Click += new EventHandler(this.SearchRoute_Click);
            // label24
            label24.AutoSize = true;
            label24.ForeColor = Color.Silver;
            label24.Location = new Point(98, 5);
            label24.Name = "label24";
            label24.Size = new Size(29, 12);
            label24.TabIndex = 0;
            label24.Text = "Lon :";
            label24.Click += new EventHandler(this.SearchRoute_Click);
            // label22
            label22.AutoSize = true;
            label22.ForeColor = Color.Silver;
            label22.Location = new Point(201, 5);
            label22.Name = "label22";
            label22.Size = new Size(57, 12);
            label22.TabIndex = 0;
            label22.Text = "Direction :";
            label22.Click += new EventHandler(this.SearchRoute_Click);


            DesRed.AutoSize = true;
            DesRed.ForeColor = Color.WhiteSmoke;
            DesRed.Location = new Point(182, 5);
            DesRed.Name = "DesRed";
            DesRed.Size = new Size(17, 12);
            DesRed.TabIndex = 10;
            DesRed.Text = "00";
            DesRed.Visible = false;

            Distance.Font = new Font("MS UI Gothic", 9 ,FontStyle.Regular, GraphicsUnit.Point, (byte)(128));
            Distance.ForeColor = Color.WhiteSmoke;
            Distance.Location = new Point(377, 5);
            Distance.Name = "Distance";
            Distance.Size = new Size(71, 12);
            Distance.TabIndex = 0;
            Distance.Text = "--,---,---";
            Distance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            Distance.Click += new EventHandler(this.SearchRoute_Click);

            Direction.AutoSize = true;
            Direction.ForeColor = Color.WhiteSmoke;
            Direction.Location = new Point(259, 5);
            Direction.Name = "Direction";
            Direction.Size = new Size(59, 12);
            Direction.TabIndex = 0;
            Direction.Text = "---------";
            Direction.Click += new EventHandler(this.SearchRoute_Click);

            DesLon.AutoSize = true;
            DesLon.ForeColor = Color.WhiteSmoke;
            DesLon.Location = new Point(125, 5);
            DesLon.Name = "DesLon";
            DesLon.Size = new Size(61, 12);
            DesLon.TabIndex = 0;
            DesLon.Text = "---.------";
            DesLon.Click += new EventHandler(this.SearchRoute_Click);

            DesLat.AutoSize = true;
            DesLat.ForeColor = Color.WhiteSmoke;
            DesLat.Location = new Point(27, 5);
            DesLat.Name = "DesLat";
            DesLat.Size = new Size(61, 12);
            DesLat.TabIndex = 0;
            DesLat.Text = "--.-------";
            DesLat.Click += new EventHandler(this.SearchRoute_Click);

            MainButton.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            MainButton.ContextMenuStrip = ResetMenu;
            MainButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            MainButton.FlatStyle = FlatStyle.Flat;
            MainButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            MainButton.Location = new Point(325, 12);
            MainButton.Name = "MainButton";
            MainButton.Size = new Size(52, 35);
            MainButton.TabIndex = 2;
            MainButton.Text = "画面\r\n切替";
            MainButton.TextAlign = ContentAlignment.BottomCenter;
            MainButton.UseVisualStyleBackColor = false;
            MainButton.Click += new EventHandler(this.MainButton_Click);

            ResetMenu.Items.AddRange(new ToolStripItem[] { ButtonReset, ButtonSpeech, ButtonScene, ButtonSkip, ButtonRestart });
            ResetMenu.Name = "contextMenuStrip6";
            ResetMenu.Size = new Size(186, 114);
            ButtonReset.Checked = true;
            ButtonReset.CheckOnClick = true;
            ButtonReset.CheckState = CheckState.Checked;
            ButtonReset.Name = "ButtonReset";
            ButtonReset.Size = new Size(185, 22);
            ButtonReset.Text = "画面切替";
            ButtonReset.CheckedChanged += new EventHandler(this.ButtonReset_CheckedChanged);
            ButtonSpeech.CheckOnClick = true;
            ButtonSpeech.Name = "ButtonSpeech";
            ButtonSpeech.Size = new Size(185, 22);
            ButtonSpeech.Text = "音声認識";
            ButtonSpeech.CheckedChanged += new EventHandler(this.ButtonSpeech_CheckedChanged);
            ButtonScene.CheckOnClick = true;
            ButtonScene.Name = "ButtonScene";
            ButtonScene.Size = new Size(185, 22);
            ButtonScene.Text = "シーン切換";
            ButtonScene.CheckedChanged += new EventHandler(this.ButtonScene_CheckedChanged);
            ButtonSkip.CheckOnClick = true;
            ButtonSkip.Name = "ButtonSkip";
            ButtonSkip.Size = new Size(185, 22);
            ButtonSkip.Text = "読み上げスキップ";
            ButtonSkip.CheckedChanged += new EventHandler(this.ButtonSkip_CheckedChanged);
            ButtonRestart.CheckOnClick = true;
            ButtonRestart.Name = "ButtonRestart";
            ButtonRestart.Size = new Size(185, 22);
            ButtonRestart.Text = "外部配信ツール再起動";
            ButtonRestart.CheckedChanged += new EventHandler(this.ButtonRestart_CheckedChanged);

            groupBox2.BackColor = Color.FromArgb(58, 58, 58);
            groupBox2.Controls.Add(panel8);
            groupBox2.Controls.Add(Watch_Count);
            groupBox2.Controls.Add(CommentCount);
            groupBox2.Controls.Add(panel7);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(MainButton);
            groupBox2.Location = new Point(387, 37);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(384, 54);
            groupBox2.TabIndex = 3;
            groupBox2.TabStop = false;
            groupBox2.Paint += new PaintEventHandler(this.GroupBox2_Paint);

            Watch_Count.Font = new Font("メイリオ", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            Watch_Count.ForeColor = Color.WhiteSmoke;
            Watch_Count.Location = new Point(224, 12);
            Watch_Count.Name = "Watch_Count";
            Watch_Count.Size = new Size(61, 16);
            Watch_Count.TabIndex = 0;
            Watch_Count.Text = "0";
            Watch_Count.TextAlign = ContentAlignment.TopRight;
            Watch_Count.TextChanged += new EventHandler(this.Watch_Count_TextChanged);

            CommentCount.Font = new Font("メイリオ", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            CommentCount.ForeColor = Color.WhiteSmoke;
            CommentCount.Location = new Point(224, 29);
            CommentCount.Name = "CommentCount";
            CommentCount.Size = new Size(61, 16);
            CommentCount.TabIndex = 0;
            CommentCount.Text = "0";
            CommentCount.TextAlign = ContentAlignment.TopRight;

            panel7.Controls.Add(NetworkSpeedLabel);
            panel7.Controls.Add(CommentServerLabel);
            panel7.Controls.Add(OnLiveStartLabel);
            panel7.Location = new Point(302, WM_SETREDRAW);
            panel7.Name = "panel7";
            panel7.Size = new Size(22, 39);
            panel7.TabIndex = 28;

            label12.AutoSize = true;
            label12.ForeColor = Color.WhiteSmoke;
            label12.Location = new Point(286, 15);
            label12.Name = "label12";
            label12.Size = new Size(17, 12);
            label12.TabIndex = 0;
            label12.Text = "名";

            label11.AutoSize = true;
            label11.ForeColor = Color.WhiteSmoke;
            label11.Location = new Point(286, 32);
            label11.Name = "label11";
            label11.Size = new Size(17, 12);
            label11.TabIndex = 0;
            label11.Text = "個";

            label8.AutoSize = true;
            label8.ForeColor = Color.WhiteSmoke;
            label8.Location = new Point(175, 15);
            label8.Name = "label8";
            label8.Size = new Size(53, 12);
            label8.TabIndex = 0;
            label8.Text = "来場者数";

            label7.AutoSize = true;
            label7.ForeColor = Color.WhiteSmoke;
            label7.Location = new Point(176, 32);
            label7.Name = "label7";
            label7.Size = new Size(50, 12);
            label7.TabIndex = 0;
            label7.Text = "コメント数";

            NetworkInterface.DropDownStyle = ComboBoxStyle.DropDownList;
            NetworkInterface.FormattingEnabled = true;
            NetworkInterface.Location = new Point(14, 20);
            NetworkInterface.Name = "NetworkInterface";
            NetworkInterface.Size = new Size(WM_SYSCOMMAND, 20);
            NetworkInterface.TabIndex = 30;
            NetworkInterface.DropDown += new EventHandler(this.NetworkInterface_DropDown);
            NetworkInterface.SelectedIndexChanged += new EventHandler(this.NetworkInterface_SelectedIndexChanged);

            groupBox3.ContextMenuStrip = JukeboxStrip;
            groupBox3.Controls.Add(JukeboxTime);
            groupBox3.Controls.Add(JukeboxPlay);
            groupBox3.Controls.Add(progressBar1);
            groupBox3.Controls.Add(JukeboxPre);
            groupBox3.Controls.Add(JukeboxNext);
            groupBox3.Controls.Add(JukeboxVolume);
            groupBox3.Controls.Add(panel2);
            groupBox3.Controls.Add(pictureBox1);
            groupBox3.Location = new Point(523, 91);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(248, 100);
            groupBox3.TabIndex = 8;
            groupBox3.TabStop = false;
            groupBox3.Visible = false;
            groupBox3.Paint += new PaintEventHandler(this.GroupBox3_Paint);

            JukeboxStrip.Items.AddRange(new ToolStripItem[] { MusicStartToolStripMenuItem, MusicNextToolStripMenuItem, MusicPreviousToolStripMenuItem, MusicVolumeToolStripMenuItem, プレイリストToolStripMenuItem, 放送一覧ToolStripMenuItem, 設定ToolStripMenuItem, QueClearMenu });
            JukeboxStrip.Name = "contextMenuStrip3";
            JukeboxStrip.Size = new Size(150, 180);
            JukeboxStrip.Opening += new System.ComponentModel.CancelEventHandler(this.JukeboxStrip_Opening);

            MusicStartToolStripMenuItem.Image = Properties.Resources.Start_on_Black;
            MusicStartToolStripMenuItem.Name = "MusicStartToolStripMenuItem";
            MusicStartToolStripMenuItem.Size = new Size(149, 22);
            MusicStartToolStripMenuItem.Text = "再生";
            MusicStartToolStripMenuItem.Click += new EventHandler(this.MusicStartToolStripMenuItem_Click);

            MusicNextToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 次の曲ToolStripMenuItem, MusicNext10ToolStripMenuItem, MusicNext20ToolStripMenuItem, MusicNextLastToolStripMenuItem });
            MusicNextToolStripMenuItem.Name = "MusicNextToolStripMenuItem";
            MusicNextToolStripMenuItem.Size = new Size(149, 22);
            MusicNextToolStripMenuItem.Text = "次へ";

            次の曲ToolStripMenuItem.Name = "次の曲ToolStripMenuItem";
            次の曲ToolStripMenuItem.Size = new Size(120, 22);
            次の曲ToolStripMenuItem.Text = "次の曲";
            次の曲ToolStripMenuItem.Click += new EventHandler(this.MusicNextToolStripMenuItem_Click);

            MusicNext10ToolStripMenuItem.Name = "MusicNext10ToolStripMenuItem";
            MusicNext10ToolStripMenuItem.Size = new Size(120, 22);
            MusicNext10ToolStripMenuItem.Text = "10曲送る";
            MusicNext10ToolStripMenuItem.Click += new EventHandler(this.MusicNext10ToolStripMenuItem_Click);

            MusicNext20ToolStripMenuItem.Name = "MusicNext20ToolStripMenuItem";
            MusicNext20ToolStripMenuItem.Size = new Size(120, 22);
            MusicNext20ToolStripMenuItem.Text = "20曲送る";
            MusicNext20ToolStripMenuItem.Click += new EventHandler(this.MusicNext20ToolStripMenuItem_Click);

            MusicNextLastToolStripMenuItem.Name = "MusicNextLastToolStripMenuItem";
            MusicNextLastToolStripMenuItem.Size = new Size(120, 22);
            MusicNextLastToolStripMenuItem.Text = "最後の曲";
            MusicNextLastToolStripMenuItem.Click += new EventHandler(this.MusicNextLastToolStripMenuItem_Click);

            MusicPreviousToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { 前の曲ToolStripMenuItem, MusicPrevious10ToolStripMenuItem, MusicPrevious20ToolStripMenuItem, MusicPreviousLastToolStripMenuItem });
            MusicPreviousToolStripMenuItem.Name = "MusicPreviousToolStripMenuItem";
            MusicPreviousToolStripMenuItem.Size = new Size(149, 22);
            MusicPreviousToolStripMenuItem.Text = "前へ";

            前の曲ToolStripMenuItem.Name = "前の曲ToolStripMenuItem";
            前の曲ToolStripMenuItem.Size = new Size(120, 22);
            前の曲ToolStripMenuItem.Text = "前の曲";
            前の曲ToolStripMenuItem.Click += new EventHandler(this.MusicPreviousToolStripMenuItem_Click);

            MusicPrevious10ToolStripMenuItem.Name = "MusicPrevious10ToolStripMenuItem";
            MusicPrevious10ToolStripMenuItem.Size = new Size(120, 22);
            MusicPrevious10ToolStripMenuItem.Text = "10曲戻る";
            MusicPrevious10ToolStripMenuItem.Click += new EventHandler(this.MusicPrevious10ToolStripMenuItem_Click);

            MusicPrevious20ToolStripMenuItem.Name = "MusicPrevious20ToolStripMenuItem";
            MusicPrevious20ToolStripMenuItem.Size = new Size(120, 22);
            MusicPrevious20ToolStripMenuItem.Text = "20曲戻る";
            MusicPrevious20ToolStripMenuItem.Click += new EventHandler(this.MusicPrevious20ToolStripMenuItem_Click);

            MusicPreviousLastToolStripMenuItem.Name = "MusicPreviousLastToolStripMenuItem";
            MusicPreviousLastToolStripMenuItem.Size = new Size(120, 22);
            MusicPreviousLastToolStripMenuItem.Text = "最初の曲";
            MusicPreviousLastToolStripMenuItem.Click += new EventHandler(this.MusicPreviousLastToolStripMenuItem_Click);

            MusicVolumeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { VolumeMuteToolStripMenuItem, VolumeUpToolStripMenuItem, VolumeDownToolStripMenuItem });
            MusicVolumeToolStripMenuItem.Name = "MusicVolumeToolStripMenuItem";
            MusicVolumeToolStripMenuItem.Size = new Size(149, 22);
            MusicVolumeToolStripMenuItem.Text = "音量";

            VolumeMuteToolStripMenuItem.Name = "VolumeMuteToolStripMenuItem";
            VolumeMuteToolStripMenuItem.Size = new Size(153, 22);
            VolumeMuteToolStripMenuItem.Text = "ミュート";
            VolumeMuteToolStripMenuItem.Click += new EventHandler(this.VolumeMuteToolStripMenuItem_Click);

            VolumeUpToolStripMenuItem.Name = "VolumeUpToolStripMenuItem";
            VolumeUpToolStripMenuItem.Size = new Size(153, 22);
            VolumeUpToolStripMenuItem.Text = "音量を5%上げる";
            VolumeUpToolStripMenuItem.Click += new EventHandler(this.VolumeUpToolStripMenuItem_Click);

            VolumeDownToolStripMenuItem.Name = "VolumeDownToolStripMenuItem";
            VolumeDownToolStripMenuItem.Size = new Size(153, 22);
            VolumeDownToolStripMenuItem.Text = "音量を5%下げる";
            VolumeDownToolStripMenuItem.Click += new EventHandler(this.VolumeDownToolStripMenuItem_Click);

            プレイリストToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { OpenListToolStripMenuItem, PlayListRefresh, toolStripSeparator7, PlayList1ToolStripMenuItem, PlayList2ToolStripMenuItem, PlayList3ToolStripMenuItem, PlayList4ToolStripMenuItem, toolStripSeparator6, PlayListOpenFolder, TagExport });
            プレイリストToolStripMenuItem.Name = "プレイリストToolStripMenuItem";
            プレイリストToolStripMenuItem.Size = new Size(149, 22);
            プレイリストToolStripMenuItem.Text = "プレイリスト";

            OpenListToolStripMenuItem.Name = "OpenListToolStripMenuItem";
            OpenListToolStripMenuItem.Size = new Size(159, 22);
            OpenListToolStripMenuItem.Text = "プレイリストを表示";
            OpenListToolStripMenuItem.Click += new EventHandler(this.OpenListToolStripMenuItem_Click);

            PlayListRefresh.Name = "PlayListRefresh";
            PlayListRefresh.Size = new Size(159, 22);
            PlayListRefresh.Text = "プレイリスト更新";
            PlayListRefresh.Click += new System.EventHandler(this.PlayListRefresh_Click);

            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(156, 6);

            PlayList1ToolStripMenuItem.CheckOnClick = true;
            PlayList1ToolStripMenuItem.Name = "PlayList1ToolStripMenuItem";
            PlayList1ToolStripMenuItem.Size = new Size(159, 22);
            PlayList1ToolStripMenuItem.Text = "プレイリスト1";
            PlayList1ToolStripMenuItem.Click += new EventHandler(this.PlayList1ToolStripMenuItem_Click);

            PlayList2ToolStripMenuItem.CheckOnClick = true;
            PlayList2ToolStripMenuItem.Name = "PlayList2ToolStripMenuItem";
            PlayList2ToolStripMenuItem.Size = new Size(159, 22);
            PlayList2ToolStripMenuItem.Text = "プレイリスト2";
            PlayList2ToolStripMenuItem.Click += new EventHandler(this.PlayList2ToolStripMenuItem_Click);

            PlayList3ToolStripMenuItem.CheckOnClick = true;
            PlayList3ToolStripMenuItem.Name = "PlayList3ToolStripMenuItem";
            PlayList3ToolStripMenuItem.Size = new Size(159, 22);
            PlayList3ToolStripMenuItem.Text = "プレイリスト3";
            PlayList3ToolStripMenuItem.Click += new EventHandler(this.PlayList3ToolStripMenuItem_Click);

            PlayList4ToolStripMenuItem.Name = "PlayList4ToolStripMenuItem";
            PlayList4ToolStripMenuItem.Size = new Size(159, 22);
            PlayList4ToolStripMenuItem.Text = "プレイリスト4";
            PlayList4ToolStripMenuItem.Click += new EventHandler(this.PlayList4ToolStripMenuItem_Click);

            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(156, 6);

            PlayListOpenFolder.Name = "PlayListOpenFolder";
            PlayListOpenFolder.Size = new Size(159, 22);
            PlayListOpenFolder.Text = "フォルダを開く";
            PlayListOpenFolder.Click += new System.EventHandler(this.PlayListOpenFolder_Click);

            TagExport.Name = "TagExport";
            TagExport.Size = new Size(159, 22);
            TagExport.Text = "タグをエクスポート";
            TagExport.Click += new System.EventHandler(this.TagExport_Click);

            放送一覧ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { JukeboxMenu, LiveListMenu });
            放送一覧ToolStripMenuItem.Name = "放送一覧ToolStripMenuItem";
            放送一覧ToolStripMenuItem.Size = new Size(149, 22);
            放送一覧ToolStripMenuItem.Text = "表示";

            JukeboxMenu.Name = "JukeboxMenu";
            JukeboxMenu.Size = new Size(145, 22);
            JukeboxMenu.Text = "ジュークボックス";
            JukeboxMenu.Click += new System.EventHandler(this.JukeboxMenu_Click);
            LiveListMenu.Name = "LiveListMenu";
            LiveListMenu.Size = new System.Drawing.Size(145, 22);
            LiveListMenu.Text = "放送一覧";
            LiveListMenu.Click += new System.EventHandler(this.LiveListMenu_Click);

            設定ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { Request, NextMusicStop, toolStripSeparator10, MusicRandomToolStripMenuItem, MusicStartupToolStripMenuItem, NormalizeToolStripMenuItem, NextAddMusicToolStripMenuItem, IsArchiveMusicStop });
            設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            設定ToolStripMenuItem.Size = new Size(149, 22);
            設定ToolStripMenuItem.Text = "設定";
            Request.Checked = true;
            Request.CheckOnClick = true;
            Request.CheckState = CheckState.Checked;
            Request.Name = "Request";
            Request.Size = new Size(195, 22);
            Request.Text = "リクエストを受け付ける";

            NextMusicStop.CheckOnClick = true;
            NextMusicStop.Name = "NextMusicStop";
            NextMusicStop.Size = new Size(195, 22);
            NextMusicStop.Text = "この曲で停止する";

            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new Size(192, 6);

            MusicRandomToolStripMenuItem.Name = "MusicRandomToolStripMenuItem";
            MusicRandomToolStripMenuItem.Size = new Size(195, 22);
            MusicRandomToolStripMenuItem.Text = "ランダム再生";
            MusicRandomToolStripMenuItem.Click += new EventHandler(this.MusicRandomToolStripMenuItem_Click);

            MusicStartupToolStripMenuItem.Name = "MusicStartupToolStripMenuItem";
            MusicStartupToolStripMenuItem.Size = new Size(195, 22);
            MusicStartupToolStripMenuItem.Text = "起動時再生";
            MusicStartupToolStripMenuItem.Click += new EventHandler(this.MusicStartupToolStripMenuItem_Click);

            NormalizeToolStripMenuItem.CheckOnClick = true;
            NormalizeToolStripMenuItem.Name = "NormalizeToolStripMenuItem";
            NormalizeToolStripMenuItem.Size = new Size(195, 22);
            NormalizeToolStripMenuItem.Text = "音量を平均化";
            NormalizeToolStripMenuItem.Click += new EventHandler(this.NormalizeToolStripMenuItem_Click);

            NextAddMusicToolStripMenuItem.CheckOnClick = true;
            NextAddMusicToolStripMenuItem.Name = "NextAddMusicToolStripMenuItem";
            NextAddMusicToolStripMenuItem.Size = new Size(195, 22);
            NextAddMusicToolStripMenuItem.Text = "次の曲に追加する";
            NextAddMusicToolStripMenuItem.Click += new EventHandler(this.NextAddMusicToolStripMenuItem_Click);

            IsArchiveMusicStop.CheckOnClick = true;
            IsArchiveMusicStop.Name = "IsArchiveMusicStop";
            IsArchiveMusicStop.Size = new Size(195, 22);
            IsArchiveMusicStop.Text = "視聴時に一時停止しない";
            IsArchiveMusicStop.CheckedChanged += new EventHandler(this.IsArchiveMusicStop_CheckedChanged);

            QueClearMenu.Name = "QueClearMenu";
            QueClearMenu.Size = new Size(149, 22);
            QueClearMenu.Text = "再生キュークリア";
            QueClearMenu.Click += new System.EventHandler(this.QueClearMenu_Click);


            JukeboxTime.AutoSize = true;
            JukeboxTime.Cursor = Cursors.Hand;
            JukeboxTime.ForeColor = Color.WhiteSmoke;
            JukeboxTime.Location = new Point(188, 53);
            JukeboxTime.Name = "JukeboxTime";
            JukeboxTime.Size = new Size(53, 12);
            JukeboxTime.TabIndex = 0;
            JukeboxTime.Text = "[00:00:00]";
            JukeboxTime.Click += new System.EventHandler(Label14_Click);
            // JukeboxPlay
            JukeboxPlay.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            JukeboxPlay.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            JukeboxPlay.FlatStyle = FlatStyle.Flat;
            JukeboxPlay.ForeColor = System.Drawing.Color.WhiteSmoke;
            JukeboxPlay.Location = new Point(63, 70);
            JukeboxPlay.Name = "JukeboxPlay";
            JukeboxPlay.Size = new Size(66, 22);
            JukeboxPlay.TabIndex = 2;
            JukeboxPlay.Text = "再 生";
            JukeboxPlay.UseVisualStyleBackColor = false;
            JukeboxPlay.Click += new EventHandler(this.JukeboxPlay_Click);
            // progressBar1
            progressBar1.Location = new Point(66, 56);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(117, 6);
            progressBar1.TabIndex = 5;
            progressBar1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ProgressBar1_MouseClick);
            // JukeboxPre
            JukeboxPre.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            JukeboxPre.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            JukeboxPre.FlatStyle = FlatStyle.Flat;
            JukeboxPre.ForeColor = System.Drawing.Color.WhiteSmoke;
            JukeboxPre.Location = new Point(9, 70);
            JukeboxPre.Name = "JukeboxPre";
            JukeboxPre.Size = new Size(48, 22);
            JukeboxPre.TabIndex = 1;
            JukeboxPre.Text = "前へ";
            JukeboxPre.UseVisualStyleBackColor = false;
            JukeboxPre.Click += new EventHandler(this.JukeboxPre_Click);
            // JukeboxNext
            JukeboxNext.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            JukeboxNext.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            JukeboxNext.FlatStyle = FlatStyle.Flat;
            JukeboxNext.ForeColor = System.Drawing.Color.WhiteSmoke;
            JukeboxNext.Location = new Point(135, 70);
            JukeboxNext.Name = "JukeboxNext";
            JukeboxNext.Size = new Size(48, 22);
            JukeboxNext.TabIndex = 3;
            JukeboxNext.Text = "次へ";
            JukeboxNext.UseVisualStyleBackColor = false;
            JukeboxNext.Click += new EventHandler(this.JukeboxNext_Click);
            // JukeboxVolume
            JukeboxVolume.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            JukeboxVolume.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            JukeboxVolume.FlatStyle = FlatStyle.Flat;
            JukeboxVolume.ForeColor = System.Drawing.Color.WhiteSmoke;
            JukeboxVolume.Location = new Point(189, 70);
            JukeboxVolume.Name = "JukeboxVolume";
            JukeboxVolume.Size = new Size(51, 22);
            JukeboxVolume.TabIndex = 4;
            JukeboxVolume.Text = "音量";
            JukeboxVolume.UseVisualStyleBackColor = false;
            JukeboxVolume.Click += new EventHandler(this.JukeboxVolume_Click);

            panel2.Controls.Add(JukeboxArtist);
            panel2.Controls.Add(JukeboxTitle);
            panel2.Cursor = Cursors.Hand;
            panel2.Location = new Point(66, 12);
            panel2.Name = "panel2";
            panel2.Size = new Size(174, 43);
            panel2.TabIndex = 17;
            panel2.Click += new EventHandler(this.PictureBox1_Click);

            // JukeboxArtist
            JukeboxArtist.AutoSize = true;
            JukeboxArtist.Cursor = Cursors.Hand;
            JukeboxArtist.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            JukeboxArtist.ForeColor = System.Drawing.Color.WhiteSmoke;
            JukeboxArtist.Location = new Point(3, 25);
            JukeboxArtist.Name = "JukeboxArtist";
            JukeboxArtist.Size = new Size(74, 13);
            JukeboxArtist.TabIndex = 0;
            JukeboxArtist.Text = "Artist Name";
            JukeboxArtist.Click += new EventHandler(this.PictureBox1_Click);
            // JukeboxTitle
            JukeboxTitle.AutoSize = true;
            JukeboxTitle.Cursor = Cursors.Hand;
            JukeboxTitle.Font = new Font("メイリオ", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            JukeboxTitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            JukeboxTitle.Location = new Point(0, 0);
            JukeboxTitle.Name = "JukeboxTitle";
            JukeboxTitle.Size = new Size(96, 24);
            JukeboxTitle.TabIndex = 0;
            JukeboxTitle.Text = "Song Title";
            JukeboxTitle.Click += new EventHandler(this.PictureBox1_Click);

            pictureBox1.Cursor = Cursors.Hand;
            pictureBox1.Image = Properties.Resources.NoImage_Black;
            pictureBox1.InitialImage = null;
            pictureBox1.Location = new Point(10, 14);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(50, 50);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new EventHandler(this.PictureBox1_Click);

            DistinationGroup.Controls.Add(SearchRoute);
            DistinationGroup.Controls.Add(DestinationBox);
            DistinationGroup.Controls.Add(Des6);
            DistinationGroup.Controls.Add(Des5);
            DistinationGroup.Controls.Add(Des4);
            DistinationGroup.Controls.Add(Des3);
            DistinationGroup.Controls.Add(Des2);
            DistinationGroup.Controls.Add(Des1);
            DistinationGroup.Controls.Add(DestinationListBox);
            DistinationGroup.Controls.Add(DestinationRegist);
            DistinationGroup.Location = new Point(13, 91);
            DistinationGroup.Name = "DistinationGroup";
            DistinationGroup.Size = new Size(503, 62);
            DistinationGroup.TabIndex = 6;
            DistinationGroup.TabStop = false;
            DistinationGroup.Visible = false;
            DistinationGroup.Paint += new PaintEventHandler(this.DistinationGroup_Paint);

            // Des6
            Des6.FlatStyle = FlatStyle.Flat;
            Des6.Location = new Point(363, 18);
            Des6.Name = "Des6";
            Des6.Size = new Size(14, 14);
            Des6.TabIndex = 7;
            Des6.UseVisualStyleBackColor = true;
            Des6.CheckedChanged += new EventHandler(this.Des6_CheckedChanged);
            // Des5
            Des5.FlatStyle = FlatStyle.Flat;
            Des5.Location = new Point(338, 18);
            Des5.Name = "Des5";
            Des5.Size = new Size(14, 14);
            Des5.TabIndex = 6;
            Des5.UseVisualStyleBackColor = true;
            Des5.CheckedChanged += new EventHandler(this.Des5_CheckedChanged);
            // Des4
            Des4.FlatStyle = FlatStyle.Flat;
            Des4.Location = new Point(313, 18);
            Des4.Name = "Des4";
            Des4.Size = new Size(14, 14);
            Des4.TabIndex = 5;
            Des4.UseVisualStyleBackColor = true;
            Des4.CheckedChanged += new EventHandler(this.Des4_CheckedChanged);
            // Des3
            Des3.FlatStyle = FlatStyle.Flat;
            Des3.Location = new Point(288, 18);
            Des3.Name = "Des3";
            Des3.Size = new Size(14, 14);
            Des3.TabIndex = 4;
            Des3.UseVisualStyleBackColor = true;
            Des3.CheckedChanged += new EventHandler(this.Des3_CheckedChanged);
            // Des2
            Des2.FlatStyle = FlatStyle.Flat;
            Des2.Location = new Point(263, 18);
            Des2.Name = "Des2";
            Des2.Size = new Size(14, 14);
            Des2.TabIndex = 3;
            Des2.UseVisualStyleBackColor = true;
            Des2.CheckedChanged += new EventHandler(this.Des2_CheckedChanged);
            // Des1
            Des1.FlatStyle = FlatStyle.Flat;
            Des1.Location = new Point(238, 18);
            Des1.Name = "Des1";
            Des1.Size = new Size(14, 14);
            Des1.TabIndex = 2;
            Des1.UseVisualStyleBackColor = true;
            Des1.CheckedChanged += new EventHandler(this.Des1_CheckedChanged);
            // DestinationListBox
            DestinationListBox.BackColor = Color.WhiteSmoke;
            DestinationListBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DestinationListBox.FormattingEnabled = true;
            DestinationListBox.Location = new Point(35, 15);
            DestinationListBox.MaxDropDownItems = 25;
            DestinationListBox.Name = "DestinationListBox";
            DestinationListBox.Size = new Size(192, 20);
            DestinationListBox.TabIndex = 1;
            DestinationListBox.DropDown += new System.EventHandler(this.DestinationListBox_DropDown);
            DestinationListBox.SelectedIndexChanged += new EventHandler(this.DestinationListBox_SelectedIndexChanged);
            // DestinationRegist
            DestinationRegist.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            DestinationRegist.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            DestinationRegist.FlatStyle = FlatStyle.Flat;
            DestinationRegist.ForeColor = System.Drawing.Color.WhiteSmoke;
            DestinationRegist.Location = new Point(386, 14);
            DestinationRegist.Name = "DestinationRegist";
            DestinationRegist.Size = new Size(108, 22);
            DestinationRegist.TabIndex = 9;
            DestinationRegist.Text = "目的地・地点登録";
            DestinationRegist.UseVisualStyleBackColor = false;
            DestinationRegist.Click += new EventHandler(this.DestinationRegist_Click);

            // groupBox6
            groupBox6.Controls.Add(SearchWord);
            groupBox6.Controls.Add(panel5);
            groupBox6.Location = new Point(13, 153);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(503, 38);
            groupBox6.TabIndex = 4;
            groupBox6.TabStop = false;
            groupBox6.Visible = false;
            groupBox6.Paint += new PaintEventHandler(this.GroupBox6_Paint);

            Keepalive.Interval = 180000;
            Keepalive.Tick += new EventHandler(this.Keepalive_Tick);

            MainPlayer.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            MainPlayer.BackColor = Color.FromArgb(78, 78, 78);
            MainPlayer.BackgroundImageLayout = ImageLayout.Center;
            MainPlayer.Controls.Add(webBrowser1);
            MainPlayer.Location = new Point(32,0);
            MainPlayer.Name = "MainPlayer";
            MainPlayer.Size = new Size(0, 180);
            MainPlayer.TabIndex = 0;
            MainPlayer.Visible = false;

            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Location = new Point(0, 0);
            webBrowser1.MinimumSize = new Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.ScrollBarsEnabled = false;
            webBrowser1.Size = new Size(20, 180);
            webBrowser1.TabIndex = 44;
            webBrowser1.Url = new Uri("about:blank", System.UriKind.Absolute);

            statusStrip1.BackColor = Color.FromArgb(78, 78, 78);
            statusStrip1.Items.AddRange(new ToolStripItem[] {GPSchange, StatusLat, Separator1, StatusLon, Separator2, StatusDirection, Separator9, StatusHigh, Separator3, StatusSpeed, Separator4, StatusSatellite, Separator5, StatusBattery, Separator6, StatusCPU, Separator7, Status, Separator8, CommentScroll, StatusAlert, Speaker, Microphone, ToolStripStart});
            statusStrip1.Location = new Point(0, 489);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(814, 25);
            statusStrip1.TabIndex = 19;
            statusStrip1.Text = "statusStrip1";

            GPSchange.DisplayStyle = ToolStripItemDisplayStyle.Image;
            GPSchange.DropDownItems.AddRange(new ToolStripItem[] { ToolStripServer, LogGPSToolStripMenuItem, DorakokoActivation, ステータス表示ToolStripMenuItem, LoggerAnalysis, UserLocationToolStripMenuItem, NonTransmissionToolStripMenuItem, ToolStripSearch, DorakokoMapSelect, GPSReset, GPSoff, GPSon });
            GPSchange.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            GPSchange.ForeColor = Color.White;
            GPSchange.Image = Properties.Resources.GPS;
            GPSchange.ImageTransparentColor = System.Drawing.Color.Magenta;
            GPSchange.Margin = new Padding(3, 3, 3, 2);
            GPSchange.Name = "GPSchange";
            GPSchange.Padding = new Padding(2, 0, 2, 0);
            GPSchange.Size = new Size(33, 20);
            GPSchange.Text = "GPSchange";
            GPSchange.Click += new EventHandler(this.GPSchange_Click);
            GPSchange.MouseEnter += new EventHandler(this.GPSchange_MouseEnter);
            GPSchange.MouseLeave += new EventHandler(this.GPSchange_MouseLeave);

            ToolStripServer.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            ToolStripServer.Name = "ToolStripServer";
            ToolStripServer.Size = new Size(169, 22);
            ToolStripServer.Text = "サーバーに送信しない";
            ToolStripServer.Click += new EventHandler(this.ToolStripServer_Click);

            LogGPSToolStripMenuItem.CheckOnClick = true;
            LogGPSToolStripMenuItem.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LogGPSToolStripMenuItem.Name = "LogGPSToolStripMenuItem";
            LogGPSToolStripMenuItem.Size = new Size(169, 22);
            LogGPSToolStripMenuItem.Text = "GPSログ出力";
            LogGPSToolStripMenuItem.CheckedChanged += new EventHandler(this.LogGPSToolStripMenuItem_CheckedChanged);

            DorakokoActivation.Name = "DorakokoActivation";
            DorakokoActivation.Size = new Size(169, 22);
            DorakokoActivation.Text = "アクティベーション";
            DorakokoActivation.Click += new EventHandler(this.DorakokoActivation_Click);

            ステータス表示ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { StatusMenuLanLon, StatusMenuDirection, StatusMenuHigh, StatusMenuSpeed, StatusMenuSatellite, StatusMenuBattery, StatusMenuCPU });
            ステータス表示ToolStripMenuItem.Name = "ステータス表示ToolStripMenuItem";
            ステータス表示ToolStripMenuItem.Size = new Size(169, 22);
            ステータス表示ToolStripMenuItem.Text = "ステータス表示";

            StatusMenuLanLon.CheckOnClick = true;
            StatusMenuLanLon.Name = "StatusMenuLanLon";
            StatusMenuLanLon.Size = new Size(137, 22);
            StatusMenuLanLon.Text = "経度・緯度";
            StatusMenuLanLon.CheckedChanged += new EventHandler(this.StatusMenuLanLon_CheckedChanged);

            StatusMenuDirection.CheckOnClick = true;
            StatusMenuDirection.Name = "StatusMenuDirection";
            StatusMenuDirection.Size = new Size(137, 22);
            StatusMenuDirection.Text = "方位";
            StatusMenuDirection.CheckedChanged += new EventHandler(this.StatusMenuDirection_CheckedChanged);

            StatusMenuHigh.CheckOnClick = true;
            StatusMenuHigh.Name = "StatusMenuHigh";
            StatusMenuHigh.Size = new Size(137, 22);
            StatusMenuHigh.Text = "高度";
            StatusMenuHigh.CheckedChanged += new EventHandler(this.StatusMenuHigh_CheckedChanged);

            StatusMenuSpeed.CheckOnClick = true;
            StatusMenuSpeed.Name = "StatusMenuSpeed";
            StatusMenuSpeed.Size = new Size(137, 22);
            StatusMenuSpeed.Text = "速度";
            StatusMenuSpeed.CheckedChanged += new EventHandler(this.StatusMenuSpeed_CheckedChanged);

            StatusMenuSatellite.CheckOnClick = true;
            StatusMenuSatellite.Name = "StatusMenuSatellite";
            StatusMenuSatellite.Size = new Size(137, 22);
            StatusMenuSatellite.Text = "衛星補足数";
            StatusMenuSatellite.CheckedChanged += new EventHandler(this.StatusMenuSatellite_CheckedChanged);

            StatusMenuBattery.CheckOnClick = true;
            StatusMenuBattery.Name = "StatusMenuBattery";
            StatusMenuBattery.Size = new Size(137, 22);
            StatusMenuBattery.Text = "バッテリー残量";
            StatusMenuBattery.CheckedChanged += new EventHandler(this.StatusMenuBattery_CheckedChanged);

            StatusMenuCPU.CheckOnClick = true;
            StatusMenuCPU.Name = "StatusMenuCPU";
            StatusMenuCPU.Size = new Size(137, 22);
            StatusMenuCPU.Text = "CPU";
            StatusMenuCPU.CheckedChanged += new EventHandler(this.StatusMenuCPU_CheckedChanged);

            LoggerAnalysis.Name = "LoggerAnalysis";
            LoggerAnalysis.Size = new Size(169, 22);
            LoggerAnalysis.Text = "GPS座標解析";
            LoggerAnalysis.Click += new EventHandler(this.LoggerAnalysis_Click);

            UserLocationToolStripMenuItem.CheckOnClick = true;
            UserLocationToolStripMenuItem.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            UserLocationToolStripMenuItem.Name = "UserLocationToolStripMenuItem";
            UserLocationToolStripMenuItem.Size = new Size(169, 22);
            UserLocationToolStripMenuItem.Text = "近接ユーザー設定";
            UserLocationToolStripMenuItem.CheckedChanged += new EventHandler(this.UserLocationToolStripMenuItem_CheckedChanged);

            NonTransmissionToolStripMenuItem.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            NonTransmissionToolStripMenuItem.Name = "NonTransmissionToolStripMenuItem";
            NonTransmissionToolStripMenuItem.Size = new Size(169, 22);
            NonTransmissionToolStripMenuItem.Text = "目的地・地点登録";
            NonTransmissionToolStripMenuItem.Click += new EventHandler(this.NonTransmissionToolStripMenuItem_Click);

            ToolStripSearch.DropDownItems.AddRange(new ToolStripItem[] { ToolStripSearchRoute, ToolStripSearchMap, ToolStripSearchWord, GourmetWord });
            ToolStripSearch.Name = "ToolStripSearch";
            ToolStripSearch.Size = new Size(169, 22);
            ToolStripSearch.Text = "検索";

            ToolStripSearchRoute.Name = "ToolStripSearchRoute";
            ToolStripSearchRoute.Size = new Size(160, 22);
            ToolStripSearchRoute.Text = "ルート検索";
            ToolStripSearchRoute.Click += new EventHandler(this.SearchRoute_Click);

            ToolStripSearchMap.Name = "ToolStripSearchMap";
            ToolStripSearchMap.Size = new Size(160, 22);
            ToolStripSearchMap.Text = "住所検索";
            ToolStripSearchMap.Click += new EventHandler(this.SearchMap_Click);

            ToolStripSearchWord.Name = "ToolStripSearchWord";
            ToolStripSearchWord.Size = new Size(160, 22);
            ToolStripSearchWord.Text = "周辺検索";
            ToolStripSearchWord.Click += new EventHandler(this.SearchWord_Click);

            GourmetWord.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            GourmetWord.Name = "GourmetWord";
            GourmetWord.Size = new Size(100, 23);
            GourmetWord.Text = "ガソリンスタンド";
            GourmetWord.KeyPress += new KeyPressEventHandler(this.GourmetWord_KeyPress);

            DorakokoMapSelect.DropDownItems.AddRange(new ToolStripItem[] { DorakokoMapRefresh, DorakokoMapNone });
            DorakokoMapSelect.Name = "DorakokoMapSelect";
            DorakokoMapSelect.Size = new Size(169, 22);
            DorakokoMapSelect.Text = "マップ表示";

            DorakokoMapRefresh.Name = "DorakokoMapRefresh";
            DorakokoMapRefresh.Size = new Size(127, 22);
            DorakokoMapRefresh.Text = "表示を更新";
            DorakokoMapRefresh.Click += new EventHandler(this.DorakokoMapRefresh_Click);

            DorakokoMapNone.Checked = true;
            DorakokoMapNone.CheckOnClick = true;
            DorakokoMapNone.CheckState = CheckState.Checked;
            DorakokoMapNone.Name = "DorakokoMapNone";
            DorakokoMapNone.Size = new Size(127, 22);
            DorakokoMapNone.Text = "表示しない";
            DorakokoMapNone.CheckedChanged += new EventHandler(this.DorakokoMapNone_CheckedChanged);

            GPSReset.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            GPSReset.Name = "GPSReset";
            GPSReset.Size = new Size(169, 22);
            GPSReset.Text = "GPS再起動";
            GPSReset.Click += new EventHandler(this.GPSReset_Click);

            GPSoff.Checked = true;
            GPSoff.CheckState = CheckState.Checked;
            GPSoff.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            GPSoff.Name = "GPSoff";
            GPSoff.Size = new Size(169, 22);
            GPSoff.Text = "GPS一時停止";
            GPSoff.Click += new EventHandler(this.GPSoff_Click);

            GPSon.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            GPSon.Name = "GPSon";
            GPSon.Size = new Size(169, 22);
            GPSon.Text = "GPS開始";
            GPSon.Click += new EventHandler(this.GPSon_Click);

            StatusLat.ForeColor = Color.WhiteSmoke;
            StatusLat.Name = "StatusLat";
            StatusLat.Size = new Size(85, 20);
            StatusLat.Text = "緯度 00.000000";
            StatusLat.Visible = false;

            Separator1.ForeColor = Color.Silver;
            Separator1.Name = "Separator1";
            Separator1.Size = new Size(10, 20);
            Separator1.Text = "|";
            Separator1.Visible = false;

            StatusLon.ForeColor = Color.WhiteSmoke;
            StatusLon.Name = "StatusLon";
            StatusLon.Size = new Size(91, 20);
            StatusLon.Text = "経度 000.000000";
            StatusLon.Visible = false;

            Separator2.ForeColor = Color.Silver;
            Separator2.Name = "Separator2";
            Separator2.Size = new Size(10, 20);
            Separator2.Text = "|";
            Separator2.Visible = false;

            StatusDirection.ForeColor = Color.WhiteSmoke;
            StatusDirection.Name = "StatusDirection";
            StatusDirection.Size = new Size(19, 20);
            StatusDirection.Text = "北";
            StatusDirection.Visible = false;

            Separator9.ForeColor = Color.Silver;
            Separator9.Name = "Separator9";
            Separator9.Size = new Size(10, 20);
            Separator9.Text = "|";
            Separator9.Visible = false;

            StatusHigh.ForeColor = Color.WhiteSmoke;
            StatusHigh.Name = "StatusHigh";
            StatusHigh.Size = new Size(62, 20);
            StatusHigh.Text = "高度 0.0 m";
            StatusHigh.Visible = false;

            Separator3.ForeColor = Color.Silver;
            Separator3.Name = "Separator3";
            Separator3.Size = new Size(10, 20);
            Separator3.Text = "|";
            Separator3.Visible = false;

            StatusSpeed.ForeColor = Color.WhiteSmoke;
            StatusSpeed.Name = "StatusSpeed";
            StatusSpeed.Size = new Size(80, 20);
            StatusSpeed.Text = "速度 0.0 km/h";
            StatusSpeed.Visible = false;

            Separator4.ForeColor = Color.Silver;
            Separator4.Name = "Separator4";
            Separator4.Size = new Size(10, 20);
            Separator4.Text = "|";
            Separator4.Visible = false;

            StatusSatellite.ForeColor = Color.WhiteSmoke;
            StatusSatellite.Name = "StatusSatellite";
            StatusSatellite.Size = new Size(19, 20);
            StatusSatellite.Text = "衛";
            StatusSatellite.Visible = false;

            Separator5.ForeColor = Color.Silver;
            Separator5.Name = "Separator5";
            Separator5.Size = new Size(10, 20);
            Separator5.Text = "|";
            Separator5.Visible = false;

            StatusBattery.ForeColor = Color.WhiteSmoke;
            StatusBattery.Name = "StatusBattery";
            StatusBattery.Size = new Size(96, 20);
            StatusBattery.Text = "バッテリー残量 0 %";
            StatusBattery.Visible = false;

            Separator6.ForeColor = Color.Silver;
            Separator6.Name = "Separator6";
            Separator6.Size = new Size(10, 20);
            Separator6.Text = "|";
            Separator6.Visible = false;

            StatusCPU.ForeColor = Color.WhiteSmoke;
            StatusCPU.Name = "StatusCPU";
            StatusCPU.Size = new Size(51, 20);
            StatusCPU.Text = "CPU 0 %";
            StatusCPU.Visible = false;

            Separator7.ForeColor = Color.Silver;
            Separator7.Name = "Separator7";
            Separator7.Size = new Size(10, 20);
            Separator7.Text = "|";
            Separator7.Visible = false;

            Status.BackColor = System.Drawing.Color.Transparent;
            Status.ForeColor = System.Drawing.Color.DarkOrange;
            Status.Name = "Status";
            Status.Size = new Size(614, 20);
            Status.Spring = true;
            Status.Text = "\u3000";

            Separator8.ForeColor = Color.Silver;
            Separator8.Margin = new Padding(3, 3, 3, 2);
            Separator8.Name = "Separator8";
            Separator8.Size = new Size(10, 20);
            Separator8.Text = "|";

            CommentScroll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            CommentScroll.Image = Properties.Resources.Scroll_On;
            CommentScroll.Margin = new Padding(3, 3, 3, 2);
            CommentScroll.Name = "CommentScroll";
            CommentScroll.Padding = new Padding(2);
            CommentScroll.Size = new Size(20, 20);
            CommentScroll.Text = "コメントスクロール";
            CommentScroll.ToolTipText = "コメントスクロール";
            CommentScroll.Click += new EventHandler(this.CommentScroll_Click);
            CommentScroll.MouseEnter += new EventHandler(this.CommentScroll_MouseEnter);
            CommentScroll.MouseLeave += new EventHandler(this.CommentScroll_MouseLeave);

            StatusAlert.DisplayStyle = ToolStripItemDisplayStyle.Image;
            StatusAlert.Image = Properties.Resources.Alert_Off;
            StatusAlert.Margin = new Padding(3, 3, 3, 2);
            StatusAlert.Name = "StatusAlert";
            StatusAlert.Padding = new Padding(2);
            StatusAlert.Size = new Size(20, 20);
            StatusAlert.Text = "ニコ生アラート";
            StatusAlert.ToolTipText = "ニコ生アラート";
            StatusAlert.Click += new System.EventHandler(StatusAlert_Click);
            StatusAlert.MouseEnter += new EventHandler(this.StatusAlert_MouseEnter);
            StatusAlert.MouseLeave += new EventHandler(this.StatusAlert_MouseLeave);

            Speaker.DisplayStyle = ToolStripItemDisplayStyle.Image;
            Speaker.Image = Properties.Resources.Speaker_on;
            Speaker.Margin = new Padding(3, 3, 3, 2);
            Speaker.Name = "Speaker";
            Speaker.Padding = new Padding(2);
            Speaker.Size = new Size(20, 20);
            Speaker.Text = "Speaker";
            Speaker.ToolTipText = "スピーカー";
            Speaker.Click += new EventHandler(this.Speaker_Click);
            Speaker.MouseEnter += new EventHandler(this.Speaker_MouseEnter);
            Speaker.MouseLeave += new EventHandler(this.Speaker_MouseLeave);

            Microphone.DisplayStyle = ToolStripItemDisplayStyle.Image;
            Microphone.Image = Properties.Resources.Microphone_on;
            Microphone.Margin = new Padding(3, 3, 3, 2);
            Microphone.Name = "Microphone";
            Microphone.Padding = new Padding(2);
            Microphone.Size = new Size(20, 20);
            Microphone.Text = "Microphone";
            Microphone.ToolTipText = "マイク";
            Microphone.Click += new EventHandler(this.Microphone_Click);
            Microphone.MouseEnter += new EventHandler(this.Microphone_MouseEnter);
            Microphone.MouseLeave += new EventHandler(this.Microphone_MouseLeave);

            ToolStripStart.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ToolStripStart.Image = Properties.Resources.Start_on;
            ToolStripStart.Margin = new Padding(3, 3, 3, 2);
            ToolStripStart.Name = "ToolStripStart";
            ToolStripStart.Padding = new Padding(2);
            ToolStripStart.Size = new Size(20, 20);
            ToolStripStart.Text = "配信開始";
            ToolStripStart.ToolTipText = "配信再開";
            ToolStripStart.Click += new EventHandler(this.ToolStripStart_Click);
            ToolStripStart.MouseEnter += new EventHandler(this.ToolStripStart_MouseEnter);
            ToolStripStart.MouseLeave += new EventHandler(this.ToolStripStart_MouseLeave);
            // performanceCounter1
            performanceCounter1.CategoryName = "Processor";
            performanceCounter1.CounterName = "% Processor Time";
            performanceCounter1.InstanceName = "_Total";

            MainMenu.Items.AddRange(new ToolStripItem[] { ToolStripStartLive, ToolStripStopLive, ToolStripWakutori, ToolStripNextLive, ToolStripReservationsTimer, ToolStripAutoNextLive, ToolStripReload, ToolStripBouyomi, ToolStripUseBroadcast, ToolStripGPS, ToolStripSpeaker, ToolStripMicrophone, ToolStripOperationPanel, ToolStripWindowMenu, ToolStripSettingMenu });
            MainMenu.Name = "contextMenuStrip1";
            MainMenu.Size = new System.Drawing.Size(170, 334);
            MainMenu.Text = "メインメニュー";

            ToolStripStartLive.Image = global::Broadcast.Properties.Resources.Start_on_Black;
            ToolStripStartLive.Name = "ToolStripStartLive";
            ToolStripStartLive.Size = new Size(169, 22);
            ToolStripStartLive.Text = "配信開始";
            ToolStripStartLive.Click += new EventHandler(this.ToolStripStartLive_Click);

            ToolStripStopLive.Image = Properties.Resources.LiveStop;
            ToolStripStopLive.Name = "ToolStripStopLive";
            ToolStripStopLive.Size = new Size(169, 22);
            ToolStripStopLive.Text = "配信停止";
            ToolStripStopLive.Click += new EventHandler(this.ToolStripStopLive_Click);

            ToolStripWakutori.CheckOnClick = true;
            ToolStripWakutori.Image = Properties.Resources.Wakutori;
            ToolStripWakutori.Name = "ToolStripWakutori";
            ToolStripWakutori.Size = new Size(169, 22);
            ToolStripWakutori.Text = "枠取り";
            ToolStripWakutori.Click += new EventHandler(this.ToolStripWakutori_Click);

            ToolStripNextLive.CheckOnClick = true;
            ToolStripNextLive.Image = Properties.Resources.NextWaku;
            ToolStripNextLive.Name = "ToolStripNextLive";
            ToolStripNextLive.Size = new Size(169, 22);
            ToolStripNextLive.Text = "次枠取り";
            ToolStripNextLive.Click += new EventHandler(this.ToolStripNextLive_Click);

            ToolStripReservationsTimer.Image = global::Broadcast.Properties.Resources.AutoExtend;
            ToolStripReservationsTimer.Name = "ToolStripReservationsTimer";
            ToolStripReservationsTimer.Size = new Size(169, 22);
            ToolStripReservationsTimer.Text = "予約枠開始タイマー";
            ToolStripReservationsTimer.Click += new System.EventHandler(this.ToolStripReservationsTimer_Click);

            ToolStripAutoNextLive.CheckOnClick = true;
            ToolStripAutoNextLive.Image = Properties.Resources.AutoNextLive;
            ToolStripAutoNextLive.Name = "ToolStripAutoNextLive";
            ToolStripAutoNextLive.Size = new Size(169, 22);
            ToolStripAutoNextLive.Text = "自動次枠取り";
            ToolStripAutoNextLive.Click += new System.EventHandler(this.ToolStripAutoNextLive_Click);

            ToolStripReload.Image = Properties.Resources.Reload;
            ToolStripReload.Name = "ToolStripReload";
            ToolStripReload.Size = new Size(169, 22);
            ToolStripReload.Text = "再接続";
            ToolStripReload.Click += new System.EventHandler(this.ToolStripReload_Click);

            ToolStripBouyomi.CheckOnClick = true;
            ToolStripBouyomi.Image = Properties.Resources.Bouyomi;
            ToolStripBouyomi.Name = "ToolStripBouyomi";
            ToolStripBouyomi.Size = new Size(169, 22);
            ToolStripBouyomi.Text = "読み上げ";
            ToolStripBouyomi.Click += new System.EventHandler(this.ToolStripBouyomi_Click);

            ToolStripUseBroadcast.CheckOnClick = true;
            ToolStripUseBroadcast.Image = Properties.Resources.NAir;
        }
    }
}
