using System;
using System.Data;
using System.Data.SQLite;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// 自動アンケート: polls kept in table Enquete (a question and up to nine choices a row).
    /// 開始 starts the selected poll and then runs it automatically as the /自動アンケート command
    /// does: the stop notice (QuestionnaireStop) QuestionnaireStopSec seconds before EnceteTime
    /// ends, the result at EnceteTime, and its removal ResultTime seconds later. 結果表示 and 終了
    /// do those steps at once; 終了 also ends the automatic run. The table is written back on
    /// 保存 and on closing.
    /// </summary>
    public partial class Enquete : Form
    {
        private const string Structure = "('Question' TEXT, 'Item1' TEXT, 'Item2' TEXT, 'Item3' TEXT, 'Item4' TEXT, 'Item5' TEXT, 'Item6' TEXT, 'Item7' TEXT, 'Item8' TEXT, 'Item9' TEXT)";

        private readonly Broadcast _Broadcast;

        private readonly DataTable EnqueteTable = new DataTable("Enquete");

        private CancellationTokenSource AutoRun;

        public Enquete(Broadcast Broadcast1)
        {
            InitializeComponent();
            _Broadcast = Broadcast1;
        }

        private void Enquete_Load(object sender, EventArgs e)
        {
            Size = Properties.Settings.Default.EnqueteSize;
            using (var adapter = new SQLiteDataAdapter("SELECT * FROM Enquete", Properties.Settings.Default.DataSourceUserData))
            {
                adapter.Fill(EnqueteTable);
            }
            EnqueteTable.Rows.Add();
            dataGridView1.DataSource = EnqueteTable;
        }

        private void Enquete_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.EnqueteSize = Size;
        }

        private void Enquete_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A poll still running keeps its automatic stop and result after the window closes.
            SaveEnquete();
        }

        /// <summary>
        /// The table is rebuilt and every row with a question is written back.
        /// </summary>
        private void SaveEnquete()
        {
            // A cell or new row still being edited is committed first.
            dataGridView1.EndEdit();
            BindingContext[dataGridView1.DataSource].EndCurrentEdit();
            Class.Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "Enquete", Structure);
            using (var connection = new SQLiteConnection(Properties.Settings.Default.DataSourceUserData))
            using (var command = new SQLiteCommand("INSERT INTO Enquete VALUES (@Question, @Item1, @Item2, @Item3, @Item4, @Item5, @Item6, @Item7, @Item8, @Item9)", connection))
            {
                connection.Open();
                foreach (DataRow row in EnqueteTable.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || string.IsNullOrEmpty(row["Question"].ToString())) continue;
                    foreach (DataColumn column in EnqueteTable.Columns)
                    {
                        command.Parameters.AddWithValue("@" + column.ColumnName, row[column].ToString());
                    }
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                }
            }
        }

        private async void Start_Click(object sender, EventArgs e)
        {
            // A cell or new row still being edited is committed first.
            dataGridView1.EndEdit();
            BindingContext[dataGridView1.DataSource].EndCurrentEdit();
            if (!(dataGridView1.CurrentRow?.DataBoundItem is DataRowView view) || string.IsNullOrEmpty(view["Question"].ToString()))
            {
                return;
            }
            DataRow row = view.Row;
            AutoRun?.Cancel();
            AutoRun = new CancellationTokenSource();
            CancellationToken token = AutoRun.Token;

            var Post = new PostEnquete();
            Post.EnqueteStart(row["Question"].ToString(), row["Item1"].ToString(), row["Item2"].ToString(), row["Item3"].ToString(), row["Item4"].ToString(),
                row["Item5"].ToString(), row["Item6"].ToString(), row["Item7"].ToString(), row["Item8"].ToString(), row["Item9"].ToString());
            Status.Text = "アンケート中";
            try
            {
                int time = decimal.ToInt32(Properties.Settings.Default.EnceteTime);
                int stop = decimal.ToInt32(Properties.Settings.Default.QuestionnaireStopSec);
                await Task.Delay(Math.Max(0, time - stop) * 1000, token);
                _Broadcast.PostMessage(Properties.Settings.Default.QuestionnaireStop);
                await Task.Delay(stop * 1000, token);
                Post.ShowResult();
                SetStatus("結果表示中");
                await Task.Delay(decimal.ToInt32(Properties.Settings.Default.ResultTime) * 1000, token);
                Post.EndResult();
                SetStatus("");
            }
            catch (TaskCanceledException)
            {
                // 終了 or another start ended this run.
            }
        }

        /// <summary>The window may have closed while the poll ran on.</summary>
        private void SetStatus(string text)
        {
            if (!IsDisposed)
            {
                Status.Text = text;
            }
        }

        private void Result_Click(object sender, EventArgs e)
        {
            new PostEnquete().ShowResult();
            Status.Text = "結果表示中";
        }

        private void End_Click(object sender, EventArgs e)
        {
            AutoRun?.Cancel();
            new PostEnquete().EndResult();
            Status.Text = "";
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow?.DataBoundItem is DataRowView row)
            {
                row.Delete();
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            SaveEnquete();
        }
    }
}
