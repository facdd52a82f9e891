using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CameraProperty.Properties;

namespace CameraProperty
{
    public partial class Form1 : Form
    {
        private IContainer components;

        private Timer timer1;

        private PictureBox VideoFlame;

        private Button Start;

        private ComboBox DeviceList;

        private ComboBox Resolution;

        private Button Device;

        private Button AdvancedSetting;

        private CheckBox AutoFocusCheck;

        private TrackBar AutoFocusBar;

        private Label AutoFocusNum;

        private CheckBox AutoGainCheck;

        private TrackBar IrisBar;

        private TrackBar GainBar;

        private Label label1;

        private Label label2;

        private TrackBar BrightnessBar;

        private Label label3;

        private TrackBar ContrastBar;

        private Label label4;

        private TrackBar SaturationBar;

        private TrackBar WhiteBalanceBar;

        private CheckBox AutoWhiteBalanceCheck;

        private Label IrisNum;

        private Label GainNum;

        private Label BrightnessNum;

        private Label ContrastNum;

        private Label SaturationNum;

        private RadioButton radioButton2;

        private RadioButton radioButton1;

        private Label WhiteBalanceNum;

        private Button Format;

        private Timer timer2;

        private ToolStrip toolStrip1;

        private Panel Line;

        private Panel panel14;

        private StatusStrip statusStrip1;

        private ToolStripStatusLabel Status;

        private ToolStripStatusLabel StatusLabel;

        private ToolStripStatusLabel toolStripStatusLabel1;

        private ToolStripStatusLabel DateNow;

        private ToolStripDropDownButton toolStripDropDownButton1;

        private ToolStripMenuItem StartupMinimized;

        private ToolStripMenuItem StartupTsktray;

        private ToolStripLabel toolStripLabel2;

        private ToolStripComboBox List;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem AutoStart;

        private ToolStripButton onStart;

        private ToolStripSeparator toolStripSeparator4;

        public NotifyIcon notifyIcon1;

        private ToolStripButton GoTaskTray;

        private CheckBox RightLight;

        private CheckBox DeviceCheck;

        private Button Save;

        private ToolStripMenuItem onTopMost;

        private Panel panel15;

        private Panel panel16;

        private ToolStripComboBox Minutes;

        private ToolStripLabel toolStripLabel1;

