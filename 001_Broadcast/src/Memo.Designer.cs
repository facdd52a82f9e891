using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Memo : Form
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
        private DataGridViewTextBoxColumn DateColumn;
        private DataGridViewTextBoxColumn NumColumn;
        private DataGridViewTextBoxColumn NameColumn;
        private DataGridViewTextBoxColumn MessageColumn;
        private DataGridViewTextBoxColumn IDColumn;

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            Save = new Button();
            Delete = new Button();
            DateColumn = new DataGridViewTextBoxColumn();
            NumColumn = new DataGridViewTextBoxColumn();
            NameColumn = new DataGridViewTextBoxColumn();
            MessageColumn = new DataGridViewTextBoxColumn();
            IDColumn = new DataGridViewTextBoxColumn();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { DateColumn, NumColumn, NameColumn, MessageColumn, IDColumn });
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
            flowLayoutPanel1.Controls.AddRange(new Control[] { Save, Delete });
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
            Save.TabIndex = 3;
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
            // NumColumn
            // 
            NumColumn.DataPropertyName = "Num";
            NumColumn.HeaderText = "番号";
            NumColumn.Name = "NumColumn";
            NumColumn.Width = 50;
            // 
            // NameColumn
            // 
            NameColumn.DataPropertyName = "Name";
            NameColumn.HeaderText = "名前";
            NameColumn.Name = "NameColumn";
            // 
            // MessageColumn
            // 
            MessageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            MessageColumn.DataPropertyName = "Message";
            MessageColumn.HeaderText = "メモ";
            MessageColumn.Name = "MessageColumn";
            // 
            // IDColumn
            // 
            IDColumn.DataPropertyName = "ID";
            IDColumn.HeaderText = "ID";
            IDColumn.Name = "IDColumn";
            // 
            // Memo
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(944, 441);
            Controls.Add(dataGridView1);
            Controls.Add(flowLayoutPanel1);
            ForeColor = Color.WhiteSmoke;
            Name = "Memo";
            StartPosition = FormStartPosition.Manual;
            Text = "メモ編集";
            FormClosing += Memo_FormClosing;
            Load += Memo_Load;
            ResizeEnd += Memo_ResizeEnd;
            SizeChanged += Memo_SizeChanged;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
