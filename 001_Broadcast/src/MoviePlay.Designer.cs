using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class MoviePlay : Form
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
        private FlowLayoutPanel flowLayoutPanel1;
        private Button Save;
        private Button Delete;
        private Button Stop;
        private Button Play;
        private DataGridViewTextBoxColumn LiveIDColumn;
        private DataGridViewTextBoxColumn TitleColumn;
        private DataGridViewTextBoxColumn DateColumn;
        private DataGridViewTextBoxColumn FileNameColumn;

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            Save = new Button();
            Delete = new Button();
            Stop = new Button();
            Play = new Button();
            LiveIDColumn = new DataGridViewTextBoxColumn();
            TitleColumn = new DataGridViewTextBoxColumn();
            DateColumn = new DataGridViewTextBoxColumn();
            FileNameColumn = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.BackgroundColor = Color.FromArgb(78, 78, 78);
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { LiveIDColumn, TitleColumn, DateColumn, FileNameColumn });
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dataGridView1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.AddRange(new Control[] { Save, Delete, Stop, Play });
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.TabIndex = 1;
            // 
            // Save
            // 
            Save.BackColor = Color.FromArgb(78, 78, 78);
            Save.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Save.FlatStyle = FlatStyle.Flat;
            Save.Name = "Save";
            Save.Size = new Size(89, 22);
            Save.TabIndex = 5;
            Save.Text = "保　存";
            Save.UseVisualStyleBackColor = false;
            Save.Click += Save_Click;
            // 
            // Delete
            // 
            Delete.BackColor = Color.FromArgb(78, 78, 78);
            Delete.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Name = "Delete";
            Delete.Size = new Size(95, 22);
            Delete.TabIndex = 4;
            Delete.Text = "選択行削除";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += Delete_Click;
            // 
            // Stop
            // 
            Stop.BackColor = Color.FromArgb(78, 78, 78);
            Stop.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Stop.FlatStyle = FlatStyle.Flat;
            Stop.Name = "Stop";
            Stop.Size = new Size(66, 22);
            Stop.TabIndex = 3;
            Stop.Text = "停　止";
            Stop.UseVisualStyleBackColor = false;
            Stop.Click += Stop_Click;
            // 
            // Play
            // 
            Play.BackColor = Color.FromArgb(78, 78, 78);
            Play.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Play.FlatStyle = FlatStyle.Flat;
            Play.Name = "Play";
            Play.Size = new Size(66, 22);
            Play.TabIndex = 2;
            Play.Text = "再　生";
            Play.UseVisualStyleBackColor = false;
            Play.Click += Play_Click;
            // 
            // LiveIDColumn
            // 
            LiveIDColumn.DataPropertyName = "LiveID";
            LiveIDColumn.HeaderText = "番組ID";
            LiveIDColumn.Name = "LiveIDColumn";
            LiveIDColumn.Width = 90;
            // 
            // TitleColumn
            // 
            TitleColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            TitleColumn.DataPropertyName = "Title";
            TitleColumn.HeaderText = "タイトル";
            TitleColumn.Name = "TitleColumn";
            // 
            // DateColumn
            // 
            DateColumn.DataPropertyName = "Date";
            DateColumn.HeaderText = "日時";
            DateColumn.Name = "DateColumn";
            DateColumn.ReadOnly = true;
            DateColumn.Width = 120;
            // 
            // FileNameColumn
            // 
            FileNameColumn.DataPropertyName = "FileName";
            FileNameColumn.HeaderText = "ファイル";
            FileNameColumn.Name = "FileNameColumn";
            FileNameColumn.ReadOnly = true;
            FileNameColumn.Width = 160;
            // 
            // MoviePlay
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(624, 381);
            Controls.Add(dataGridView1);
            Controls.Add(flowLayoutPanel1);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "MoviePlayLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ForeColor = Color.WhiteSmoke;
            Location = Properties.Settings.Default.MoviePlayLocation;
            Name = "MoviePlay";
            StartPosition = FormStartPosition.Manual;
            Text = "動画再生";
            FormClosing += MoviePlay_FormClosing;
            Load += MoviePlay_Load;
            ResizeEnd += MoviePlay_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
