using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class MessageFormat : Form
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
        private DataGridView dataGridView1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button Save;
        private Button Delete;
        private DataGridViewTextBoxColumn NameColumn;
        private DataGridViewTextBoxColumn IDColumn;
        private DataGridViewTextBoxColumn FormatColumn;
        private DataGridViewCheckBoxColumn DaytimeColumn;
        private DataGridViewCheckBoxColumn NighttimeColumn;

        private void InitializeComponent()
        {
            label1 = new Label();
            dataGridView1 = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            Save = new Button();
            Delete = new Button();
            NameColumn = new DataGridViewTextBoxColumn();
            IDColumn = new DataGridViewTextBoxColumn();
            FormatColumn = new DataGridViewTextBoxColumn();
            DaytimeColumn = new DataGridViewCheckBoxColumn();
            NighttimeColumn = new DataGridViewCheckBoxColumn();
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
            label1.TabIndex = 0;
            label1.Text = "書式の置換タグ： $message コメント　$ChatName 名前　$UserID ID　$Score NGスコア　$ChatNo コメント番号";
            // 
            // dataGridView1
            // 
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.BackgroundColor = Color.FromArgb(78, 78, 78);
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { NameColumn, IDColumn, FormatColumn, DaytimeColumn, NighttimeColumn });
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
            // NameColumn
            // 
            NameColumn.DataPropertyName = "Name";
            NameColumn.HeaderText = "名前";
            NameColumn.Name = "NameColumn";
            // 
            // IDColumn
            // 
            IDColumn.DataPropertyName = "ID";
            IDColumn.HeaderText = "ID";
            IDColumn.Name = "IDColumn";
            // 
            // FormatColumn
            // 
            FormatColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            FormatColumn.DataPropertyName = "Format";
            FormatColumn.HeaderText = "書式";
            FormatColumn.Name = "FormatColumn";
            // 
            // DaytimeColumn
            // 
            DaytimeColumn.DataPropertyName = "Daytime";
            DaytimeColumn.HeaderText = "昼";
            DaytimeColumn.Name = "DaytimeColumn";
            DaytimeColumn.Width = 40;
            // 
            // NighttimeColumn
            // 
            NighttimeColumn.DataPropertyName = "Nighttime";
            NighttimeColumn.HeaderText = "夜";
            NighttimeColumn.Name = "NighttimeColumn";
            NighttimeColumn.Width = 40;
            // 
            // MessageFormat
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(634, 361);
            Controls.Add(dataGridView1);
            Controls.Add(label1);
            Controls.Add(flowLayoutPanel1);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "MessageFormatLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ForeColor = Color.WhiteSmoke;
            Location = Properties.Settings.Default.MessageFormatLocation;
            Name = "MessageFormat";
            StartPosition = FormStartPosition.Manual;
            Text = "書式";
            FormClosing += MessageFormat_FormClosing;
            Load += MessageFormat_Load;
            ResizeEnd += MessageFormat_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
