using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Analyser : Form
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
        private Panel panel1;
        private Label Total;
        private Button Reload;
        private DataGridViewTextBoxColumn NameColumn;
        private DataGridViewTextBoxColumn IDColumn;
        private DataGridViewTextBoxColumn CountColumn;
        private DataGridViewTextBoxColumn DateColumn;

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            panel1 = new Panel();
            Total = new Label();
            Reload = new Button();
            NameColumn = new DataGridViewTextBoxColumn();
            IDColumn = new DataGridViewTextBoxColumn();
            CountColumn = new DataGridViewTextBoxColumn();
            DateColumn = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.BackgroundColor = Color.FromArgb(78, 78, 78);
            dataGridView1.BorderStyle = BorderStyle.None;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { NameColumn, IDColumn, CountColumn, DateColumn });
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Controls.Add(Total);
            panel1.Controls.Add(Reload);
            panel1.Dock = DockStyle.Bottom;
            panel1.Name = "panel1";
            panel1.Size = new Size(514, 30);
            panel1.TabIndex = 1;
            // 
            // Total
            // 
            Total.AutoSize = true;
            Total.Location = new Point(6, 9);
            Total.Name = "Total";
            Total.TabIndex = 2;
            // 
            // Reload
            // 
            Reload.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Reload.BackColor = Color.FromArgb(78, 78, 78);
            Reload.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Reload.FlatStyle = FlatStyle.Flat;
            Reload.Location = new Point(419, 4);
            Reload.Name = "Reload";
            Reload.Size = new Size(89, 22);
            Reload.TabIndex = 3;
            Reload.Text = "更　新";
            Reload.UseVisualStyleBackColor = false;
            Reload.Click += Reload_Click;
            // 
            // NameColumn
            // 
            NameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            NameColumn.DataPropertyName = "Name";
            NameColumn.HeaderText = "名前";
            NameColumn.Name = "NameColumn";
            // 
            // IDColumn
            // 
            IDColumn.DataPropertyName = "UserID";
            IDColumn.HeaderText = "ID";
            IDColumn.Name = "IDColumn";
            // 
            // CountColumn
            // 
            CountColumn.DataPropertyName = "Count";
            CountColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            CountColumn.HeaderText = "コメント数";
            CountColumn.Name = "CountColumn";
            CountColumn.Width = 70;
            // 
            // DateColumn
            // 
            DateColumn.DataPropertyName = "Date";
            DateColumn.HeaderText = "前回記録";
            DateColumn.Name = "DateColumn";
            DateColumn.Width = 120;
            // 
            // Analyser
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(514, 448);
            Controls.Add(dataGridView1);
            Controls.Add(panel1);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "AnalyserLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ForeColor = Color.WhiteSmoke;
            Location = Properties.Settings.Default.AnalyserLocation;
            Name = "Analyser";
            StartPosition = FormStartPosition.Manual;
            Text = "利用者一覧";
            Load += Analyser_Load;
            ResizeEnd += Analyser_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
