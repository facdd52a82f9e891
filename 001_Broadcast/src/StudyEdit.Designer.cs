using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class StudyEdit : Form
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

        private Label label1;
        public TextBox textBox1;
        private DataGridView dataGridView1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button Save;
        private Button Delete;
        private DataGridViewTextBoxColumn SearchColumn;
        private DataGridViewTextBoxColumn RegexColumn;
        private DataGridViewTextBoxColumn ReplaceColumn;

        private void InitializeComponent()
        {
            label1 = new Label();
            textBox1 = new TextBox();
            dataGridView1 = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            Save = new Button();
            Delete = new Button();
            SearchColumn = new DataGridViewTextBoxColumn();
            RegexColumn = new DataGridViewTextBoxColumn();
            ReplaceColumn = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Top;
            label1.Name = "label1";
            label1.Padding = new Padding(3);
            label1.Text = "最後に読み上げた文章";
            // 
            // textBox1
            // 
            textBox1.BackColor = Color.FromArgb(78, 78, 78);
            textBox1.Dock = DockStyle.Top;
            textBox1.ForeColor = Color.WhiteSmoke;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.TabIndex = 0;
            // 
            // dataGridView1
            // 
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.BackgroundColor = Color.FromArgb(78, 78, 78);
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { SearchColumn, RegexColumn, ReplaceColumn });
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dataGridView1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.AddRange(new Control[] { Save, Delete });
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.TabIndex = 2;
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
            // Delete
            // 
            Delete.BackColor = Color.FromArgb(78, 78, 78);
            Delete.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Delete.FlatStyle = FlatStyle.Flat;
            Delete.Name = "Delete";
            Delete.Size = new Size(95, 22);
            Delete.TabIndex = 3;
            Delete.Text = "選択行削除";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += Delete_Click;
            // 
            // SearchColumn
            // 
            SearchColumn.DataPropertyName = "探索文字列";
            SearchColumn.HeaderText = "探索文字列";
            SearchColumn.Name = "SearchColumn";
            SearchColumn.Width = 180;
            // 
            // RegexColumn
            // 
            RegexColumn.DataPropertyName = "正規表現";
            RegexColumn.HeaderText = "正規表現";
            RegexColumn.Name = "RegexColumn";
            RegexColumn.Width = 180;
            // 
            // ReplaceColumn
            // 
            ReplaceColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ReplaceColumn.DataPropertyName = "置換後";
            ReplaceColumn.HeaderText = "置換後";
            ReplaceColumn.Name = "ReplaceColumn";
            // 
            // StudyEdit
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(634, 361);
            Controls.Add(dataGridView1);
            Controls.Add(textBox1);
            Controls.Add(label1);
            Controls.Add(flowLayoutPanel1);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "StudyEditLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ForeColor = Color.WhiteSmoke;
            Location = Properties.Settings.Default.StudyEditLocation;
            Name = "StudyEdit";
            StartPosition = FormStartPosition.Manual;
            Text = "教育編集";
            FormClosing += StudyEdit_FormClosing;
            Load += StudyEdit_Load;
            ResizeEnd += StudyEdit_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
