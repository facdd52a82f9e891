using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// 利用者一覧: the users who have commented, from the recorded comment history (table
    /// CahtIDLog), each with their number of comments and their previous visit (the 前回記録
    /// stored with their first comment; empty for a first-time user), most comments first.
    /// The broadcaster and operators are counted under user ID 0.
    /// </summary>
    public partial class Analyser : Form
    {
        private readonly DataTable UserTable = new DataTable("Analyser");

        public Analyser(Broadcast Broadcast1)
        {
            InitializeComponent();
        }

        private void Analyser_Load(object sender, EventArgs e)
        {
            Size = Properties.Settings.Default.AnalyserSize;
            LoadUsers();
            dataGridView1.DataSource = UserTable;
        }

        private void LoadUsers()
        {
            UserTable.Clear();
            using (var adapter = new SQLiteDataAdapter("SELECT Name, UserID, COUNT(*) AS Count, MIN(Date) AS Date FROM CahtIDLog GROUP BY UserID ORDER BY Count DESC", Properties.Settings.Default.DataSourceUserData))
            {
                adapter.Fill(UserTable);
            }
            int comments = 0;
            foreach (DataRow row in UserTable.Rows)
            {
                comments += Convert.ToInt32(row["Count"]);
            }
            Total.Text = "利用者数 " + UserTable.Rows.Count + " 名 / コメント数 " + comments + " 個";
        }

        private void Analyser_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.AnalyserSize = Size;
        }

        private void Reload_Click(object sender, EventArgs e)
        {
            LoadUsers();
        }
    }
}
