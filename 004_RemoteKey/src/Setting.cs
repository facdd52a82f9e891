/*
 * Builds a settings window of ten rows, each row labelled with a symbol or word and holding a key
 * choice (Esc or F1 to F12), Focus and Active check boxes, an application path, its arguments and
 * a browse button. Above the rows sit a periodic-restart check box and a minute count. Every
 * control is two-way bound to the matching property of Properties.Settings.Default with
 * OnPropertyChanged, so edits reach the settings object at once. The browse buttons fill a row's
 * path through GetAppPath, and closing the window saves the settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace RemoteKey
{
    /*
     * [設定]ウィンドウ
     */
    public class Setting : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Row fields share a numeric suffix from 1 to 10, and each bound control uses the settings
        /// property of the same name. A new row therefore needs its own settings properties as well
        /// as the controls.
        /// </summary>
        private ComboBox SendKey1;
        private CheckBox Focus1;
        private CheckBox Active1;
        private TextBox AppPath1;
        private TextBox Arguments1;
        private Button SetPath1;
        private Label label2;
        private Label SendKey;
        private Label FocusLabel;
        private Label ApplicationPath;
        private Label Arguments;
        private Label Button;
        private Label label7;
        private Button SetPath2;
        private TextBox Arguments2;
        private TextBox AppPath2;
        private CheckBox Active2;
        private CheckBox Focus2;
        private ComboBox SendKey2;
        private Label label8;
        private Button SetPath3;
        private TextBox Arguments3;
        private TextBox AppPath3;
        private CheckBox Active3;
        private CheckBox Focus3;
        private ComboBox SendKey3;
        private Label label9;
        private Button SetPath4;
        private TextBox Arguments4;
        private TextBox AppPath4;
        private CheckBox Active4;
        private CheckBox Focus4;
        private ComboBox SendKey4;
        private Label label10;
        private Button SetPath5;
        private TextBox Arguments5;
        private TextBox AppPath5;
        private CheckBox Active5;
        private CheckBox Focus5;
        private ComboBox SendKey5;
        private Label label11;
        private Button SetPath6;
        private TextBox Arguments6;
        private TextBox AppPath6;
        private CheckBox Active6;
        private CheckBox Focus6;
        private ComboBox SendKey6;
        private Label label12;
        private Button SetPath7;
        private TextBox Arguments7;
        private TextBox AppPath7;
        private CheckBox Active7;
        private CheckBox Focus7;
        private ComboBox SendKey7;
        private Label label13;
        private Button SetPath8;
        private TextBox Arguments8;
        private TextBox AppPath8;
        private CheckBox Active8;
        private CheckBox Focus8;
        private ComboBox SendKey8;
        private Label label14;
        private Button SetPath9;
        private TextBox Arguments9;
        private TextBox AppPath9;
        private CheckBox Active9;
        private CheckBox Focus9;
        private ComboBox SendKey9;
        private Label label15;
        private Button SetPath10;
        private TextBox Arguments10;
        private TextBox AppPath10;
        private CheckBox Active10;
        private CheckBox Focus10;
        private ComboBox SendKey10;
        /// <summary>
        /// Bound to the RestartCheck and RestartMin settings; the minute box has a minimum of 1, so
        /// zero cannot be entered.
        /// </summary>
        private CheckBox RestartCheck;
        private NumericUpDown numericUpDown1;
        private Label label1;

        public Setting()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

        /// <summary>
        /// The bindings have already copied every edit into Settings.Default, so Save only writes
        /// those values to the user's settings store.
        /// </summary>
        private void Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Each SetPathN handler passes its own row's AppPath box. The wiring to the button is done
        /// in InitializeComponent.
        /// </summary>
        private void SetPath1_Click(object sender, EventArgs e)
        {
            GetAppPath(AppPath1);
        }

        private void SetPath2_Click(object sender, EventArgs e)
        {
            GetAppPath(AppPath2);
        }

        private void SetPath3_Click(object sender, EventArgs e)
        {
            GetAppPath(AppPath3);
        }

        private void SetPath4_Click(object sender, EventArgs e)
        {
            GetAppPath(AppPath4);
        }

        private void SetPath5_Click(object sender, EventArgs e)
        {
            GetAppPath(AppPath5);
        }

        private void SetPath6_Click(object sender, EventArgs e)
        {
            GetAppPath(AppPath6);
        }

        private void SetPath7_Click(object sender, EventArgs e)
        {
            GetAppPath(AppPath7);
        }

        private void SetPath8_Click(object sender, EventArgs e)
        {
            GetAppPath(AppPath8);
        }

        private void SetPath9_Click(object sender, EventArgs e)
        {
            GetAppPath(AppPath9);
        }

        private void SetPath10_Click(object sender, EventArgs e)
        {
            GetAppPath(AppPath10);
        }

        /// <summary>
        /// Shows an open-file dialog filtered to .exe with an all-files option. Only OK changes the
        /// box; cancelling leaves the old path. RestoreDirectory puts the process's current
        /// directory back after the dialog.
        /// </summary>
        public void GetAppPath(TextBox Box)
        {
            using (OpenFileDialog OpenExe = new OpenFileDialog())
            {
                //はじめのファイル名を指定する
                OpenExe.FileName = "";
                //[ファイルの種類]に表示される選択肢を指定する
                //指定しないとすべてのファイルが表示される
                OpenExe.Filter =
                    "ファイル(*.exe)|*.exe|すべてのファイル(*.*)|*.*";
                //「ファイルの種類」で選択されている文字列を
                //取得・設定する
                OpenExe.FilterIndex = 0;
                //タイトルを設定する
                OpenExe.Title = "開くファイルを選択してください";
                //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
                OpenExe.RestoreDirectory = true;
                //ダイアログを表示する
                if (OpenExe.ShowDialog() == DialogResult.OK)
                {
                    // Setting Text fires the box's OnPropertyChanged binding, so the chosen path
                    // goes into the AppPath setting immediately.
                    Box.Text = OpenExe.FileName;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is checked for null before disposal.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control gets its starting value straight from settings and also a binding to that
        /// property. The form's Location is bound to SettingLocation. Its width is limited to 480
        /// to 1280 and its height is fixed at 386. AppPath boxes stretch with the width while the
        /// buttons and argument boxes stay anchored to the right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.SendKey1 = new System.Windows.Forms.ComboBox();
            this.Focus1 = new System.Windows.Forms.CheckBox();
            this.Active1 = new System.Windows.Forms.CheckBox();
            this.AppPath1 = new System.Windows.Forms.TextBox();
            this.Arguments1 = new System.Windows.Forms.TextBox();
            this.SetPath1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SendKey = new System.Windows.Forms.Label();
            this.FocusLabel = new System.Windows.Forms.Label();
            this.ApplicationPath = new System.Windows.Forms.Label();
            this.Arguments = new System.Windows.Forms.Label();
            this.Button = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SetPath2 = new System.Windows.Forms.Button();
            this.Arguments2 = new System.Windows.Forms.TextBox();
            this.AppPath2 = new System.Windows.Forms.TextBox();
            this.Active2 = new System.Windows.Forms.CheckBox();
            this.Focus2 = new System.Windows.Forms.CheckBox();
            this.SendKey2 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SetPath3 = new System.Windows.Forms.Button();
            this.Arguments3 = new System.Windows.Forms.TextBox();
            this.AppPath3 = new System.Windows.Forms.TextBox();
            this.Active3 = new System.Windows.Forms.CheckBox();
            this.Focus3 = new System.Windows.Forms.CheckBox();
            this.SendKey3 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SetPath4 = new System.Windows.Forms.Button();
            this.Arguments4 = new System.Windows.Forms.TextBox();
            this.AppPath4 = new System.Windows.Forms.TextBox();
            this.Active4 = new System.Windows.Forms.CheckBox();
            this.Focus4 = new System.Windows.Forms.CheckBox();
            this.SendKey4 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SetPath5 = new System.Windows.Forms.Button();
            this.Arguments5 = new System.Windows.Forms.TextBox();
            this.AppPath5 = new System.Windows.Forms.TextBox();
            this.Active5 = new System.Windows.Forms.CheckBox();
            this.Focus5 = new System.Windows.Forms.CheckBox();
            this.SendKey5 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.SetPath6 = new System.Windows.Forms.Button();
            this.Arguments6 = new System.Windows.Forms.TextBox();
            this.AppPath6 = new System.Windows.Forms.TextBox();
            this.Active6 = new System.Windows.Forms.CheckBox();
            this.Focus6 = new System.Windows.Forms.CheckBox();
            this.SendKey6 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.SetPath7 = new System.Windows.Forms.Button();
            this.Arguments7 = new System.Windows.Forms.TextBox();
            this.AppPath7 = new System.Windows.Forms.TextBox();
            this.Active7 = new System.Windows.Forms.CheckBox();
            this.Focus7 = new System.Windows.Forms.CheckBox();
            this.SendKey7 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.SetPath8 = new System.Windows.Forms.Button();
            this.Arguments8 = new System.Windows.Forms.TextBox();
            this.AppPath8 = new System.Windows.Forms.TextBox();
            this.Active8 = new System.Windows.Forms.CheckBox();
            this.Focus8 = new System.Windows.Forms.CheckBox();
            this.SendKey8 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.SetPath9 = new System.Windows.Forms.Button();
            this.Arguments9 = new System.Windows.Forms.TextBox();
            this.AppPath9 = new System.Windows.Forms.TextBox();
            this.Active9 = new System.Windows.Forms.CheckBox();
            this.Focus9 = new System.Windows.Forms.CheckBox();
            this.SendKey9 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.SetPath10 = new System.Windows.Forms.Button();
            this.Arguments10 = new System.Windows.Forms.TextBox();
            this.AppPath10 = new System.Windows.Forms.TextBox();
            this.Active10 = new System.Windows.Forms.CheckBox();
            this.Focus10 = new System.Windows.Forms.CheckBox();
            this.SendKey10 = new System.Windows.Forms.ComboBox();
            this.RestartCheck = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // SendKey1
            // 
            this.SendKey1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "SendKey1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendKey1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendKey1.FormattingEnabled = true;
            this.SendKey1.Items.AddRange(new object[] {
            "Esc",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.SendKey1.Location = new System.Drawing.Point(58, 63);
            this.SendKey1.Name = "SendKey1";
            this.SendKey1.Size = new System.Drawing.Size(96, 20);
            this.SendKey1.TabIndex = 1;
            this.SendKey1.Text = global::RemoteKey.Properties.Settings.Default.SendKey1;
            // 
            // Focus1
            // 
            this.Focus1.AutoSize = true;
            this.Focus1.Checked = global::RemoteKey.Properties.Settings.Default.Focus1;
            this.Focus1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Focus1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Focus1.Location = new System.Drawing.Point(176, 66);
            this.Focus1.Name = "Focus1";
            this.Focus1.Size = new System.Drawing.Size(15, 14);
            this.Focus1.TabIndex = 2;
            this.Focus1.UseVisualStyleBackColor = true;
            // 
            // Active1
            // 
            this.Active1.AutoSize = true;
            this.Active1.Checked = global::RemoteKey.Properties.Settings.Default.Active1;
            this.Active1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Active1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Active1.Location = new System.Drawing.Point(213, 66);
            this.Active1.Name = "Active1";
            this.Active1.Size = new System.Drawing.Size(15, 14);
            this.Active1.TabIndex = 3;
            this.Active1.UseVisualStyleBackColor = true;
            // 
            // AppPath1
            // 
            this.AppPath1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppPath1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "AppPath1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AppPath1.Location = new System.Drawing.Point(234, 63);
            this.AppPath1.Name = "AppPath1";
            this.AppPath1.Size = new System.Drawing.Size(210, 19);
            this.AppPath1.TabIndex = 4;
            this.AppPath1.Text = global::RemoteKey.Properties.Settings.Default.AppPath1;
            // 
            // Arguments1
            // 
            this.Arguments1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "Arguments1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Arguments1.Location = new System.Drawing.Point(477, 63);
            this.Arguments1.Name = "Arguments1";
            this.Arguments1.Size = new System.Drawing.Size(95, 19);
            this.Arguments1.TabIndex = 6;
            this.Arguments1.Text = global::RemoteKey.Properties.Settings.Default.Arguments1;
            // 
            // SetPath1
            // 
            this.SetPath1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPath1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SetPath1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.SetPath1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetPath1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath1.Location = new System.Drawing.Point(450, 63);
            this.SetPath1.Name = "SetPath1";
            this.SetPath1.Size = new System.Drawing.Size(21, 21);
            this.SetPath1.TabIndex = 5;
            this.SetPath1.Text = "...";
            this.SetPath1.UseVisualStyleBackColor = false;
            this.SetPath1.Click += new System.EventHandler(this.SetPath1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(15, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "↑";
            // 
            // SendKey
            // 
            this.SendKey.AutoSize = true;
            this.SendKey.Location = new System.Drawing.Point(56, 41);
            this.SendKey.Name = "SendKey";
            this.SendKey.Size = new System.Drawing.Size(49, 12);
            this.SendKey.TabIndex = 9;
            this.SendKey.Text = "SendKey";
            // 
            // FocusLabel
            // 
            this.FocusLabel.AutoSize = true;
            this.FocusLabel.Location = new System.Drawing.Point(166, 41);
            this.FocusLabel.Name = "FocusLabel";
            this.FocusLabel.Size = new System.Drawing.Size(36, 12);
            this.FocusLabel.TabIndex = 10;
            this.FocusLabel.Text = "Focus";
            // 
            // ApplicationPath
            // 
            this.ApplicationPath.AutoSize = true;
            this.ApplicationPath.Location = new System.Drawing.Point(211, 41);
            this.ApplicationPath.Name = "ApplicationPath";
            this.ApplicationPath.Size = new System.Drawing.Size(85, 12);
            this.ApplicationPath.TabIndex = 11;
            this.ApplicationPath.Text = "ApplicationPath";
            // 
            // Arguments
            // 
            this.Arguments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments.AutoSize = true;
            this.Arguments.Location = new System.Drawing.Point(475, 41);
            this.Arguments.Name = "Arguments";
            this.Arguments.Size = new System.Drawing.Size(60, 12);
            this.Arguments.TabIndex = 12;
            this.Arguments.Text = "Arguments";
            // 
            // Button
            // 
            this.Button.AutoSize = true;
            this.Button.Location = new System.Drawing.Point(13, 41);
            this.Button.Name = "Button";
            this.Button.Size = new System.Drawing.Size(39, 12);
            this.Button.TabIndex = 7;
            this.Button.Text = "Button";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(15, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "↓";
            // 
            // SetPath2
            // 
            this.SetPath2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPath2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SetPath2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.SetPath2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetPath2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath2.Location = new System.Drawing.Point(450, 91);
            this.SetPath2.Name = "SetPath2";
            this.SetPath2.Size = new System.Drawing.Size(21, 21);
            this.SetPath2.TabIndex = 11;
            this.SetPath2.Text = "...";
            this.SetPath2.UseVisualStyleBackColor = false;
            this.SetPath2.Click += new System.EventHandler(this.SetPath2_Click);
            // 
            // Arguments2
            // 
            this.Arguments2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "Arguments2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Arguments2.Location = new System.Drawing.Point(477, 91);
            this.Arguments2.Name = "Arguments2";
            this.Arguments2.Size = new System.Drawing.Size(95, 19);
            this.Arguments2.TabIndex = 12;
            this.Arguments2.Text = global::RemoteKey.Properties.Settings.Default.Arguments2;
            // 
            // AppPath2
            // 
            this.AppPath2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppPath2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "AppPath2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AppPath2.Location = new System.Drawing.Point(234, 91);
            this.AppPath2.Name = "AppPath2";
            this.AppPath2.Size = new System.Drawing.Size(210, 19);
            this.AppPath2.TabIndex = 10;
            this.AppPath2.Text = global::RemoteKey.Properties.Settings.Default.AppPath2;
            // 
            // Active2
            // 
            this.Active2.AutoSize = true;
            this.Active2.Checked = global::RemoteKey.Properties.Settings.Default.Active2;
            this.Active2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Active2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Active2.Location = new System.Drawing.Point(213, 94);
            this.Active2.Name = "Active2";
            this.Active2.Size = new System.Drawing.Size(15, 14);
            this.Active2.TabIndex = 9;
            this.Active2.UseVisualStyleBackColor = true;
            // 
            // Focus2
            // 
            this.Focus2.AutoSize = true;
            this.Focus2.Checked = global::RemoteKey.Properties.Settings.Default.Focus2;
            this.Focus2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Focus2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Focus2.Location = new System.Drawing.Point(176, 94);
            this.Focus2.Name = "Focus2";
            this.Focus2.Size = new System.Drawing.Size(15, 14);
            this.Focus2.TabIndex = 8;
            this.Focus2.UseVisualStyleBackColor = true;
            // 
            // SendKey2
            // 
            this.SendKey2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "SendKey2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendKey2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendKey2.FormattingEnabled = true;
            this.SendKey2.Items.AddRange(new object[] {
            "Esc",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.SendKey2.Location = new System.Drawing.Point(58, 91);
            this.SendKey2.Name = "SendKey2";
            this.SendKey2.Size = new System.Drawing.Size(96, 20);
            this.SendKey2.TabIndex = 7;
            this.SendKey2.Text = global::RemoteKey.Properties.Settings.Default.SendKey2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(15, 124);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 12);
            this.label8.TabIndex = 26;
            this.label8.Text = "←";
            // 
            // SetPath3
            // 
            this.SetPath3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPath3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SetPath3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.SetPath3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetPath3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath3.Location = new System.Drawing.Point(450, 119);
            this.SetPath3.Name = "SetPath3";
            this.SetPath3.Size = new System.Drawing.Size(21, 21);
            this.SetPath3.TabIndex = 17;
            this.SetPath3.Text = "...";
            this.SetPath3.UseVisualStyleBackColor = false;
            this.SetPath3.Click += new System.EventHandler(this.SetPath3_Click);
            // 
            // Arguments3
            // 
            this.Arguments3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "Arguments3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Arguments3.Location = new System.Drawing.Point(477, 119);
            this.Arguments3.Name = "Arguments3";
            this.Arguments3.Size = new System.Drawing.Size(95, 19);
            this.Arguments3.TabIndex = 18;
            this.Arguments3.Text = global::RemoteKey.Properties.Settings.Default.Arguments3;
            // 
            // AppPath3
            // 
            this.AppPath3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppPath3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "AppPath3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AppPath3.Location = new System.Drawing.Point(234, 119);
            this.AppPath3.Name = "AppPath3";
            this.AppPath3.Size = new System.Drawing.Size(210, 19);
            this.AppPath3.TabIndex = 16;
            this.AppPath3.Text = global::RemoteKey.Properties.Settings.Default.AppPath3;
            // 
            // Active3
            // 
            this.Active3.AutoSize = true;
            this.Active3.Checked = global::RemoteKey.Properties.Settings.Default.Active3;
            this.Active3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Active3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Active3.Location = new System.Drawing.Point(213, 122);
            this.Active3.Name = "Active3";
            this.Active3.Size = new System.Drawing.Size(15, 14);
            this.Active3.TabIndex = 15;
            this.Active3.UseVisualStyleBackColor = true;
            // 
            // Focus3
            // 
            this.Focus3.AutoSize = true;
            this.Focus3.Checked = global::RemoteKey.Properties.Settings.Default.Focus3;
            this.Focus3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Focus3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Focus3.Location = new System.Drawing.Point(176, 122);
            this.Focus3.Name = "Focus3";
            this.Focus3.Size = new System.Drawing.Size(15, 14);
            this.Focus3.TabIndex = 14;
            this.Focus3.UseVisualStyleBackColor = true;
            // 
            // SendKey3
            // 
            this.SendKey3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "SendKey3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendKey3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendKey3.FormattingEnabled = true;
            this.SendKey3.Items.AddRange(new object[] {
            "Esc",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.SendKey3.Location = new System.Drawing.Point(58, 119);
            this.SendKey3.Name = "SendKey3";
            this.SendKey3.Size = new System.Drawing.Size(96, 20);
            this.SendKey3.TabIndex = 13;
            this.SendKey3.Text = global::RemoteKey.Properties.Settings.Default.SendKey3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(15, 152);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 12);
            this.label9.TabIndex = 33;
            this.label9.Text = "→";
            // 
            // SetPath4
            // 
            this.SetPath4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPath4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SetPath4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.SetPath4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetPath4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath4.Location = new System.Drawing.Point(450, 147);
            this.SetPath4.Name = "SetPath4";
            this.SetPath4.Size = new System.Drawing.Size(21, 21);
            this.SetPath4.TabIndex = 23;
            this.SetPath4.Text = "...";
            this.SetPath4.UseVisualStyleBackColor = false;
            this.SetPath4.Click += new System.EventHandler(this.SetPath4_Click);
            // 
            // Arguments4
            // 
            this.Arguments4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "Arguments4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Arguments4.Location = new System.Drawing.Point(477, 147);
            this.Arguments4.Name = "Arguments4";
            this.Arguments4.Size = new System.Drawing.Size(95, 19);
            this.Arguments4.TabIndex = 24;
            this.Arguments4.Text = global::RemoteKey.Properties.Settings.Default.Arguments4;
            // 
            // AppPath4
            // 
            this.AppPath4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppPath4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "AppPath4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AppPath4.Location = new System.Drawing.Point(234, 147);
            this.AppPath4.Name = "AppPath4";
            this.AppPath4.Size = new System.Drawing.Size(210, 19);
            this.AppPath4.TabIndex = 22;
            this.AppPath4.Text = global::RemoteKey.Properties.Settings.Default.AppPath4;
            // 
            // Active4
            // 
            this.Active4.AutoSize = true;
            this.Active4.Checked = global::RemoteKey.Properties.Settings.Default.Active4;
            this.Active4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Active4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Active4.Location = new System.Drawing.Point(213, 150);
            this.Active4.Name = "Active4";
            this.Active4.Size = new System.Drawing.Size(15, 14);
            this.Active4.TabIndex = 21;
            this.Active4.UseVisualStyleBackColor = true;
            // 
            // Focus4
            // 
            this.Focus4.AutoSize = true;
            this.Focus4.Checked = global::RemoteKey.Properties.Settings.Default.Focus4;
            this.Focus4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Focus4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Focus4.Location = new System.Drawing.Point(176, 150);
            this.Focus4.Name = "Focus4";
            this.Focus4.Size = new System.Drawing.Size(15, 14);
            this.Focus4.TabIndex = 20;
            this.Focus4.UseVisualStyleBackColor = true;
            // 
            // SendKey4
            // 
            this.SendKey4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "SendKey4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendKey4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendKey4.FormattingEnabled = true;
            this.SendKey4.Items.AddRange(new object[] {
            "Esc",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.SendKey4.Location = new System.Drawing.Point(58, 147);
            this.SendKey4.Name = "SendKey4";
            this.SendKey4.Size = new System.Drawing.Size(96, 20);
            this.SendKey4.TabIndex = 19;
            this.SendKey4.Text = global::RemoteKey.Properties.Settings.Default.SendKey4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(15, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 12);
            this.label10.TabIndex = 40;
            this.label10.Text = "OK";
            // 
            // SetPath5
            // 
            this.SetPath5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPath5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SetPath5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.SetPath5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetPath5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath5.Location = new System.Drawing.Point(450, 175);
            this.SetPath5.Name = "SetPath5";
            this.SetPath5.Size = new System.Drawing.Size(21, 21);
            this.SetPath5.TabIndex = 29;
            this.SetPath5.Text = "...";
            this.SetPath5.UseVisualStyleBackColor = false;
            this.SetPath5.Click += new System.EventHandler(this.SetPath5_Click);
            // 
            // Arguments5
            // 
            this.Arguments5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments5.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "Arguments5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Arguments5.Location = new System.Drawing.Point(477, 175);
            this.Arguments5.Name = "Arguments5";
            this.Arguments5.Size = new System.Drawing.Size(95, 19);
            this.Arguments5.TabIndex = 30;
            this.Arguments5.Text = global::RemoteKey.Properties.Settings.Default.Arguments5;
            // 
            // AppPath5
            // 
            this.AppPath5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppPath5.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "AppPath5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AppPath5.Location = new System.Drawing.Point(234, 175);
            this.AppPath5.Name = "AppPath5";
            this.AppPath5.Size = new System.Drawing.Size(210, 19);
            this.AppPath5.TabIndex = 28;
            this.AppPath5.Text = global::RemoteKey.Properties.Settings.Default.AppPath5;
            // 
            // Active5
            // 
            this.Active5.AutoSize = true;
            this.Active5.Checked = global::RemoteKey.Properties.Settings.Default.Active5;
            this.Active5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Active5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Active5.Location = new System.Drawing.Point(213, 178);
            this.Active5.Name = "Active5";
            this.Active5.Size = new System.Drawing.Size(15, 14);
            this.Active5.TabIndex = 27;
            this.Active5.UseVisualStyleBackColor = true;
            // 
            // Focus5
            // 
            this.Focus5.AutoSize = true;
            this.Focus5.Checked = global::RemoteKey.Properties.Settings.Default.Focus5;
            this.Focus5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Focus5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Focus5.Location = new System.Drawing.Point(176, 178);
            this.Focus5.Name = "Focus5";
            this.Focus5.Size = new System.Drawing.Size(15, 14);
            this.Focus5.TabIndex = 26;
            this.Focus5.UseVisualStyleBackColor = true;
            // 
            // SendKey5
            // 
            this.SendKey5.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "SendKey5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendKey5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendKey5.FormattingEnabled = true;
            this.SendKey5.Items.AddRange(new object[] {
            "Esc",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.SendKey5.Location = new System.Drawing.Point(58, 175);
            this.SendKey5.Name = "SendKey5";
            this.SendKey5.Size = new System.Drawing.Size(96, 20);
            this.SendKey5.TabIndex = 25;
            this.SendKey5.Text = global::RemoteKey.Properties.Settings.Default.SendKey5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(15, 208);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 12);
            this.label11.TabIndex = 47;
            this.label11.Text = "＋";
            // 
            // SetPath6
            // 
            this.SetPath6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPath6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SetPath6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.SetPath6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetPath6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath6.Location = new System.Drawing.Point(450, 203);
            this.SetPath6.Name = "SetPath6";
            this.SetPath6.Size = new System.Drawing.Size(21, 21);
            this.SetPath6.TabIndex = 35;
            this.SetPath6.Text = "...";
            this.SetPath6.UseVisualStyleBackColor = false;
            this.SetPath6.Click += new System.EventHandler(this.SetPath6_Click);
            // 
            // Arguments6
            // 
            this.Arguments6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments6.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "Arguments6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Arguments6.Location = new System.Drawing.Point(477, 203);
            this.Arguments6.Name = "Arguments6";
            this.Arguments6.Size = new System.Drawing.Size(95, 19);
            this.Arguments6.TabIndex = 36;
            this.Arguments6.Text = global::RemoteKey.Properties.Settings.Default.Arguments6;
            // 
            // AppPath6
            // 
            this.AppPath6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppPath6.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "AppPath6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AppPath6.Location = new System.Drawing.Point(234, 203);
            this.AppPath6.Name = "AppPath6";
            this.AppPath6.Size = new System.Drawing.Size(210, 19);
            this.AppPath6.TabIndex = 34;
            this.AppPath6.Text = global::RemoteKey.Properties.Settings.Default.AppPath6;
            // 
            // Active6
            // 
            this.Active6.AutoSize = true;
            this.Active6.Checked = global::RemoteKey.Properties.Settings.Default.Active6;
            this.Active6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Active6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Active6.Location = new System.Drawing.Point(213, 206);
            this.Active6.Name = "Active6";
            this.Active6.Size = new System.Drawing.Size(15, 14);
            this.Active6.TabIndex = 33;
            this.Active6.UseVisualStyleBackColor = true;
            // 
            // Focus6
            // 
            this.Focus6.AutoSize = true;
            this.Focus6.Checked = global::RemoteKey.Properties.Settings.Default.Focus6;
            this.Focus6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Focus6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Focus6.Location = new System.Drawing.Point(176, 206);
            this.Focus6.Name = "Focus6";
            this.Focus6.Size = new System.Drawing.Size(15, 14);
            this.Focus6.TabIndex = 32;
            this.Focus6.UseVisualStyleBackColor = true;
            // 
            // SendKey6
            // 
            this.SendKey6.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "SendKey6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendKey6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendKey6.FormattingEnabled = true;
            this.SendKey6.Items.AddRange(new object[] {
            "Esc",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.SendKey6.Location = new System.Drawing.Point(58, 203);
            this.SendKey6.Name = "SendKey6";
            this.SendKey6.Size = new System.Drawing.Size(96, 20);
            this.SendKey6.TabIndex = 31;
            this.SendKey6.Text = global::RemoteKey.Properties.Settings.Default.SendKey6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(15, 236);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 12);
            this.label12.TabIndex = 54;
            this.label12.Text = "－";
            // 
            // SetPath7
            // 
            this.SetPath7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPath7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SetPath7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.SetPath7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetPath7.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath7.Location = new System.Drawing.Point(450, 231);
            this.SetPath7.Name = "SetPath7";
            this.SetPath7.Size = new System.Drawing.Size(21, 21);
            this.SetPath7.TabIndex = 41;
            this.SetPath7.Text = "...";
            this.SetPath7.UseVisualStyleBackColor = false;
            this.SetPath7.Click += new System.EventHandler(this.SetPath7_Click);
            // 
            // Arguments7
            // 
            this.Arguments7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments7.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "Arguments7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Arguments7.Location = new System.Drawing.Point(477, 231);
            this.Arguments7.Name = "Arguments7";
            this.Arguments7.Size = new System.Drawing.Size(95, 19);
            this.Arguments7.TabIndex = 42;
            this.Arguments7.Text = global::RemoteKey.Properties.Settings.Default.Arguments7;
            // 
            // AppPath7
            // 
            this.AppPath7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppPath7.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "AppPath7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AppPath7.Location = new System.Drawing.Point(234, 231);
            this.AppPath7.Name = "AppPath7";
            this.AppPath7.Size = new System.Drawing.Size(210, 19);
            this.AppPath7.TabIndex = 40;
            this.AppPath7.Text = global::RemoteKey.Properties.Settings.Default.AppPath7;
            // 
            // Active7
            // 
            this.Active7.AutoSize = true;
            this.Active7.Checked = global::RemoteKey.Properties.Settings.Default.Active7;
            this.Active7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Active7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Active7.Location = new System.Drawing.Point(213, 234);
            this.Active7.Name = "Active7";
            this.Active7.Size = new System.Drawing.Size(15, 14);
            this.Active7.TabIndex = 39;
            this.Active7.UseVisualStyleBackColor = true;
            // 
            // Focus7
            // 
            this.Focus7.AutoSize = true;
            this.Focus7.Checked = global::RemoteKey.Properties.Settings.Default.Focus7;
            this.Focus7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Focus7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Focus7.Location = new System.Drawing.Point(176, 234);
            this.Focus7.Name = "Focus7";
            this.Focus7.Size = new System.Drawing.Size(15, 14);
            this.Focus7.TabIndex = 38;
            this.Focus7.UseVisualStyleBackColor = true;
            // 
            // SendKey7
            // 
            this.SendKey7.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "SendKey7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendKey7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendKey7.FormattingEnabled = true;
            this.SendKey7.Items.AddRange(new object[] {
            "Esc",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.SendKey7.Location = new System.Drawing.Point(58, 231);
            this.SendKey7.Name = "SendKey7";
            this.SendKey7.Size = new System.Drawing.Size(96, 20);
            this.SendKey7.TabIndex = 37;
            this.SendKey7.Text = global::RemoteKey.Properties.Settings.Default.SendKey7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(15, 264);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 12);
            this.label13.TabIndex = 61;
            this.label13.Text = "×";
            // 
            // SetPath8
            // 
            this.SetPath8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPath8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SetPath8.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.SetPath8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetPath8.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath8.Location = new System.Drawing.Point(450, 259);
            this.SetPath8.Name = "SetPath8";
            this.SetPath8.Size = new System.Drawing.Size(21, 21);
            this.SetPath8.TabIndex = 47;
            this.SetPath8.Text = "...";
            this.SetPath8.UseVisualStyleBackColor = false;
            this.SetPath8.Click += new System.EventHandler(this.SetPath8_Click);
            // 
            // Arguments8
            // 
            this.Arguments8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments8.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "Arguments8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Arguments8.Location = new System.Drawing.Point(477, 259);
            this.Arguments8.Name = "Arguments8";
            this.Arguments8.Size = new System.Drawing.Size(95, 19);
            this.Arguments8.TabIndex = 48;
            this.Arguments8.Text = global::RemoteKey.Properties.Settings.Default.Arguments8;
            // 
            // AppPath8
            // 
            this.AppPath8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppPath8.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "AppPath8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AppPath8.Location = new System.Drawing.Point(234, 259);
            this.AppPath8.Name = "AppPath8";
            this.AppPath8.Size = new System.Drawing.Size(210, 19);
            this.AppPath8.TabIndex = 46;
            this.AppPath8.Text = global::RemoteKey.Properties.Settings.Default.AppPath8;
            // 
            // Active8
            // 
            this.Active8.AutoSize = true;
            this.Active8.Checked = global::RemoteKey.Properties.Settings.Default.Active8;
            this.Active8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Active8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Active8.Location = new System.Drawing.Point(213, 262);
            this.Active8.Name = "Active8";
            this.Active8.Size = new System.Drawing.Size(15, 14);
            this.Active8.TabIndex = 45;
            this.Active8.UseVisualStyleBackColor = true;
            // 
            // Focus8
            // 
            this.Focus8.AutoSize = true;
            this.Focus8.Checked = global::RemoteKey.Properties.Settings.Default.Focus8;
            this.Focus8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Focus8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Focus8.Location = new System.Drawing.Point(176, 262);
            this.Focus8.Name = "Focus8";
            this.Focus8.Size = new System.Drawing.Size(15, 14);
            this.Focus8.TabIndex = 44;
            this.Focus8.UseVisualStyleBackColor = true;
            // 
            // SendKey8
            // 
            this.SendKey8.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "SendKey8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendKey8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendKey8.FormattingEnabled = true;
            this.SendKey8.Items.AddRange(new object[] {
            "Esc",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.SendKey8.Location = new System.Drawing.Point(58, 259);
            this.SendKey8.Name = "SendKey8";
            this.SendKey8.Size = new System.Drawing.Size(96, 20);
            this.SendKey8.TabIndex = 43;
            this.SendKey8.Text = global::RemoteKey.Properties.Settings.Default.SendKey8;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(15, 292);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 12);
            this.label14.TabIndex = 68;
            this.label14.Text = "Mic";
            // 
            // SetPath9
            // 
            this.SetPath9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPath9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SetPath9.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.SetPath9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetPath9.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath9.Location = new System.Drawing.Point(450, 287);
            this.SetPath9.Name = "SetPath9";
            this.SetPath9.Size = new System.Drawing.Size(21, 21);
            this.SetPath9.TabIndex = 53;
            this.SetPath9.Text = "...";
            this.SetPath9.UseVisualStyleBackColor = false;
            this.SetPath9.Click += new System.EventHandler(this.SetPath9_Click);
            // 
            // Arguments9
            // 
            this.Arguments9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments9.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "Arguments9", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Arguments9.Location = new System.Drawing.Point(477, 287);
            this.Arguments9.Name = "Arguments9";
            this.Arguments9.Size = new System.Drawing.Size(95, 19);
            this.Arguments9.TabIndex = 54;
            this.Arguments9.Text = global::RemoteKey.Properties.Settings.Default.Arguments9;
            // 
            // AppPath9
            // 
            this.AppPath9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppPath9.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "AppPath9", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AppPath9.Location = new System.Drawing.Point(234, 287);
            this.AppPath9.Name = "AppPath9";
            this.AppPath9.Size = new System.Drawing.Size(210, 19);
            this.AppPath9.TabIndex = 52;
            this.AppPath9.Text = global::RemoteKey.Properties.Settings.Default.AppPath9;
            // 
            // Active9
            // 
            this.Active9.AutoSize = true;
            this.Active9.Checked = global::RemoteKey.Properties.Settings.Default.Active9;
            this.Active9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Active9", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Active9.Location = new System.Drawing.Point(213, 290);
            this.Active9.Name = "Active9";
            this.Active9.Size = new System.Drawing.Size(15, 14);
            this.Active9.TabIndex = 51;
            this.Active9.UseVisualStyleBackColor = true;
            // 
            // Focus9
            // 
            this.Focus9.AutoSize = true;
            this.Focus9.Checked = global::RemoteKey.Properties.Settings.Default.Focus9;
            this.Focus9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Focus9", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Focus9.Location = new System.Drawing.Point(176, 290);
            this.Focus9.Name = "Focus9";
            this.Focus9.Size = new System.Drawing.Size(15, 14);
            this.Focus9.TabIndex = 50;
            this.Focus9.UseVisualStyleBackColor = true;
            // 
            // SendKey9
            // 
            this.SendKey9.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "SendKey9", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendKey9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendKey9.FormattingEnabled = true;
            this.SendKey9.Items.AddRange(new object[] {
            "Esc",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.SendKey9.Location = new System.Drawing.Point(58, 287);
            this.SendKey9.Name = "SendKey9";
            this.SendKey9.Size = new System.Drawing.Size(96, 20);
            this.SendKey9.TabIndex = 49;
            this.SendKey9.Text = global::RemoteKey.Properties.Settings.Default.SendKey9;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(15, 320);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 12);
            this.label15.TabIndex = 75;
            this.label15.Text = "GPS";
            // 
            // SetPath10
            // 
            this.SetPath10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetPath10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.SetPath10.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.SetPath10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SetPath10.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SetPath10.Location = new System.Drawing.Point(450, 315);
            this.SetPath10.Name = "SetPath10";
            this.SetPath10.Size = new System.Drawing.Size(21, 21);
            this.SetPath10.TabIndex = 59;
            this.SetPath10.Text = "...";
            this.SetPath10.UseVisualStyleBackColor = false;
            this.SetPath10.Click += new System.EventHandler(this.SetPath10_Click);
            // 
            // Arguments10
            // 
            this.Arguments10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Arguments10.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "Arguments10", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Arguments10.Location = new System.Drawing.Point(477, 315);
            this.Arguments10.Name = "Arguments10";
            this.Arguments10.Size = new System.Drawing.Size(95, 19);
            this.Arguments10.TabIndex = 60;
            this.Arguments10.Text = global::RemoteKey.Properties.Settings.Default.Arguments10;
            // 
            // AppPath10
            // 
            this.AppPath10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AppPath10.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "AppPath10", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AppPath10.Location = new System.Drawing.Point(234, 315);
            this.AppPath10.Name = "AppPath10";
            this.AppPath10.Size = new System.Drawing.Size(210, 19);
            this.AppPath10.TabIndex = 58;
            this.AppPath10.Text = global::RemoteKey.Properties.Settings.Default.AppPath10;
            // 
            // Active10
            // 
            this.Active10.AutoSize = true;
            this.Active10.Checked = global::RemoteKey.Properties.Settings.Default.Active10;
            this.Active10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Active10", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Active10.Location = new System.Drawing.Point(213, 318);
            this.Active10.Name = "Active10";
            this.Active10.Size = new System.Drawing.Size(15, 14);
            this.Active10.TabIndex = 57;
            this.Active10.UseVisualStyleBackColor = true;
            // 
            // Focus10
            // 
            this.Focus10.AutoSize = true;
            this.Focus10.Checked = global::RemoteKey.Properties.Settings.Default.Focus10;
            this.Focus10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "Focus10", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Focus10.Location = new System.Drawing.Point(176, 318);
            this.Focus10.Name = "Focus10";
            this.Focus10.Size = new System.Drawing.Size(15, 14);
            this.Focus10.TabIndex = 56;
            this.Focus10.UseVisualStyleBackColor = true;
            // 
            // SendKey10
            // 
            this.SendKey10.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::RemoteKey.Properties.Settings.Default, "SendKey10", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SendKey10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendKey10.FormattingEnabled = true;
            this.SendKey10.Items.AddRange(new object[] {
            "Esc",
            "F1",
            "F2",
            "F3",
            "F4",
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.SendKey10.Location = new System.Drawing.Point(58, 315);
            this.SendKey10.Name = "SendKey10";
            this.SendKey10.Size = new System.Drawing.Size(96, 20);
            this.SendKey10.TabIndex = 55;
            this.SendKey10.Text = global::RemoteKey.Properties.Settings.Default.SendKey10;
            // 
            // RestartCheck
            // 
            this.RestartCheck.AutoSize = true;
            this.RestartCheck.Checked = global::RemoteKey.Properties.Settings.Default.RestartCheck;
            this.RestartCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RestartCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::RemoteKey.Properties.Settings.Default, "RestartCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RestartCheck.Location = new System.Drawing.Point(16, 12);
            this.RestartCheck.Name = "RestartCheck";
            this.RestartCheck.Size = new System.Drawing.Size(124, 16);
            this.RestartCheck.TabIndex = 76;
            this.RestartCheck.Text = "定期的に再起動する";
            this.RestartCheck.UseVisualStyleBackColor = true;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::RemoteKey.Properties.Settings.Default, "RestartMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown1.Location = new System.Drawing.Point(146, 11);
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(48, 19);
            this.numericUpDown1.TabIndex = 77;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown1.Value = global::RemoteKey.Properties.Settings.Default.RestartMin;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(200, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 78;
            this.label1.Text = "分毎";
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.ClientSize = new System.Drawing.Size(584, 347);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.RestartCheck);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.SetPath10);
            this.Controls.Add(this.Arguments10);
            this.Controls.Add(this.AppPath10);
            this.Controls.Add(this.Active10);
            this.Controls.Add(this.Focus10);
            this.Controls.Add(this.SendKey10);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.SetPath9);
            this.Controls.Add(this.Arguments9);
            this.Controls.Add(this.AppPath9);
            this.Controls.Add(this.Active9);
            this.Controls.Add(this.Focus9);
            this.Controls.Add(this.SendKey9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.SetPath8);
            this.Controls.Add(this.Arguments8);
            this.Controls.Add(this.AppPath8);
            this.Controls.Add(this.Active8);
            this.Controls.Add(this.Focus8);
            this.Controls.Add(this.SendKey8);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.SetPath7);
            this.Controls.Add(this.Arguments7);
            this.Controls.Add(this.AppPath7);
            this.Controls.Add(this.Active7);
            this.Controls.Add(this.Focus7);
            this.Controls.Add(this.SendKey7);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.SetPath6);
            this.Controls.Add(this.Arguments6);
            this.Controls.Add(this.AppPath6);
            this.Controls.Add(this.Active6);
            this.Controls.Add(this.Focus6);
            this.Controls.Add(this.SendKey6);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.SetPath5);
            this.Controls.Add(this.Arguments5);
            this.Controls.Add(this.AppPath5);
            this.Controls.Add(this.Active5);
            this.Controls.Add(this.Focus5);
            this.Controls.Add(this.SendKey5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.SetPath4);
            this.Controls.Add(this.Arguments4);
            this.Controls.Add(this.AppPath4);
            this.Controls.Add(this.Active4);
            this.Controls.Add(this.Focus4);
            this.Controls.Add(this.SendKey4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.SetPath3);
            this.Controls.Add(this.Arguments3);
            this.Controls.Add(this.AppPath3);
            this.Controls.Add(this.Active3);
            this.Controls.Add(this.Focus3);
            this.Controls.Add(this.SendKey3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.SetPath2);
            this.Controls.Add(this.Arguments2);
            this.Controls.Add(this.AppPath2);
            this.Controls.Add(this.Active2);
            this.Controls.Add(this.Focus2);
            this.Controls.Add(this.SendKey2);
            this.Controls.Add(this.Arguments);
            this.Controls.Add(this.ApplicationPath);
            this.Controls.Add(this.FocusLabel);
            this.Controls.Add(this.SendKey);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Button);
            this.Controls.Add(this.SetPath1);
            this.Controls.Add(this.Arguments1);
            this.Controls.Add(this.AppPath1);
            this.Controls.Add(this.Active1);
            this.Controls.Add(this.Focus1);
            this.Controls.Add(this.SendKey1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::RemoteKey.Properties.Settings.Default, "SettingLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::RemoteKey.Properties.Settings.Default.SettingLocation;
            this.MaximumSize = new System.Drawing.Size(1280, 386);
            this.MinimumSize = new System.Drawing.Size(480, 386);
            this.Name = "Setting";
            this.Text = "設 定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setting_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
