namespace Broadcast {
    partial class MenuPanel {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button Reload;
        private System.Windows.Forms.Button StopLive;
        public System.Windows.Forms.Button StartLive;
        public System.Windows.Forms.Button AutoNextLive;
        public System.Windows.Forms.Button AutoExtend;
        public System.Windows.Forms.Button GPSchange;
        public System.Windows.Forms.Button Map;
        public System.Windows.Forms.Button Player;
        public System.Windows.Forms.Button Console;
        public System.Windows.Forms.Button NextLive;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.Button Wakutori;
        private System.Windows.Forms.Button ReLogin;
        public System.Windows.Forms.Button Bouyomi;
        public System.Windows.Forms.Button Setting;
        public System.Windows.Forms.Button Reservations;
        private System.Windows.Forms.Button ReStart;
        public System.Windows.Forms.Button MikeMute;
        public System.Windows.Forms.Button SpeakerMute;
        public System.Windows.Forms.Button AppEnd;
        public System.Windows.Forms.Button Tool;
        public System.Windows.Forms.Button Reset;
        private System.ComponentModel.BackgroundWorker OpacityTimer;
        public System.Windows.Forms.Button Memo;
        public System.Windows.Forms.Button Enquete;
        public System.Windows.Forms.Button Quote;
        private System.Windows.Forms.ColorDialog colorDialog1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuPanel));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.StartLive = new System.Windows.Forms.Button();
            this.Wakutori = new System.Windows.Forms.Button();
            this.NextLive = new System.Windows.Forms.Button();
            this.AutoNextLive = new System.Windows.Forms.Button();
            this.AutoExtend = new System.Windows.Forms.Button();
            this.Reload = new System.Windows.Forms.Button();
            this.Reset = new System.Windows.Forms.Button();
            this.GPSchange = new System.Windows.Forms.Button();
            this.Tool = new System.Windows.Forms.Button();
            this.MikeMute = new System.Windows.Forms.Button();
            this.SpeakerMute = new System.Windows.Forms.Button();
            this.Bouyomi = new System.Windows.Forms.Button();
            this.Player = new System.Windows.Forms.Button();
            this.Map = new System.Windows.Forms.Button();
            this.Console = new System.Windows.Forms.Button();
            this.Enquete = new System.Windows.Forms.Button();
            this.Quote = new System.Windows.Forms.Button();
            this.Memo = new System.Windows.Forms.Button();
            this.Reservations = new System.Windows.Forms.Button();
            this.ReLogin = new System.Windows.Forms.Button();
            this.ReStart = new System.Windows.Forms.Button();
            this.StopLive = new System.Windows.Forms.Button();
            this.Setting = new System.Windows.Forms.Button();
            this.AppEnd = new System.Windows.Forms.Button();
            this.OpacityTimer = new System.ComponentModel.BackgroundWorker();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.ContextMenuStrip = this.contextMenuStrip1;
            this.flowLayoutPanel1.Controls.Add(this.StartLive);
            this.flowLayoutPanel1.Controls.Add(this.Wakutori);
            this.flowLayoutPanel1.Controls.Add(this.NextLive);
            this.flowLayoutPanel1.Controls.Add(this.AutoNextLive);
            this.flowLayoutPanel1.Controls.Add(this.AutoExtend);
            this.flowLayoutPanel1.Controls.Add(this.Reload);
            this.flowLayoutPanel1.Controls.Add(this.Reset);
            this.flowLayoutPanel1.Controls.Add(this.GPSchange);
            this.flowLayoutPanel1.Controls.Add(this.Tool);
            this.flowLayoutPanel1.Controls.Add(this.MikeMute);
            this.flowLayoutPanel1.Controls.Add(this.SpeakerMute);
            this.flowLayoutPanel1.Controls.Add(this.Bouyomi);
            this.flowLayoutPanel1.Controls.Add(this.Player);
            this.flowLayoutPanel1.Controls.Add(this.Map);
            this.flowLayoutPanel1.Controls.Add(this.Console);
            this.flowLayoutPanel1.Controls.Add(this.Enquete);
            this.flowLayoutPanel1.Controls.Add(this.Quote);
            this.flowLayoutPanel1.Controls.Add(this.Memo);
            this.flowLayoutPanel1.Controls.Add(this.Reservations);
            this.flowLayoutPanel1.Controls.Add(this.ReLogin);
            this.flowLayoutPanel1.Controls.Add(this.ReStart);
            this.flowLayoutPanel1.Controls.Add(this.StopLive);
            this.flowLayoutPanel1.Controls.Add(this.Setting);
            this.flowLayoutPanel1.Controls.Add(this.AppEnd);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(348, 627);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // StartLive
            // 
            this.StartLive.BackColor = System.Drawing.Color.RoyalBlue;
            this.StartLive.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.StartLive.FlatAppearance.BorderSize = 0;
            this.StartLive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StartLive.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.StartLive.ForeColor = System.Drawing.Color.White;
            this.StartLive.Location = new System.Drawing.Point(1, 1);
            this.StartLive.Margin = new System.Windows.Forms.Padding(1);
            this.StartLive.Name = "StartLive";
            this.StartLive.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.StartLive.Size = new System.Drawing.Size(170, 50);
            this.StartLive.TabIndex = 1;
            this.StartLive.Text = "配信開始";
            this.StartLive.UseVisualStyleBackColor = false;
            this.StartLive.Click += new System.EventHandler(this.StartLive_Click);
            this.StartLive.MouseEnter += new System.EventHandler(this.StartLive_MouseEnter);
            // 
            // Wakutori
            // 
            this.Wakutori.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.Wakutori.FlatAppearance.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.Wakutori.FlatAppearance.BorderSize = 0;
            this.Wakutori.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Wakutori.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Wakutori.ForeColor = System.Drawing.Color.White;
            this.Wakutori.Location = new System.Drawing.Point(1, 53);
            this.Wakutori.Margin = new System.Windows.Forms.Padding(1);
            this.Wakutori.Name = "Wakutori";
            this.Wakutori.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Wakutori.Size = new System.Drawing.Size(170, 50);
            this.Wakutori.TabIndex = 2;
            this.Wakutori.Text = "枠取り";
            this.Wakutori.UseVisualStyleBackColor = false;
            this.Wakutori.Click += new System.EventHandler(this.Wakutori_Click);
            this.Wakutori.MouseEnter += new System.EventHandler(this.Wakutori_MouseEnter);
            // 
            // NextLive
            // 
            this.NextLive.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.NextLive.FlatAppearance.BorderColor = System.Drawing.Color.DarkSeaGreen;
            this.NextLive.FlatAppearance.BorderSize = 0;
            this.NextLive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NextLive.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.NextLive.ForeColor = System.Drawing.Color.White;
            this.NextLive.Location = new System.Drawing.Point(1, 105);
            this.NextLive.Margin = new System.Windows.Forms.Padding(1);
            this.NextLive.Name = "NextLive";
            this.NextLive.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.NextLive.Size = new System.Drawing.Size(170, 50);
            this.NextLive.TabIndex = 3;
            this.NextLive.Text = "次枠取り";
            this.NextLive.UseVisualStyleBackColor = false;
            this.NextLive.Click += new System.EventHandler(this.NextLive_Click);
            this.NextLive.MouseEnter += new System.EventHandler(this.NextLive_MouseEnter);
            // 
            // AutoNextLive
            // 
            this.AutoNextLive.BackColor = System.Drawing.Color.Coral;
            this.AutoNextLive.FlatAppearance.BorderColor = System.Drawing.Color.Coral;
            this.AutoNextLive.FlatAppearance.BorderSize = 0;
            this.AutoNextLive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AutoNextLive.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.AutoNextLive.ForeColor = System.Drawing.Color.White;
            this.AutoNextLive.Location = new System.Drawing.Point(1, 157);
            this.AutoNextLive.Margin = new System.Windows.Forms.Padding(1);
            this.AutoNextLive.Name = "AutoNextLive";
            this.AutoNextLive.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.AutoNextLive.Size = new System.Drawing.Size(170, 50);
            this.AutoNextLive.TabIndex = 4;
            this.AutoNextLive.Text = "自動次枠取り";
            this.AutoNextLive.UseVisualStyleBackColor = false;
            this.AutoNextLive.Click += new System.EventHandler(this.AutoNextLive_Click);
            this.AutoNextLive.MouseEnter += new System.EventHandler(this.AutoNextLive_MouseEnter);
            // 
            // AutoExtend
            // 
            this.AutoExtend.BackColor = System.Drawing.Color.IndianRed;
            this.AutoExtend.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
            this.AutoExtend.FlatAppearance.BorderSize = 0;
            this.AutoExtend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AutoExtend.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.AutoExtend.ForeColor = System.Drawing.Color.Yellow;
            this.AutoExtend.Location = new System.Drawing.Point(1, 209);
            this.AutoExtend.Margin = new System.Windows.Forms.Padding(1);
            this.AutoExtend.Name = "AutoExtend";
            this.AutoExtend.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.AutoExtend.Size = new System.Drawing.Size(170, 50);
            this.AutoExtend.TabIndex = 5;
            this.AutoExtend.Text = "自動延長";
            this.AutoExtend.UseVisualStyleBackColor = false;
            this.AutoExtend.Click += new System.EventHandler(this.AutoExtend_Click);
            this.AutoExtend.MouseEnter += new System.EventHandler(this.AutoExtend_MouseEnter);
            // 
            // Reload
            // 
            this.Reload.BackColor = System.Drawing.Color.SteelBlue;
            this.Reload.FlatAppearance.BorderColor = System.Drawing.Color.SteelBlue;
            this.Reload.FlatAppearance.BorderSize = 0;
            this.Reload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Reload.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Reload.ForeColor = System.Drawing.Color.White;
            this.Reload.Location = new System.Drawing.Point(1, 261);
            this.Reload.Margin = new System.Windows.Forms.Padding(1);
            this.Reload.Name = "Reload";
            this.Reload.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Reload.Size = new System.Drawing.Size(170, 50);
            this.Reload.TabIndex = 6;
            this.Reload.Text = "再接続";
            this.Reload.UseVisualStyleBackColor = false;
            this.Reload.Click += new System.EventHandler(this.Reload_Click);
            this.Reload.MouseEnter += new System.EventHandler(this.Reload_MouseEnter);
            // 
            // Reset
            // 
            this.Reset.BackColor = System.Drawing.Color.Crimson;
            this.Reset.FlatAppearance.BorderColor = System.Drawing.Color.Crimson;
            this.Reset.FlatAppearance.BorderSize = 0;
            this.Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Reset.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Reset.ForeColor = System.Drawing.Color.White;
            this.Reset.Location = new System.Drawing.Point(1, 313);
            this.Reset.Margin = new System.Windows.Forms.Padding(1);
            this.Reset.Name = "Reset";
            this.Reset.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Reset.Size = new System.Drawing.Size(170, 50);
            this.Reset.TabIndex = 7;
            this.Reset.Text = "シーンチェンジ";
            this.Reset.UseVisualStyleBackColor = false;
            this.Reset.Click += new System.EventHandler(this.Reset_Click);
            this.Reset.MouseEnter += new System.EventHandler(this.Reset_MouseEnter);
            // 
            // GPSchange
            // 
            this.GPSchange.BackColor = System.Drawing.Color.Purple;
            this.GPSchange.FlatAppearance.BorderColor = System.Drawing.Color.Purple;
            this.GPSchange.FlatAppearance.BorderSize = 0;
            this.GPSchange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GPSchange.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.GPSchange.ForeColor = System.Drawing.Color.White;
            this.GPSchange.Location = new System.Drawing.Point(1, 365);
            this.GPSchange.Margin = new System.Windows.Forms.Padding(1);
            this.GPSchange.Name = "GPSchange";
            this.GPSchange.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.GPSchange.Size = new System.Drawing.Size(170, 50);
            this.GPSchange.TabIndex = 8;
            this.GPSchange.Text = "GPS一時停止中";
            this.GPSchange.UseVisualStyleBackColor = false;
            this.GPSchange.Click += new System.EventHandler(this.GPSchange_Click);
            this.GPSchange.MouseEnter += new System.EventHandler(this.GPSchange_MouseEnter);
            // 
            // Tool
            // 
            this.Tool.BackColor = System.Drawing.Color.DarkOrange;
            this.Tool.FlatAppearance.BorderColor = System.Drawing.Color.DarkOrange;
            this.Tool.FlatAppearance.BorderSize = 0;
            this.Tool.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tool.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Tool.ForeColor = System.Drawing.Color.White;
            this.Tool.Location = new System.Drawing.Point(1, 417);
            this.Tool.Margin = new System.Windows.Forms.Padding(1);
            this.Tool.Name = "Tool";
            this.Tool.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Tool.Size = new System.Drawing.Size(170, 50);
            this.Tool.TabIndex = 9;
            this.Tool.Text = "外部配信ツール";
            this.Tool.UseVisualStyleBackColor = false;
            this.Tool.Click += new System.EventHandler(this.Tool_Click);
            this.Tool.MouseEnter += new System.EventHandler(this.Tool_MouseEnter);
            // 
            // MikeMute
            // 
            this.MikeMute.BackColor = System.Drawing.Color.Crimson;
            this.MikeMute.FlatAppearance.BorderColor = System.Drawing.Color.Crimson;
            this.MikeMute.FlatAppearance.BorderSize = 0;
            this.MikeMute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MikeMute.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.MikeMute.ForeColor = System.Drawing.Color.White;
            this.MikeMute.Location = new System.Drawing.Point(1, 469);
            this.MikeMute.Margin = new System.Windows.Forms.Padding(1);
            this.MikeMute.Name = "MikeMute";
            this.MikeMute.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.MikeMute.Size = new System.Drawing.Size(170, 50);
            this.MikeMute.TabIndex = 10;
            this.MikeMute.Text = "マイク";
            this.MikeMute.UseVisualStyleBackColor = false;
            this.MikeMute.Click += new System.EventHandler(this.MikeMute_Click);
            this.MikeMute.MouseEnter += new System.EventHandler(this.MikeMute_MouseEnter);
            // 
            // SpeakerMute
            // 
            this.SpeakerMute.BackColor = System.Drawing.Color.ForestGreen;
            this.SpeakerMute.FlatAppearance.BorderColor = System.Drawing.Color.ForestGreen;
            this.SpeakerMute.FlatAppearance.BorderSize = 0;
            this.SpeakerMute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SpeakerMute.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.SpeakerMute.ForeColor = System.Drawing.Color.White;
            this.SpeakerMute.Location = new System.Drawing.Point(1, 521);
            this.SpeakerMute.Margin = new System.Windows.Forms.Padding(1);
            this.SpeakerMute.Name = "SpeakerMute";
            this.SpeakerMute.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.SpeakerMute.Size = new System.Drawing.Size(170, 50);
            this.SpeakerMute.TabIndex = 11;
            this.SpeakerMute.Text = "スピーカー";
            this.SpeakerMute.UseVisualStyleBackColor = false;
            this.SpeakerMute.Click += new System.EventHandler(this.SpeakerMute_Click);
            this.SpeakerMute.MouseEnter += new System.EventHandler(this.SpeakerMute_MouseEnter);
            // 
            // Bouyomi
            // 
            this.Bouyomi.BackColor = System.Drawing.Color.MediumVioletRed;
            this.Bouyomi.FlatAppearance.BorderColor = System.Drawing.Color.MediumVioletRed;
            this.Bouyomi.FlatAppearance.BorderSize = 0;
            this.Bouyomi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bouyomi.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Bouyomi.ForeColor = System.Drawing.Color.White;
            this.Bouyomi.Location = new System.Drawing.Point(1, 573);
            this.Bouyomi.Margin = new System.Windows.Forms.Padding(1);
            this.Bouyomi.Name = "Bouyomi";
            this.Bouyomi.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Bouyomi.Size = new System.Drawing.Size(170, 50);
            this.Bouyomi.TabIndex = 12;
            this.Bouyomi.Text = "読み上げ";
            this.Bouyomi.UseVisualStyleBackColor = false;
            this.Bouyomi.Click += new System.EventHandler(this.Bouyomi_Click);
            this.Bouyomi.MouseEnter += new System.EventHandler(this.Bouyomi_MouseEnter);
            // 
            // Player
            // 
            this.Player.BackColor = System.Drawing.Color.DarkSlateGray;
            this.Player.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateGray;
            this.Player.FlatAppearance.BorderSize = 0;
            this.Player.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Player.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Player.ForeColor = System.Drawing.Color.White;
            this.Player.Location = new System.Drawing.Point(173, 1);
            this.Player.Margin = new System.Windows.Forms.Padding(1);
            this.Player.Name = "Player";
            this.Player.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Player.Size = new System.Drawing.Size(170, 50);
            this.Player.TabIndex = 13;
            this.Player.Text = "受信たん";
            this.Player.UseVisualStyleBackColor = false;
            this.Player.Click += new System.EventHandler(this.Player_Click);
            this.Player.MouseEnter += new System.EventHandler(this.Player_MouseEnter);
            // 
            // Map
            // 
            this.Map.BackColor = System.Drawing.Color.DarkRed;
            this.Map.FlatAppearance.BorderColor = System.Drawing.Color.DarkOrchid;
            this.Map.FlatAppearance.BorderSize = 0;
            this.Map.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Map.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Map.ForeColor = System.Drawing.Color.White;
            this.Map.Location = new System.Drawing.Point(173, 53);
            this.Map.Margin = new System.Windows.Forms.Padding(1);
            this.Map.Name = "Map";
            this.Map.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Map.Size = new System.Drawing.Size(170, 50);
            this.Map.TabIndex = 14;
            this.Map.Text = "ドラココなう！";
            this.Map.UseVisualStyleBackColor = false;
            this.Map.Click += new System.EventHandler(this.Map_Click);
            this.Map.MouseEnter += new System.EventHandler(this.Map_MouseEnter);
            // 
            // Console
            // 
            this.Console.BackColor = System.Drawing.Color.SeaGreen;
            this.Console.FlatAppearance.BorderColor = System.Drawing.Color.SeaGreen;
            this.Console.FlatAppearance.BorderSize = 0;
            this.Console.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Console.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Console.ForeColor = System.Drawing.Color.White;
            this.Console.Location = new System.Drawing.Point(173, 105);
            this.Console.Margin = new System.Windows.Forms.Padding(1);
            this.Console.Name = "Console";
            this.Console.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Console.Size = new System.Drawing.Size(170, 50);
            this.Console.TabIndex = 15;
            this.Console.Text = "配信コンソール";
            this.Console.UseVisualStyleBackColor = false;
            this.Console.Click += new System.EventHandler(this.Console_Click);
            this.Console.MouseEnter += new System.EventHandler(this.Console_MouseEnter);
            // 
            // Enquete
            // 
            this.Enquete.BackColor = System.Drawing.Color.DodgerBlue;
            this.Enquete.FlatAppearance.BorderColor = System.Drawing.Color.Chocolate;
            this.Enquete.FlatAppearance.BorderSize = 0;
            this.Enquete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Enquete.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Enquete.ForeColor = System.Drawing.Color.White;
            this.Enquete.Location = new System.Drawing.Point(173, 157);
            this.Enquete.Margin = new System.Windows.Forms.Padding(1);
            this.Enquete.Name = "Enquete";
            this.Enquete.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Enquete.Size = new System.Drawing.Size(170, 50);
            this.Enquete.TabIndex = 16;
            this.Enquete.Text = "自動アンケート";
            this.Enquete.UseVisualStyleBackColor = false;
            this.Enquete.Click += new System.EventHandler(this.Enquete_Click);
            this.Enquete.MouseEnter += new System.EventHandler(this.Enquete_MouseEnter);
            // 
            // Quote
            // 
            this.Quote.BackColor = System.Drawing.Color.Chocolate;
            this.Quote.FlatAppearance.BorderColor = System.Drawing.Color.Chocolate;
            this.Quote.FlatAppearance.BorderSize = 0;
            this.Quote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Quote.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Quote.ForeColor = System.Drawing.Color.White;
            this.Quote.Location = new System.Drawing.Point(173, 209);
            this.Quote.Margin = new System.Windows.Forms.Padding(1);
            this.Quote.Name = "Quote";
            this.Quote.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Quote.Size = new System.Drawing.Size(170, 50);
            this.Quote.TabIndex = 17;
            this.Quote.Text = "引　用";
            this.Quote.UseVisualStyleBackColor = false;
            this.Quote.Click += new System.EventHandler(this.Quote_Click);
            this.Quote.MouseEnter += new System.EventHandler(this.Quote_MouseEnter);
            // 
            // Memo
            // 
            this.Memo.BackColor = System.Drawing.Color.DarkGreen;
            this.Memo.FlatAppearance.BorderColor = System.Drawing.Color.Chocolate;
            this.Memo.FlatAppearance.BorderSize = 0;
            this.Memo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Memo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Memo.ForeColor = System.Drawing.Color.White;
            this.Memo.Location = new System.Drawing.Point(173, 261);
            this.Memo.Margin = new System.Windows.Forms.Padding(1);
            this.Memo.Name = "Memo";
            this.Memo.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Memo.Size = new System.Drawing.Size(170, 50);
            this.Memo.TabIndex = 18;
            this.Memo.Text = "メモ編集";
            this.Memo.UseVisualStyleBackColor = false;
            this.Memo.Click += new System.EventHandler(this.Memo_Click);
            this.Memo.MouseEnter += new System.EventHandler(this.Memo_MouseEnter);
            // 
            // Reservations
            // 
            this.Reservations.BackColor = System.Drawing.Color.Teal;
            this.Reservations.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.Reservations.FlatAppearance.BorderSize = 0;
            this.Reservations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Reservations.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Reservations.ForeColor = System.Drawing.Color.White;
            this.Reservations.Location = new System.Drawing.Point(173, 313);
            this.Reservations.Margin = new System.Windows.Forms.Padding(1);
            this.Reservations.Name = "Reservations";
            this.Reservations.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Reservations.Size = new System.Drawing.Size(170, 50);
            this.Reservations.TabIndex = 19;
            this.Reservations.Text = "予約枠タイマー";
            this.Reservations.UseVisualStyleBackColor = false;
            this.Reservations.Click += new System.EventHandler(this.Reservations_Click);
            this.Reservations.MouseEnter += new System.EventHandler(this.Reservations_MouseEnter);
            // 
            // ReLogin
            // 
            this.ReLogin.BackColor = System.Drawing.Color.Brown;
            this.ReLogin.FlatAppearance.BorderColor = System.Drawing.Color.Brown;
            this.ReLogin.FlatAppearance.BorderSize = 0;
            this.ReLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReLogin.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.ReLogin.ForeColor = System.Drawing.Color.White;
            this.ReLogin.Location = new System.Drawing.Point(173, 365);
            this.ReLogin.Margin = new System.Windows.Forms.Padding(1);
            this.ReLogin.Name = "ReLogin";
            this.ReLogin.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.ReLogin.Size = new System.Drawing.Size(170, 50);
            this.ReLogin.TabIndex = 20;
            this.ReLogin.Text = "再ログイン";
            this.ReLogin.UseVisualStyleBackColor = false;
            this.ReLogin.Click += new System.EventHandler(this.ReLogin_Click);
            this.ReLogin.MouseEnter += new System.EventHandler(this.ReLogin_MouseEnter);
            // 
            // ReStart
            // 
            this.ReStart.BackColor = System.Drawing.Color.MidnightBlue;
            this.ReStart.FlatAppearance.BorderColor = System.Drawing.Color.MidnightBlue;
            this.ReStart.FlatAppearance.BorderSize = 0;
            this.ReStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReStart.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.ReStart.ForeColor = System.Drawing.Color.White;
            this.ReStart.Location = new System.Drawing.Point(173, 417);
            this.ReStart.Margin = new System.Windows.Forms.Padding(1);
            this.ReStart.Name = "ReStart";
            this.ReStart.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.ReStart.Size = new System.Drawing.Size(170, 50);
            this.ReStart.TabIndex = 21;
            this.ReStart.Text = "再起動";
            this.ReStart.UseVisualStyleBackColor = false;
            this.ReStart.Click += new System.EventHandler(this.ReStart_Click);
            this.ReStart.MouseEnter += new System.EventHandler(this.ReStart_MouseEnter);
            // 
            // StopLive
            // 
            this.StopLive.BackColor = System.Drawing.Color.Red;
            this.StopLive.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.StopLive.FlatAppearance.BorderSize = 0;
            this.StopLive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StopLive.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.StopLive.ForeColor = System.Drawing.Color.White;
            this.StopLive.Location = new System.Drawing.Point(173, 469);
            this.StopLive.Margin = new System.Windows.Forms.Padding(1);
            this.StopLive.Name = "StopLive";
            this.StopLive.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.StopLive.Size = new System.Drawing.Size(170, 50);
            this.StopLive.TabIndex = 22;
            this.StopLive.Text = "配信停止";
            this.StopLive.UseVisualStyleBackColor = false;
            this.StopLive.Click += new System.EventHandler(this.StopLive_Click);
            this.StopLive.MouseEnter += new System.EventHandler(this.StopLive_MouseEnter);
            // 
            // Setting
            // 
            this.Setting.BackColor = System.Drawing.Color.DimGray;
            this.Setting.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.Setting.FlatAppearance.BorderSize = 0;
            this.Setting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Setting.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.Setting.ForeColor = System.Drawing.Color.White;
            this.Setting.Location = new System.Drawing.Point(173, 521);
            this.Setting.Margin = new System.Windows.Forms.Padding(1);
            this.Setting.Name = "Setting";
            this.Setting.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Setting.Size = new System.Drawing.Size(170, 50);
            this.Setting.TabIndex = 23;
            this.Setting.Text = "設　定";
            this.Setting.UseVisualStyleBackColor = false;
            this.Setting.Click += new System.EventHandler(this.Setting_Click);
            this.Setting.MouseEnter += new System.EventHandler(this.Setting_MouseEnter);
            // 
            // AppEnd
            // 
            this.AppEnd.BackColor = System.Drawing.Color.Maroon;
            this.AppEnd.FlatAppearance.BorderColor = System.Drawing.Color.Maroon;
            this.AppEnd.FlatAppearance.BorderSize = 0;
            this.AppEnd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AppEnd.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.AppEnd.ForeColor = System.Drawing.Color.White;
            this.AppEnd.Location = new System.Drawing.Point(173, 573);
            this.AppEnd.Margin = new System.Windows.Forms.Padding(1);
            this.AppEnd.Name = "AppEnd";
            this.AppEnd.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.AppEnd.Size = new System.Drawing.Size(170, 50);
            this.AppEnd.TabIndex = 24;
            this.AppEnd.Text = "終　了";
            this.AppEnd.UseVisualStyleBackColor = false;
            this.AppEnd.Click += new System.EventHandler(this.AppEnd_Click);
            this.AppEnd.MouseEnter += new System.EventHandler(this.AppEnd_MouseEnter);
            // 
            // OpacityTimer
            // 
            this.OpacityTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OpacityTimer_DoWork);
            // 
            // MenuPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(348, 627);
            this.Controls.Add(this.flowLayoutPanel1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Broadcast.Properties.Settings.Default, "MenuPanelLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::Broadcast.Properties.Settings.Default.MenuPanelLocation;
            this.Name = "MenuPanel";
            this.Opacity = 0D;
            this.Text = "メニューパネル";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MenuPanel_FormClosing);
            this.Load += new System.EventHandler(this.MenuPanel_Load);
            this.ResizeEnd += new System.EventHandler(this.MenuPanel_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.MenuPanel_SizeChanged);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
