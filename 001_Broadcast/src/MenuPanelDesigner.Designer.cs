namespace Broadcast
{
    partial class MenuPanelDesigner
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuPanelDesigner));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Fit = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.MenuPanelBorderColor = new System.Windows.Forms.Button();
            this.MenuPanelBackColor = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.FontName = new System.Windows.Forms.Label();
            this.SelectFont = new System.Windows.Forms.Button();
            this.MenuPanelFontColorOff = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.MenuPanelFontColorOn = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.ToolStripMenuSizeY = new System.Windows.Forms.NumericUpDown();
            this.ToolStripMenuSizeX = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ToolStripMenuSide = new System.Windows.Forms.RadioButton();
            this.ToolStripMenuLength = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PanelColor = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.SetView = new System.Windows.Forms.CheckBox();
            this.SelectPanel = new System.Windows.Forms.ComboBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.OpacityTimer = new System.ComponentModel.BackgroundWorker();
            this.Line = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.LockDesign = new System.Windows.Forms.ToolStripDropDownButton();
            this.MenuPanelWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenDesigner = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPanelLocationLock = new System.Windows.Forms.ToolStripMenuItem();
            this.UserSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.Export = new System.Windows.Forms.ToolStripMenuItem();
            this.Import = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.UserMenuPanelSave = new System.Windows.Forms.ToolStripMenuItem();
            this.UserMenuPanelLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationReset = new System.Windows.Forms.ToolStripDropDownButton();
            this.ResetSkin1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ResetSkin2 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolStripMenuSizeY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolStripMenuSizeX)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.Fit);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.MenuPanelBorderColor);
            this.groupBox1.Controls.Add(this.MenuPanelBackColor);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.FontName);
            this.groupBox1.Controls.Add(this.SelectFont);
            this.groupBox1.Controls.Add(this.MenuPanelFontColorOff);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.MenuPanelFontColorOn);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.ToolStripMenuSizeY);
            this.groupBox1.Controls.Add(this.ToolStripMenuSizeX);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ToolStripMenuSide);
            this.groupBox1.Controls.Add(this.ToolStripMenuLength);
            this.groupBox1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Location = new System.Drawing.Point(13, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(382, 183);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本設定";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "パネルの並び方";
            // 
            // Fit
            // 
            this.Fit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.Fit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.Fit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Fit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Fit.Location = new System.Drawing.Point(305, 56);
            this.Fit.Name = "Fit";
            this.Fit.Size = new System.Drawing.Size(60, 22);
            this.Fit.TabIndex = 12;
            this.Fit.Text = "フィット";
            this.Fit.UseVisualStyleBackColor = false;
            this.Fit.Click += new System.EventHandler(this.Fit_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(129, 151);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "ウィンドウ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(255, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "選択枠";
            // 
            // MenuPanelBorderColor
            // 
            this.MenuPanelBorderColor.BackColor = System.Drawing.Color.RoyalBlue;
            this.MenuPanelBorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MenuPanelBorderColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.MenuPanelBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MenuPanelBorderColor.Location = new System.Drawing.Point(305, 147);
            this.MenuPanelBorderColor.Name = "MenuPanelBorderColor";
            this.MenuPanelBorderColor.Size = new System.Drawing.Size(60, 20);
            this.MenuPanelBorderColor.TabIndex = 24;
            this.MenuPanelBorderColor.UseVisualStyleBackColor = false;
            this.MenuPanelBorderColor.Click += new System.EventHandler(this.MenuPanelBorderColor_Click);
            // 
            // MenuPanelBackColor
            // 
            this.MenuPanelBackColor.BackColor = System.Drawing.Color.White;
            this.MenuPanelBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MenuPanelBackColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.MenuPanelBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MenuPanelBackColor.Location = new System.Drawing.Point(183, 147);
            this.MenuPanelBackColor.Name = "MenuPanelBackColor";
            this.MenuPanelBackColor.Size = new System.Drawing.Size(60, 20);
            this.MenuPanelBackColor.TabIndex = 23;
            this.MenuPanelBackColor.UseVisualStyleBackColor = false;
            this.MenuPanelBackColor.Click += new System.EventHandler(this.MenuPanelBackColor_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "背景色";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "文字色";
            // 
            // FontName
            // 
            this.FontName.AutoSize = true;
            this.FontName.Location = new System.Drawing.Point(128, 91);
            this.FontName.Name = "FontName";
            this.FontName.Size = new System.Drawing.Size(13, 12);
            this.FontName.TabIndex = 0;
            this.FontName.Text = "\u3000";
            // 
            // SelectFont
            // 
            this.SelectFont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SelectFont.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this.SelectFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectFont.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SelectFont.Location = new System.Drawing.Point(22, 86);
            this.SelectFont.Name = "SelectFont";
            this.SelectFont.Size = new System.Drawing.Size(86, 22);
            this.SelectFont.TabIndex = 20;
            this.SelectFont.Text = "フォント";
            this.SelectFont.UseVisualStyleBackColor = false;
            this.SelectFont.Click += new System.EventHandler(this.SelectFont_Click);
            this.SelectFont.MouseEnter += new System.EventHandler(this.SelectFont_MouseEnter);
            // 
            // MenuPanelFontColorOff
            // 
            this.MenuPanelFontColorOff.BackColor = System.Drawing.Color.White;
            this.MenuPanelFontColorOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MenuPanelFontColorOff.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.MenuPanelFontColorOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MenuPanelFontColorOff.Location = new System.Drawing.Point(305, 116);
            this.MenuPanelFontColorOff.Name = "MenuPanelFontColorOff";
            this.MenuPanelFontColorOff.Size = new System.Drawing.Size(60, 20);
            this.MenuPanelFontColorOff.TabIndex = 22;
            this.MenuPanelFontColorOff.UseVisualStyleBackColor = false;
            this.MenuPanelFontColorOff.Click += new System.EventHandler(this.MenuPanelFontColorOff_Click);
            this.MenuPanelFontColorOff.MouseEnter += new System.EventHandler(this.MenuPanelFontColorOff_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label5.Location = new System.Drawing.Point(255, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "オフの時";
            // 
            // MenuPanelFontColorOn
            // 
            this.MenuPanelFontColorOn.BackColor = System.Drawing.Color.Yellow;
            this.MenuPanelFontColorOn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MenuPanelFontColorOn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.MenuPanelFontColorOn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MenuPanelFontColorOn.Location = new System.Drawing.Point(183, 116);
            this.MenuPanelFontColorOn.Name = "MenuPanelFontColorOn";
            this.MenuPanelFontColorOn.Size = new System.Drawing.Size(60, 20);
            this.MenuPanelFontColorOn.TabIndex = 21;
            this.MenuPanelFontColorOn.UseVisualStyleBackColor = false;
            this.MenuPanelFontColorOn.Click += new System.EventHandler(this.MenuPanelFontColorOn_Click);
            this.MenuPanelFontColorOn.MouseEnter += new System.EventHandler(this.MenuPanelFontColorOn_MouseEnter);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label48.Location = new System.Drawing.Point(129, 121);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(45, 12);
            this.label48.TabIndex = 0;
            this.label48.Text = "オンの時";
            // 
            // ToolStripMenuSizeY
            // 
            this.ToolStripMenuSizeY.Location = new System.Drawing.Point(238, 57);
            this.ToolStripMenuSizeY.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.ToolStripMenuSizeY.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ToolStripMenuSizeY.Name = "ToolStripMenuSizeY";
            this.ToolStripMenuSizeY.Size = new System.Drawing.Size(51, 19);
            this.ToolStripMenuSizeY.TabIndex = 11;
            this.ToolStripMenuSizeY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToolStripMenuSizeY.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.ToolStripMenuSizeY.ValueChanged += new System.EventHandler(this.ToolStripMenuSizeY_ValueChanged);
            // 
            // ToolStripMenuSizeX
            // 
            this.ToolStripMenuSizeX.Location = new System.Drawing.Point(152, 57);
            this.ToolStripMenuSizeX.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.ToolStripMenuSizeX.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ToolStripMenuSizeX.Name = "ToolStripMenuSizeX";
            this.ToolStripMenuSizeX.Size = new System.Drawing.Size(51, 19);
            this.ToolStripMenuSizeX.TabIndex = 10;
            this.ToolStripMenuSizeX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToolStripMenuSizeX.Value = new decimal(new int[] {
            170,
            0,
            0,
            0});
            this.ToolStripMenuSizeX.ValueChanged += new System.EventHandler(this.ToolStripMenuSizeX_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(218, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(12, 12);
            this.label11.TabIndex = 9;
            this.label11.Text = "Y";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(131, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(12, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "X";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "パネルの大きさ";
            // 
            // ToolStripMenuSide
            // 
            this.ToolStripMenuSide.AutoSize = true;
            this.ToolStripMenuSide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ToolStripMenuSide.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ToolStripMenuSide.Location = new System.Drawing.Point(202, 27);
            this.ToolStripMenuSide.Name = "ToolStripMenuSide";
            this.ToolStripMenuSide.Size = new System.Drawing.Size(56, 16);
            this.ToolStripMenuSide.TabIndex = 2;
            this.ToolStripMenuSide.Text = "横並び";
            this.ToolStripMenuSide.UseVisualStyleBackColor = true;
            this.ToolStripMenuSide.CheckedChanged += new System.EventHandler(this.ToolStripMenuSide_CheckedChanged);
            this.ToolStripMenuSide.MouseEnter += new System.EventHandler(this.ToolStripMenuSide_MouseEnter);
            // 
            // ToolStripMenuLength
            // 
            this.ToolStripMenuLength.AutoSize = true;
            this.ToolStripMenuLength.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ToolStripMenuLength.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ToolStripMenuLength.Location = new System.Drawing.Point(130, 27);
            this.ToolStripMenuLength.Name = "ToolStripMenuLength";
            this.ToolStripMenuLength.Size = new System.Drawing.Size(56, 16);
            this.ToolStripMenuLength.TabIndex = 1;
            this.ToolStripMenuLength.Text = "縦並び";
            this.ToolStripMenuLength.UseVisualStyleBackColor = true;
            this.ToolStripMenuLength.CheckedChanged += new System.EventHandler(this.ToolStripMenuLength_CheckedChanged);
            this.ToolStripMenuLength.MouseEnter += new System.EventHandler(this.ToolStripMenuLength_MouseEnter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PanelColor);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.SetView);
            this.groupBox2.Controls.Add(this.SelectPanel);
            this.groupBox2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox2.Location = new System.Drawing.Point(13, 238);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(382, 64);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "パネル詳細";
            // 
            // PanelColor
            // 
            this.PanelColor.BackColor = System.Drawing.Color.White;
            this.PanelColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PanelColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PanelColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PanelColor.Location = new System.Drawing.Point(305, 25);
            this.PanelColor.Name = "PanelColor";
            this.PanelColor.Size = new System.Drawing.Size(60, 20);
            this.PanelColor.TabIndex = 3;
            this.PanelColor.UseVisualStyleBackColor = false;
            this.PanelColor.Click += new System.EventHandler(this.PanelColor_Click);
            this.PanelColor.MouseEnter += new System.EventHandler(this.PanelColor_MouseEnter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label6.Location = new System.Drawing.Point(258, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "背景色";
            // 
            // SetView
            // 
            this.SetView.AutoSize = true;
            this.SetView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetView.Location = new System.Drawing.Point(176, 27);
            this.SetView.Name = "SetView";
            this.SetView.Size = new System.Drawing.Size(64, 16);
            this.SetView.TabIndex = 2;
            this.SetView.Text = "表示する";
            this.SetView.UseVisualStyleBackColor = true;
            this.SetView.CheckedChanged += new System.EventHandler(this.SetView_CheckedChanged);
            this.SetView.MouseEnter += new System.EventHandler(this.SetView_MouseEnter);
            // 
            // SelectPanel
            // 
            this.SelectPanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectPanel.FormattingEnabled = true;
            this.SelectPanel.Items.AddRange(new object[] {
            "選択してください",
            "配信開始",
            "枠取り",
            "次枠取り",
            "自動次枠取り",
            "自動延長",
            "再接続",
            "シーンチェンジ",
            "GPS",
            "外部配信ツール",
            "マイク",
            "スピーカー",
            "読み上げ",
            "受信たん",
            "ドラココなう！",
            "配信コンソール",
            "自動アンケート",
            "引用",
            "メモ編集",
            "予約枠タイマー",
            "再ログイン",
            "再起動",
            "配信停止",
            "設定",
            "終了"});
            this.SelectPanel.Location = new System.Drawing.Point(17, 26);
            this.SelectPanel.Name = "SelectPanel";
            this.SelectPanel.Size = new System.Drawing.Size(130, 20);
            this.SelectPanel.TabIndex = 1;
            this.SelectPanel.SelectedIndexChanged += new System.EventHandler(this.SelectPanel_SelectedIndexChanged);
            this.SelectPanel.MouseEnter += new System.EventHandler(this.SelectPanel_MouseEnter);
            // 
            // OpacityTimer
            // 
            this.OpacityTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OpacityTimer_DoWork);
            // 
            // Line
            // 
            this.Line.BackColor = System.Drawing.Color.DarkOrange;
            this.Line.Dock = System.Windows.Forms.DockStyle.Top;
            this.Line.Location = new System.Drawing.Point(0, 34);
            this.Line.Name = "Line";
            this.Line.Size = new System.Drawing.Size(407, 2);
            this.Line.TabIndex = 82;
            // 
            // panel16
            // 
            this.panel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel16.BackColor = System.Drawing.Color.White;
            this.panel16.Location = new System.Drawing.Point(402, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(5, 34);
            this.panel16.TabIndex = 84;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(5, 34);
            this.panel15.TabIndex = 83;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UserSetting,
            this.LocationReset,
            this.LockDesign});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(407, 34);
            this.toolStrip1.TabIndex = 81;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.MouseEnter += new System.EventHandler(this.ToolStrip1_MouseEnter);
            // 
            // LockDesign
            // 
            this.LockDesign.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.LockDesign.AutoSize = false;
            this.LockDesign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuPanelWindow,
            this.OpenDesigner,
            this.CheckTopMost,
            this.MenuPanelLocationLock});
            this.LockDesign.Image = global::Broadcast.Properties.Resources.Setting;
            this.LockDesign.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LockDesign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LockDesign.Margin = new System.Windows.Forms.Padding(4, 5, 10, 5);
            this.LockDesign.Name = "LockDesign";
            this.LockDesign.Size = new System.Drawing.Size(76, 24);
            this.LockDesign.Text = " 設 定";
            this.LockDesign.ToolTipText = "設定";
            // 
            // MenuPanelWindow
            // 
            this.MenuPanelWindow.CheckOnClick = true;
            this.MenuPanelWindow.Name = "MenuPanelWindow";
            this.MenuPanelWindow.Size = new System.Drawing.Size(192, 22);
            this.MenuPanelWindow.Text = "起動時に開く";
            this.MenuPanelWindow.CheckedChanged += new System.EventHandler(this.MenuPanelWindow_CheckedChanged);
            // 
            // OpenDesigner
            // 
            this.OpenDesigner.Checked = true;
            this.OpenDesigner.CheckOnClick = true;
            this.OpenDesigner.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OpenDesigner.Name = "OpenDesigner";
            this.OpenDesigner.Size = new System.Drawing.Size(192, 22);
            this.OpenDesigner.Text = "常にDesignerを開く";
            this.OpenDesigner.CheckedChanged += new System.EventHandler(this.OpenDesigner_CheckedChanged);
            // 
            // CheckTopMost
            // 
            this.CheckTopMost.Checked = true;
            this.CheckTopMost.CheckOnClick = true;
            this.CheckTopMost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckTopMost.Name = "CheckTopMost";
            this.CheckTopMost.Size = new System.Drawing.Size(192, 22);
            this.CheckTopMost.Text = "最前面化";
            this.CheckTopMost.CheckedChanged += new System.EventHandler(this.CheckTopMost_CheckedChanged);
            // 
            // MenuPanelLocationLock
            // 
            this.MenuPanelLocationLock.CheckOnClick = true;
            this.MenuPanelLocationLock.Name = "MenuPanelLocationLock";
            this.MenuPanelLocationLock.Size = new System.Drawing.Size(192, 22);
            this.MenuPanelLocationLock.Text = "ウィンドウ位置を固定する";
            this.MenuPanelLocationLock.CheckedChanged += new System.EventHandler(this.MenuPanelLocationLock_CheckedChanged);
            // 
            // UserSetting
            // 
            this.UserSetting.AutoSize = false;
            this.UserSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Export,
            this.Import,
            this.toolStripSeparator2,
            this.UserMenuPanelSave,
            this.UserMenuPanelLoad});
            this.UserSetting.Image = global::Broadcast.Properties.Resources.Save;
            this.UserSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UserSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UserSetting.Margin = new System.Windows.Forms.Padding(10, 5, 0, 5);
            this.UserSetting.Name = "UserSetting";
            this.UserSetting.Size = new System.Drawing.Size(83, 24);
            this.UserSetting.Text = "  ファイル";
            this.UserSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UserSetting.ToolTipText = "ファイル";
            // 
            // Export
            // 
            this.Export.Name = "Export";
            this.Export.Size = new System.Drawing.Size(180, 22);
            this.Export.Text = "エクスポート";
            this.Export.Click += new System.EventHandler(this.Export_Click);
            // 
            // Import
            // 
            this.Import.Name = "Import";
            this.Import.Size = new System.Drawing.Size(180, 22);
            this.Import.Text = "インポート";
            this.Import.Click += new System.EventHandler(this.Import_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // UserMenuPanelSave
            // 
            this.UserMenuPanelSave.Name = "UserMenuPanelSave";
            this.UserMenuPanelSave.Size = new System.Drawing.Size(180, 22);
            this.UserMenuPanelSave.Text = "メモリ保存";
            this.UserMenuPanelSave.Click += new System.EventHandler(this.UserMenuPanelSave_Click);
            // 
            // UserMenuPanelLoad
            // 
            this.UserMenuPanelLoad.Name = "UserMenuPanelLoad";
            this.UserMenuPanelLoad.Size = new System.Drawing.Size(180, 22);
            this.UserMenuPanelLoad.Text = "メモリ読込";
            this.UserMenuPanelLoad.Click += new System.EventHandler(this.UserMenuPanelLoad_Click);
            // 
            // LocationReset
            // 
            this.LocationReset.AutoSize = false;
            this.LocationReset.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ResetSkin1,
            this.ResetSkin2});
            this.LocationReset.Image = global::Broadcast.Properties.Resources.Format;
            this.LocationReset.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LocationReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LocationReset.Margin = new System.Windows.Forms.Padding(4, 5, 0, 5);
            this.LocationReset.Name = "LocationReset";
            this.LocationReset.Size = new System.Drawing.Size(83, 24);
            this.LocationReset.Text = " 初期化";
            this.LocationReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LocationReset.ToolTipText = "初期化";
            // 
            // ResetSkin1
            // 
            this.ResetSkin1.Name = "ResetSkin1";
            this.ResetSkin1.Size = new System.Drawing.Size(180, 22);
            this.ResetSkin1.Text = "スキン1";
            this.ResetSkin1.Click += new System.EventHandler(this.ResetSkin1_Click);
            // 
            // ResetSkin2
            // 
            this.ResetSkin2.Name = "ResetSkin2";
            this.ResetSkin2.Size = new System.Drawing.Size(180, 22);
            this.ResetSkin2.Text = "スキン2";
            this.ResetSkin2.Click += new System.EventHandler(this.ResetSkin2_Click);
            // 
            // MenuPanelDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.ClientSize = new System.Drawing.Size(407, 315);
            this.Controls.Add(this.Line);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::Broadcast.Properties.Settings.Default, "MenuPanelDesignerLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::Broadcast.Properties.Settings.Default.MenuPanelDesignerLocation;
            this.MaximumSize = new System.Drawing.Size(423, 354);
            this.MinimumSize = new System.Drawing.Size(423, 354);
            this.Name = "MenuPanelDesigner";
            this.Opacity = 0D;
            this.Text = "Menu Panel Designer";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MenuPanelDesigner_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolStripMenuSizeY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolStripMenuSizeX)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton ToolStripMenuLength;
        public System.Windows.Forms.RadioButton ToolStripMenuSide;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown ToolStripMenuSizeY;
        public System.Windows.Forms.NumericUpDown ToolStripMenuSizeX;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button MenuPanelFontColorOff;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button MenuPanelFontColorOn;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox SelectPanel;
        private System.Windows.Forms.Button PanelColor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox SetView;
        private System.Windows.Forms.Button SelectFont;
        private System.Windows.Forms.Label FontName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.ComponentModel.BackgroundWorker OpacityTimer;
        private System.Windows.Forms.Button MenuPanelBackColor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button MenuPanelBorderColor;
        private System.Windows.Forms.Button Fit;
        private System.Windows.Forms.Panel Line;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton LockDesign;
        private System.Windows.Forms.ToolStripMenuItem MenuPanelWindow;
        private System.Windows.Forms.ToolStripMenuItem CheckTopMost;
        private System.Windows.Forms.ToolStripDropDownButton LocationReset;
        private System.Windows.Forms.ToolStripMenuItem ResetSkin1;
        private System.Windows.Forms.ToolStripMenuItem ResetSkin2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripMenuItem OpenDesigner;
        private System.Windows.Forms.ToolStripDropDownButton UserSetting;
        private System.Windows.Forms.ToolStripMenuItem Export;
        private System.Windows.Forms.ToolStripMenuItem Import;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem UserMenuPanelSave;
        private System.Windows.Forms.ToolStripMenuItem UserMenuPanelLoad;
        public System.Windows.Forms.ToolStripMenuItem MenuPanelLocationLock;
    }
}
