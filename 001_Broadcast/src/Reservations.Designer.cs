using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Reservations : Form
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

        private Label label1;
        private DateTimePicker StartTime;
        private Button TimerButton;
        private Label Remaining;
        private Timer timer1;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            StartTime = new DateTimePicker();
            TimerButton = new Button();
            Remaining = new Label();
            timer1 = new Timer(components);
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 16);
            label1.Name = "label1";
            label1.TabIndex = 0;
            label1.Text = "開始時刻";
            // 
            // StartTime
            // 
            StartTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            StartTime.Format = DateTimePickerFormat.Custom;
            StartTime.Location = new Point(70, 12);
            StartTime.Name = "StartTime";
            StartTime.ShowUpDown = true;
            StartTime.Size = new Size(150, 19);
            StartTime.TabIndex = 1;
            // 
            // TimerButton
            // 
            TimerButton.BackColor = Color.FromArgb(78, 78, 78);
            TimerButton.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            TimerButton.FlatStyle = FlatStyle.Flat;
            TimerButton.Location = new Point(226, 10);
            TimerButton.Name = "TimerButton";
            TimerButton.Size = new Size(95, 22);
            TimerButton.TabIndex = 2;
            TimerButton.Text = "タイマー開始";
            TimerButton.UseVisualStyleBackColor = false;
            TimerButton.Click += TimerButton_Click;
            // 
            // Remaining
            // 
            Remaining.AutoSize = true;
            Remaining.Font = new Font("MS UI Gothic", 14F, FontStyle.Bold, GraphicsUnit.Point, 128);
            Remaining.Location = new Point(12, 44);
            Remaining.Name = "Remaining";
            Remaining.TabIndex = 3;
            // 
            // timer1
            // 
            timer1.Interval = 1000;
            timer1.Tick += Timer1_Tick;
            // 
            // Reservations
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(334, 80);
            Controls.Add(Remaining);
            Controls.Add(TimerButton);
            Controls.Add(StartTime);
            Controls.Add(label1);
            ForeColor = Color.WhiteSmoke;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Reservations";
            Text = "予約枠開始タイマー";
            Load += Reservations_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
