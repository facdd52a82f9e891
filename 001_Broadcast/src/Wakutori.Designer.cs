#pragma warning disable CA1416
namespace Broadcast {
    partial class Wakutori {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wakutori));
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            GoBack = new System.Windows.Forms.ToolStripButton();
            GoForward = new System.Windows.Forms.ToolStripButton();
            RefreshView = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            HomePage = new System.Windows.Forms.ToolStripButton();
            MyPage = new System.Windows.Forms.ToolStripButton();
            GoUser = new System.Windows.Forms.ToolStripButton();
            GoCommunity = new System.Windows.Forms.ToolStripButton();
            GoFollow = new System.Windows.Forms.ToolStripButton();
            Maintenance = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            MakeLive = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            URL = new System.Windows.Forms.ToolStripButton();
            OpenBrowser = new System.Windows.Forms.ToolStripButton();
            WakutoriSetting = new System.Windows.Forms.ToolStripDropDownButton();
            OpenWakutori = new System.Windows.Forms.ToolStripMenuItem();
            WakutoriTopMost = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            OpenTopPage = new System.Windows.Forms.ToolStripMenuItem();
            AdBlock = new System.Windows.Forms.ToolStripMenuItem();
            Line = new System.Windows.Forms.Panel();
            OpacityTimer = new System.ComponentModel.BackgroundWorker();
            panel15 = new System.Windows.Forms.Panel();
            panel16 = new System.Windows.Forms.Panel();
            webView1 = new Microsoft.Web.WebView2.WinForms.WebView2();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)webView1).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = System.Drawing.Color.White;
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { GoBack, GoForward, RefreshView, toolStripSeparator6, HomePage, MyPage, GoUser, GoCommunity, GoFollow, Maintenance, toolStripSeparator5, MakeLive, toolStripSeparator1, URL, OpenBrowser, WakutoriSetting });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1104, 34);
            toolStrip1.TabIndex = 43;
            toolStrip1.Text = "toolStrip1";
            toolStrip1.MouseEnter += ToolStrip1_MouseEnter;
            // 
            // GoBack
            // 
            GoBack.AutoSize = false;
            GoBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            GoBack.ForeColor = System.Drawing.Color.Black;
            GoBack.Image = Properties.Resources.Back;
            GoBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            GoBack.Margin = new System.Windows.Forms.Padding(10, 5, 5, 5);
            GoBack.Name = "GoBack";
            GoBack.Size = new System.Drawing.Size(24, 24);
            GoBack.Text = "戻る";
            GoBack.ToolTipText = "戻る";
            GoBack.Click += GoBack_Click;
            // 
            // GoForward
            // 
            GoForward.AutoSize = false;
            GoForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            GoForward.ForeColor = System.Drawing.Color.Black;
            GoForward.Image = Properties.Resources.Forward;
            GoForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            GoForward.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GoForward.Name = "GoForward";
            GoForward.Size = new System.Drawing.Size(24, 24);
            GoForward.Text = "進む";
            GoForward.ToolTipText = "進む";
            GoForward.Click += GoForward_Click;
            // 
            // RefreshView
            // 
            RefreshView.AutoSize = false;
            RefreshView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            RefreshView.ForeColor = System.Drawing.Color.Black;
            RefreshView.Image = Properties.Resources.Refresh;
            RefreshView.ImageTransparentColor = System.Drawing.Color.Magenta;
            RefreshView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            RefreshView.Name = "RefreshView";
            RefreshView.Size = new System.Drawing.Size(24, 24);
            RefreshView.Text = "更新";
            RefreshView.ToolTipText = "更新";
            RefreshView.Click += RefreshView_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 34);
            // 
            // HomePage
            // 
            HomePage.AutoSize = false;
            HomePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HomePage.ForeColor = System.Drawing.Color.Black;
            HomePage.Image = Properties.Resources.tv;
            HomePage.ImageTransparentColor = System.Drawing.Color.Magenta;
            HomePage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            HomePage.Name = "HomePage";
            HomePage.Size = new System.Drawing.Size(24, 24);
            HomePage.Text = "ニコニコ生放送トップページ";
            HomePage.Click += HomePage_Click;
            // 
            // MyPage
            // 
            MyPage.AutoSize = false;
            MyPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            MyPage.ForeColor = System.Drawing.Color.Black;
            MyPage.Image = Properties.Resources.MyPage;
            MyPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            MyPage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MyPage.Name = "MyPage";
            MyPage.Size = new System.Drawing.Size(24, 24);
            MyPage.Text = "ニコニコガレージ";
            MyPage.Click += MyPage_Click;
            // 
            // GoUser
            // 
            GoUser.AutoSize = false;
            GoUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            GoUser.ForeColor = System.Drawing.Color.Black;
            GoUser.Image = Properties.Resources.User;
            GoUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            GoUser.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GoUser.Name = "GoUser";
            GoUser.Size = new System.Drawing.Size(24, 24);
            GoUser.Text = "niconico総合マイページ";
            GoUser.Click += GoUser_Click;
            // 
            // GoCommunity
            // 
            GoCommunity.AutoSize = false;
            GoCommunity.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            GoCommunity.ForeColor = System.Drawing.Color.Black;
            GoCommunity.Image = Properties.Resources.Community;
            GoCommunity.ImageTransparentColor = System.Drawing.Color.Magenta;
            GoCommunity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GoCommunity.Name = "GoCommunity";
            GoCommunity.Size = new System.Drawing.Size(24, 24);
            GoCommunity.Text = "ニコニコミュニティ";
            GoCommunity.Click += GoCommunity_Click;
            // 
            // GoFollow
            // 
            GoFollow.AutoSize = false;
            GoFollow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            GoFollow.ForeColor = System.Drawing.Color.Black;
            GoFollow.Image = Properties.Resources.Follow;
            GoFollow.ImageTransparentColor = System.Drawing.Color.Magenta;
            GoFollow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            GoFollow.Name = "GoFollow";
            GoFollow.Size = new System.Drawing.Size(24, 24);
            GoFollow.Text = "フォロー中の番組";
            GoFollow.Click += GoFollow_Click;
            // 
            // Maintenance
            // 
            Maintenance.AutoSize = false;
            Maintenance.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            Maintenance.ForeColor = System.Drawing.Color.Black;
            Maintenance.Image = Properties.Resources.Maintenance;
            Maintenance.ImageTransparentColor = System.Drawing.Color.Magenta;
            Maintenance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Maintenance.Name = "Maintenance";
            Maintenance.Size = new System.Drawing.Size(24, 24);
            Maintenance.Text = "メンテナンス情報";
            Maintenance.Click += Maintenance_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 34);
            // 
            // MakeLive
            // 
            MakeLive.AutoSize = false;
            MakeLive.ForeColor = System.Drawing.Color.Black;
            MakeLive.Image = Properties.Resources.Editstream;
            MakeLive.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            MakeLive.ImageTransparentColor = System.Drawing.Color.Magenta;
            MakeLive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MakeLive.Name = "MakeLive";
            MakeLive.Size = new System.Drawing.Size(84, 24);
            MakeLive.Text = " 番組作成";
            MakeLive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            MakeLive.ToolTipText = "番組作成";
            MakeLive.Click += MakeLive_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 34);
            // 
            // URL
            // 
            URL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            URL.ForeColor = System.Drawing.Color.Black;
            URL.Image = (System.Drawing.Image)resources.GetObject("URL.Image");
            URL.ImageTransparentColor = System.Drawing.Color.Magenta;
            URL.Margin = new System.Windows.Forms.Padding(4, 5, 0, 5);
            URL.Name = "URL";
            URL.Size = new System.Drawing.Size(180, 24);
            URL.Text = "https://live2.nicovideo.jp/create";
            URL.ToolTipText = "URLをコピーする";
            URL.Click += URL_Click;
            // 
            // OpenBrowser
            // 
            OpenBrowser.AutoSize = false;
            OpenBrowser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            OpenBrowser.ForeColor = System.Drawing.Color.Black;
            OpenBrowser.Image = Properties.Resources.Connect_Black;
            OpenBrowser.ImageTransparentColor = System.Drawing.Color.Magenta;
            OpenBrowser.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            OpenBrowser.Name = "OpenBrowser";
            OpenBrowser.Size = new System.Drawing.Size(24, 24);
            OpenBrowser.Text = "ブラウザで開く";
            OpenBrowser.Click += OpenBrowser_Click;
            // 
            // WakutoriSetting
            // 
            WakutoriSetting.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            WakutoriSetting.AutoSize = false;
            WakutoriSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { OpenWakutori, WakutoriTopMost, toolStripSeparator3, OpenTopPage, AdBlock });
            WakutoriSetting.Image = Properties.Resources.Setting;
            WakutoriSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            WakutoriSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            WakutoriSetting.Margin = new System.Windows.Forms.Padding(4, 5, 10, 5);
            WakutoriSetting.Name = "WakutoriSetting";
            WakutoriSetting.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            WakutoriSetting.Size = new System.Drawing.Size(76, 24);
            WakutoriSetting.Text = " 設 定";
            WakutoriSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            WakutoriSetting.ToolTipText = "設定";
            // 
            // OpenWakutori
            // 
            OpenWakutori.CheckOnClick = true;
            OpenWakutori.Name = "OpenWakutori";
            OpenWakutori.Size = new System.Drawing.Size(175, 22);
            OpenWakutori.Text = "起動時に開く";
            OpenWakutori.CheckedChanged += OpenWakutori_CheckedChanged;
            // 
            // WakutoriTopMost
            // 
            WakutoriTopMost.CheckOnClick = true;
            WakutoriTopMost.Name = "WakutoriTopMost";
            WakutoriTopMost.Size = new System.Drawing.Size(175, 22);
            WakutoriTopMost.Text = "最前面化";
            WakutoriTopMost.CheckedChanged += WakutoriTopMost_CheckedChanged;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(172, 6);
            // 
            // OpenTopPage
            // 
            OpenTopPage.CheckOnClick = true;
            OpenTopPage.Name = "OpenTopPage";
            OpenTopPage.Size = new System.Drawing.Size(175, 22);
            OpenTopPage.Text = "常にトップページを開く";
            OpenTopPage.CheckedChanged += OpenTopPage_CheckedChanged;
            // 
            // AdBlock
            // 
            AdBlock.Checked = true;
            AdBlock.CheckOnClick = true;
            AdBlock.CheckState = System.Windows.Forms.CheckState.Checked;
            AdBlock.Name = "AdBlock";
            AdBlock.Size = new System.Drawing.Size(175, 22);
            AdBlock.Text = "広告を除去する";
            AdBlock.CheckedChanged += AdBlock_CheckedChanged;
            AdBlock.Click += AdBlock_Click;
            // 
            // Line
            // 
            Line.BackColor = System.Drawing.Color.DarkOrange;
            Line.Dock = System.Windows.Forms.DockStyle.Top;
            Line.Location = new System.Drawing.Point(0, 34);
            Line.Name = "Line";
            Line.Size = new System.Drawing.Size(1104, 2);
            Line.TabIndex = 45;
            // 
            // OpacityTimer
            // 
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            // 
            // panel15
            // 
            panel15.BackColor = System.Drawing.Color.White;
            panel15.Location = new System.Drawing.Point(0, 0);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(5, 34);
            panel15.TabIndex = 71;
            // 
            // panel16
            // 
            panel16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panel16.BackColor = System.Drawing.Color.White;
            panel16.Location = new System.Drawing.Point(1099, 0);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(5, 34);
            panel16.TabIndex = 73;
            // 
            // webView1
            // 
            webView1.AllowExternalDrop = true;
            webView1.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            webView1.CreationProperties = null;
            webView1.DefaultBackgroundColor = System.Drawing.Color.White;
            webView1.Dock = System.Windows.Forms.DockStyle.Fill;
            webView1.Location = new System.Drawing.Point(0, 36);
            webView1.Name = "webView1";
            webView1.Size = new System.Drawing.Size(1104, 646);
            webView1.Source = new System.Uri("https://live2.nicovideo.jp/create", System.UriKind.Absolute);
            webView1.TabIndex = 74;
            webView1.ZoomFactor = 1D;
            webView1.NavigationStarting += WebView1_NavigationStarting;
            webView1.NavigationCompleted += WebView1_NavigationCompleted;
            webView1.SourceChanged += WebView1_SourceChanged;
            // 
            // Wakutori
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            ClientSize = new System.Drawing.Size(1104, 682);
            Controls.Add(webView1);
            Controls.Add(panel16);
            Controls.Add(panel15);
            Controls.Add(Line);
            Controls.Add(toolStrip1);
            DataBindings.Add(new System.Windows.Forms.Binding("Location", Properties.Settings.Default, "WakutoriLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            DoubleBuffered = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Location = Properties.Settings.Default.WakutoriLocation;
            Name = "Wakutori";
            Text = "枠取り";
            TopMost = true;
            Load += Wakutori_Load;
            ResizeEnd += Wakutori_ResizeEnd;
            SizeChanged += Wakutori_SizeChanged;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)webView1).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton GoBack;
        private System.Windows.Forms.ToolStripButton GoForward;
        private System.Windows.Forms.ToolStripButton RefreshView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton MakeLive;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton Maintenance;
        private System.Windows.Forms.ToolStripButton GoCommunity;
        private System.Windows.Forms.ToolStripButton MyPage;
        private System.Windows.Forms.Panel Line;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.ComponentModel.BackgroundWorker OpacityTimer;
        private System.Windows.Forms.ToolStripButton GoUser;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.ToolStripButton OpenBrowser;
        private System.Windows.Forms.ToolStripButton URL;
        private System.Windows.Forms.ToolStripDropDownButton WakutoriSetting;
        private System.Windows.Forms.ToolStripMenuItem OpenWakutori;
        private System.Windows.Forms.ToolStripMenuItem WakutoriTopMost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem AdBlock;
        private System.Windows.Forms.ToolStripButton HomePage;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView1;
        private System.Windows.Forms.ToolStripMenuItem OpenTopPage;
        private System.Windows.Forms.ToolStripButton GoFollow;
    }
}
