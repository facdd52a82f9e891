namespace Broadcast
{
    partial class Voicetext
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Voicetext));
            this.VoicetextWorker = new System.ComponentModel.BackgroundWorker();
            this.OpacityTimer = new System.ComponentModel.BackgroundWorker();
            this.label4 = new System.Windows.Forms.Label();
            this.volume_text = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.speed_text = new System.Windows.Forms.Label();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pitch_text = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.emotion_level = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emotion_level)).BeginInit();
            this.SuspendLayout();
            // 
            // VoicetextWorker
            // 
            this.VoicetextWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.VoicetextWorker_DoWork);
            // 
            // OpacityTimer
            // 
            this.OpacityTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OpacityTimer_DoWork);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "音量";
            // 
            // volume_text
            // 
            this.volume_text.AutoSize = true;
            this.volume_text.Location = new System.Drawing.Point(57, 46);
            this.volume_text.Name = "volume_text";
            this.volume_text.Size = new System.Drawing.Size(23, 12);
            this.volume_text.TabIndex = 0;
            this.volume_text.Text = "100";
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.trackBar1.Location = new System.Drawing.Point(80, 40);
            this.trackBar1.Maximum = 200;
            this.trackBar1.Minimum = 50;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(220, 45);
            this.trackBar1.TabIndex = 4;
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.Value = 100;
            this.trackBar1.ValueChanged += new System.EventHandler(this.TrackBar1_ValueChanged);
            // 
            // trackBar2
            // 
            this.trackBar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.trackBar2.Location = new System.Drawing.Point(80, 72);
            this.trackBar2.Maximum = 400;
            this.trackBar2.Minimum = 50;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(220, 45);
            this.trackBar2.TabIndex = 5;
            this.trackBar2.TickFrequency = 10;
            this.trackBar2.Value = 100;
            this.trackBar2.ValueChanged += new System.EventHandler(this.TrackBar2_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "スピード";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "レベル";
            // 
            // speed_text
            // 
            this.speed_text.AutoSize = true;
            this.speed_text.Location = new System.Drawing.Point(57, 78);
            this.speed_text.Name = "speed_text";
            this.speed_text.Size = new System.Drawing.Size(23, 12);
            this.speed_text.TabIndex = 0;
            this.speed_text.Text = "100";
            // 
            // trackBar3
            // 
            this.trackBar3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.trackBar3.Location = new System.Drawing.Point(80, 104);
            this.trackBar3.Maximum = 200;
            this.trackBar3.Minimum = 50;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(220, 45);
            this.trackBar3.TabIndex = 6;
            this.trackBar3.TickFrequency = 10;
            this.trackBar3.Value = 100;
            this.trackBar3.ValueChanged += new System.EventHandler(this.TrackBar3_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(110, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "感情";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "ピッチ";
            // 
            // pitch_text
            // 
            this.pitch_text.AutoSize = true;
            this.pitch_text.Location = new System.Drawing.Point(57, 110);
            this.pitch_text.Name = "pitch_text";
            this.pitch_text.Size = new System.Drawing.Size(23, 12);
            this.pitch_text.TabIndex = 0;
            this.pitch_text.Text = "100";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "音声";
            // 
            // comboBox1
            // 
            this.comboBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "speaker", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Show",
            "Haruka",
            "Hikari",
            "Takeru",
            "Santa",
            "Bear"});
            this.comboBox1.Location = new System.Drawing.Point(45, 11);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(62, 20);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Text = global::Broadcast.Properties.Settings.Default.speaker;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Broadcast.Properties.Settings.Default, "emotion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "なし",
            "Happiness",
            "Anger",
            "Sadness"});
            this.comboBox2.Location = new System.Drawing.Point(143, 11);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(78, 20);
            this.comboBox2.TabIndex = 2;
            this.comboBox2.Text = global::Broadcast.Properties.Settings.Default.emotion;
            // 
            // emotion_level
            // 
            this.emotion_level.BackColor = System.Drawing.Color.WhiteSmoke;
            this.emotion_level.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.emotion_level.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::Broadcast.Properties.Settings.Default, "emotion_level", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.emotion_level.Location = new System.Drawing.Point(262, 12);
            this.emotion_level.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.emotion_level.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.emotion_level.Name = "emotion_level";
            this.emotion_level.Size = new System.Drawing.Size(30, 19);
            this.emotion_level.TabIndex = 3;
            this.emotion_level.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.emotion_level.Value = global::Broadcast.Properties.Settings.Default.emotion_level;
            // 
            // Voicetext
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.ClientSize = new System.Drawing.Size(304, 145);
            this.Controls.Add(this.pitch_text);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.trackBar3);
            this.Controls.Add(this.trackBar2);
            this.Controls.Add(this.speed_text);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.volume_text);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.emotion_level);
            this.Controls.Add(this.label3);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(320, 184);
            this.MinimumSize = new System.Drawing.Size(320, 184);
            this.Name = "Voicetext";
            this.Opacity = 0D;
            this.Text = "Voicetext Talk";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Voicetext_FormClosing);
            this.Load += new System.EventHandler(this.Voicetext_Load);
            this.ResizeEnd += new System.EventHandler(this.Voicetext_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emotion_level)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.BackgroundWorker VoicetextWorker;
        private System.ComponentModel.BackgroundWorker OpacityTimer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label pitch_text;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label speed_text;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown emotion_level;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label volume_text;
        private System.Windows.Forms.Label label4;
    }
}
