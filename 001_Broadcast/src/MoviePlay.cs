using System;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// 動画再生: the recorded programmes kept in Player.db (table Player: programme ID, title,
    /// file, date). Files saved in the Replay folder are added on opening, with the programme ID
    /// their name holds. 再生 plays the selected file with the system's player and connects the
    /// main window to that programme in replay mode (RecView), so its comments come in as they
    /// were posted; 停止 and closing the window end the connection. The list is written back on
    /// 保存 and on closing.
    /// </summary>
    public partial class MoviePlay : Form
    {
        private const string Structure = "('LiveID' TEXT, 'Title' TEXT, 'FileName' TEXT, 'Date' TEXT)";

        private readonly Broadcast _Broadcast;

        private readonly DataTable PlayerTable = new DataTable("Player");

        public MoviePlay(Broadcast Broadcast1)
        {
            InitializeComponent();
            _Broadcast = Broadcast1;
        }

        private void MoviePlay_Load(object sender, EventArgs e)
        {
            Size = Properties.Settings.Default.MoviePlaySize;
            string source = Properties.Settings.Default.DataSourceMoviePlay;
            Class.Database.MakeTable(source, "Player", Structure);
            using (var adapter = new SQLiteDataAdapter("SELECT * FROM Player", source))
            {
                adapter.Fill(PlayerTable);
            }
            AddReplayFiles();
            dataGridView1.DataSource = PlayerTable;
        }

        /// <summary>Each file of the Replay folder not yet listed gets a row.</summary>
        private void AddReplayFiles()
        {
            if (!Directory.Exists(Properties.Settings.Default.ReplayDataPath)) return;
            foreach (string file in Directory.GetFiles(Properties.Settings.Default.ReplayDataPath))
            {
                if (PlayerTable.Select("FileName = '" + file.Replace("'", "''") + "'").Length > 0) continue;
                PlayerTable.Rows.Add(new Class.GetLiveID().LiveID(Path.GetFileName(file)), Path.GetFileNameWithoutExtension(file), file,
                    File.GetLastWriteTime(file).ToString("yyyy/MM/dd HH:mm:ss"));
            }
        }

        private void MoviePlay_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.MoviePlaySize = Size;
        }

        private void MoviePlay_FormClosing(object sender, FormClosingEventArgs e)
        {
            SavePlayer();
        }

        /// <summary>
        /// The table is rebuilt and every row left in the grid is written back.
        /// </summary>
        private void SavePlayer()
        {
            // A cell or new row still being edited is committed first.
            dataGridView1.EndEdit();
            BindingContext[dataGridView1.DataSource].EndCurrentEdit();
            Class.Database.RemakeTable(Properties.Settings.Default.DataSourceMoviePlay, "Player", Structure);
            using (var connection = new SQLiteConnection(Properties.Settings.Default.DataSourceMoviePlay))
            using (var command = new SQLiteCommand("INSERT INTO Player VALUES (@LiveID, @Title, @FileName, @Date)", connection))
            {
                connection.Open();
                foreach (DataRow row in PlayerTable.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    foreach (DataColumn column in PlayerTable.Columns)
                    {
                        command.Parameters.AddWithValue("@" + column.ColumnName, row[column].ToString());
                    }
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                }
            }
        }

        private void Play_Click(object sender, EventArgs e)
        {
            if (!(dataGridView1.CurrentRow?.DataBoundItem is DataRowView row)) return;
            string file = row["FileName"].ToString();
            try
            {
                if (File.Exists(file))
                {
                    Process.Start(file);
                }
            }
            catch
            {
                // With no player for the file, the comments are still replayed.
            }
            string liveID = row["LiveID"].ToString();
            if (!string.IsNullOrEmpty(liveID))
            {
                // Setting ChangeLiveID makes the main window connect to the programme.
                _Broadcast.RecView = true;
                Class.LiveParameter.ChangeLiveID = liveID;
            }
        }

        private void Stop_Click(object sender, EventArgs e)
        {
            _Broadcast.StopClick();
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
            SavePlayer();
        }
    }
}
