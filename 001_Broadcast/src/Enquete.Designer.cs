using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Enquete : Form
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
        private Label Status;
        private Button Save;
        private Button Delete;
        private Button End;
        private Button Result;
        private Button Start;
        private DataGridViewTextBoxColumn QuestionColumn;
        private DataGridViewTextBoxColumn Item1Column;
        private DataGridViewTextBoxColumn Item2Column;
        private DataGridViewTextBoxColumn Item3Column;
        private DataGridViewTextBoxColumn Item4Column;
        private DataGridViewTextBoxColumn Item5Column;
        private DataGridViewTextBoxColumn Item6Column;
        private DataGridViewTextBoxColumn Item7Column;
        private DataGridViewTextBoxColumn Item8Column;
        private DataGridViewTextBoxColumn Item9Column;

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            Status = new Label();
            Save = new Button();
            Delete = new Button();
            End = new Button();
            Result = new Button();
            Start = new Button();
            QuestionColumn = new DataGridViewTextBoxColumn();
            Item1Column = new DataGridViewTextBoxColumn();
            Item2Column = new DataGridViewTextBoxColumn();
            Item3Column = new DataGridViewTextBoxColumn();
            Item4Column = new DataGridViewTextBoxColumn();
            Item5Column = new DataGridViewTextBoxColumn();
            Item6Column = new DataGridViewTextBoxColumn();
            Item7Column = new DataGridViewTextBoxColumn();
            Item8Column = new DataGridViewTextBoxColumn();
            Item9Column = new DataGridViewTextBoxColumn();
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
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { QuestionColumn, Item1Column, Item2Column, Item3Column, Item4Column, Item5Column, Item6Column, Item7Column, Item8Column, Item9Column });
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            dataGridView1.TabIndex = 0;
            dataGridView1.CellBeginEdit += Destination.Grid_CellEdit;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.AddRange(new Control[] { Save, Delete, End, Result, Start, Status });
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.TabIndex = 1;
            // 
            // Status
            // 
            Status.AutoSize = true;
            Status.Margin = new Padding(3, 8, 3, 0);
            Status.Name = "Status";
            Status.TabIndex = 7;
            // 
            // Save
            // 
            Save.BackColor = Color.FromArgb(78, 78, 78);
            Save.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Save.FlatStyle = FlatStyle.Flat;
            Save.Name = "Save";
            Save.Size = new Size(89, 22);
            Save.TabIndex = 6;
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
            Delete.TabIndex = 5;
            Delete.Text = "選択行削除";
            Delete.UseVisualStyleBackColor = false;
            Delete.Click += Delete_Click;
            // 
            // End
            // 
            End.BackColor = Color.FromArgb(78, 78, 78);
            End.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            End.FlatStyle = FlatStyle.Flat;
            End.Name = "End";
            End.Size = new Size(66, 22);
            End.TabIndex = 4;
            End.Text = "終　了";
            End.UseVisualStyleBackColor = false;
            End.Click += End_Click;
            // 
            // Result
            // 
            Result.BackColor = Color.FromArgb(78, 78, 78);
            Result.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Result.FlatStyle = FlatStyle.Flat;
            Result.Name = "Result";
            Result.Size = new Size(66, 22);
            Result.TabIndex = 3;
            Result.Text = "結果表示";
            Result.UseVisualStyleBackColor = false;
            Result.Click += Result_Click;
            // 
            // Start
            // 
            Start.BackColor = Color.FromArgb(78, 78, 78);
            Start.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Start.FlatStyle = FlatStyle.Flat;
            Start.Name = "Start";
            Start.Size = new Size(66, 22);
            Start.TabIndex = 2;
            Start.Text = "開　始";
            Start.UseVisualStyleBackColor = false;
            Start.Click += Start_Click;
            // 
            // QuestionColumn
            // 
            QuestionColumn.DataPropertyName = "Question";
            QuestionColumn.HeaderText = "質問";
            QuestionColumn.Name = "QuestionColumn";
            QuestionColumn.Width = 160;
            // 
            // Item1Column
            // 
            Item1Column.DataPropertyName = "Item1";
            Item1Column.HeaderText = "選択肢1";
            Item1Column.Name = "Item1Column";
            Item1Column.Width = 80;
            // 
            // Item2Column
            // 
            Item2Column.DataPropertyName = "Item2";
            Item2Column.HeaderText = "選択肢2";
            Item2Column.Name = "Item2Column";
            Item2Column.Width = 80;
            // 
            // Item3Column
            // 
            Item3Column.DataPropertyName = "Item3";
            Item3Column.HeaderText = "選択肢3";
            Item3Column.Name = "Item3Column";
            Item3Column.Width = 80;
            // 
            // Item4Column
            // 
            Item4Column.DataPropertyName = "Item4";
            Item4Column.HeaderText = "選択肢4";
            Item4Column.Name = "Item4Column";
            Item4Column.Width = 80;
            // 
            // Item5Column
            // 
            Item5Column.DataPropertyName = "Item5";
            Item5Column.HeaderText = "選択肢5";
            Item5Column.Name = "Item5Column";
            Item5Column.Width = 80;
            // 
            // Item6Column
            // 
            Item6Column.DataPropertyName = "Item6";
            Item6Column.HeaderText = "選択肢6";
            Item6Column.Name = "Item6Column";
            Item6Column.Width = 80;
            // 
            // Item7Column
            // 
            Item7Column.DataPropertyName = "Item7";
            Item7Column.HeaderText = "選択肢7";
            Item7Column.Name = "Item7Column";
            Item7Column.Width = 80;
            // 
            // Item8Column
            // 
            Item8Column.DataPropertyName = "Item8";
            Item8Column.HeaderText = "選択肢8";
            Item8Column.Name = "Item8Column";
            Item8Column.Width = 80;
            // 
            // Item9Column
            // 
            Item9Column.DataPropertyName = "Item9";
            Item9Column.HeaderText = "選択肢9";
            Item9Column.Name = "Item9Column";
            Item9Column.Width = 80;
            // 
            // Enquete
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(489, 285);
            Controls.Add(dataGridView1);
            Controls.Add(flowLayoutPanel1);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "EnqueteLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ForeColor = Color.WhiteSmoke;
            Location = Properties.Settings.Default.EnqueteLocation;
            Name = "Enquete";
            StartPosition = FormStartPosition.Manual;
            Text = "自動アンケート";
            FormClosing += Enquete_FormClosing;
            Load += Enquete_Load;
            ResizeEnd += Enquete_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