        private ToolStripLabel toolStripLabel3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraProperty.Form1));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Start = new System.Windows.Forms.Button();
            this.DeviceList = new System.Windows.Forms.ComboBox();
            this.Resolution = new System.Windows.Forms.ComboBox();
            this.Device = new System.Windows.Forms.Button();
            this.AdvancedSetting = new System.Windows.Forms.Button();
            this.AutoFocusCheck = new System.Windows.Forms.CheckBox();
            this.AutoFocusBar = new System.Windows.Forms.TrackBar();
            this.AutoFocusNum = new System.Windows.Forms.Label();
            this.AutoGainCheck = new System.Windows.Forms.CheckBox();
            this.IrisBar = new System.Windows.Forms.TrackBar();
            this.GainBar = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BrightnessBar = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.ContrastBar = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.SaturationBar = new System.Windows.Forms.TrackBar();
            this.WhiteBalanceBar = new System.Windows.Forms.TrackBar();
            this.AutoWhiteBalanceCheck = new System.Windows.Forms.CheckBox();
            this.IrisNum = new System.Windows.Forms.Label();
            this.GainNum = new System.Windows.Forms.Label();
            this.BrightnessNum = new System.Windows.Forms.Label();
            this.ContrastNum = new System.Windows.Forms.Label();
            this.SaturationNum = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.WhiteBalanceNum = new System.Windows.Forms.Label();
            this.Format = new System.Windows.Forms.Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.onStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.List = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.Minutes = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.AutoStart = new System.Windows.Forms.ToolStripMenuItem();
            this.StartupMinimized = new System.Windows.Forms.ToolStripMenuItem();
            this.StartupTsktray = new System.Windows.Forms.ToolStripMenuItem();
            this.onTopMost = new System.Windows.Forms.ToolStripMenuItem();
            this.GoTaskTray = new System.Windows.Forms.ToolStripButton();
            this.Line = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.DateNow = new System.Windows.Forms.ToolStripStatusLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.VideoFlame = new System.Windows.Forms.PictureBox();
            this.RightLight = new System.Windows.Forms.CheckBox();
            this.DeviceCheck = new System.Windows.Forms.CheckBox();
            this.Save = new System.Windows.Forms.Button();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.AutoFocusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrisBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GainBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrightnessBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContrastBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaturationBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WhiteBalanceBar)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VideoFlame)).BeginInit();
            this.SuspendLayout();
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            this.Start.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Start.Location = new System.Drawing.Point(157, 354);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(88, 22);
            this.Start.TabIndex = 4;
            this.Start.Text = "映像開始";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            this.DeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeviceList.FormattingEnabled = true;
            this.DeviceList.ItemHeight = 12;
            this.DeviceList.Location = new System.Drawing.Point(113, 56);
            this.DeviceList.Name = "DeviceList";
            this.DeviceList.Size = new System.Drawing.Size(226, 20);
            this.DeviceList.TabIndex = 2;
            this.DeviceList.SelectedIndexChanged += new System.EventHandler(this.DeviceName_SelectedIndexChanged);
            this.Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Resolution.FormattingEnabled = true;
            this.Resolution.Location = new System.Drawing.Point(19, 355);
            this.Resolution.Name = "Resolution";
            this.Resolution.Size = new System.Drawing.Size(132, 20);
            this.Resolution.TabIndex = 3;
            this.Resolution.SelectedIndexChanged += new System.EventHandler(this.Resolution_SelectedIndexChanged);
            this.Device.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Device.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Device.Location = new System.Drawing.Point(19, 55);
            this.Device.Name = "Device";
            this.Device.Size = new System.Drawing.Size(88, 22);
            this.Device.TabIndex = 1;
            this.Device.Text = "デバイス更新";
            this.Device.UseVisualStyleBackColor = true;
            this.Device.Click += new System.EventHandler(this.Device_Click);
            this.AdvancedSetting.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.AdvancedSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AdvancedSetting.Location = new System.Drawing.Point(251, 354);
            this.AdvancedSetting.Name = "AdvancedSetting";
            this.AdvancedSetting.Size = new System.Drawing.Size(88, 22);
            this.AdvancedSetting.TabIndex = 5;
            this.AdvancedSetting.Text = "詳細設定";
            this.AdvancedSetting.UseVisualStyleBackColor = true;
            this.AdvancedSetting.Click += new System.EventHandler(this.AdvancedSetting_Click);
            this.AutoFocusCheck.AutoSize = true;
            this.AutoFocusCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AutoFocusCheck.Location = new System.Drawing.Point(363, 97);
            this.AutoFocusCheck.Name = "AutoFocusCheck";
            this.AutoFocusCheck.Size = new System.Drawing.Size(92, 16);
            this.AutoFocusCheck.TabIndex = 20;
            this.AutoFocusCheck.Text = "オートフォーカス";
            this.AutoFocusCheck.UseVisualStyleBackColor = true;
            this.AutoFocusCheck.CheckedChanged += new System.EventHandler(this.AutoFocusCheck_CheckedChanged);
            this.AutoFocusBar.LargeChange = 16;
            this.AutoFocusBar.Location = new System.Drawing.Point(462, 90);
            this.AutoFocusBar.Maximum = 255;
            this.AutoFocusBar.Name = "AutoFocusBar";
            this.AutoFocusBar.Size = new System.Drawing.Size(185, 45);
            this.AutoFocusBar.TabIndex = 21;
            this.AutoFocusBar.TickFrequency = 16;
            this.AutoFocusBar.Scroll += new System.EventHandler(this.AutoFocusBar_Scroll);
            this.AutoFocusNum.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.AutoFocusNum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.AutoFocusNum.Location = new System.Drawing.Point(651, 93);
            this.AutoFocusNum.Name = "AutoFocusNum";
            this.AutoFocusNum.Size = new System.Drawing.Size(40, 16);
            this.AutoFocusNum.TabIndex = 0;
            this.AutoFocusNum.Text = "0";
            this.AutoFocusNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.AutoGainCheck.AutoSize = true;
            this.AutoGainCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AutoGainCheck.Location = new System.Drawing.Point(362, 171);
            this.AutoGainCheck.Name = "AutoGainCheck";
            this.AutoGainCheck.Size = new System.Drawing.Size(49, 16);
            this.AutoGainCheck.TabIndex = 23;
            this.AutoGainCheck.Text = "ゲイン";
            this.AutoGainCheck.UseVisualStyleBackColor = true;
            this.AutoGainCheck.CheckedChanged += new System.EventHandler(this.AutoGainCheck_CheckedChanged);
            this.IrisBar.LargeChange = 16;
            this.IrisBar.Location = new System.Drawing.Point(462, 127);
            this.IrisBar.Maximum = 255;
            this.IrisBar.Name = "IrisBar";
            this.IrisBar.Size = new System.Drawing.Size(185, 45);
            this.IrisBar.TabIndex = 22;
            this.IrisBar.TickFrequency = 16;
            this.IrisBar.Value = 128;
            this.IrisBar.Scroll += new System.EventHandler(this.IrisBar_Scroll);
            this.GainBar.LargeChange = 16;
            this.GainBar.Location = new System.Drawing.Point(462, 164);
            this.GainBar.Maximum = 255;
            this.GainBar.Name = "GainBar";
            this.GainBar.Size = new System.Drawing.Size(185, 45);
            this.GainBar.TabIndex = 24;
            this.GainBar.TickFrequency = 16;
            this.GainBar.Value = 128;
            this.GainBar.Scroll += new System.EventHandler(this.AutoGainBar_Scroll);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(377, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "露出";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(377, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "明るさ";
            this.BrightnessBar.LargeChange = 16;
            this.BrightnessBar.Location = new System.Drawing.Point(462, 201);
            this.BrightnessBar.Maximum = 255;
            this.BrightnessBar.Name = "BrightnessBar";
            this.BrightnessBar.Size = new System.Drawing.Size(185, 45);
            this.BrightnessBar.TabIndex = 25;
            this.BrightnessBar.TickFrequency = 16;
            this.BrightnessBar.Value = 128;
            this.BrightnessBar.Scroll += new System.EventHandler(this.BrightnessBar_Scroll);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(377, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "コントラスト";
            this.ContrastBar.LargeChange = 16;
            this.ContrastBar.Location = new System.Drawing.Point(462, 238);
            this.ContrastBar.Maximum = 255;
            this.ContrastBar.Name = "ContrastBar";
            this.ContrastBar.Size = new System.Drawing.Size(185, 45);
            this.ContrastBar.TabIndex = 26;
            this.ContrastBar.TickFrequency = 16;
            this.ContrastBar.Value = 128;
            this.ContrastBar.Scroll += new System.EventHandler(this.ContrastBar_Scroll);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(377, 283);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "色の強さ";
            this.SaturationBar.LargeChange = 16;
            this.SaturationBar.Location = new System.Drawing.Point(462, 275);
            this.SaturationBar.Maximum = 255;
            this.SaturationBar.Name = "SaturationBar";
            this.SaturationBar.Size = new System.Drawing.Size(185, 45);
            this.SaturationBar.TabIndex = 27;
            this.SaturationBar.TickFrequency = 16;
            this.SaturationBar.Value = 128;
            this.SaturationBar.Scroll += new System.EventHandler(this.SaturationBar_Scroll);
            this.WhiteBalanceBar.LargeChange = 100;
            this.WhiteBalanceBar.Location = new System.Drawing.Point(462, 312);
            this.WhiteBalanceBar.Maximum = 8000;
            this.WhiteBalanceBar.Minimum = 2000;
            this.WhiteBalanceBar.Name = "WhiteBalanceBar";
            this.WhiteBalanceBar.Size = new System.Drawing.Size(185, 45);
            this.WhiteBalanceBar.SmallChange = 100;
            this.WhiteBalanceBar.TabIndex = 29;
            this.WhiteBalanceBar.TickFrequency = 500;
            this.WhiteBalanceBar.Value = 4000;
            this.WhiteBalanceBar.Scroll += new System.EventHandler(this.AutoWhiteBalanceBar_Scroll);
            this.AutoWhiteBalanceCheck.AutoSize = true;
            this.AutoWhiteBalanceCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AutoWhiteBalanceCheck.Location = new System.Drawing.Point(362, 319);
            this.AutoWhiteBalanceCheck.Name = "AutoWhiteBalanceCheck";
            this.AutoWhiteBalanceCheck.Size = new System.Drawing.Size(93, 16);
            this.AutoWhiteBalanceCheck.TabIndex = 28;
            this.AutoWhiteBalanceCheck.Text = "ホワイトバランス";
            this.AutoWhiteBalanceCheck.UseVisualStyleBackColor = true;
            this.AutoWhiteBalanceCheck.CheckedChanged += new System.EventHandler(this.AutoWhiteBalanceCheck_CheckedChanged);
            this.IrisNum.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.IrisNum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.IrisNum.Location = new System.Drawing.Point(651, 130);
            this.IrisNum.Name = "IrisNum";
            this.IrisNum.Size = new System.Drawing.Size(40, 16);
            this.IrisNum.TabIndex = 0;
            this.IrisNum.Text = "128";
            this.IrisNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.GainNum.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.GainNum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.GainNum.Location = new System.Drawing.Point(651, 167);
            this.GainNum.Name = "GainNum";
            this.GainNum.Size = new System.Drawing.Size(40, 16);
            this.GainNum.TabIndex = 0;
            this.GainNum.Text = "128";
            this.GainNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.BrightnessNum.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.BrightnessNum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.BrightnessNum.Location = new System.Drawing.Point(651, 204);
            this.BrightnessNum.Name = "BrightnessNum";
            this.BrightnessNum.Size = new System.Drawing.Size(40, 16);
            this.BrightnessNum.TabIndex = 0;
            this.BrightnessNum.Text = "128";
            this.BrightnessNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.ContrastNum.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.ContrastNum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ContrastNum.Location = new System.Drawing.Point(651, 241);
            this.ContrastNum.Name = "ContrastNum";
            this.ContrastNum.Size = new System.Drawing.Size(40, 16);
            this.ContrastNum.TabIndex = 0;
            this.ContrastNum.Text = "128";
            this.ContrastNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.SaturationNum.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.SaturationNum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SaturationNum.Location = new System.Drawing.Point(651, 278);
            this.SaturationNum.Name = "SaturationNum";
            this.SaturationNum.Size = new System.Drawing.Size(40, 16);
            this.SaturationNum.TabIndex = 0;
            this.SaturationNum.Text = "128";
            this.SaturationNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.radioButton2.AutoSize = true;
            this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton2.Location = new System.Drawing.Point(604, 56);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(92, 16);
            this.radioButton2.TabIndex = 11;
            this.radioButton2.Text = "夜間 18:00 ～";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.RadioButton2_CheckedChanged);
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton1.Location = new System.Drawing.Point(511, 56);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(86, 16);
            this.radioButton1.TabIndex = 10;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "昼間 6:00 ～";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.RadioButton1_CheckedChanged);
            this.WhiteBalanceNum.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.WhiteBalanceNum.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.WhiteBalanceNum.Location = new System.Drawing.Point(651, 315);
            this.WhiteBalanceNum.Name = "WhiteBalanceNum";
            this.WhiteBalanceNum.Size = new System.Drawing.Size(40, 16);
            this.WhiteBalanceNum.TabIndex = 0;
            this.WhiteBalanceNum.Text = "4000";
            this.WhiteBalanceNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Format.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Format.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Format.Location = new System.Drawing.Point(495, 353);
            this.Format.Name = "Format";
            this.Format.Size = new System.Drawing.Size(107, 22);
            this.Format.TabIndex = 41;
            this.Format.Text = "既定値に戻す";
            this.Format.UseVisualStyleBackColor = true;
            this.Format.Click += new System.EventHandler(this.Format_Click);
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.Timer2_Tick);
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onStart,
            this.toolStripSeparator4,
            this.toolStripLabel2,
            this.List,
            this.toolStripLabel1,
            this.Minutes,
            this.toolStripLabel3,
            this.toolStripSeparator1,
            this.toolStripDropDownButton1,
            this.GoTaskTray});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ShowItemToolTips = false;
            this.toolStrip1.Size = new System.Drawing.Size(714, 34);
            this.toolStrip1.TabIndex = 66;
            this.toolStrip1.Text = "toolStrip1";
            this.onStart.AutoSize = false;
            this.onStart.ForeColor = System.Drawing.Color.Black;
            this.onStart.Image = global::CameraProperty.Properties.Resources.Start_on_Black;
            this.onStart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.onStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.onStart.Margin = new System.Windows.Forms.Padding(10, 6, 0, 5);
            this.onStart.Name = "onStart";
            this.onStart.Size = new System.Drawing.Size(63, 24);
            this.onStart.Text = " 開 始";
            this.onStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.onStart.ToolTipText = "タイマーを開始します。";
            this.onStart.Click += new System.EventHandler(this.OnStart_Click);
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 34);
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Black;
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(4, 5, 0, 5);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(43, 24);
            this.toolStripLabel2.Text = "基準地";
            this.List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List.Items.AddRange(new object[] {
            "初期座標を選択",
            "GPSセンサー",
            "北海道",
            "青森県",
            "岩手県",
            "宮城県",
            "秋田県",
            "山形県",
            "福島県",
            "茨城県",
            "栃木県",
            "群馬県",
            "埼玉県",
            "千葉県",
            "東京都",
            "神奈川県",
            "新潟県",
            "富山県",
            "石川県",
            "福井県",
            "山梨県",
            "長野県",
            "岐阜県",
            "静岡県",
            "愛知県",
            "三重県",
            "滋賀県",
            "京都府",
            "大阪府",
            "兵庫県",
            "奈良県",
            "和歌山県",
            "鳥取県",
            "島根県",
            "岡山県",
            "広島県",
            "山口県",
            "徳島県",
            "香川県",
            "愛媛県",
            "高知県",
            "福岡県",
            "佐賀県",
            "長崎県",
            "熊本県",
            "大分県",
            "宮崎県",
            "鹿児島県",
            "沖縄県"});
            this.List.Margin = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.List.Name = "List";
            this.List.Size = new System.Drawing.Size(120, 23);
            this.List.ToolTipText = "日の出・日の入の基準地";
            this.List.SelectedIndexChanged += new System.EventHandler(this.List_SelectedIndexChanged);
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 0, 5);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(15, 24);
            this.toolStripLabel1.Text = "±";
            this.Minutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Minutes.Items.AddRange(new object[] {
            "0",
            "5",
            "10",
            "15",
            "20",
            "25",
            "30"});
            this.Minutes.Margin = new System.Windows.Forms.Padding(4, 6, 4, 5);
            this.Minutes.Name = "Minutes";
            this.Minutes.Size = new System.Drawing.Size(75, 23);
            this.Minutes.ToolTipText = "インターバル（分）";
            this.Minutes.SelectedIndexChanged += new System.EventHandler(this.Minutes_SelectedIndexChanged);
            this.toolStripLabel3.ForeColor = System.Drawing.Color.Black;
            this.toolStripLabel3.Margin = new System.Windows.Forms.Padding(4, 5, 0, 5);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(19, 24);
            this.toolStripLabel3.Text = "分";
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 34);
            this.toolStripDropDownButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton1.AutoSize = false;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutoStart,
            this.StartupMinimized,
            this.StartupTsktray,
            this.onTopMost});
            this.toolStripDropDownButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripDropDownButton1.Image = global::CameraProperty.Properties.Resources.Setting;
            this.toolStripDropDownButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Margin = new System.Windows.Forms.Padding(4, 5, 10, 5);
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(76, 24);
            this.toolStripDropDownButton1.Text = " 設 定";
            this.toolStripDropDownButton1.ToolTipText = "設定";
            this.AutoStart.CheckOnClick = true;
            this.AutoStart.Name = "AutoStart";
            this.AutoStart.Size = new System.Drawing.Size(224, 22);
            this.AutoStart.Text = "起動時に開始する";
            this.AutoStart.CheckedChanged += new System.EventHandler(this.AutoStart_CheckedChanged);
            this.StartupMinimized.CheckOnClick = true;
            this.StartupMinimized.Name = "StartupMinimized";
            this.StartupMinimized.Size = new System.Drawing.Size(224, 22);
            this.StartupMinimized.Text = "起動時に最小化する";
            this.StartupMinimized.CheckedChanged += new System.EventHandler(this.StartupMinimized_CheckedChanged);
            this.StartupTsktray.CheckOnClick = true;
            this.StartupTsktray.Name = "StartupTsktray";
            this.StartupTsktray.Size = new System.Drawing.Size(224, 22);
            this.StartupTsktray.Text = "起動時にタスクトレイに収納する";
            this.StartupTsktray.CheckedChanged += new System.EventHandler(this.StartupTsktray_CheckedChanged);
            this.onTopMost.CheckOnClick = true;
            this.onTopMost.Name = "onTopMost";
            this.onTopMost.Size = new System.Drawing.Size(224, 22);
            this.onTopMost.Text = "最前面化";
            this.onTopMost.CheckedChanged += new System.EventHandler(this.OnTopMost_CheckedChanged);
            this.GoTaskTray.AutoSize = false;
            this.GoTaskTray.ForeColor = System.Drawing.Color.Black;
            this.GoTaskTray.Image = global::CameraProperty.Properties.Resources.Delete;
            this.GoTaskTray.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GoTaskTray.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GoTaskTray.Margin = new System.Windows.Forms.Padding(4, 5, 10, 5);
            this.GoTaskTray.Name = "GoTaskTray";
            this.GoTaskTray.Size = new System.Drawing.Size(123, 24);
            this.GoTaskTray.Text = " タスクトレイに収納";
            this.GoTaskTray.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GoTaskTray.ToolTipText = "タスクトレイへ収納";
            this.GoTaskTray.Click += new System.EventHandler(this.GoTaskTray_Click);
            this.Line.BackColor = System.Drawing.Color.DarkOrange;
            this.Line.Dock = System.Windows.Forms.DockStyle.Top;
            this.Line.Location = new System.Drawing.Point(0, 34);
            this.Line.Name = "Line";
            this.Line.Size = new System.Drawing.Size(714, 2);
            this.Line.TabIndex = 67;
            this.panel14.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panel14.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.panel14.Location = new System.Drawing.Point(0, 391);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(714, 2);
            this.panel14.TabIndex = 72;
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status,
            this.StatusLabel,
            this.toolStripStatusLabel1,
            this.DateNow});
            this.statusStrip1.Location = new System.Drawing.Point(0, 391);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(714, 22);
            this.statusStrip1.TabIndex = 71;
            this.statusStrip1.Text = "statusStrip1";
            this.Status.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.Status.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(67, 17);
            this.Status.Text = "映像停止中";
            this.StatusLabel.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.StatusLabel.ForeColor = System.Drawing.Color.DarkOrange;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(482, 17);
            this.StatusLabel.Spring = true;
            this.StatusLabel.Text = "　";
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(55, 17);
            this.toolStripStatusLabel1.Text = "現在時刻";
            this.DateNow.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.DateNow.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.DateNow.Name = "DateNow";
            this.DateNow.Size = new System.Drawing.Size(95, 17);
            this.DateNow.Text = "2024/01/01 01:01";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Camera Property";
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon1_MouseClick);
            this.VideoFlame.BackColor = System.Drawing.SystemColors.ControlDark;
            this.VideoFlame.Image = global::CameraProperty.Properties.Resources.Title;
            this.VideoFlame.InitialImage = null;
            this.VideoFlame.Location = new System.Drawing.Point(19, 98);
            this.VideoFlame.MaximumSize = new System.Drawing.Size(320, 240);
            this.VideoFlame.Name = "VideoFlame";
            this.VideoFlame.Size = new System.Drawing.Size(320, 240);
            this.VideoFlame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.VideoFlame.TabIndex = 9;
            this.VideoFlame.TabStop = false;
            this.RightLight.AutoSize = true;
            this.RightLight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RightLight.Location = new System.Drawing.Point(362, 356);
            this.RightLight.Name = "RightLight";
            this.RightLight.Size = new System.Drawing.Size(81, 16);
            this.RightLight.TabIndex = 40;
            this.RightLight.Text = "低光量補正";
            this.RightLight.UseVisualStyleBackColor = true;
            this.RightLight.CheckedChanged += new System.EventHandler(this.RightLight_CheckedChanged);
            this.DeviceCheck.AutoSize = true;
            this.DeviceCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeviceCheck.Location = new System.Drawing.Point(362, 57);
            this.DeviceCheck.Name = "DeviceCheck";
            this.DeviceCheck.Size = new System.Drawing.Size(129, 16);
            this.DeviceCheck.TabIndex = 9;
            this.DeviceCheck.Text = "このデバイスを利用する";
            this.DeviceCheck.UseVisualStyleBackColor = true;
            this.Save.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save.Location = new System.Drawing.Point(608, 353);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(88, 22);
            this.Save.TabIndex = 42;
            this.Save.Text = "保　存";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(5, 34);
            this.panel15.TabIndex = 76;
            this.panel16.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.panel16.BackColor = System.Drawing.Color.White;
            this.panel16.Location = new System.Drawing.Point(709, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(5, 34);
            this.panel16.TabIndex = 77;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.ClientSize = new System.Drawing.Size(714, 413);
            base.Controls.Add(this.panel16);
            base.Controls.Add(this.panel15);
            base.Controls.Add(this.Save);
            base.Controls.Add(this.DeviceCheck);
            base.Controls.Add(this.RightLight);
            base.Controls.Add(this.panel14);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.Line);
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.Format);
            base.Controls.Add(this.radioButton1);
            base.Controls.Add(this.radioButton2);
            base.Controls.Add(this.WhiteBalanceBar);
            base.Controls.Add(this.SaturationBar);
            base.Controls.Add(this.ContrastBar);
            base.Controls.Add(this.BrightnessBar);
            base.Controls.Add(this.GainBar);
            base.Controls.Add(this.IrisBar);
            base.Controls.Add(this.AutoFocusCheck);
            base.Controls.Add(this.AutoFocusNum);
            base.Controls.Add(this.AutoFocusBar);
            base.Controls.Add(this.AutoGainCheck);
            base.Controls.Add(this.Device);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.AdvancedSetting);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.Start);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.Resolution);
            base.Controls.Add(this.AutoWhiteBalanceCheck);
            base.Controls.Add(this.VideoFlame);
            base.Controls.Add(this.WhiteBalanceNum);
            base.Controls.Add(this.DeviceList);
            base.Controls.Add(this.SaturationNum);
            base.Controls.Add(this.BrightnessNum);
            base.Controls.Add(this.IrisNum);
            base.Controls.Add(this.GainNum);
            base.Controls.Add(this.ContrastNum);
            base.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::CameraProperty.Properties.Settings.Default, "CameraPropertyLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            base.Location = global::CameraProperty.Properties.Settings.Default.CameraPropertyLocation;
            base.MaximumSize = new System.Drawing.Size(730, 452);
            base.MinimumSize = new System.Drawing.Size(730, 452);
            base.Name = "Form1";
            this.Text = "Camera Property";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            base.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AutoFocusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IrisBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GainBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrightnessBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContrastBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaturationBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WhiteBalanceBar)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VideoFlame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
