using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// リクエストブロック: the log of listeners' music requests (table Request), newest first.
    /// NG marks a request turned down because the same requester asked again within the wait.
    /// Deleting a requester's rows lets them request again at once; 全削除 empties the log.
    /// Deletions are written on 保存 and on closing.
    /// </summary>
    public partial class Request : Form
    {
        private readonly DataTable RequestTable = new DataTable("Request");

        public Request()
        {
            InitializeComponent();
        }

        private void Request_Load(object sender, EventArgs e)
        {
            Size = Properties.Settings.Default.RequestSize;
            LoadRequest();
            dataGridView1.DataSource = RequestTable;
        }

        private void LoadRequest()
        {
            RequestTable.Clear();
            using (var adapter = new SQLiteDataAdapter("SELECT * FROM Request ORDER BY CAST(Ticks AS INTEGER) DESC", Properties.Settings.Default.DataSourceUserData))
            {
                adapter.Fill(RequestTable);
            }
        }

        private void Request_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.RequestSize = Size;
        }

        private void Request_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveRequest();
        }

        /// <summary>
        /// Only the rows deleted here leave the table (each request is known by its Ticks), so
        /// requests logged while the window is open stay.
        /// </summary>
        private void SaveRequest()
        {
            using (var connection = new SQLiteConnection(Properties.Settings.Default.DataSourceUserData))
            using (var command = new SQLiteCommand("DELETE FROM Request WHERE Ticks = @Ticks", connection))
            {
                connection.Open();
                foreach (DataRow row in RequestTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted) continue;
                    command.Parameters.AddWithValue("@Ticks", row["Ticks", DataRowVersion.Original].ToString());
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                }
            }
            RequestTable.AcceptChanges();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow?.DataBoundItem is DataRowView row)
            {
                row.Delete();
            }
        }

        private void DeleteAll_Click(object sender, EventArgs e)
        {
            Class.Database.RequestDelete();
            LoadRequest();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            SaveRequest();
            // Reloading shows what the database now holds, requests logged meanwhile included.
            LoadRequest();
        }
    }
}
