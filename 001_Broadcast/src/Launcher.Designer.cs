using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Launcher : Form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer Code

        private DataGridView dataGridView1;
        private DataSet dataSet1;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private Button DELETE;
        private Button DOWN;
        private Button UP;
        private Button SAVE;
        private BackgroundWorker OpacityTimer;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataGridViewTextBoxColumn ファイルパスDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn ボタン;
        private DataGridViewTextBoxColumn 引数DataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn 実行するタイミング;
        private DataGridViewComboBoxColumn 遅延;
        private DataGridViewComboBoxColumn 待機;

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Launcher));
            dataGridView1 = new DataGridView();
            ファイルパスDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ボタン = new DataGridViewButtonColumn();
            引数DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            実行するタイミング = new DataGridViewComboBoxColumn();
            遅延 = new DataGridViewComboBoxColumn();
            待機 = new DataGridViewComboBoxColumn();
            dataSet1 = new DataSet();
            dataTable1 = new DataTable();
            dataColumn1 = new DataColumn();
            dataColumn2 = new DataColumn();
            dataColumn3 = new DataColumn();
            dataColumn4 = new DataColumn();
            dataColumn5 = new DataColumn();
            dataColumn6 = new DataColumn();
            DELETE = new Button();
            DOWN = new Button();
            UP = new Button();
            SAVE = new Button();
            OpacityTimer = new BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataSet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTable1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowDrop = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(78, 78, 78);
            dataGridViewCellStyle1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            dataGridViewCellStyle1.ForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(78, 78, 78);
            dataGridViewCellStyle1.SelectionForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeight = 20;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { ファイルパスDataGridViewTextBoxColumn, ボタン, 引数DataGridViewTextBoxColumn, 実行するタイミング, 遅延, 待機 });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            dataGridViewCellStyle2.ForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(108, 108, 108);
            dataGridViewCellStyle2.SelectionForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.Location = new Point(12, 12);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(108, 108, 108);
            dataGridViewCellStyle3.SelectionForeColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridView1.RowTemplate.DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dataGridView1.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(108, 108, 108);
            dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.WhiteSmoke;
            dataGridView1.RowTemplate.Height = 21;
            dataGridView1.Size = new Size(760, 249);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellBeginEdit += Destination.Grid_CellEdit;
            dataGridView1.CellContentClick += DataGridView1_CellContentClick;
            dataGridView1.CellValueChanged += Destination.Grid_CellEdit;
            dataGridView1.DataError += DataGridView1_DataError;
            dataGridView1.RowPostPaint += DataGridView1_RowPostPaint;
            dataGridView1.DragDrop += DataGridView1_DragDrop;
            dataGridView1.DragOver += DataGridView1_DragOver;
            dataGridView1.MouseDown += DataGridView1_MouseDown;
            dataGridView1.MouseMove += DataGridView1_MouseMove;
            // 
            // ファイルパスDataGridViewTextBoxColumn
            // 
            ファイルパスDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ファイルパスDataGridViewTextBoxColumn.DataPropertyName = "ファイルパス";
            ファイルパスDataGridViewTextBoxColumn.HeaderText = "ファイルパス";
            ファイルパスDataGridViewTextBoxColumn.Name = "ファイルパスDataGridViewTextBoxColumn";
            ファイルパスDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ボタン
            // 
            ボタン.DataPropertyName = "ボタン";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "...";
            ボタン.DefaultCellStyle = dataGridViewCellStyle4;
            ボタン.FlatStyle = FlatStyle.System;
            ボタン.HeaderText = "";
            ボタン.Name = "ボタン";
            ボタン.Width = 22;
            // 
            // 引数DataGridViewTextBoxColumn
            // 
            引数DataGridViewTextBoxColumn.DataPropertyName = "引数";
            引数DataGridViewTextBoxColumn.HeaderText = "引数";
            引数DataGridViewTextBoxColumn.Name = "引数DataGridViewTextBoxColumn";
            引数DataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            引数DataGridViewTextBoxColumn.Width = 130;
            // 
            // 実行するタイミング
            // 
            実行するタイミング.DataPropertyName = "実行するタイミング";
            実行するタイミング.HeaderText = "実行するタイミング";
            実行するタイミング.Items.AddRange(new object[] { "起動時", "起動時・終了時 （終了）", "配信開始時", "配信終了時", "終了時", "終了時 （終了）" });
            実行するタイミング.Name = "実行するタイミング";
            実行するタイミング.Width = 150;
            // 
            // 遅延
            // 
            遅延.DataPropertyName = "遅延";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.TopRight;
            遅延.DefaultCellStyle = dataGridViewCellStyle5;
            遅延.HeaderText = "遅延実行";
            遅延.Items.AddRange(new object[] { "0秒後", "1秒後", "3秒後", "5秒後", "10秒後", "15秒後", "20秒後", "30秒後", "40秒後", "50秒後", "60秒後" });
            遅延.Name = "遅延";
            遅延.Width = 70;
            // 
            // 待機
            // 
            待機.DataPropertyName = "待機";
            待機.HeaderText = "実行後の待機";
            待機.Items.AddRange(new object[] { "待機しない", "待機する" });
            待機.Name = "待機";
            // 
            // dataSet1
            // 
            dataSet1.DataSetName = "NewDataSet";
            dataSet1.Tables.AddRange(new DataTable[] { dataTable1 });
            // 
            // dataTable1
            // 
            dataTable1.Columns.AddRange(new DataColumn[] { dataColumn1, dataColumn2, dataColumn3, dataColumn4, dataColumn5, dataColumn6 });
            dataTable1.TableName = "Launcher";
            // 
            // dataColumn1
            // 
            dataColumn1.ColumnName = "ファイルパス";
            // 
            // dataColumn2
            // 
            dataColumn2.ColumnName = "引数";
            // 
            // dataColumn3
            // 
            dataColumn3.ColumnName = "実行するタイミング";
            // 
            // dataColumn4
            // 
            dataColumn4.Caption = "待機";
            dataColumn4.ColumnName = "待機";
            // 
            // dataColumn5
            // 
            dataColumn5.ColumnName = "遅延";
            // 
            // dataColumn6
            // 
            dataColumn6.ColumnName = "ボタン";
            // 
            // DELETE
            // 
            DELETE.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            DELETE.BackColor = Color.FromArgb(78, 78, 78);
            DELETE.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            DELETE.FlatStyle = FlatStyle.Flat;
            DELETE.Location = new Point(90, 269);
            DELETE.Name = "DELETE";
            DELETE.Size = new Size(95, 22);
            DELETE.TabIndex = 4;
            DELETE.Text = "選択行削除";
            DELETE.UseVisualStyleBackColor = false;
            DELETE.Click += DELETE_Click;
            // 
            // DOWN
            // 
            DOWN.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            DOWN.BackColor = Color.FromArgb(78, 78, 78);
            DOWN.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            DOWN.FlatStyle = FlatStyle.Flat;
            DOWN.Location = new Point(51, 269);
            DOWN.Name = "DOWN";
            DOWN.Padding = new Padding(0, 1, 0, 0);
            DOWN.Size = new Size(33, 22);
            DOWN.TabIndex = 3;
            DOWN.Text = "▽";
            DOWN.UseVisualStyleBackColor = false;
            DOWN.Click += DOWN_Click;
            // 
            // UP
            // 
            UP.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            UP.BackColor = Color.FromArgb(78, 78, 78);
            UP.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            UP.FlatStyle = FlatStyle.Flat;
            UP.Location = new Point(12, 269);
            UP.Name = "UP";
            UP.Padding = new Padding(0, 1, 0, 0);
            UP.Size = new Size(33, 22);
            UP.TabIndex = 2;
            UP.Text = "△";
            UP.UseVisualStyleBackColor = false;
            UP.Click += UP_Click;
            // 
            // SAVE
            // 
            SAVE.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SAVE.BackColor = Color.FromArgb(78, 78, 78);
            SAVE.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            SAVE.FlatStyle = FlatStyle.Flat;
            SAVE.Location = new Point(683, 269);
            SAVE.Name = "SAVE";
            SAVE.Size = new Size(89, 22);
            SAVE.TabIndex = 5;
            SAVE.Text = "保　存";
            SAVE.UseVisualStyleBackColor = false;
            SAVE.Click += SAVE_Click;
            // 
            // OpacityTimer
            // 
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            // 
            // Launcher
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(784, 301);
            Controls.Add(SAVE);
            Controls.Add(DELETE);
            Controls.Add(DOWN);
            Controls.Add(UP);
            Controls.Add(dataGridView1);
            ForeColor = Color.WhiteSmoke;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = Properties.Settings.Default.LauncherLocation;
            MinimumSize = new Size(680, 200);
            Name = "Launcher";
            Opacity = 0D;
            Text = "ランチャー";
            TopMost = true;
            FormClosing += Launcher_FormClosing;
            Load += Launcher_Load;
            ResizeEnd += Launcher_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataSet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTable1).EndInit();
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "LauncherLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ResumeLayout(false);
        }

        #endregion Designer Code
    }
}
