using System;
using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class NicoPlayer : Form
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
        public ComboBox ListenHistory;
        private Button Play;
        private Panel MainPlayer;
        public WebBrowser webBrowser1;

        private void InitializeComponent()
        {
            panel1 = new Panel();
            ListenHistory = new ComboBox();
            Play = new Button();
            MainPlayer = new Panel();
            webBrowser1 = new WebBrowser();
            panel1.SuspendLayout();
            MainPlayer.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(Play);
            panel1.Controls.Add(ListenHistory);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(641, 30);
            panel1.TabIndex = 0;
            // 
            // ListenHistory
            // 
            ListenHistory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ListenHistory.BackColor = Color.WhiteSmoke;
            ListenHistory.FormattingEnabled = true;
            ListenHistory.Location = new Point(6, 5);
            ListenHistory.Name = "ListenHistory";
            ListenHistory.Size = new Size(550, 20);
            ListenHistory.TabIndex = 1;
            // 
            // Play
            // 
            Play.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Play.BackColor = Color.FromArgb(78, 78, 78);
            Play.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Play.FlatStyle = FlatStyle.Flat;
            Play.Location = new Point(562, 4);
            Play.Name = "Play";
            Play.Size = new Size(73, 22);
            Play.TabIndex = 2;
            Play.Text = "再　生";
            Play.UseVisualStyleBackColor = false;
            Play.Click += Play_Click;
            // 
            // MainPlayer
            // 
            MainPlayer.BackColor = Color.FromArgb(78, 78, 78);
            MainPlayer.Controls.Add(webBrowser1);
            MainPlayer.Dock = DockStyle.Fill;
            MainPlayer.Location = new Point(0, 30);
            MainPlayer.Name = "MainPlayer";
            MainPlayer.Size = new Size(641, 367);
            MainPlayer.TabIndex = 3;
            // 
            // webBrowser1
            // 
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.MinimumSize = new Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.ScrollBarsEnabled = false;
            webBrowser1.TabIndex = 4;
            webBrowser1.Visible = false;
            // 
            // NicoPlayer
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(641, 397);
            Controls.Add(MainPlayer);
            Controls.Add(panel1);
            DoubleBuffered = true;
            ForeColor = Color.WhiteSmoke;
            Name = "NicoPlayer";
            StartPosition = FormStartPosition.Manual;
            Text = "視聴プレイヤー";
            FormClosing += NicoPlayer_FormClosing;
            Load += NicoPlayer_Load;
            ResizeEnd += NicoPlayer_ResizeEnd;
            SizeChanged += NicoPlayer_SizeChanged;
            panel1.ResumeLayout(false);
            MainPlayer.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer Code
    }
}
