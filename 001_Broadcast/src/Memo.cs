using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// メモ編集: the memos written to comments (table Memo in the memo database, which is
    /// Memo.db at MemoPath or else UserData.db). Rows can be edited and deleted; the table is
    /// written back on 保存 and on closing.
    /// </summary>
    public partial class Memo : Form
    {
        private const string Structure = "('Date' TEXT, 'NGscore' TEXT, 'Num' TEXT, 'Name' TEXT,'Message' TEXT, 'ID' TEXT, 'PostTime' TEXT, 'Command' TEXT, 'Vpos' TEXT)";

        private readonly DataTable MemoTable = new DataTable("Memo");

        public Memo(Broadcast Broadcast1)
        {
            InitializeComponent();
        }

        private void Memo_Load(object sender, EventArgs e)
        {
            WindowState = Properties.Settings.Default.MemoWindowState;
            Bounds = Properties.Settings.Default.MemoBounds;
            LoadMemo();
            dataGridView1.DataSource = MemoTable;
        }

        private void LoadMemo()
        {
            MemoTable.Clear();
            using (var adapter = new SQLiteDataAdapter("SELECT * FROM Memo", Properties.Settings.Default.DataSourceMemo))
            {
                adapter.Fill(MemoTable);
            }
        }

        private void Memo_SizeChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.MemoWindowState = WindowState;
        }

        private void Memo_ResizeEnd(object sender, EventArgs e)
        {
            // Maximized or minimized, RestoreBounds holds the normal-state rectangle.
            Properties.Settings.Default.MemoBounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
        }

        private void Memo_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveMemo();
        }

        /// <summary>
        /// The table is rebuilt and every row left in the grid is written back with all its
        /// columns.
        /// </summary>
        private void SaveMemo()
        {
            // A cell or new row still being edited is committed first.
            dataGridView1.EndEdit();
            BindingContext[dataGridView1.DataSource].EndCurrentEdit();
            Class.Database.RemakeTable(Properties.Settings.Default.DataSourceMemo, "Memo", Structure);
            using (var connection = new SQLiteConnection(Properties.Settings.Default.DataSourceMemo))
            using (var command = new SQLiteCommand("INSERT INTO Memo VALUES (@Date, @NGscore, @Num, @Name, @Message, @ID, @PostTime, @Command, @Vpos)", connection))
            {
                connection.Open();
                foreach (DataRow row in MemoTable.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    foreach (DataColumn column in MemoTable.Columns)
                    {
                        command.Parameters.AddWithValue("@" + column.ColumnName, row[column].ToString());
                    }
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                }
            }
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
            SaveMemo();
            // Reloading shows what the database now holds.
            LoadMemo();
        }
    }
}
