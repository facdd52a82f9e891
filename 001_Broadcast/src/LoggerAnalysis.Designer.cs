using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class LoggerAnalysis : Form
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

        private SplitContainer splitContainer1;
        private Label label1;
        private Label label2;
        private TextBox GPSText;
        private TextBox GPSOKText;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel LatLon;
        private ToolStripStatusLabel Spring;
        private ToolStripStatusLabel Clear;

        private void InitializeComponent()
        {
            splitContainer1 = new SplitContainer();
            label1 = new Label();
            label2 = new Label();
            GPSText = new TextBox();
            GPSOKText = new TextBox();
            statusStrip1 = new StatusStrip();
            LatLon = new ToolStripStatusLabel();
            Spring = new ToolStripStatusLabel();
            Clear = new ToolStripStatusLabel();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(GPSText);
            splitContainer1.Panel1.Controls.Add(label1);
            splitContainer1.Panel2.Controls.Add(GPSOKText);
            splitContainer1.Panel2.Controls.Add(label2);
            splitContainer1.Size = new Size(484, 339);
            splitContainer1.SplitterDistance = 300;
            splitContainer1.TabIndex = 0;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Top;
            label1.Name = "label1";
            label1.Size = new Size(300, 20);
            label1.Text = "受信データ";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Top;
            label2.Name = "label2";
            label2.Size = new Size(180, 20);
            label2.Text = "解析した座標";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // GPSText
            // 
            GPSText.BackColor = Color.FromArgb(78, 78, 78);
            GPSText.BorderStyle = BorderStyle.None;
            GPSText.Dock = DockStyle.Fill;
            GPSText.ForeColor = Color.WhiteSmoke;
            GPSText.Multiline = true;
            GPSText.Name = "GPSText";
            GPSText.ReadOnly = true;
            GPSText.ScrollBars = ScrollBars.Both;
            GPSText.TabIndex = 1;
            GPSText.WordWrap = false;
            // 
            // GPSOKText
            // 
            GPSOKText.BackColor = Color.FromArgb(78, 78, 78);
            GPSOKText.BorderStyle = BorderStyle.None;
            GPSOKText.Dock = DockStyle.Fill;
            GPSOKText.ForeColor = Color.WhiteSmoke;
            GPSOKText.Multiline = true;
            GPSOKText.Name = "GPSOKText";
            GPSOKText.ReadOnly = true;
            GPSOKText.ScrollBars = ScrollBars.Both;
            GPSOKText.TabIndex = 2;
            GPSOKText.WordWrap = false;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = Color.FromArgb(58, 58, 58);
            statusStrip1.Items.AddRange(new ToolStripItem[] { LatLon, Spring, Clear });
            statusStrip1.Location = new Point(0, 339);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(484, 22);
            statusStrip1.TabIndex = 3;
            // 
            // LatLon
            // 
            LatLon.ForeColor = Color.WhiteSmoke;
            LatLon.Name = "LatLon";
            LatLon.Text = "現在地 --.-------,---.------";
            // 
            // Spring
            // 
            Spring.Name = "Spring";
            Spring.Spring = true;
            // 
            // Clear
            // 
            Clear.ForeColor = Color.WhiteSmoke;
            Clear.IsLink = true;
            Clear.LinkColor = Color.WhiteSmoke;
            Clear.Name = "Clear";
            Clear.Text = "消去";
            Clear.Click += Clear_Click;
            // 
            // LoggerAnalysis
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(484, 361);
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "LoggerAnalysisLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            ForeColor = Color.WhiteSmoke;
            Location = Properties.Settings.Default.LoggerAnalysisLocation;
            MinimumSize = new Size(300, 200);
            Name = "LoggerAnalysis";
            StartPosition = FormStartPosition.Manual;
            Text = "GPS座標解析";
            Load += LoggerAnalysis_Load;
            ResizeEnd += LoggerAnalysis_ResizeEnd;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
