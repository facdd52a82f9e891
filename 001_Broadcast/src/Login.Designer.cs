using System.Drawing;

namespace Broadcast
{
    partial class Login
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            label1 = new System.Windows.Forms.Label();
            textBox1 = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            textBox2 = new System.Windows.Forms.TextBox();
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            OpacityTimer = new System.ComponentModel.BackgroundWorker();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            label1.Location = new System.Drawing.Point(13, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(145, 12);
            label1.TabIndex = 0;
            label1.Text = "メールアドレスまたは電話番号";
            // 
            // textBox1
            // 
            textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            textBox1.ForeColor = System.Drawing.Color.Black;
            textBox1.Location = new System.Drawing.Point(13, 29);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(279, 19);
            textBox1.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.WhiteSmoke;
            label2.Location = new System.Drawing.Point(15, 55);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 12);
            label2.TabIndex = 0;
            label2.Text = "パスワード";
            // 
            // textBox2
            // 
            textBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            textBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            textBox2.ForeColor = System.Drawing.Color.Black;
            textBox2.Location = new System.Drawing.Point(13, 70);
            textBox2.Name = "textBox2";
            textBox2.PasswordChar = '*';
            textBox2.Size = new System.Drawing.Size(279, 19);
            textBox2.TabIndex = 2;
            // 
            // button1
            // 
            button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            button1.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.ForeColor = System.Drawing.Color.WhiteSmoke;
            button1.Location = new System.Drawing.Point(49, 103);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(99, 22);
            button1.TabIndex = 4;
            button1.Text = "ログイン";
            button1.UseVisualStyleBackColor = false;
            button1.Click += Button1_Click;
            // 
            // button2
            // 
            button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            button2.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.ForeColor = System.Drawing.Color.WhiteSmoke;
            button2.Location = new System.Drawing.Point(154, 103);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(138, 22);
            button2.TabIndex = 3;
            button2.Text = "2段階認証ログイン";
            button2.UseVisualStyleBackColor = false;
            button2.Click += Button2_Click;
            // 
            // OpacityTimer
            // 
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            // 
            // Login
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            ClientSize = new System.Drawing.Size(304, 137);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(textBox2);
            Controls.Add(label2);
            Controls.Add(textBox1);
            Controls.Add(label1);
            DoubleBuffered = true;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximumSize = new System.Drawing.Size(320, 176);
            MinimumSize = new System.Drawing.Size(320, 176);
            Name = "Login";
            Opacity = 0D;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "ログイン";
            TopMost = true;
            Load += Login_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.ComponentModel.BackgroundWorker OpacityTimer;
    }
}
