using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class UserLocation : Form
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

        private CheckBox NonUserLocationList;
        private SplitContainer splitContainer1;
        private DataGridView NgGrid;
        private DataGridView AlwaysGrid;
        private StatusStrip statusStrip1;
        public ToolStripStatusLabel SetStatusText;

        private void InitializeComponent()
        {
            NonUserLocationList = new CheckBox();
            splitContainer1 = new SplitContainer();
            NgGrid = new DataGridView();
            AlwaysGrid = new DataGridView();
            statusStrip1 = new StatusStrip();
            SetStatusText = new ToolStripStatusLabel();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NgGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AlwaysGrid).BeginInit();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // NonUserLocationList
            // 
            NonUserLocationList.Dock = DockStyle.Top;
            NonUserLocationList.Name = "NonUserLocationList";
            NonUserLocationList.Padding = new Padding(8, 0, 0, 0);
            NonUserLocationList.Size = new Size(484, 26);
            NonUserLocationList.TabIndex = 0;
            NonUserLocationList.Text = "注意リストにないユーザーには接近・退去を警告しない";
            NonUserLocationList.CheckedChanged += NonUserLocationList_CheckedChanged;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(NgGrid);
            splitContainer1.Panel2.Controls.Add(AlwaysGrid);
            splitContainer1.Size = new Size(484, 313);
            splitContainer1.SplitterDistance = 240;
            splitContainer1.TabIndex = 1;
            // 
            // NgGrid
            // 
            NgGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            NgGrid.BackgroundColor = Color.FromArgb(78, 78, 78);
            NgGrid.BorderStyle = BorderStyle.None;
            NgGrid.Dock = DockStyle.Fill;
            NgGrid.Name = "NgGrid";
            NgGrid.RowHeadersWidth = 24;
            NgGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            NgGrid.TabIndex = 2;
            // 
            // AlwaysGrid
            // 
            AlwaysGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            AlwaysGrid.BackgroundColor = Color.FromArgb(78, 78, 78);
            AlwaysGrid.BorderStyle = BorderStyle.None;
            AlwaysGrid.Dock = DockStyle.Fill;
            AlwaysGrid.Name = "AlwaysGrid";
            AlwaysGrid.RowHeadersWidth = 24;
            AlwaysGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            AlwaysGrid.TabIndex = 3;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.FromArgb(58, 58, 58);
            statusStrip1.Items.AddRange(new ToolStripItem[] { SetStatusText });
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(484, 22);
            statusStrip1.TabIndex = 4;
            // 
            // SetStatusText
            // 
            SetStatusText.ForeColor = Color.WhiteSmoke;
            SetStatusText.Name = "SetStatusText";
            SetStatusText.Text = "近接ユーザーの情報を待っています。";
            // 
            // UserLocation
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(484, 361);
            Controls.Add(splitContainer1);
            Controls.Add(NonUserLocationList);
            Controls.Add(statusStrip1);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "UserLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ForeColor = Color.WhiteSmoke;
            Location = Properties.Settings.Default.UserLocation;
            Name = "UserLocation";
            StartPosition = FormStartPosition.Manual;
            Text = "近接ユーザー";
            FormClosing += UserLocation_FormClosing;
            Load += UserLocation_Load;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)NgGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)AlwaysGrid).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
