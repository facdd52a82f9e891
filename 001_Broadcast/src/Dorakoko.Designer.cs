using System;
using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Dorakoko : Form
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

        public Microsoft.Web.WebView2.WinForms.WebView2 webView1;

        private void InitializeComponent()
        {
            webView1 = new Microsoft.Web.WebView2.WinForms.WebView2();
            SuspendLayout();
            // 
            // webView1
            // 
            webView1.BackColor = Color.FromArgb(78, 78, 78);
            webView1.Dock = DockStyle.Fill;
            webView1.Location = new Point(0, 0);
            webView1.Name = "webView1";
            webView1.Size = new Size(884, 561);
            webView1.TabIndex = 0;
            webView1.ZoomFactor = 1D;
            webView1.ContentLoading += WebView1_ContentLoading;
            webView1.NavigationCompleted += WebView1_NavigationCompleted;
            // 
            // Dorakoko
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(884, 561);
            Controls.Add(webView1);
            DoubleBuffered = true;
            ForeColor = Color.WhiteSmoke;
            Name = "Dorakoko";
            StartPosition = FormStartPosition.Manual;
            Text = "地図";
            Load += Dorakoko_Load;
            ResizeEnd += Dorakoko_ResizeEnd;
            SizeChanged += Dorakoko_SizeChanged;
            ResumeLayout(false);
        }

        #endregion Designer Code
    }
}
