/*
 * Shows an about dialog with the assembly version, the application ID from settings split into two
 * halves, and a change log from resources. On load a background worker fades the form in,
 * downloads Update.xml from the URL server and pulls the Version and Info tags out with regexes.
 * It records the result in LiveParameter.Update as 0 (no reply), 1 (newer version exists) or 2 (up
 * to date). The status label and the download button both read that shared value, so the button
 * does nothing until the check has set it to 1.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Broadcast.Class;
using Broadcast.Properties;

namespace Broadcast
{
    public class Version : Form
    {
        /// <summary>
        /// Main window that performs the download when the user accepts an update.
        /// </summary>
        private readonly Broadcast _Broadcast1;

        private readonly URL _URL = new URL();

        private readonly System.Version appVersion;

        /// <summary>
        /// Filled by the background check and read later by UpdateCheck_Click to build the
        /// confirmation message.
        /// </summary>
        private string UpdateVersion;

        private string UpdateMessage1;

        private string UpdateMessage2;

        private string UpdateMessage3;

        private global::System.ComponentModel.IContainer components;

        private global::System.Windows.Forms.Label label1;

        private global::System.Windows.Forms.RichTextBox richTextBox1;

        private global::System.Windows.Forms.CheckBox UpdateInfomation;

        private global::System.Windows.Forms.Label label3;

        private global::System.Windows.Forms.TextBox AppID;

        private global::System.Windows.Forms.Button UpdateCheck;

        private global::System.Windows.Forms.Label label2;

        private global::System.ComponentModel.BackgroundWorker OpacityTimer;

        private global::System.Windows.Forms.Panel panel1;

        private global::System.Windows.Forms.CheckBox TitleVersion;

        public Version(Size MainSize, Point MainLocation, Broadcast _Broadcast)
        {
            InitializeComponent();
            _Broadcast1 = _Broadcast;
            appVersion = Assembly.GetAssembly(base.GetType()).GetName().Version;
            label1.Text = "Version " + appVersion.Major.ToString() + "." + appVersion.Minor.ToString() + ".Build (" + appVersion.Build.ToString() + ") Rev. " + appVersion.Revision.ToString();
            // AppID must hold at least 64 characters; the first 32 and the next 32 are shown with
            // a space between them.
            AppID.Text = Settings.Default.AppID.Substring(0, 32) + " " + Settings.Default.AppID.Substring(32, 32);
            // Offsets 299 and 177 px from the main window's center so the dialog sits over it; for
            // example, a main window at (100,100) sized 800x600 gives (201,223).
            base.Location = new Point(MainLocation.X + MainSize.Width / 2 - 299, MainLocation.Y + MainSize.Height / 2 - 177);
            richTextBox1.Text = Resources._更新履歴;
        }

        private void Version_Load(object sender, EventArgs e)
        {
            // The fade and the update check start here, only once the form is loading.
            OpacityTimer = new BackgroundWorker();
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            OpacityTimer.RunWorkerAsync();
        }

        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // Raises opacity from the designer's 0.0 in 0.1 steps, pausing LiveParameter.Opacity
            // between steps; Invoke is needed because this runs off the UI thread.
            while (base.Opacity != 1.0)
            {
                Invoke(new Action(() => base.Opacity += 0.1));
                Thread.Sleep(LiveParameter.Opacity);
            }
            using(NetworkAccess networkAccess = new NetworkAccess())
            {
                try
                {
                    string update = networkAccess.GetUpdate(_URL.Server + "Update.xml");
                    if (!string.IsNullOrEmpty(update))
                    {
                        // Groups[1] is empty when a tag is absent; System.Version.Parse then
                        // throws, the empty catch swallows it, and LiveParameter.Update keeps its
                        // earlier value.
                        UpdateVersion = Regex.Match(update, "<Version>(.*?)</Version>").Groups[1].Value;
                        UpdateMessage1 = Regex.Match(update, "<Info1>(.*?)</Info1>").Groups[1].Value;
                        UpdateMessage2 = Regex.Match(update, "<Info2>(.*?)</Info2>").Groups[1].Value;
                        UpdateMessage3 = Regex.Match(update, "<Info3>(.*?)</Info3>").Groups[1].Value;
                        if (appVersion < System.Version.Parse(UpdateVersion))
                        {
                            LiveParameter.Update = 1;
                        }
                        else
                        {
                            LiveParameter.Update = 2;
                        }
                    }
                    else
                    {
                        LiveParameter.Update = 0;
                    }
                }
                catch
                {
                }
            }
            // Runs on the UI thread; any Update value other than 0, 1 or 2 leaves label2 at its
            // designer text.
            Invoke((Action)delegate
            {
                if (LiveParameter.Update == 0)
                {
                    label2.Text = "▶　サーバーに接続出来ませんでした。";
                }
                else if (LiveParameter.Update == 1)
                {
                    label2.Text = "▶　新しいバージョンがあります。";
                }
                else if (LiveParameter.Update == 2)
                {
                    label2.Text = "▶　このバージョンは最新版です。";
                }
            });
        }

        private void AppID_Click(object sender, EventArgs e)
        {
            AppID.SelectAll();
        }

        private void RichTextBox1_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Process.Start(e.LinkText);
        }

        private void UpdateCheck_Click(object sender, EventArgs e)
        {
            try
            {
                if (LiveParameter.Update == 1)
                {
                    new ActiveWindow().Active(base.Handle);
                    // A temporary top-most owner keeps the message box above other windows and is
                    // disposed once the box closes.
                    using (Form form = new Form())
                    {
                        form.TopMost = true;
                        form.Activate();
                        form.Focus();
                        // Shows Info1, Info2, a blank line, then Info3 followed directly by the
                        // new version number.
                        if (MessageBox.Show(form, UpdateMessage1 + "\n" + UpdateMessage2 + "\n\n" + UpdateMessage3 + UpdateVersion, "アップデートの確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            _Broadcast1.DownloadUpdateFile(true);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts at opacity 0.0 with manual positioning so the fade and the constructor's
        /// placement take effect; both check boxes write back to settings on each change.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Version));
            label1 = new System.Windows.Forms.Label();
            richTextBox1 = new System.Windows.Forms.RichTextBox();
            UpdateCheck = new System.Windows.Forms.Button();
            AppID = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            OpacityTimer = new System.ComponentModel.BackgroundWorker();
            UpdateInfomation = new System.Windows.Forms.CheckBox();
            panel1 = new System.Windows.Forms.Panel();
            TitleVersion = new System.Windows.Forms.CheckBox();
            panel1.SuspendLayout();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            label1.Location = new System.Drawing.Point(15, 10);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(246, 24);
            label1.TabIndex = 0;
            label1.Text = "Version 0.0.Build (0) Rev. 0";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            richTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            richTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            richTextBox1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            richTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            richTextBox1.Location = new System.Drawing.Point(14, 43);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new System.Drawing.Size(556, 184);
            richTextBox1.TabIndex = 1;
            richTextBox1.Text = "";
            richTextBox1.LinkClicked += RichTextBox1_LinkClicked;
            UpdateCheck.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            UpdateCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            UpdateCheck.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            UpdateCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            UpdateCheck.ForeColor = System.Drawing.Color.WhiteSmoke;
            UpdateCheck.Location = new System.Drawing.Point(426, 262);
            UpdateCheck.Name = "UpdateCheck";
            UpdateCheck.Size = new System.Drawing.Size(144, 22);
            UpdateCheck.TabIndex = 5;
            UpdateCheck.Text = "最新版をダウンロード";
            UpdateCheck.UseVisualStyleBackColor = false;
            UpdateCheck.Click += UpdateCheck_Click;
            AppID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            AppID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            AppID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            AppID.ForeColor = System.Drawing.Color.WhiteSmoke;
            AppID.Location = new System.Drawing.Point(76, 4);
            AppID.Name = "AppID";
            AppID.ReadOnly = true;
            AppID.Size = new System.Drawing.Size(472, 12);
            AppID.TabIndex = 2;
            AppID.Text = "Serial";
            AppID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            AppID.Click += AppID_Click;
            label3.ForeColor = System.Drawing.Color.WhiteSmoke;
            label3.Location = new System.Drawing.Point(3, 4);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(67, 12);
            label3.TabIndex = 0;
            label3.Text = "シリアル番号";
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            label2.ForeColor = System.Drawing.Color.DarkOrange;
            label2.Location = new System.Drawing.Point(341, 17);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(230, 12);
            label2.TabIndex = 0;
            label2.Text = "▶　バージョンを確認中...";
            label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            UpdateInfomation.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            UpdateInfomation.AutoSize = true;
            UpdateInfomation.Checked = global::Broadcast.Properties.Settings.Default.UpdateInfomation;
            UpdateInfomation.CheckState = System.Windows.Forms.CheckState.Checked;
            UpdateInfomation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "UpdateInfomation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UpdateInfomation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            UpdateInfomation.ForeColor = System.Drawing.Color.WhiteSmoke;
            UpdateInfomation.Location = new System.Drawing.Point(14, 265);
            UpdateInfomation.Name = "UpdateInfomation";
            UpdateInfomation.Size = new System.Drawing.Size(138, 16);
            UpdateInfomation.TabIndex = 4;
            UpdateInfomation.Text = "アップデート後に表示する";
            UpdateInfomation.UseVisualStyleBackColor = true;
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            panel1.Controls.Add(AppID);
            panel1.Controls.Add(label3);
            panel1.Location = new System.Drawing.Point(14, 234);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(557, 20);
            panel1.TabIndex = 2;
            TitleVersion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            TitleVersion.AutoSize = true;
            TitleVersion.Checked = global::Broadcast.Properties.Settings.Default.TitleVersion;
            TitleVersion.CheckState = System.Windows.Forms.CheckState.Checked;
            TitleVersion.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "TitleVersion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            TitleVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            TitleVersion.ForeColor = System.Drawing.Color.WhiteSmoke;
            TitleVersion.Location = new System.Drawing.Point(168, 265);
            TitleVersion.Name = "TitleVersion";
            TitleVersion.Size = new System.Drawing.Size(205, 16);
            TitleVersion.TabIndex = 3;
            TitleVersion.Text = "ウィンドウタイトルにバージョンを表示する";
            TitleVersion.UseVisualStyleBackColor = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            ClientSize = new System.Drawing.Size(582, 294);
            Controls.Add(TitleVersion);
            Controls.Add(panel1);
            Controls.Add(UpdateCheck);
            Controls.Add(label2);
            Controls.Add(UpdateInfomation);
            Controls.Add(richTextBox1);
            Controls.Add(label1);
            DoubleBuffered = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(598, 230);
            Name = "Version";
            Opacity = 0.0;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "バージョン情報";
            TopMost = true;
            Load += Version_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
