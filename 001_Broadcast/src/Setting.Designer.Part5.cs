using Broadcast.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.Web;
using OpenAI_API;
using OpenAI_API.Completions;
using VoiceTextWebAPI.Client;

namespace Broadcast
{
    public partial class Setting : Form
    {
        #region 初期化
        /// <summary>初期化</summary>
        private void InitializeComponentPart5()
        {
            groupBox12.Controls.Add(button9);
            groupBox12.Controls.Add(button10);
            groupBox12.Controls.Add(dataGridView6);
            groupBox12.Location = new System.Drawing.Point(10, 11);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(432, 356);
            groupBox12.TabIndex = 1;
            groupBox12.TabStop = false;
            groupBox12.Text = "定時通知";
            // 
            // button5
            // 
            button5.BackColor = Color.FromArgb(252, 252, 252);
            button5.FlatAppearance.BorderColor = Color.FromArgb(78, 78, 78);
            button5.FlatStyle = FlatStyle.Flat;
            button5.Location = new System.Drawing.Point(321, 20);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(91, 22);
            button5.TabIndex = 4;
            button5.Text = "選択行削除";
            button5.UseVisualStyleBackColor = false;
            button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // AutoNotification
            // 
            AutoNotification.AutoSize = true;
            AutoNotification.Checked = global::Broadcast.Properties.Settings.Default.AutoNotification;
            AutoNotification.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "AutoNotification", true, DataSourceUpdateMode.OnPropertyChanged));
            AutoNotification.FlatStyle = System.Windows.Forms.FlatStyle.System;
            AutoNotification.Location = new System.Drawing.Point(21, 22);
            AutoNotification.Name = "AutoNotification";
            AutoNotification.Size = new System.Drawing.Size(82, 17);
            AutoNotification.TabIndex = 1;
            AutoNotification.Text = "有効にする";
            AutoNotification.UseVisualStyleBackColor = true;
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(184, 25);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(53, 12);
            label89.TabIndex = 0;
            label89.Text = "優先順位";
            // 
            // button9
            // 
            button9.BackColor = Color.FromArgb(252, 252, 252);
            button9.FlatAppearance.BorderColor = Color.FromArgb(78, 78, 78);
            button9.FlatStyle = FlatStyle.Flat;
            button9.Location = new System.Drawing.Point(282, 20);
            button9.Name = "button9";
            button9.Padding = new Padding(0, 1, 0, 0);
            button9.Size = new System.Drawing.Size(33, 22);
            button9.TabIndex = 3;
            button9.Text = "▽";
            button9.UseVisualStyleBackColor = false;
            button9.Click += new System.EventHandler(this.Button9_Click);
            // 
            // button10
            // 
            button10.BackColor = Color.FromArgb(252, 252, 252);
            button10.FlatAppearance.BorderColor = Color.FromArgb(78, 78, 78);
            button10.FlatStyle = FlatStyle.Flat;
            button10.Location = new System.Drawing.Point(243, 20);
            button10.Name = "button10";
            button10.Padding = new Padding(0, 1, 0, 0);
            button10.Size = new System.Drawing.Size(33, 22);
            button10.TabIndex = 2;
            button10.Text = "△";
            button10.UseVisualStyleBackColor = false;
            button10.Click += new System.EventHandler(this.Button10_Click);
            // 
            // dataGridView6
            // 
            dataGridView6.AllowDrop = true;
            dataGridView6.AutoGenerateColumns = false;
            dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.タイミングDataGridViewTextBoxColumn,
            this.時分,
            this.応答文,
            this.有効});
            dataGridView6.DataMember = "AutoNotification";
            dataGridView6.DataSource = dataSet6;
            dataGridView6.Location = new System.Drawing.Point(21, 52);
            dataGridView6.Name = "dataGridView6";
            dataGridView6.RowTemplate.Height = 21;
            dataGridView6.Size = new System.Drawing.Size(391, 288);
            dataGridView6.TabIndex = 5;
            dataGridView6.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView6_DataError);
            dataGridView6.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DataGridView6_RowPostPaint);
            dataGridView6.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataGridView6_DragDrop);
            dataGridView6.DragOver += new System.Windows.Forms.DragEventHandler(this.DataGridView6_DragOver);
            dataGridView6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DataGridView6_MouseDown);
            dataGridView6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DataGridView6_MouseMove);
            // 
            // タイミングDataGridViewTextBoxColumn
            // 
            タイミングDataGridViewTextBoxColumn.DataPropertyName = "タイミング";
            タイミングDataGridViewTextBoxColumn.FlatStyle = FlatStyle.Flat;
            タイミングDataGridViewTextBoxColumn.HeaderText = "タイミング";
            タイミングDataGridViewTextBoxColumn.Items.AddRange(new object[] { "配信開始時", "配信中n分毎", "配信中n分後", "終了n分前", "時報n時間毎" });
            タイミングDataGridViewTextBoxColumn.Name = "タイミングDataGridViewTextBoxColumn";
            タイミングDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            タイミングDataGridViewTextBoxColumn.Width = 95;
            // 
            // 時分
            // 
            時分.DataPropertyName = "時分";
            DataGridViewCellStyle dataGridViewCellStyle54 = new DataGridViewCellStyle();
            dataGridViewCellStyle54.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle54.Format = "N0";
            dataGridViewCellStyle54.NullValue = null;
            時分.DefaultCellStyle = dataGridViewCellStyle54;
            時分.HeaderText = "時分";
            時分.Name = "時分";
            時分.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            時分.Width = 55;
            // 
            // 応答文
            // 
            応答文.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            応答文.DataPropertyName = "応答文";
            応答文.HeaderText = "応答文";
            応答文.Name = "応答文";
            応答文.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 有効
            // 
            有効.DataPropertyName = "有効";
            有効.HeaderText = "有効";
            有効.Name = "有効";
            有効.Width = 40;
            // 
            // dataSet6
            // 
            dataSet6.DataSetName = "NewDataSet";
            dataSet6.Tables.AddRange(new System.Data.DataTable[] {
            dataTable6});
            // 
            // dataTable6
            // 
            dataTable6.Columns.AddRange(new System.Data.DataColumn[] {
            dataColumn9,
            dataColumn10,
            dataColumn12,
            dataColumn13});
            dataTable6.TableName = "AutoNotification";
            // 
            // dataColumn9
            // 
            dataColumn9.ColumnName = "タイミング";
            // 
            // dataColumn10
            // 
            dataColumn10.Caption = "時分";
            dataColumn10.ColumnName = "時分";
            dataColumn10.DataType = typeof(Int16);
            // 
            // dataColumn12
            // 
            dataColumn12.ColumnName = "応答文";
            // 
            // dataColumn13
            // 
            dataColumn13.ColumnName = "有効";
            dataColumn13.DataType = typeof(bool);
            // 
            // 通知2
            // 
            通知2.BackColor = System.Drawing.Color.White;
            通知2.Controls.Add(this.groupBox24);
            通知2.Controls.Add(this.groupBox27);
            通知2.Controls.Add(this.groupBox26);
            通知2.Location = new System.Drawing.Point(4, 22);
            通知2.Name = "通知2";
            通知2.Size = new System.Drawing.Size(452, 378);
            通知2.TabIndex = 18;
            通知2.Text = "通知2";
            // 
            // groupBox24
            // 
            groupBox24.Controls.Add(label114);
            groupBox24.Controls.Add(label113);
            groupBox24.Controls.Add(StopCountSec);
            groupBox24.Controls.Add(StopCount);
            groupBox24.Controls.Add(MVPRe);
            groupBox24.Controls.Add(MVPCheck);
            groupBox24.Controls.Add(CommentCountReNo);
            groupBox24.Controls.Add(CommentCountRe);
            groupBox24.Controls.Add(WatchCountReNo);
            groupBox24.Controls.Add(WatchCountRe);
            groupBox24.Controls.Add(WatchCountCheck);
            groupBox24.Controls.Add(CommentCountCheck);
            groupBox24.Location = new System.Drawing.Point(10, 217);
            groupBox24.Name = "groupBox24";
            groupBox24.Size = new System.Drawing.Size(432, 150);
            groupBox24.TabIndex = 3;
            groupBox24.TabStop = false;
            groupBox24.Text = "カウント通知";
            // 
            // label114
            // 
            label114.AutoSize = true;
            label114.Location = new System.Drawing.Point(234, 121);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(106, 12);
            label114.TabIndex = 12;
            label114.Text = "停止までの待機時間";
            // 
            // label113
            // 
            label113.AutoSize = true;
            label113.Location = new System.Drawing.Point(399, 121);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(17, 12);
            label113.TabIndex = 11;
            label113.Text = "秒";
            // 
            // StopCountSec
            // 
            StopCountSec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            StopCountSec.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "StopCountSec", true, DataSourceUpdateMode.OnPropertyChanged));
            StopCountSec.Location = new System.Drawing.Point(347, 118);
            StopCountSec.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            StopCountSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            StopCountSec.Name = "StopCountSec";
            StopCountSec.Size = new System.Drawing.Size(46, 19);
            StopCountSec.TabIndex = 10;
            StopCountSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StopCountSec.Value = global::Broadcast.Properties.Settings.Default.StopCountSec;
            // 
            // StopCount
            // 
            StopCount.AutoSize = true;
            StopCount.Checked = global::Broadcast.Properties.Settings.Default.StopCount;
            StopCount.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "StopCount", true, DataSourceUpdateMode.OnPropertyChanged));
            StopCount.FlatStyle = System.Windows.Forms.FlatStyle.System;
            StopCount.Location = new System.Drawing.Point(18, 118);
            StopCount.Name = "StopCount";
            StopCount.Size = new System.Drawing.Size(208, 17);
            StopCount.TabIndex = 9;
            StopCount.Text = "配信停止ボタンを押した時に通知する";
            StopCount.UseVisualStyleBackColor = true;
            // 
            // MVPRe
            // 
            MVPRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "MVPRe", true, DataSourceUpdateMode.OnPropertyChanged));
            MVPRe.Location = new Point(99, 88);
            MVPRe.Name = "MVPRe";
            MVPRe.Size = new System.Drawing.Size(315, 19);
            MVPRe.TabIndex = 8;
            MVPRe.Text = global::Broadcast.Properties.Settings.Default.MVPRe;
            toolTip1.SetToolTip(MVPRe, "$MVP、$MVP_Count");
            // 
            // MVPCheck
            // 
            MVPCheck.AutoSize = true;
            MVPCheck.Checked = global::Broadcast.Properties.Settings.Default.MVPCheck;
            MVPCheck.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "MVPCheck", true, DataSourceUpdateMode.OnPropertyChanged));
            MVPCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            MVPCheck.Location = new System.Drawing.Point(18, 87);
            MVPCheck.Name = "MVPCheck";
            MVPCheck.Size = new System.Drawing.Size(54, 17);
            MVPCheck.TabIndex = 7;
            MVPCheck.Text = "MVP";
            MVPCheck.UseVisualStyleBackColor = true;
            // 
            // CommentCountReNo
            // 
            CommentCountReNo.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "CommentCountReNo", true, DataSourceUpdateMode.OnPropertyChanged));
            CommentCountReNo.Location = new Point(262, 56);
            CommentCountReNo.Name = "CommentCountReNo";
            CommentCountReNo.Size = new System.Drawing.Size(152, 19);
            CommentCountReNo.TabIndex = 6;
            CommentCountReNo.Text = global::Broadcast.Properties.Settings.Default.CommentCountReNo;
            // 
            // CommentCountRe
            // 
            CommentCountRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "CommentCountRe", true, DataSourceUpdateMode.OnPropertyChanged));
            CommentCountRe.Location = new Point(99, 56);
            CommentCountRe.Name = "CommentCountRe";
            CommentCountRe.Size = new System.Drawing.Size(152, 19);
            CommentCountRe.TabIndex = 5;
            CommentCountRe.Text = global::Broadcast.Properties.Settings.Default.CommentCountRe;
            toolTip1.SetToolTip(CommentCountRe, "$CommentCount");
            // 
            // WatchCountReNo
            // 
            WatchCountReNo.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "WatchCountReNo", true, DataSourceUpdateMode.OnPropertyChanged));
            WatchCountReNo.Location = new Point(262, 24);
            WatchCountReNo.Name = "WatchCountReNo";
            WatchCountReNo.Size = new System.Drawing.Size(152, 19);
            WatchCountReNo.TabIndex = 3;
            WatchCountReNo.Text = global::Broadcast.Properties.Settings.Default.WatchCountReNo;
            // 
            // WatchCountRe
            // 
            WatchCountRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "WatchCountRe", true, DataSourceUpdateMode.OnPropertyChanged));
            WatchCountRe.Location = new Point(99, 24);
            WatchCountRe.Name = "WatchCountRe";
            WatchCountRe.Size = new System.Drawing.Size(152, 19);
            WatchCountRe.TabIndex = 2;
            WatchCountRe.Text = global::Broadcast.Properties.Settings.Default.WatchCountRe;
            toolTip1.SetToolTip(WatchCountRe, "$WatchCount");
            // 
            // WatchCountCheck
            // 
            WatchCountCheck.AutoSize = true;
            WatchCountCheck.Checked = global::Broadcast.Properties.Settings.Default.WatchCountCheck;
            WatchCountCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "WatchCountCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            WatchCountCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            WatchCountCheck.Location = new System.Drawing.Point(18, 25);
            WatchCountCheck.Name = "WatchCountCheck";
            WatchCountCheck.Size = new System.Drawing.Size(78, 17);
            WatchCountCheck.TabIndex = 1;
            WatchCountCheck.Text = "来場者数";
            WatchCountCheck.UseVisualStyleBackColor = true;
            // 
            // CommentCountCheck
            // 
            CommentCountCheck.AutoSize = true;
            CommentCountCheck.Checked = global::Broadcast.Properties.Settings.Default.CommentCountCheck;
            CommentCountCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CommentCountCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            CommentCountCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            CommentCountCheck.Location = new System.Drawing.Point(18, 56);
            CommentCountCheck.Name = "CommentCountCheck";
            CommentCountCheck.Size = new System.Drawing.Size(75, 17);
            CommentCountCheck.TabIndex = 4;
            CommentCountCheck.Text = "コメント数";
            CommentCountCheck.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            groupBox27.Controls.Add(label10);
            groupBox27.Controls.Add(WatchCountEveryRe);
            groupBox27.Controls.Add(label1);
            groupBox27.Controls.Add(WatchCountEveryNum);
            groupBox27.Controls.Add(WatchCountEvery);
            groupBox27.Location = new System.Drawing.Point(10, 114);
            groupBox27.Name = "groupBox27";
            groupBox27.Size = new System.Drawing.Size(432, 90);
            groupBox27.TabIndex = 2;
            groupBox27.TabStop = false;
            groupBox27.Text = "来場者数通知";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(34, 57);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(41, 12);
            label10.TabIndex = 0;
            label10.Text = "応答文";
            // 
            // WatchCountEveryRe
            // 
            WatchCountEveryRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "WatchCountEveryRe", true, DataSourceUpdateMode.OnPropertyChanged));
            WatchCountEveryRe.Location = new Point(99, 54);
            WatchCountEveryRe.Name = "WatchCountEveryRe";
            WatchCountEveryRe.Size = new System.Drawing.Size(314, 19);
            WatchCountEveryRe.TabIndex = 3;
            WatchCountEveryRe.Text = global::Broadcast.Properties.Settings.Default.WatchCountEveryRe;
            toolTip1.SetToolTip(WatchCountEveryRe, "$Count");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(131, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(81, 12);
            label1.TabIndex = 0;
            label1.Text = "名毎に通知する";
            // 
            // WatchCountEveryNum
            // 
            WatchCountEveryNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            WatchCountEveryNum.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "WatchCountEveryNum", true, DataSourceUpdateMode.OnPropertyChanged));
            WatchCountEveryNum.Location = new System.Drawing.Point(78, 22);
            WatchCountEveryNum.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            WatchCountEveryNum.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            WatchCountEveryNum.Name = "WatchCountEveryNum";
            WatchCountEveryNum.Size = new System.Drawing.Size(46, 19);
            WatchCountEveryNum.TabIndex = 2;
            WatchCountEveryNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            WatchCountEveryNum.Value = global::Broadcast.Properties.Settings.Default.WatchCountEveryNum;
            // 
            // WatchCountEvery
            // 
            WatchCountEvery.AutoSize = true;
            WatchCountEvery.Checked = global::Broadcast.Properties.Settings.Default.WatchCountEvery;
            WatchCountEvery.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "WatchCountEvery", true, DataSourceUpdateMode.OnPropertyChanged));
            WatchCountEvery.FlatStyle = System.Windows.Forms.FlatStyle.System;
            WatchCountEvery.Location = new System.Drawing.Point(18, 22);
            WatchCountEvery.Name = "WatchCountEvery";
            WatchCountEvery.Size = new System.Drawing.Size(66, 17);
            WatchCountEvery.TabIndex = 1;
            WatchCountEvery.Text = "来場者";
            WatchCountEvery.UseVisualStyleBackColor = true;
            // 
            // groupBox26
            // 
            groupBox26.Controls.Add(KeepaliveRe);
            groupBox26.Controls.Add(label77);
            groupBox26.Controls.Add(KeepaliveSec);
            groupBox26.Controls.Add(label76);
            groupBox26.Controls.Add(KeepaliveRestart);
            groupBox26.Controls.Add(Keepalive);
            groupBox26.Location = new System.Drawing.Point(10, 11);
            groupBox26.Name = "groupBox26";
            groupBox26.Size = new System.Drawing.Size(432, 90);
            groupBox26.TabIndex = 1;
            groupBox26.TabStop = false;
            groupBox26.Text = "キープアライブ";
            // 
            // KeepaliveRe
            // 
            KeepaliveRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "KeepaliveRe", true, DataSourceUpdateMode.OnPropertyChanged));
            KeepaliveRe.Location = new Point(99, 53);
            KeepaliveRe.Name = "KeepaliveRe";
            KeepaliveRe.Size = new System.Drawing.Size(226, 19);
            KeepaliveRe.TabIndex = 3;
            KeepaliveRe.Text = global::Broadcast.Properties.Settings.Default.KeepaliveRe;
            KeepaliveRe.TextChanged += new System.EventHandler(this.KeepaliveRe_TextChanged);
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new System.Drawing.Point(35, 56);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(41, 12);
            label77.TabIndex = 0;
            label77.Text = "応答文";
            // 
            // KeepaliveSec
            // 
            KeepaliveSec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            KeepaliveSec.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "KeepaliveSec", true, DataSourceUpdateMode.OnPropertyChanged));
            KeepaliveSec.Location = new System.Drawing.Point(208, 21);
            KeepaliveSec.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            KeepaliveSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            KeepaliveSec.Name = "KeepaliveSec";
            KeepaliveSec.Size = new System.Drawing.Size(46, 19);
            KeepaliveSec.TabIndex = 2;
            KeepaliveSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            KeepaliveSec.Value = global::Broadcast.Properties.Settings.Default.KeepaliveSec;
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(260, 25);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(153, 12);
            label76.TabIndex = 0;
            label76.Text = "秒間無コメントで応答文を送信";
            // 
            // KeepaliveRestart
            // 
            KeepaliveRestart.AutoSize = true;
            KeepaliveRestart.Checked = global::Broadcast.Properties.Settings.Default.KeepaliveRestart;
            KeepaliveRestart.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "KeepaliveRestart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            KeepaliveRestart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            KeepaliveRestart.Location = new System.Drawing.Point(336, 54);
            KeepaliveRestart.Name = "KeepaliveRestart";
            KeepaliveRestart.Size = new System.Drawing.Size(90, 17);
            KeepaliveRestart.TabIndex = 4;
            KeepaliveRestart.Text = "自動再接続";
            KeepaliveRestart.UseVisualStyleBackColor = true;
            // 
            // Keepalive
            // 
            Keepalive.AutoSize = true;
            Keepalive.Checked = global::Broadcast.Properties.Settings.Default.Keepalive;
            Keepalive.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Keepalive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            Keepalive.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Keepalive.Location = new System.Drawing.Point(18, 22);
            Keepalive.Name = "Keepalive";
            Keepalive.Size = new System.Drawing.Size(146, 17);
            Keepalive.TabIndex = 1;
            Keepalive.Text = "キープアライブを利用する";
            Keepalive.UseVisualStyleBackColor = true;
            // 
            // 通知3
            // 
            通知3.BackColor = System.Drawing.Color.White;
            通知3.Controls.Add(this.groupBox37);
            通知3.Controls.Add(this.groupBox25);
            通知3.Location = new System.Drawing.Point(4, 22);
            通知3.Name = "通知3";
            通知3.Size = new System.Drawing.Size(452, 378);
            通知3.TabIndex = 12;
            通知3.Text = "通知3";
            // 
            // groupBox37
            // 
            groupBox37.Controls.Add(label144);
            groupBox37.Controls.Add(textBox17);
            groupBox37.Controls.Add(label128);
            groupBox37.Controls.Add(BatteryRe);
            groupBox37.Controls.Add(label27);
            groupBox37.Controls.Add(BatteryPercent);
            groupBox37.Controls.Add(BatteryCheck);
            groupBox37.Location = new System.Drawing.Point(10, 11);
            groupBox37.Name = "groupBox37";
            groupBox37.Size = new System.Drawing.Size(432, 114);
            groupBox37.TabIndex = 1;
            groupBox37.TabStop = false;
            groupBox37.Text = "バッテリー残量通知";
            // 
            // label144
            // 
            label144.AutoSize = true;
            label144.Location = new System.Drawing.Point(34, 79);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(65, 12);
            label144.TabIndex = 0;
            label144.Text = "電源接続時";
            // 
            // textBox17
            // 
            textBox17.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "BatteryFull", true, DataSourceUpdateMode.OnPropertyChanged));
            textBox17.Location = new Point(112, 76);
            textBox17.Name = "textBox17";
            textBox17.Size = new System.Drawing.Size(302, 19);
            textBox17.TabIndex = 6;
            textBox17.Text = global::Broadcast.Properties.Settings.Default.BatteryFull;
            toolTip1.SetToolTip(textBox17, "$battery");
            // 
            // label128
            // 
            label128.AutoSize = true;
            label128.Location = new System.Drawing.Point(35, 53);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(41, 12);
            label128.TabIndex = 0;
            label128.Text = "応答文";
            // 
            // BatteryRe
            // 
            BatteryRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "BatteryRe", true, DataSourceUpdateMode.OnPropertyChanged));
            BatteryRe.Location = new Point(112, 50);
            BatteryRe.Name = "BatteryRe";
            BatteryRe.Size = new System.Drawing.Size(302, 19);
            BatteryRe.TabIndex = 5;
            BatteryRe.Text = global::Broadcast.Properties.Settings.Default.BatteryRe;
            toolTip1.SetToolTip(BatteryRe, "$battery");
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(130, 25);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(92, 12);
            label27.TabIndex = 0;
            label27.Text = "% 以下で通知する";
            // 
            // BatteryPercent
            // 
            BatteryPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            BatteryPercent.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "BatteryPercent", true, DataSourceUpdateMode.OnPropertyChanged));
            BatteryPercent.Location = new System.Drawing.Point(78, 22);
            BatteryPercent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            BatteryPercent.Name = "BatteryPercent";
            BatteryPercent.Size = new System.Drawing.Size(46, 19);
            BatteryPercent.TabIndex = 2;
            BatteryPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            BatteryPercent.Value = global::Broadcast.Properties.Settings.Default.BatteryPercent;
            // 
            // BatteryCheck
            // 
            BatteryCheck.AutoSize = true;
            BatteryCheck.Checked = global::Broadcast.Properties.Settings.Default.BatteryCheck;
            BatteryCheck.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "BatteryCheck", true, DataSourceUpdateMode.OnPropertyChanged));
            BatteryCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            BatteryCheck.Location = new System.Drawing.Point(18, 22);
            BatteryCheck.Name = "BatteryCheck";
            BatteryCheck.Size = new System.Drawing.Size(64, 17);
            BatteryCheck.TabIndex = 1;
            BatteryCheck.Text = "残量が";
            BatteryCheck.UseVisualStyleBackColor = true;
            // 
            // groupBox25
            // 
            groupBox25.Controls.Add(WikiReNon);
            groupBox25.Controls.Add(WikiRe);
            groupBox25.Controls.Add(wiki);
            groupBox25.Controls.Add(sun);
            groupBox25.Controls.Add(SelectSign);
            groupBox25.Controls.Add(SelectSlope);
            groupBox25.Controls.Add(horoscope);
            groupBox25.Controls.Add(Slope);
            groupBox25.Controls.Add(URLParse);
            groupBox25.Controls.Add(Facilities);
            groupBox25.Controls.Add(OtherTenkiCheck);
            groupBox25.Controls.Add(TagInfo);
            groupBox25.Controls.Add(Sunrise);
            groupBox25.Location = new System.Drawing.Point(10, 134);
            groupBox25.Name = "groupBox25";
            groupBox25.Size = new System.Drawing.Size(432, 233);
            groupBox25.TabIndex = 2;
            groupBox25.TabStop = false;
            groupBox25.Text = "情報解析通知";
            // 
            // WikiReNon
            // 
            WikiReNon.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "WikiReNon", true, DataSourceUpdateMode.OnPropertyChanged));
            WikiReNon.Location = new Point(240, 127);
            WikiReNon.Name = "WikiReNon";
            WikiReNon.Size = new System.Drawing.Size(174, 19);
            WikiReNon.TabIndex = 9;
            WikiReNon.Text = global::Broadcast.Properties.Settings.Default.WikiReNon;
            toolTip1.SetToolTip(WikiReNon, "$wiki");
            // 
            // WikiRe
            // 
            WikiRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "WikiRe", true, DataSourceUpdateMode.OnPropertyChanged));
            WikiRe.Location = new Point(186, 127);
            WikiRe.Name = "WikiRe";
            WikiRe.Size = new System.Drawing.Size(48, 19);
            WikiRe.TabIndex = 8;
            WikiRe.Text = global::Broadcast.Properties.Settings.Default.WikiRe;
            toolTip1.SetToolTip(WikiRe, "$wiki");
            // 
            // wiki
            // 
            wiki.AutoSize = true;
            wiki.Checked = global::Broadcast.Properties.Settings.Default.wiki;
            wiki.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "wiki", true, DataSourceUpdateMode.OnPropertyChanged));
            wiki.FlatStyle = System.Windows.Forms.FlatStyle.System;
            wiki.Location = new System.Drawing.Point(18, 129);
            wiki.Name = "wiki";
            wiki.Size = new System.Drawing.Size(127, 17);
            wiki.TabIndex = 7;
            wiki.Text = "Wiki情報を通知する";
            wiki.UseVisualStyleBackColor = true;
            // 
            // sun
            // 
            sun.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "sun", true, DataSourceUpdateMode.OnPropertyChanged));
            sun.Location = new Point(186, 93);
            sun.Name = "sun";
            sun.Size = new System.Drawing.Size(228, 19);
            sun.TabIndex = 6;
            sun.Text = global::Broadcast.Properties.Settings.Default.sun;
            toolTip1.SetToolTip(sun, "$sun");
            // 
            // SelectSign
            // 
            SelectSign.DataBindings.Add(new Binding("Name", global::Broadcast.Properties.Settings.Default, "SerialProt", true, DataSourceUpdateMode.OnPropertyChanged));
            SelectSign.FormattingEnabled = true;
            SelectSign.Items.AddRange(new object[] { "牡羊座", "牡牛座", "双子座", "蟹座", "獅子座", "乙女座", "天秤座", "蠍座", "射手座", "山羊座", "水瓶座", "魚座" });
            SelectSign.Location = new Point(186, 161);
            SelectSign.Name = "SelectSign";
            SelectSign.Size = new System.Drawing.Size(228, 20);
            SelectSign.TabIndex = 11;
            toolTip1.SetToolTip(SelectSign, "初期値の星座");
            SelectSign.SelectedIndexChanged += new System.EventHandler(this.SelectSign_SelectedIndexChanged);
            SelectSign.DropDownClosed += new System.EventHandler(this.SelectSign_DropDownClosed);
            // 
            // SelectSlope
            // 
            SelectSlope.DataBindings.Add(new Binding("Name", global::Broadcast.Properties.Settings.Default, "SerialProt", true, DataSourceUpdateMode.OnPropertyChanged));
            SelectSlope.FormattingEnabled = true;
            SelectSlope.Items.AddRange(new object[] { "牡羊座", "牡牛座", "双子座", "蟹座", "獅子座", "乙女座", "天秤座", "蠍座", "射手座", "山羊座", "水瓶座", "魚座" });
            SelectSlope.Location = new Point(186, 195);
            SelectSlope.Name = "SelectSlope";
            SelectSlope.Size = new System.Drawing.Size(228, 20);
            SelectSlope.TabIndex = 15;
            SelectSlope.DropDown += new System.EventHandler(this.SelectSlope_DropDown);
            SelectSlope.SelectedIndexChanged += new System.EventHandler(this.SelectSlope_SelectedIndexChanged);
            SelectSlope.DropDownClosed += new System.EventHandler(this.SelectSlope_DropDownClosed);
            // 
            // horoscope
            // 
            horoscope.AutoSize = true;
            horoscope.Checked = global::Broadcast.Properties.Settings.Default.horoscope;
            horoscope.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "horoscope", true, DataSourceUpdateMode.OnPropertyChanged));
            horoscope.FlatStyle = System.Windows.Forms.FlatStyle.System;
            horoscope.Location = new System.Drawing.Point(18, 163);
            horoscope.Name = "horoscope";
            horoscope.Size = new System.Drawing.Size(128, 17);
            horoscope.TabIndex = 10;
            horoscope.Text = "占い結果を通知する";
            horoscope.UseVisualStyleBackColor = true;
            // 
            // Slope
            // 
            Slope.AutoSize = true;
            Slope.Checked = global::Broadcast.Properties.Settings.Default.Slope;
            Slope.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "Slope", true, DataSourceUpdateMode.OnPropertyChanged));
            Slope.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Slope.Location = new System.Drawing.Point(18, 197);
            Slope.Name = "Slope";
            Slope.Size = new System.Drawing.Size(144, 17);
            Slope.TabIndex = 14;
            Slope.Text = "ゲレンデ情報を通知する";
            Slope.UseVisualStyleBackColor = true;
            // 
            // URLParse
            // 
            URLParse.AutoSize = true;
            URLParse.Checked = global::Broadcast.Properties.Settings.Default.URLParse;
            URLParse.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "URLParse", true, DataSourceUpdateMode.OnPropertyChanged));
            URLParse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            URLParse.Location = new System.Drawing.Point(18, 27);
            URLParse.Name = "URLParse";
            URLParse.Size = new System.Drawing.Size(146, 17);
            URLParse.TabIndex = 1;
            URLParse.Text = "URLを解析して通知する";
            URLParse.UseVisualStyleBackColor = true;
            // 
            // Facilities
            // 
            Facilities.AutoSize = true;
            Facilities.Checked = global::Broadcast.Properties.Settings.Default.Facilities;
            Facilities.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "Facilities", true, DataSourceUpdateMode.OnPropertyChanged));
            Facilities.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Facilities.Location = new System.Drawing.Point(18, 61);
            Facilities.Name = "Facilities";
            Facilities.Size = new System.Drawing.Size(130, 17);
            Facilities.TabIndex = 3;
            Facilities.Text = "施設検索を通知する";
            Facilities.UseVisualStyleBackColor = true;
            // 
            // OtherTenkiCheck
            // 
            OtherTenkiCheck.AutoSize = true;
            OtherTenkiCheck.Checked = global::Broadcast.Properties.Settings.Default.OtherTenkiCheck;
            OtherTenkiCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "OtherTenkiCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            OtherTenkiCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
            OtherTenkiCheck.Location = new System.Drawing.Point(186, 61);
            OtherTenkiCheck.Name = "OtherTenkiCheck";
            OtherTenkiCheck.Size = new System.Drawing.Size(160, 17);
            OtherTenkiCheck.TabIndex = 4;
            OtherTenkiCheck.Text = "天気・天気予報を通知する";
            OtherTenkiCheck.UseVisualStyleBackColor = true;
            // 
            // TagInfo
            // 
            TagInfo.AutoSize = true;
            TagInfo.Checked = global::Broadcast.Properties.Settings.Default.TagInfo;
            TagInfo.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "TagInfo", true, DataSourceUpdateMode.OnPropertyChanged));
            TagInfo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            TagInfo.Location = new System.Drawing.Point(186, 27);
            TagInfo.Name = "TagInfo";
            TagInfo.Size = new System.Drawing.Size(123, 17);
            TagInfo.TabIndex = 2;
            TagInfo.Text = "タグ一覧を通知する";
            TagInfo.UseVisualStyleBackColor = true;
            // 
            // Sunrise
            // 
            Sunrise.AutoSize = true;
            Sunrise.Checked = global::Broadcast.Properties.Settings.Default.Sunrise;
            Sunrise.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "Sunrise", true, DataSourceUpdateMode.OnPropertyChanged));
            Sunrise.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Sunrise.Location = new System.Drawing.Point(18, 95);
            Sunrise.Name = "Sunrise";
            Sunrise.Size = new System.Drawing.Size(140, 17);
            Sunrise.TabIndex = 5;
            Sunrise.Text = "日の出時刻を通知する";
            Sunrise.UseVisualStyleBackColor = true;
            // 
            // 自動応答
            // 
            自動応答.BackColor = System.Drawing.Color.White;
            自動応答.Controls.Add(this.groupBox42);
            自動応答.Controls.Add(this.groupBox19);
            自動応答.Location = new System.Drawing.Point(4, 22);
            自動応答.Name = "自動応答";
            自動応答.Size = new System.Drawing.Size(452, 378);
            自動応答.TabIndex = 8;
            自動応答.Text = "自動応答";
            // 
            // groupBox42
            // 
            groupBox42.Controls.Add(ChatGPT_System);
            groupBox42.Controls.Add(label147);
            groupBox42.Controls.Add(label140);
            groupBox42.Controls.Add(ChatGPT_ModelBox);
            groupBox42.Controls.Add(ChatGPT);
            groupBox42.Controls.Add(ChatGPT_ApiKey);
            groupBox42.Location = new System.Drawing.Point(10, 299);
            groupBox42.Name = "groupBox42";
            groupBox42.Size = new System.Drawing.Size(432, 68);
            groupBox42.TabIndex = 2;
            groupBox42.TabStop = false;
            groupBox42.Text = "ChatGPT";
            // 
            // ChatGPT_System
            // 
            ChatGPT_System.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "ChatGPT_System", true, DataSourceUpdateMode.OnPropertyChanged));
            ChatGPT_System.Location = new Point(300, 15);
            ChatGPT_System.Name = "ChatGPT_System";
            ChatGPT_System.Size = new System.Drawing.Size(112, 19);
            ChatGPT_System.TabIndex = 17;
            ChatGPT_System.Text = global::Broadcast.Properties.Settings.Default.ChatGPT_System;
            toolTip1.SetToolTip(ChatGPT_System, "System");
            // 
            // label147
            // 
            label147.AutoSize = true;
            label147.Location = new System.Drawing.Point(268, 20);
            label147.Name = "label147";
            label147.Size = new System.Drawing.Size(29, 12);
            label147.TabIndex = 16;
            label147.Text = "条件";
            // 
            // label140
            // 
            label140.AutoSize = true;
            label140.Location = new System.Drawing.Point(103, 20);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(58, 12);
            label140.TabIndex = 15;
            label140.Text = "言語モデル";
            // 
            // ChatGPT_ModelBox
            // 
            ChatGPT_ModelBox.DataBindings.Add(new Binding("Name", global::Broadcast.Properties.Settings.Default, "SerialProt", true, DataSourceUpdateMode.OnPropertyChanged));
            ChatGPT_ModelBox.FormattingEnabled = true;
            ChatGPT_ModelBox.Location = new Point(164, 15);
            ChatGPT_ModelBox.Name = "ChatGPT_ModelBox";
            ChatGPT_ModelBox.Size = new System.Drawing.Size(95, 20);
            ChatGPT_ModelBox.TabIndex = 2;
            ChatGPT_ModelBox.Text = "gpt-3.5-turbo";
            toolTip1.SetToolTip(ChatGPT_ModelBox, "モデルの種類");
            ChatGPT_ModelBox.DropDown += new System.EventHandler(this.ChatGPT_ModelBox_DropDown);
            ChatGPT_ModelBox.SelectedIndexChanged += new System.EventHandler(this.ChatGPT_ModelBox_SelectedIndexChanged);
            ChatGPT_ModelBox.DropDownClosed += new System.EventHandler(this.ChatGPT_ModelBox_DropDownClosed);
            // 
            // ChatGPT
            // 
            ChatGPT.AutoSize = true;
            ChatGPT.Checked = global::Broadcast.Properties.Settings.Default.ChatGPT;
            ChatGPT.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "ChatGPT", true, DataSourceUpdateMode.OnPropertyChanged));
            ChatGPT.FlatStyle = System.Windows.Forms.FlatStyle.System;
            ChatGPT.Location = new System.Drawing.Point(21, 17);
            ChatGPT.Name = "ChatGPT";
            ChatGPT.Size = new System.Drawing.Size(82, 17);
            ChatGPT.TabIndex = 1;
            ChatGPT.Text = "有効にする";
            ChatGPT.UseVisualStyleBackColor = true;
            // 
            // ChatGPT_ApiKey
            // 
            ChatGPT_ApiKey.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "ChatGPT_ApiKey", true, DataSourceUpdateMode.OnPropertyChanged));
            ChatGPT_ApiKey.Location = new Point(21, 40);
            ChatGPT_ApiKey.Name = "ChatGPT_ApiKey";
            ChatGPT_ApiKey.Size = new System.Drawing.Size(391, 19);
            ChatGPT_ApiKey.TabIndex = 3;
            ChatGPT_ApiKey.Text = global::Broadcast.Properties.Settings.Default.ChatGPT_ApiKey;
            ChatGPT_ApiKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            toolTip1.SetToolTip(ChatGPT_ApiKey, "ChatGPT Api Key");
            // 
            // groupBox19
            // 
            groupBox19.Controls.Add(button8);
            groupBox19.Controls.Add(AutoResponseAll);
            groupBox19.Controls.Add(label193);
            groupBox19.Controls.Add(label192);
            groupBox19.Controls.Add(AutoResponseFirstRe);
            groupBox19.Controls.Add(label191);
            groupBox19.Controls.Add(AutoResponsePureRe);
            groupBox19.Controls.Add(label190);
            groupBox19.Controls.Add(AutoResponseOnceRe);
            groupBox19.Controls.Add(label188);
            groupBox19.Controls.Add(AutoResponseOnlyRe);
            groupBox19.Controls.Add(label9);
            groupBox19.Controls.Add(NoName);
            groupBox19.Controls.Add(button3);
            groupBox19.Controls.Add(button2);
            groupBox19.Controls.Add(dataGridView3);
            groupBox19.Controls.Add(AutoResponse);
            groupBox19.Location = new System.Drawing.Point(10, 11);
            groupBox19.Name = "groupBox19";
            groupBox19.Size = new System.Drawing.Size(432, 282);
            groupBox19.TabIndex = 1;
            groupBox19.TabStop = false;
            groupBox19.Text = "自動応答";
            // 
            // button8
            // 
            button8.BackColor = Color.FromArgb(252, 252, 252);
            button8.FlatAppearance.BorderColor = Color.FromArgb(78, 78, 78);
            button8.FlatStyle = FlatStyle.Flat;
            button8.Location = new System.Drawing.Point(321, 20);
            button8.Name = "button8";
            button8.Size = new System.Drawing.Size(91, 22);
            button8.TabIndex = 4;
            button8.Text = "選択行削除";
            button8.UseVisualStyleBackColor = false;
            button8.Click += new System.EventHandler(this.Button8_Click);
            // 
            // AutoResponseAll
            // 
            AutoResponseAll.AutoSize = true;
            AutoResponseAll.Checked = global::Broadcast.Properties.Settings.Default.AutoResponseAll;
            AutoResponseAll.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "AutoResponseAll", true, DataSourceUpdateMode.OnPropertyChanged));
            AutoResponseAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
            AutoResponseAll.Location = new System.Drawing.Point(236, 256);
            AutoResponseAll.Name = "AutoResponseAll";
            AutoResponseAll.Size = new System.Drawing.Size(185, 17);
            AutoResponseAll.TabIndex = 11;
            AutoResponseAll.Text = "一度で複数のコマンドに応答する";
            AutoResponseAll.UseVisualStyleBackColor = true;
            // 
            // label193
            // 
            label193.AutoSize = true;
            label193.Location = new System.Drawing.Point(184, 25);
            label193.Name = "label193";
            label193.Size = new System.Drawing.Size(53, 12);
            label193.TabIndex = 14;
            label193.Text = "優先順位";
            // 
            // label192
            // 
            label192.AutoSize = true;
            label192.Location = new System.Drawing.Point(22, 235);
            label192.Name = "label192";
            label192.Size = new System.Drawing.Size(26, 12);
            label192.TabIndex = 0;
            label192.Text = "first";
            // 
            // AutoResponseFirstRe
            // 
            AutoResponseFirstRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "AutoResponseFirstRe", true, DataSourceUpdateMode.OnPropertyChanged));
            AutoResponseFirstRe.Location = new Point(55, 232);
            AutoResponseFirstRe.Name = "AutoResponseFirstRe";
            AutoResponseFirstRe.Size = new System.Drawing.Size(156, 19);
            AutoResponseFirstRe.TabIndex = 8;
            AutoResponseFirstRe.Text = global::Broadcast.Properties.Settings.Default.AutoResponseFirstRe;
            // 
            // label191
            // 
            label191.AutoSize = true;
            label191.Location = new System.Drawing.Point(223, 235);
            label191.Name = "label191";
            label191.Size = new System.Drawing.Size(27, 12);
            label191.TabIndex = 0;
            label191.Text = "pure";
            // 
            // AutoResponsePureRe
            // 
            AutoResponsePureRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "AutoResponsePureRe", true, DataSourceUpdateMode.OnPropertyChanged));
            AutoResponsePureRe.Location = new Point(256, 232);
            AutoResponsePureRe.Name = "AutoResponsePureRe";
            AutoResponsePureRe.Size = new System.Drawing.Size(156, 19);
            AutoResponsePureRe.TabIndex = 9;
            AutoResponsePureRe.Text = global::Broadcast.Properties.Settings.Default.AutoResponsePureRe;
            // 
            // label190
            // 
            label190.AutoSize = true;
            label190.Location = new System.Drawing.Point(223, 212);
            label190.Name = "label190";
            label190.Size = new System.Drawing.Size(29, 12);
            label190.TabIndex = 0;
            label190.Text = "once";
            // 
            // AutoResponseOnceRe
            // 
            AutoResponseOnceRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "AutoResponseOnceRe", true, DataSourceUpdateMode.OnPropertyChanged));
            AutoResponseOnceRe.Location = new Point(256, 209);
            AutoResponseOnceRe.Name = "AutoResponseOnceRe";
            AutoResponseOnceRe.Size = new System.Drawing.Size(156, 19);
            AutoResponseOnceRe.TabIndex = 7;
            AutoResponseOnceRe.Text = global::Broadcast.Properties.Settings.Default.AutoResponseOnceRe;
            toolTip1.SetToolTip(AutoResponseOnceRe, "$Search");
            // 
            // label188
            // 
            label188.AutoSize = true;
            label188.Location = new System.Drawing.Point(22, 212);
            label188.Name = "label188";
            label188.Size = new System.Drawing.Size(26, 12);
            label188.TabIndex = 0;
            label188.Text = "only";
            // 
            // AutoResponseOnlyRe
            // 
            AutoResponseOnlyRe.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "AutoResponseOnlyRe", true, DataSourceUpdateMode.OnPropertyChanged));
            AutoResponseOnlyRe.Location = new Point(55, 209);
            AutoResponseOnlyRe.Name = "AutoResponseOnlyRe";
            AutoResponseOnlyRe.Size = new System.Drawing.Size(156, 19);
            AutoResponseOnlyRe.TabIndex = 6;
            AutoResponseOnlyRe.Text = global::Broadcast.Properties.Settings.Default.AutoResponseOnlyRe;
            toolTip1.SetToolTip(AutoResponseOnlyRe, "$ChatName、$Search");
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(22, 260);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(99, 12);
            label9.TabIndex = 6;
            label9.Text = "人数不足時の名前";
            // 
            // NoName
            // 
            NoName.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "NoName", true, DataSourceUpdateMode.OnPropertyChanged));
            NoName.Location = new Point(127, 256);
            NoName.Name = "NoName";
            NoName.Size = new System.Drawing.Size(84, 19);
            NoName.TabIndex = 10;
            NoName.Text = global::Broadcast.Properties.Settings.Default.NoName;
            NoName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button3
            // 
            button3.BackColor = Color.FromArgb(252, 252, 252);
            button3.FlatAppearance.BorderColor = Color.FromArgb(78, 78, 78);
            button3.FlatStyle = FlatStyle.Flat;
            button3.Location = new System.Drawing.Point(282, 20);
            button3.Name = "button3";
            button3.Padding = new Padding(0, 1, 0, 0);
            button3.Size = new System.Drawing.Size(33, 22);
            button3.TabIndex = 3;
            button3.Text = "▽";
            button3.UseVisualStyleBackColor = false;
            button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // button2
            // 
            button2.BackColor = Color.FromArgb(252, 252, 252);
            button2.FlatAppearance.BorderColor = Color.FromArgb(78, 78, 78);
            button2.FlatStyle = FlatStyle.Flat;
            button2.Location = new System.Drawing.Point(243, 20);
            button2.Name = "button2";
            button2.Padding = new Padding(0, 1, 0, 0);
            button2.Size = new System.Drawing.Size(33, 22);
            button2.TabIndex = 2;
            button2.Text = "△";
            button2.UseVisualStyleBackColor = false;
            button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // dataGridView3
            // 
            dataGridView3.AllowDrop = true;
            dataGridView3.AutoGenerateColumns = false;
            dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.コマンドDataGridViewTextBoxColumn,
            this.検索文字列DataGridViewTextBoxColumn,
            this.応答文DataGridViewTextBoxColumn});
            dataGridView3.DataMember = "AutoResponse";
            dataGridView3.DataSource = dataSet3;
            dataGridView3.Location = new System.Drawing.Point(21, 52);
            dataGridView3.Name = "dataGridView3";
            dataGridView3.RowTemplate.Height = 21;
            dataGridView3.Size = new System.Drawing.Size(391, 151);
            dataGridView3.TabIndex = 5;
            dataGridView3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView3_DataError);
            dataGridView3.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DataGridView3_RowPostPaint);
            dataGridView3.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataGridView3_DragDrop);
            dataGridView3.DragOver += new System.Windows.Forms.DragEventHandler(this.DataGridView3_DragOver);
            dataGridView3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DataGridView3_MouseDown);
            dataGridView3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DataGridView3_MouseMove);
            // 
            // コマンドDataGridViewTextBoxColumn
            // 
            コマンドDataGridViewTextBoxColumn.DataPropertyName = "コマンド";
            コマンドDataGridViewTextBoxColumn.HeaderText = "コマンド";
            コマンドDataGridViewTextBoxColumn.Name = "コマンドDataGridViewTextBoxColumn";
            コマンドDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            コマンドDataGridViewTextBoxColumn.Width = 66;
            // 
            // 検索文字列DataGridViewTextBoxColumn
            // 
            検索文字列DataGridViewTextBoxColumn.DataPropertyName = "検索文字列";
            検索文字列DataGridViewTextBoxColumn.HeaderText = "検索文字列";
            検索文字列DataGridViewTextBoxColumn.Name = "検索文字列DataGridViewTextBoxColumn";
            検索文字列DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 応答文DataGridViewTextBoxColumn
            // 
            応答文DataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            応答文DataGridViewTextBoxColumn.DataPropertyName = "応答文";
            応答文DataGridViewTextBoxColumn.HeaderText = "応答文";
            応答文DataGridViewTextBoxColumn.Name = "応答文DataGridViewTextBoxColumn";
            応答文DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataSet3
            // 
            dataSet3.DataSetName = "NewDataSet";
            dataSet3.Tables.AddRange(new System.Data.DataTable[] {
            dataTable3});
            // 
            // dataTable3
            // 
            dataTable3.Columns.AddRange(new System.Data.DataColumn[] {
            dataColumn4,
            dataColumn5,
            dataColumn6});
            dataTable3.TableName = "AutoResponse";
            // 
            // dataColumn4
            // 
            dataColumn4.ColumnName = "コマンド";
            // 
            // dataColumn5
            // 
            dataColumn5.ColumnName = "検索文字列";
            // 
            // dataColumn6
            // 
            dataColumn6.ColumnName = "応答文";
            // 
            // AutoResponse
            // 
            AutoResponse.AutoSize = true;
            AutoResponse.Checked = global::Broadcast.Properties.Settings.Default.AutoResponse;
            AutoResponse.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "AutoResponse", true, DataSourceUpdateMode.OnPropertyChanged));
            AutoResponse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            AutoResponse.Location = new System.Drawing.Point(21, 22);
            AutoResponse.Name = "AutoResponse";
            AutoResponse.Size = new System.Drawing.Size(82, 17);
            AutoResponse.TabIndex = 1;
            AutoResponse.Text = "有効にする";
            AutoResponse.UseVisualStyleBackColor = true;
            // 
            // ニコ生アラート
            // 
            ニコ生アラート.BackColor = System.Drawing.Color.White;
            ニコ生アラート.Controls.Add(this.groupBox43);
            ニコ生アラート.Location = new System.Drawing.Point(4, 22);
            ニコ生アラート.Name = "ニコ生アラート";
            ニコ生アラート.Size = new System.Drawing.Size(452, 378);
            ニコ生アラート.TabIndex = 19;
            ニコ生アラート.Text = "ニコ生アラート";
            // 
            // groupBox43
            // 
            groupBox43.Controls.Add(AlertPath);
            groupBox43.Controls.Add(AlertComment);
            groupBox43.Controls.Add(AlertSound);
            groupBox43.Controls.Add(AlertPathButton);
            groupBox43.Controls.Add(groupBox44);
            groupBox43.Controls.Add(AlertPostMessage);
            groupBox43.Controls.Add(this.Alert);
            groupBox43.Controls.Add(AlertAutoConnect);
            groupBox43.Controls.Add(AlertVolumeText);
            groupBox43.Controls.Add(label155);
            groupBox43.Controls.Add(AlertVolume);
            groupBox43.Location = new System.Drawing.Point(10, 11);
            groupBox43.Name = "groupBox43";
            groupBox43.Size = new System.Drawing.Size(432, 356);
            groupBox43.TabIndex = 1;
            groupBox43.TabStop = false;
            groupBox43.Text = "ニコ生アラート";
            // 
            // AlertPath
            // 
            AlertPath.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "AlertPath", true, DataSourceUpdateMode.OnPropertyChanged));
            AlertPath.Location = new System.Drawing.Point(102, 87);
            AlertPath.Name = "AlertPath";
            AlertPath.Size = new System.Drawing.Size(280, 19);
            AlertPath.TabIndex = 5;
            AlertPath.Text = global::Broadcast.Properties.Settings.Default.AlertPath;
            // 
            // AlertComment
            // 
            AlertComment.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "AlertComment", true, DataSourceUpdateMode.OnPropertyChanged));
            AlertComment.Location = new System.Drawing.Point(102, 53);
            AlertComment.Name = "AlertComment";
            AlertComment.Size = new System.Drawing.Size(306, 19);
            AlertComment.TabIndex = 3;
            AlertComment.Text = global::Broadcast.Properties.Settings.Default.AlertComment;
            toolTip1.SetToolTip(AlertComment, "$AlertName、$AlertCo、$AlertLiveID、$AlertTitle");
            // 
            // AlertSound
            // 
            AlertSound.AutoSize = true;
            AlertSound.Checked = global::Broadcast.Properties.Settings.Default.AlertSound;
            AlertSound.CheckState = System.Windows.Forms.CheckState.Checked;
            AlertSound.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "AlertSound", true, DataSourceUpdateMode.OnPropertyChanged));
            AlertSound.FlatStyle = System.Windows.Forms.FlatStyle.System;
            AlertSound.Location = new System.Drawing.Point(28, 88);
            AlertSound.Name = "AlertSound";
            AlertSound.Size = new System.Drawing.Size(66, 17);
            AlertSound.TabIndex = 4;
            AlertSound.Text = "効果音";
            AlertSound.UseVisualStyleBackColor = true;
            // 
            // AlertPathButton
            // 
            AlertPathButton.BackColor = Color.FromArgb(252, 252, 252);
            AlertPathButton.FlatAppearance.BorderColor = Color.FromArgb(78, 78, 78);
            AlertPathButton.FlatStyle = FlatStyle.Flat;
            AlertPathButton.Font = new System.Drawing.Font("MS UI Gothic", 7F);
            AlertPathButton.Location = new System.Drawing.Point(388, 87);
            AlertPathButton.Name = "AlertPathButton";
            AlertPathButton.Size = new System.Drawing.Size(19, 19);
            AlertPathButton.TabIndex = 6;
            AlertPathButton.Text = "...";
            AlertPathButton.UseVisualStyleBackColor = false;
            AlertPathButton.Click += new System.EventHandler(this.AlertPathButton_Click);
            // 
            // groupBox44
            // 
            groupBox44.Controls.Add(AlertMost);
            groupBox44.Controls.Add(textBox16);
            groupBox44.Controls.Add(AlertTest);
            groupBox44.Controls.Add(AlertBackImageChange);
            groupBox44.Controls.Add(AlertViewTime);
            groupBox44.Controls.Add(label33);
            groupBox44.Controls.Add(AlertViewTimeText);
            groupBox44.Controls.Add(label142);
            groupBox44.Controls.Add(label95);
            groupBox44.Controls.Add(AlertScreen);
            groupBox44.Controls.Add(label90);
            groupBox44.Controls.Add(AlertView);
            groupBox44.Controls.Add(AlertBackImage);
            groupBox44.Controls.Add(AlertPopup);
            groupBox44.Location = new System.Drawing.Point(17, 170);
            groupBox44.Name = "groupBox44";
            groupBox44.Size = new System.Drawing.Size(402, 173);
            groupBox44.TabIndex = 10;
            groupBox44.TabStop = false;
            groupBox44.Text = "ポップアップ表示";
            // 
            // AlertMost
            // 
            AlertMost.AutoSize = true;
            AlertMost.Checked = global::Broadcast.Properties.Settings.Default.AlertMost;
            AlertMost.CheckState = System.Windows.Forms.CheckState.Checked;
            AlertMost.DataBindings.Add(new Binding("Checked", global::Broadcast.Properties.Settings.Default, "AlertMost", true, DataSourceUpdateMode.OnPropertyChanged));
            AlertMost.FlatStyle = System.Windows.Forms.FlatStyle.System;
            AlertMost.Location = new System.Drawing.Point(321, 23);
            AlertMost.Name = "AlertMost";
            AlertMost.Size = new System.Drawing.Size(78, 17);
            AlertMost.TabIndex = 2;
            AlertMost.Text = "最前面化";
            AlertMost.UseVisualStyleBackColor = true;
            // 
            // textBox16
            // 
            textBox16.DataBindings.Add(new Binding("Text", global::Broadcast.Properties.Settings.Default, "AlertBackImagePath", true, DataSourceUpdateMode.OnPropertyChanged));
            textBox16.Location = new Point(11, 141);
            textBox16.Name = "textBox16";
        }
        #endregion
    }
}
