using System;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// 予約枠開始タイマー: counts down to the start time of a reserved programme and, when it is
    /// reached, starts the broadcast as 配信開始 does. Starting the timer reads ReservationTimer
    /// aloud (予約枠タイマー起動時) and reaching the time reads MoveReservation (予約枠へ移動する時).
    /// </summary>
    public partial class Reservations : Form
    {
        private readonly Broadcast _Broadcast;

        public Reservations(Broadcast Broadcast1)
        {
            InitializeComponent();
            _Broadcast = Broadcast1;
        }

        private void Reservations_Load(object sender, EventArgs e)
        {
            // The next whole minute, to be set to the reserved start.
            DateTime now = DateTime.Now;
            StartTime.Value = now.Date.AddHours(now.Hour).AddMinutes(now.Minute + 1);
        }

        private void TimerButton_Click(object sender, EventArgs e)
        {
            if (timer1.Enabled)
            {
                timer1.Stop();
                TimerButton.Text = "タイマー開始";
                Remaining.Text = "";
                StartTime.Enabled = true;
                return;
            }
            StartTime.Enabled = false;
            TimerButton.Text = "タイマー停止";
            _Broadcast.Bouyomi(Properties.Settings.Default.ReservationTimer, true, false);
            timer1.Start();
            Timer1_Tick(this, EventArgs.Empty);
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            TimeSpan left = StartTime.Value - DateTime.Now;
            if (left > TimeSpan.Zero)
            {
                Remaining.Text = string.Format("開始まで {0:D2}:{1:D2}:{2:D2}", (int)left.TotalHours, left.Minutes, left.Seconds);
                return;
            }
            timer1.Stop();
            _Broadcast.Bouyomi(Properties.Settings.Default.MoveReservation, true, false);
            _Broadcast.ToolStripStart_Click(this, EventArgs.Empty);
            Close();
        }
    }
}
