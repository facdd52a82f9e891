using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class NiconamaMemo : Form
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

        private Label NumLabel;
        private TextBox MemoText;
        private Button Save;
        private Button Cancel;

        private void InitializeComponent()
        {
            NumLabel = new Label();
            MemoText = new TextBox();
            Save = new Button();
            Cancel = new Button();
            SuspendLayout();
            // 
            // NumLabel
            // 
            NumLabel.AutoSize = true;
            NumLabel.Location = new Point(12, 12);
            NumLabel.Name = "NumLabel";
            NumLabel.TabIndex = 0;
            // 
            // MemoText
            // 
            MemoText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            MemoText.BackColor = Color.WhiteSmoke;
            MemoText.Location = new Point(12, 32);
            MemoText.Multiline = true;
            MemoText.Name = "MemoText";
            MemoText.ScrollBars = ScrollBars.Vertical;
            MemoText.Size = new Size(360, 90);
            MemoText.TabIndex = 1;
            // 
            // Save
            // 
            Save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Save.BackColor = Color.FromArgb(78, 78, 78);
            Save.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Save.FlatStyle = FlatStyle.Flat;
            Save.Location = new Point(196, 130);
            Save.Name = "Save";
            Save.Size = new Size(85, 22);
            Save.TabIndex = 2;
            Save.Text = "保　存";
            Save.UseVisualStyleBackColor = false;
            Save.Click += Save_Click;
            // 
            // Cancel
            // 
            Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Cancel.BackColor = Color.FromArgb(78, 78, 78);
            Cancel.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            Cancel.FlatStyle = FlatStyle.Flat;
            Cancel.Location = new Point(287, 130);
            Cancel.Name = "Cancel";
            Cancel.Size = new Size(85, 22);
            Cancel.TabIndex = 3;
            Cancel.Text = "キャンセル";
            Cancel.UseVisualStyleBackColor = false;
            Cancel.Click += Cancel_Click;
            // 
            // NiconamaMemo
            // 
            AcceptButton = Save;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            CancelButton = Cancel;
            ClientSize = new Size(384, 161);
            Controls.Add(Cancel);
            Controls.Add(Save);
            Controls.Add(MemoText);
            Controls.Add(NumLabel);
            ForeColor = Color.WhiteSmoke;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NiconamaMemo";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "メモ";
            TopMost = true;
            Load += NiconamaMemo_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer Code
    }
}
