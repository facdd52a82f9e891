using Broadcast.Class;
using Broadcast.Properties;

namespace Broadcast;

partial class SplashScreen
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components is not null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            label4 = new System.Windows.Forms.Label();
            Status = new System.Windows.Forms.Label();
            OpacityTimer = new System.ComponentModel.BackgroundWorker();
            ScreenMessage = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label4.ForeColor = System.Drawing.Color.LightGray;
            label4.Location = new System.Drawing.Point(246, 115);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(199, 17);
            label4.TabIndex = 5;
            label4.Text = "Programmed by Fenrara ©2024";
            label4.Click += Label4_Click;
            // 
            // Status
            // 
            Status.BackColor = System.Drawing.Color.Transparent;
            Status.Font = new System.Drawing.Font("メイリオ", 8F);
            Status.ForeColor = System.Drawing.Color.LightGray;
            Status.Location = new System.Drawing.Point(8, 115);
            Status.Name = "Status";
            Status.Size = new System.Drawing.Size(235, 16);
            Status.TabIndex = 7;
            Status.Text = "初期化中...";
            Status.Click += Status_Click;
            // 
            // OpacityTimer
            // 
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            // 
            // ScreenMessage
            // 
            ScreenMessage.BackColor = System.Drawing.Color.Transparent;
            ScreenMessage.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            ScreenMessage.ForeColor = System.Drawing.Color.WhiteSmoke;
            ScreenMessage.Location = new System.Drawing.Point(14, 71);
            ScreenMessage.Name = "ScreenMessage";
            ScreenMessage.Size = new System.Drawing.Size(420, 34);
            ScreenMessage.TabIndex = 8;
            ScreenMessage.Text = "みなさまのご協力に、心より感謝申し上げます。\r\nI am grateful for your support.";
            ScreenMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            ScreenMessage.Click += ScreenMessage_Click;
            // 
            // SplashScreen
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.Indigo;
            BackgroundImage = Resources.SplashScreen;
            ClientSize = new System.Drawing.Size(450, 137);
            Controls.Add(ScreenMessage);
            Controls.Add(Status);
            Controls.Add(label4);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "SplashScreen";
            Opacity = 0D;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SplashScreen";
            TopMost = true;
            Load += SplashScreen_Load;
            Click += SplashScreen_Click;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label Status;
        private System.ComponentModel.BackgroundWorker OpacityTimer;
        public System.Windows.Forms.Label ScreenMessage;
    }
