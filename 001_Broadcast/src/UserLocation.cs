using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// 近接ユーザー: the two nickname lists the nearby-user alerts check, the NG list (table
    /// UserLocation; these users raise no alert and are left off the map) and the watch list
    /// (table UserLocationAlways; these always raise alerts). The main window shows the result of
    /// each nearby-user fetch in SetStatusText.
    /// </summary>
    public partial class UserLocation : Form
    {
        public UserLocation()
        {
            InitializeComponent();
        }

        private void UserLocation_Load(object sender, EventArgs e)
        {
            NonUserLocationList.Checked = Properties.Settings.Default.NonUserLocationList;
            NgGrid.DataSource = LoadTable("UserLocation");
            AlwaysGrid.DataSource = LoadTable("UserLocationAlways");
            NgGrid.Columns["Name"].HeaderText = "NG（警告・地図表示をしない）";
            AlwaysGrid.Columns["Name"].HeaderText = "注意（常に警告する）";
        }

        private void UserLocation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A cell still being edited is committed first.
            Validate();
            SaveTable("UserLocation", (DataTable)NgGrid.DataSource);
            SaveTable("UserLocationAlways", (DataTable)AlwaysGrid.DataSource);
        }

        private void NonUserLocationList_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.NonUserLocationList = NonUserLocationList.Checked;
        }

        private static DataTable LoadTable(string table)
        {
            DataTable dataTable = new DataTable(table);
            using (var adapter = new SQLiteDataAdapter("SELECT Name FROM " + table, Properties.Settings.Default.DataSourceUserData))
            {
                adapter.Fill(dataTable);
            }
            return dataTable;
        }

        /// <summary>
        /// The table is rebuilt and every row left in the grid is written back; empty names are
        /// dropped.
        /// </summary>
        private static void SaveTable(string table, DataTable dataTable)
        {
            Class.Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, table, "('Name' TEXT)");
            using (var connection = new SQLiteConnection(Properties.Settings.Default.DataSourceUserData))
            using (var command = new SQLiteCommand("INSERT INTO " + table + " (Name) VALUES (@Name)", connection))
            {
                connection.Open();
                foreach (DataRow row in dataTable.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || string.IsNullOrEmpty(row["Name"].ToString())) continue;
                    command.Parameters.AddWithValue("@Name", row["Name"].ToString());
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                }
            }
        }
    }
}
