using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Request : Form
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
        private Button DeleteAll;
        private Button Delete;
        private DataGridViewTextBoxColumn DateColumn;
        private DataGridViewTextBoxColumn NGColumn;
        private DataGridViewTextBoxColumn IPColumn;
        private DataGridViewTextBoxColumn NoColumn;
        private DataGridViewTextBoxColumn TitleColumn;
        private DataGridViewTextBoxColumn ArtistColumn;
        private DataGridViewTextBoxColumn AlbumColumn;

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            Save = new Button();
            DeleteAll = new Button();
            Delete = new Button();
            DateColumn = new DataGridViewTextBoxColumn();
            NGColumn = new DataGridViewTextBoxColumn();
            IPColumn = new DataGridViewTextBoxColumn();
            NoColumn = new DataGridViewTextBoxColumn();
            TitleColumn = new DataGridViewTextBoxColumn();
            ArtistColumn = new DataGridViewTextBoxColumn();
            AlbumColumn = new DataGridViewTextBoxColumn();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { DateColumn, NGColumn, IPColumn, NoColumn, TitleColumn, ArtistColumn, AlbumColumn });
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.AddRange(new Control[] { Save, DeleteAll, Delete });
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
            Save.TabIndex = 4;
            Save.Text = "保　存";
            Save.UseVisualStyleBackColor = false;
            Save.Click += Save_Click;
            // 
            // DeleteAll
            // 
            DeleteAll.BackColor = Color.FromArgb(78, 78, 78);
            DeleteAll.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            DeleteAll.FlatStyle = FlatStyle.Flat;
            DeleteAll.Name = "DeleteAll";
            DeleteAll.Size = new Size(95, 22);
            DeleteAll.TabIndex = 3;
            DeleteAll.Text = "全削除";
            DeleteAll.UseVisualStyleBackColor = false;
            DeleteAll.Click += DeleteAll_Click;
            // 
            // Delete
            // 
            Delete.BackColor = Color.FromArgb(78, 78, 78);
            Delete.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Name = "Delete";
            Delete.Size = new Size(95, 22);
            Delete.TabIndex = 2;
            Delete.Text = "選択行削除";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += Delete_Click;
            // 
            // DateColumn
            // 
            DateColumn.DataPropertyName = "Date";
            DateColumn.HeaderText = "日時";
            DateColumn.Name = "DateColumn";
            DateColumn.Width = 120;
            // 
            // NGColumn
            // 
            NGColumn.DataPropertyName = "NG";
            NGColumn.HeaderText = "NG";
            NGColumn.Name = "NGColumn";
            NGColumn.Width = 45;
            // 
            // IPColumn
            // 
            IPColumn.DataPropertyName = "IP";
            IPColumn.HeaderText = "IP";
            IPColumn.Name = "IPColumn";
            IPColumn.Width = 100;
            // 
            // NoColumn
            // 
            NoColumn.DataPropertyName = "No";
            NoColumn.HeaderText = "番号";
            NoColumn.Name = "NoColumn";
            NoColumn.Width = 50;
            // 
            // TitleColumn
            // 
            TitleColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            TitleColumn.DataPropertyName = "Title";
            TitleColumn.HeaderText = "タイトル";
            TitleColumn.Name = "TitleColumn";
            // 
            // ArtistColumn
            // 
            ArtistColumn.DataPropertyName = "Artist";
            ArtistColumn.HeaderText = "アーティスト";
            ArtistColumn.Name = "ArtistColumn";
            ArtistColumn.Width = 110;
            // 
            // AlbumColumn
            // 
            AlbumColumn.DataPropertyName = "Album";
            AlbumColumn.HeaderText = "アルバム";
            AlbumColumn.Name = "AlbumColumn";
            AlbumColumn.Width = 110;
            // 
            // Request
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(784, 311);
            Controls.Add(dataGridView1);
            Controls.Add(flowLayoutPanel1);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "RequestLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ForeColor = Color.WhiteSmoke;
            Location = Properties.Settings.Default.RequestLocation;
            Name = "Request";
            StartPosition = FormStartPosition.Manual;
            Text = "リクエストブロック";
            FormClosing += Request_FormClosing;
            Load += Request_Load;
            ResizeEnd += Request_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
