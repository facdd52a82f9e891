using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Destination : Form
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

        private FlowLayoutPanel flowLayoutPanel1;
        public RadioButton Des1;
        public RadioButton Des2;
        public RadioButton Des3;
        public RadioButton Des4;
        public RadioButton Des5;
        public RadioButton Des6;
        private TabControl tabControl1;
        private TabPage DestinationTab;
        private TabPage ZoneTab;
        private DataGridView DestinationGrid;
        private DataGridView ZoneGrid;

        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            Des1 = new RadioButton();
            Des2 = new RadioButton();
            Des3 = new RadioButton();
            Des4 = new RadioButton();
            Des5 = new RadioButton();
            Des6 = new RadioButton();
            tabControl1 = new TabControl();
            DestinationTab = new TabPage();
            ZoneTab = new TabPage();
            DestinationGrid = new DataGridView();
            ZoneGrid = new DataGridView();
            flowLayoutPanel1.SuspendLayout();
            tabControl1.SuspendLayout();
            DestinationTab.SuspendLayout();
            ZoneTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DestinationGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ZoneGrid).BeginInit();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.AddRange(new Control[] { Des1, Des2, Des3, Des4, Des5, Des6 });
            flowLayoutPanel1.Dock = DockStyle.Top;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Padding = new Padding(6, 0, 6, 0);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // Des1
            // 
            Des1.AutoSize = true;
            Des1.Margin = new Padding(6, 6, 6, 3);
            Des1.Name = "Des1";
            Des1.TabIndex = 1;
            Des1.Text = " ";
            Des1.CheckedChanged += Des_CheckedChanged;
            // 
            // Des2
            // 
            Des2.AutoSize = true;
            Des2.Margin = new Padding(6, 6, 6, 3);
            Des2.Name = "Des2";
            Des2.TabIndex = 2;
            Des2.Text = " ";
            Des2.CheckedChanged += Des_CheckedChanged;
            // 
            // Des3
            // 
            Des3.AutoSize = true;
            Des3.Margin = new Padding(6, 6, 6, 3);
            Des3.Name = "Des3";
            Des3.TabIndex = 3;
            Des3.Text = " ";
            Des3.CheckedChanged += Des_CheckedChanged;
            // 
            // Des4
            // 
            Des4.AutoSize = true;
            Des4.Margin = new Padding(6, 6, 6, 3);
            Des4.Name = "Des4";
            Des4.TabIndex = 4;
            Des4.Text = " ";
            Des4.CheckedChanged += Des_CheckedChanged;
            // 
            // Des5
            // 
            Des5.AutoSize = true;
            Des5.Margin = new Padding(6, 6, 6, 3);
            Des5.Name = "Des5";
            Des5.TabIndex = 5;
            Des5.Text = " ";
            Des5.CheckedChanged += Des_CheckedChanged;
            // 
            // Des6
            // 
            Des6.AutoSize = true;
            Des6.Margin = new Padding(6, 6, 6, 3);
            Des6.Name = "Des6";
            Des6.TabIndex = 6;
            Des6.Text = " ルート";
            Des6.CheckedChanged += Des_CheckedChanged;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(DestinationTab);
            tabControl1.Controls.Add(ZoneTab);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.TabIndex = 7;
            // 
            // DestinationTab
            // 
            DestinationTab.Controls.Add(DestinationGrid);
            DestinationTab.Name = "DestinationTab";
            DestinationTab.Text = "目的地";
            // 
            // ZoneTab
            // 
            ZoneTab.Controls.Add(ZoneGrid);
            ZoneTab.Name = "ZoneTab";
            ZoneTab.Text = "送信しない地点";
            // 
            // DestinationGrid
            // 
            DestinationGrid.AllowUserToAddRows = false;
            DestinationGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DestinationGrid.BackgroundColor = Color.FromArgb(78, 78, 78);
            DestinationGrid.BorderStyle = BorderStyle.None;
            DestinationGrid.Dock = DockStyle.Fill;
            DestinationGrid.Name = "DestinationGrid";
            DestinationGrid.RowHeadersWidth = 24;
            DestinationGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            DestinationGrid.TabIndex = 8;
            DestinationGrid.CellBeginEdit += Grid_CellEdit;
            // 
            // ZoneGrid
            // 
            ZoneGrid.AllowUserToAddRows = false;
            ZoneGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            ZoneGrid.BackgroundColor = Color.FromArgb(78, 78, 78);
            ZoneGrid.BorderStyle = BorderStyle.None;
            ZoneGrid.Dock = DockStyle.Fill;
            ZoneGrid.Name = "ZoneGrid";
            ZoneGrid.RowHeadersWidth = 24;
            ZoneGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            ZoneGrid.TabIndex = 9;
            ZoneGrid.CellBeginEdit += Grid_CellEdit;
            // 
            // Destination
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(772, 561);
            Controls.Add(tabControl1);
            Controls.Add(flowLayoutPanel1);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "DestinationLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ForeColor = Color.WhiteSmoke;
            Location = Properties.Settings.Default.DestinationLocation;
            Name = "Destination";
            StartPosition = FormStartPosition.Manual;
            Text = "目的地・地点登録";
            FormClosing += Destination_FormClosing;
            Load += Destination_Load;
            ResizeEnd += Destination_ResizeEnd;
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            DestinationTab.ResumeLayout(false);
            ZoneTab.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DestinationGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ZoneGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
