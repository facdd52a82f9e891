using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class User : Form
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

        private ToolStrip toolStrip1;
        public ToolStripButton ToolStripColor;
        public ToolStripLabel UserColor;
        private Panel panel1;
        public PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        public TextBox UserID;
        public TextBox UserName;
        private Button Rename;
        private DataGridView dataGridView1;
        private DataTable CommentTable;
        private DataGridViewTextBoxColumn NumColumn;
        private DataGridViewTextBoxColumn MessageColumn;
        private DataGridViewTextBoxColumn PostTimeColumn;

        private void InitializeComponent()
        {
            toolStrip1 = new ToolStrip();
            ToolStripColor = new ToolStripButton();
            UserColor = new ToolStripLabel();
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            label1 = new Label();
            label2 = new Label();
            UserID = new TextBox();
            UserName = new TextBox();
            Rename = new Button();
            dataGridView1 = new DataGridView();
            CommentTable = new DataTable();
            NumColumn = new DataGridViewTextBoxColumn();
            MessageColumn = new DataGridViewTextBoxColumn();
            PostTimeColumn = new DataGridViewTextBoxColumn();
            toolStrip1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CommentTable).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = Color.FromArgb(58, 58, 58);
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { ToolStripColor, UserColor });
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(664, 25);
            toolStrip1.TabIndex = 0;
            // 
            // ToolStripColor
            // 
            ToolStripColor.DisplayStyle = ToolStripItemDisplayStyle.Text;
            ToolStripColor.ForeColor = Color.WhiteSmoke;
            ToolStripColor.Name = "ToolStripColor";
            ToolStripColor.Text = "色を付ける";
            ToolStripColor.Click += ToolStripColor_Click;
            // 
            // UserColor
            // 
            UserColor.ForeColor = Color.WhiteSmoke;
            UserColor.Name = "UserColor";
            UserColor.Text = "なし";
            // 
            // panel1
            // 
            panel1.Controls.Add(Rename);
            panel1.Controls.Add(UserName);
            panel1.Controls.Add(UserID);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new Size(664, 76);
            panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Location = new Point(8, 6);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(64, 64);
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(84, 14);
            label1.Name = "label1";
            label1.Text = "ID";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(84, 46);
            label2.Name = "label2";
            label2.Text = "名前";
            // 
            // UserID
            // 
            UserID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            UserID.BackColor = Color.WhiteSmoke;
            UserID.Location = new Point(124, 11);
            UserID.Name = "UserID";
            UserID.ReadOnly = true;
            UserID.Size = new Size(450, 19);
            UserID.TabIndex = 2;
            // 
            // UserName
            // 
            UserName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            UserName.BackColor = Color.WhiteSmoke;
            UserName.Location = new Point(124, 43);
            UserName.Name = "UserName";
            UserName.Size = new Size(450, 19);
            UserName.TabIndex = 3;
            UserName.KeyDown += UserName_KeyDown;
            // 
            // Rename
            // 
            Rename.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Rename.BackColor = Color.FromArgb(78, 78, 78);
            Rename.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Rename.FlatStyle = FlatStyle.Flat;
            Rename.Location = new Point(580, 42);
            Rename.Name = "Rename";
            Rename.Size = new Size(76, 22);
            Rename.TabIndex = 4;
            Rename.Text = "変　更";
            Rename.UseVisualStyleBackColor = false;
            Rename.Click += Rename_Click;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.BackgroundColor = Color.FromArgb(78, 78, 78);
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { NumColumn, MessageColumn, PostTimeColumn });
            dataGridView1.DataSource = CommentTable;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dataGridView1.RowTemplate.Height = 21;
            dataGridView1.TabIndex = 5;
            // 
            // CommentTable
            // 
            CommentTable.Columns.AddRange(new DataColumn[] { new DataColumn("Num"), new DataColumn("Message"), new DataColumn("PostTime") });
            CommentTable.TableName = "Comment";
            // 
            // NumColumn
            // 
            NumColumn.DataPropertyName = "Num";
            NumColumn.HeaderText = "No";
            NumColumn.Name = "NumColumn";
            NumColumn.Width = 60;
            // 
            // MessageColumn
            // 
            MessageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            MessageColumn.DataPropertyName = "Message";
            MessageColumn.HeaderText = "コメント";
            MessageColumn.Name = "MessageColumn";
            // 
            // PostTimeColumn
            // 
            PostTimeColumn.DataPropertyName = "PostTime";
            PostTimeColumn.HeaderText = "投稿時刻";
            PostTimeColumn.Name = "PostTimeColumn";
            PostTimeColumn.Width = 120;
            // 
            // User
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(664, 361);
            Controls.Add(dataGridView1);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            ForeColor = Color.WhiteSmoke;
            Name = "User";
            StartPosition = FormStartPosition.Manual;
            Text = "ユーザー";
            Load += User_Load;
            ResizeEnd += User_ResizeEnd;
            SizeChanged += User_SizeChanged;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)CommentTable).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
