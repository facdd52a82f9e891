using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Broadcast
{
    /// <summary>
    /// 引用: the list of videos to quote into the live (table MovieQuote). MyListFolder decides
    /// where video IDs found in comments go: the first item leaves them to the main window's
    /// play queue, the second adds them here through GetImage. The buttons send the quote
    /// commands through the main window; IDs marked NG (table MovieQuoteNG) are not added again.
    /// </summary>
    public partial class MovieQuote : Form
    {
        private const string Structure = "('ID' TEXT, 'Title' TEXT, 'Image' TEXT, 'FileName' TEXT, 'Time' TEXT, 'Date' TEXT, 'Name' TEXT, 'UserID' TEXT, 'MovieTitle' TEXT)";

        private readonly Broadcast _Broadcast;

        private readonly DataTable QuoteTable = new DataTable("MovieQuote");

        private readonly HashSet<string> NgList = new HashSet<string>();

        public MovieQuote(Broadcast Broadcast1)
        {
            InitializeComponent();
            _Broadcast = Broadcast1;
        }

        private void MovieQuote_Load(object sender, EventArgs e)
        {
            Size = Properties.Settings.Default.MovieQuoteSize;
            MyListFolder.SelectedIndex = 0;

            using (var adapter = new SQLiteDataAdapter("SELECT * FROM MovieQuote", Properties.Settings.Default.DataSourceUserData))
            {
                adapter.Fill(QuoteTable);
            }
            using (var adapter = new SQLiteDataAdapter("SELECT ID FROM MovieQuoteNG", Properties.Settings.Default.DataSourceUserData))
            {
                DataTable ng = new DataTable();
                adapter.Fill(ng);
                foreach (DataRow row in ng.Rows)
                {
                    NgList.Add(row["ID"].ToString());
                }
            }
            dataGridView1.DataSource = QuoteTable;
        }

        private void MovieQuote_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.MovieQuoteSize = Size;
        }

        private void MovieQuote_FormClosing(object sender, FormClosingEventArgs e)
        {
            Class.Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "MovieQuote", Structure);
            using (var connection = new SQLiteConnection(Properties.Settings.Default.DataSourceUserData))
            using (var command = new SQLiteCommand("INSERT INTO MovieQuote VALUES (@ID, @Title, @Image, @FileName, @Time, @Date, @Name, @UserID, @MovieTitle)", connection))
            {
                connection.Open();
                foreach (DataRow row in QuoteTable.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    foreach (DataColumn column in QuoteTable.Columns)
                    {
                        command.Parameters.AddWithValue("@" + column.ColumnName, row[column].ToString());
                    }
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                }
            }
        }

        /// <summary>
        /// Adds the video a comment named to the list with its title, length and thumbnail;
        /// Name holds the comment number. Called from the main window's comment thread.
        /// </summary>
        public void GetImage(int chatNo, string value)
        {
            Task.Run(() => AddMovie(value, chatNo + "番"));
        }

        private void Add_Click(object sender, EventArgs e)
        {
            string id = MovieID.Text.Trim();
            MovieID.Clear();
            Task.Run(() => AddMovie(id, ""));
        }

        /// <summary>
        /// Reads the video's thumbnail info; an ID that is empty, marked NG or already listed is
        /// skipped, and one whose info cannot be read is listed by ID alone.
        /// </summary>
        private async Task AddMovie(string id, string name)
        {
            if (string.IsNullOrEmpty(id) || NgList.Contains(id)) return;

            string title = "", image = "", time = "";
            try
            {
                using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10.0) })
                {
                    XElement thumb = XDocument.Parse(await client.GetStringAsync(Properties.Settings.Default.ThumbInfoServer + id)).Root.Element("thumb");
                    title = (string)thumb.Element("title") ?? "";
                    image = (string)thumb.Element("thumbnail_url") ?? "";
                    time = (string)thumb.Element("length") ?? "";
                }
            }
            catch
            {
            }

            if (IsDisposed || !IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                foreach (DataRow row in QuoteTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row["ID"].ToString() == id) return;
                }
                QuoteTable.Rows.Add(id, title, image, "", time, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), name, "", title);
            }));
        }

        private void DataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            string image = SelectedValue("Image");
            if (!string.IsNullOrEmpty(image))
            {
                pictureBox1.LoadAsync(image);
            }
            else
            {
                pictureBox1.Image = null;
            }
        }

        private string SelectedValue(string column)
        {
            if (dataGridView1.CurrentRow?.DataBoundItem is DataRowView row)
            {
                return row[column].ToString();
            }
            return "";
        }

        /// <summary>
        /// The command is handled as a quote from this window: with MovieQuotePostMessage set
        /// it is posted as a comment instead of being run.
        /// </summary>
        private void Quote(string command)
        {
            string id = SelectedValue("ID");
            if (!string.IsNullOrEmpty(id))
            {
                _Broadcast.StartMovie(command + id, true);
            }
        }

        private void QuoteSub_Click(object sender, EventArgs e)
        {
            Quote("/引用 ");
        }

        private void QuoteMain_Click(object sender, EventArgs e)
        {
            Quote("/引用メイン ");
        }

        private void QuoteFull_Click(object sender, EventArgs e)
        {
            Quote("/引用全画面 ");
        }

        private void QuoteAudio_Click(object sender, EventArgs e)
        {
            Quote("/引用音声 ");
        }

        private void QuoteStop_Click(object sender, EventArgs e)
        {
            _Broadcast.StartMovie("/引用停止", true);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow?.DataBoundItem is DataRowView row)
            {
                row.Delete();
            }
        }

        /// <summary>
        /// Removes the video from the list and stores it in MovieQuoteNG, so comments do not
        /// add it again.
        /// </summary>
        private void NG_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow?.DataBoundItem is DataRowView row)
            {
                using (var connection = new SQLiteConnection(Properties.Settings.Default.DataSourceUserData))
                using (var command = new SQLiteCommand("INSERT INTO MovieQuoteNG VALUES (@ID, @Title, @Image, @FileName, @Time)", connection))
                {
                    foreach (string column in new[] { "ID", "Title", "Image", "FileName", "Time" })
                    {
                        command.Parameters.AddWithValue("@" + column, row[column].ToString());
                    }
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                NgList.Add(row["ID"].ToString());
                row.Delete();
            }
        }
    }
}
