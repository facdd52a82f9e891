using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class MovieQuote : Form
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

        private Panel panel1;
        public ComboBox MyListFolder;
        private TextBox MovieID;
        private Button Add;
        private PictureBox pictureBox1;
        private DataGridView dataGridView1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button QuoteSub;
        private Button QuoteMain;
        private Button QuoteFull;
        private Button QuoteAudio;
        private Button QuoteStop;
        private Button Delete;
        private Button NG;
        private DataGridViewTextBoxColumn IDColumn;
        private DataGridViewTextBoxColumn TitleColumn;
        private DataGridViewTextBoxColumn TimeColumn;
        private DataGridViewTextBoxColumn NameColumn;

        private void InitializeComponent()
        {
            panel1 = new Panel();
            MyListFolder = new ComboBox();
            MovieID = new TextBox();
            Add = new Button();
            pictureBox1 = new PictureBox();
            dataGridView1 = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            QuoteSub = new Button();
            QuoteMain = new Button();
            QuoteFull = new Button();
            QuoteAudio = new Button();
            QuoteStop = new Button();
            Delete = new Button();
            NG = new Button();
            IDColumn = new DataGridViewTextBoxColumn();
            TitleColumn = new DataGridViewTextBoxColumn();
            TimeColumn = new DataGridViewTextBoxColumn();
            NameColumn = new DataGridViewTextBoxColumn();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(Add);
            panel1.Controls.Add(MovieID);
            panel1.Controls.Add(MyListFolder);
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new Size(513, 30);
            panel1.TabIndex = 0;
            // 
            // MyListFolder
            // 
            MyListFolder.BackColor = Color.WhiteSmoke;
            MyListFolder.DropDownStyle = ComboBoxStyle.DropDownList;
            MyListFolder.Items.AddRange(new object[] { "コメントの動画：再生キューへ", "コメントの動画：引用リストへ" });
            MyListFolder.Location = new Point(6, 5);
            MyListFolder.Name = "MyListFolder";
            MyListFolder.Size = new Size(210, 20);
            MyListFolder.TabIndex = 1;
            // 
            // MovieID
            // 
            MovieID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            MovieID.BackColor = Color.WhiteSmoke;
            MovieID.Location = new Point(222, 5);
            MovieID.Name = "MovieID";
            MovieID.Size = new Size(219, 19);
            MovieID.TabIndex = 2;
            // 
            // Add
            // 
            Add.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Add.BackColor = Color.FromArgb(78, 78, 78);
            Add.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Add.FlatStyle = FlatStyle.Flat;
            Add.Location = new Point(447, 4);
            Add.Name = "Add";
            Add.Size = new Size(60, 22);
            Add.TabIndex = 3;
            Add.Text = "追　加";
            Add.UseVisualStyleBackColor = false;
            Add.Click += Add_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.FromArgb(78, 78, 78);
            pictureBox1.Dock = DockStyle.Left;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(160, 120);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabStop = false;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.BackgroundColor = Color.FromArgb(78, 78, 78);
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { IDColumn, TitleColumn, TimeColumn, NameColumn });
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.TabIndex = 4;
            dataGridView1.SelectionChanged += DataGridView1_SelectionChanged;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.AddRange(new Control[] { QuoteSub, QuoteMain, QuoteFull, QuoteAudio, QuoteStop, Delete, NG });
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.TabIndex = 5;
            // 
            // QuoteSub
            // 
            QuoteSub.BackColor = Color.FromArgb(78, 78, 78);
            QuoteSub.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            QuoteSub.FlatStyle = FlatStyle.Flat;
            QuoteSub.Name = "QuoteSub";
            QuoteSub.Size = new Size(66, 22);
            QuoteSub.TabIndex = 10;
            QuoteSub.Text = "サブ画面";
            QuoteSub.UseVisualStyleBackColor = false;
            QuoteSub.Click += QuoteSub_Click;
            // 
            // QuoteMain
            // 
            QuoteMain.BackColor = Color.FromArgb(78, 78, 78);
            QuoteMain.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            QuoteMain.FlatStyle = FlatStyle.Flat;
            QuoteMain.Name = "QuoteMain";
            QuoteMain.Size = new Size(66, 22);
            QuoteMain.TabIndex = 11;
            QuoteMain.Text = "メイン画面";
            QuoteMain.UseVisualStyleBackColor = false;
            QuoteMain.Click += QuoteMain_Click;
            // 
            // QuoteFull
            // 
            QuoteFull.BackColor = Color.FromArgb(78, 78, 78);
            QuoteFull.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            QuoteFull.FlatStyle = FlatStyle.Flat;
            QuoteFull.Name = "QuoteFull";
            QuoteFull.Size = new Size(66, 22);
            QuoteFull.TabIndex = 12;
            QuoteFull.Text = "映像のみ";
            QuoteFull.UseVisualStyleBackColor = false;
            QuoteFull.Click += QuoteFull_Click;
            // 
            // QuoteAudio
            // 
            QuoteAudio.BackColor = Color.FromArgb(78, 78, 78);
            QuoteAudio.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            QuoteAudio.FlatStyle = FlatStyle.Flat;
            QuoteAudio.Name = "QuoteAudio";
            QuoteAudio.Size = new Size(66, 22);
            QuoteAudio.TabIndex = 13;
            QuoteAudio.Text = "音声のみ";
            QuoteAudio.UseVisualStyleBackColor = false;
            QuoteAudio.Click += QuoteAudio_Click;
            // 
            // QuoteStop
            // 
            QuoteStop.BackColor = Color.FromArgb(78, 78, 78);
            QuoteStop.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            QuoteStop.FlatStyle = FlatStyle.Flat;
            QuoteStop.Name = "QuoteStop";
            QuoteStop.Size = new Size(66, 22);
            QuoteStop.TabIndex = 14;
            QuoteStop.Text = "引用停止";
            QuoteStop.UseVisualStyleBackColor = false;
            QuoteStop.Click += QuoteStop_Click;
            // 
            // Delete
            // 
            Delete.BackColor = Color.FromArgb(78, 78, 78);
            Delete.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Name = "Delete";
            Delete.Size = new Size(66, 22);
            Delete.TabIndex = 15;
            Delete.Text = "削除";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += Delete_Click;
            // 
            // NG
            // 
            NG.BackColor = Color.FromArgb(78, 78, 78);
            NG.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            NG.FlatStyle = FlatStyle.Flat;
            NG.Name = "NG";
            NG.Size = new Size(66, 22);
            NG.TabIndex = 16;
            NG.Text = "NG";
            NG.UseVisualStyleBackColor = false;
            NG.Click += NG_Click;
            // 
            // IDColumn
            // 
            IDColumn.DataPropertyName = "ID";
            IDColumn.HeaderText = "ID";
            IDColumn.Name = "IDColumn";
            IDColumn.Width = 80;
            // 
            // TitleColumn
            // 
            TitleColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            TitleColumn.DataPropertyName = "Title";
            TitleColumn.HeaderText = "タイトル";
            TitleColumn.Name = "TitleColumn";
            // 
            // TimeColumn
            // 
            TimeColumn.DataPropertyName = "Time";
            TimeColumn.HeaderText = "時間";
            TimeColumn.Name = "TimeColumn";
            TimeColumn.Width = 50;
            // 
            // NameColumn
            // 
            NameColumn.DataPropertyName = "Name";
            NameColumn.HeaderText = "コメント";
            NameColumn.Name = "NameColumn";
            NameColumn.Width = 60;
            // 
            // MovieQuote
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(513, 180);
            Controls.Add(dataGridView1);
            Controls.Add(pictureBox1);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(panel1);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "MovieQuoteLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ForeColor = Color.WhiteSmoke;
            Location = Properties.Settings.Default.MovieQuoteLocation;
            Name = "MovieQuote";
            StartPosition = FormStartPosition.Manual;
            Text = "引用";
            FormClosing += MovieQuote_FormClosing;
            Load += MovieQuote_Load;
            ResizeEnd += MovieQuote_ResizeEnd;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
