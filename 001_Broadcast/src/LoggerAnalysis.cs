using System;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// GPS座標解析: lists what the GPS source delivers. The main window calls the Add methods from
    /// its GPS worker thread, so each one hands its text to the UI thread.
    /// </summary>
    public partial class LoggerAnalysis : Form
    {
        public LoggerAnalysis()
        {
            InitializeComponent();
        }

        private void LoggerAnalysis_Load(object sender, EventArgs e)
        {
            // Location follows the settings through its data binding; only the size is set here.
            Size = Properties.Settings.Default.LoggerAnalysisSize;
        }

        private void LoggerAnalysis_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.LoggerAnalysisSize = Size;
        }

        /// <summary>
        /// A received sentence (NMEA or a posted location), as it arrived.
        /// </summary>
        public void AddGPS(string gpsMessage)
        {
            AddText(GPSText, gpsMessage);
        }

        /// <summary>
        /// A position taken from a sentence, as "lat,lon".
        /// </summary>
        public void AddGPS_OK(string latLon)
        {
            AddText(GPSOKText, latLon);
        }

        /// <summary>
        /// The position now in use, shown in the status bar.
        /// </summary>
        public void AddLatLon(string latLon)
        {
            // The main window keeps calling after this window has closed, so a disposed window
            // just ignores the call.
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() => LatLon.Text = "現在地 " + latLon));
        }

        private void AddText(TextBox textBox, string text)
        {
            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                // Line ends are normalised, since sentences arrive ending in "\n" or "\r\n".
                textBox.AppendText(text.Replace("\r", "").TrimEnd('\n') + Environment.NewLine);
            }));
        }

        private void Clear_Click(object sender, EventArgs e)
        {
            GPSText.Clear();
            GPSOKText.Clear();
        }
    }
}
