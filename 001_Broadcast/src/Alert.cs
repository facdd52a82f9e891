/*
 * Shows a small borderless 160×100 notification window with a live's title, ID and owner name
 * taken from LiveParameter, placed and styled from Settings.Default. Alert_Load fills the labels,
 * positions the form and starts a background worker that closes the form after the configured
 * number of seconds. Clicking the form or any label writes the shown live ID to
 * LiveParameter.ChangeLiveID and closes the alert. Mouse activation is refused so the alert never
 * takes focus from the active window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Broadcast.Class;
using Broadcast.Properties;

namespace Broadcast
{
    /// <summary>
    /// アラート表示用フォーム
    /// </summary>
    public class Alert : Form
    {
        /// <summary>
        /// Intercepted in WndProc; answering with WA_NOACTIVATE lets clicks reach the form without
        /// activating it.
        /// </summary>
        private const int WM_MOUSEACTIVATE = 0x0021;
        private const int WA_NOACTIVATE = 0x0003;
        private IContainer components;
        public Label LiveTitle;
        public Label LiveID;
        public Label OwnerName;
        private BackgroundWorker CloseTimer;

        public Alert()
        {
            InitializeComponent();
        }

        private void Alert_Load(object sender, EventArgs e)
        {
            try
            {
                Application.ThreadException += Application_ThreadException;
                System.Threading.Thread.GetDomain().UnhandledException +=
                    Application_UnhandledException;

                // A custom image is used only if the configured file exists; otherwise the
                // built-in resource is used.
                if (System.IO.File.Exists(Settings.Default.AlertBackImagePath))
                {
                    BackgroundImage = Image.FromFile(Settings.Default.AlertBackImagePath);
                }
                else
                {
                    BackgroundImage = Resources.Alert;
                }

                // AlertScreen is 1-based. An out-of-range value throws here, and the catch then
                // closes the alert.
                Screen s = Screen.AllScreens[Settings.Default.AlertScreen - 1];
                // Offsets 160 and 100 are the form's size. For example, a screen at X=1920 with
                // working width 1920 puts the top-right alert at X=3680.
                if (Settings.Default.AlertView == "右上")
                    Location = new Point(s.Bounds.X + s.WorkingArea.Width - 160, s.Bounds.Y);
                else if (Settings.Default.AlertView == "右下")
                    Location = new Point(s.Bounds.X + s.WorkingArea.Width - 160,
                                         s.Bounds.Y + s.WorkingArea.Height - 100);
                else if (Settings.Default.AlertView == "左上")
                    Location = new Point(s.Bounds.X, s.Bounds.Y);
                else if (Settings.Default.AlertView == "左下")
                    Location = new Point(s.Bounds.X, s.Bounds.Y + s.WorkingArea.Height - 100);
                else if (Settings.Default.AlertView == "中央")
                    Location = new Point((s.Bounds.X + s.Bounds.Width / 2) - 80, (s.Bounds.Y + s.Bounds.Height / 2) - 50);

                TopMost = Settings.Default.AlertMost;
                OwnerName.Text = LiveParameter.AlertName;
                LiveID.Text = LiveParameter.AlertLiveID;
                LiveTitle.Text = LiveParameter.AlertTitle;
            }
            catch
            {
                AlertClose();
            }
            finally
            {
                // This runs even after the catch has closed the form, so the timer starts in every
                // case.
                CloseTimer = new BackgroundWorker();
                CloseTimer.DoWork += CloseTimer_DoWork;
                CloseTimer.RunWorkerAsync();
            }
        }

        public static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
        }

        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_MOUSEACTIVATE)
            {
                //フォームをアクティブにしない
                m.Result = (IntPtr)WA_NOACTIVATE;
                return;
            }

            base.WndProc(ref m);
        }

        private void CloseTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so form members are touched through Invoke.
            Invoke(new Action(() => TopMost = Settings.Default.AlertMost));
            // The setting is in seconds; a value of 5 gives a 5000 ms sleep.
            System.Threading.Thread.Sleep(Settings.Default.AlertViewTime * 1000);
            Invoke(new Action(AlertClose));
        }

        private void AlertClose()
        {
            Close();
        }

        private void Connect()
        {
            // The ID is handed over through shared LiveParameter state before closing.
            LiveParameter.ChangeLiveID = LiveID.Text;
            AlertClose();
        }

        private void Alert_Click(object sender, EventArgs e)
        {
            Connect();
        }

        private void OwnerName_Click(object sender, EventArgs e)
        {
            Connect();
        }

        private void LiveID_Click(object sender, EventArgs e)
        {
            Connect();
        }

        private void LiveTitle_Click(object sender, EventArgs e)
        {
            Connect();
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
        /// The 160×100 client size here matches the offsets used when positioning in Alert_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Alert));
            LiveTitle = new Label();
            LiveID = new Label();
            OwnerName = new Label();
            CloseTimer = new BackgroundWorker();
            SuspendLayout();
            // 
            // LiveTitle
            // 
            LiveTitle.BackColor = Color.Transparent;
            LiveTitle.ForeColor = Color.White;
            LiveTitle.Location = new Point(8, 52);
            LiveTitle.Name = "LiveTitle";
            LiveTitle.Size = new Size(144, 24);
            LiveTitle.TabIndex = 7;
            LiveTitle.Click += LiveTitle_Click;
            // 
            // LiveID
            // 
            LiveID.BackColor = Color.Transparent;
            LiveID.ForeColor = Color.White;
            LiveID.Location = new Point(8, 35);
            LiveID.Name = "LiveID";
            LiveID.Size = new Size(144, 12);
            LiveID.TabIndex = 6;
            LiveID.Click += LiveID_Click;
            // 
            // OwnerName
            // 
            OwnerName.BackColor = Color.Transparent;
            OwnerName.ForeColor = Color.White;
            OwnerName.Location = new Point(8, 81);
            OwnerName.Name = "OwnerName";
            OwnerName.Size = new Size(144, 12);
            OwnerName.TabIndex = 5;
            OwnerName.TextAlign = ContentAlignment.TopRight;
            OwnerName.Click += OwnerName_Click;
            // 
            // CloseTimer
            // 
            CloseTimer.DoWork += CloseTimer_DoWork;
            // 
            // Alert
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.Alert;
            ClientSize = new Size(160, 100);
            Controls.Add(LiveTitle);
            Controls.Add(LiveID);
            Controls.Add(OwnerName);
            Cursor = Cursors.Hand;
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Alert";
            Text = "Alert";
            Load += Alert_Load;
            Click += Alert_Click;
            ResumeLayout(false);
        }
    }
}
