using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// 目的地・地点登録: edits the destinations (table Destination, picked by slots 1 to 5), the
    /// route points (table DestinationRoute, slot 6) and the no-transmission zones (table
    /// NonTransmissionZone). Des1 to Des6 mirror the main window's slots both ways. The tables
    /// are written back on closing, and the main window reloads its lists once this window has
    /// closed.
    /// </summary>
    public partial class Destination : Form
    {
        private const string Structure = "('目的地名称' TEXT, '緯度' TEXT, '経度' TEXT, '半径' TEXT, '備考' TEXT)";

        private readonly Broadcast _Broadcast;

        private readonly DataSet dataSet1 = new DataSet();

        public Destination(Broadcast Broadcast1)
        {
            InitializeComponent();
            _Broadcast = Broadcast1;
        }

        private void Destination_Load(object sender, EventArgs e)
        {
            Size = Properties.Settings.Default.DestinationSize;

            foreach (string table in new[] { "Destination", "DestinationRoute", "NonTransmissionZone" })
            {
                using (var adapter = new SQLiteDataAdapter("SELECT * FROM " + table, Properties.Settings.Default.DataSourceUserData))
                {
                    adapter.Fill(dataSet1, table);
                }
                dataSet1.Tables[table].Rows.Add();
            }
            ZoneGrid.DataSource = dataSet1.Tables["NonTransmissionZone"];

            Des1.Text = " " + Properties.Settings.Default.Des1Name;
            Des2.Text = " " + Properties.Settings.Default.Des2Name;
            Des3.Text = " " + Properties.Settings.Default.Des3Name;
            Des4.Text = " " + Properties.Settings.Default.Des4Name;
            Des5.Text = " " + Properties.Settings.Default.Des5Name;
            // DesLastCheck holds the zero-based slot the main window has checked.
            RadioButton[] slots = { Des1, Des2, Des3, Des4, Des5, Des6 };
            slots[Properties.Settings.Default.DesLastCheck].Checked = true;
            ShowDestinationTable();
        }

        private void Destination_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.DestinationSize = Size;
        }

        private void Destination_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A cell still being edited and the current row are committed first (Mono's Validate
            // does nothing).
            DestinationGrid.EndEdit();
            ZoneGrid.EndEdit();
            foreach (DataTable table in dataSet1.Tables)
            {
                BindingContext[table].EndCurrentEdit();
                SaveTable(table);
            }
        }

        /// <summary>
        /// A slot checked here is checked in the main window, which picks that slot's
        /// destination; slot 6 lists the route points instead of the destinations.
        /// </summary>
        private void Des_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton des = (RadioButton)sender;
            if (!des.Checked) return;

            if (des == Des1) _Broadcast.Des1.Checked = true;
            else if (des == Des2) _Broadcast.Des2.Checked = true;
            else if (des == Des3) _Broadcast.Des3.Checked = true;
            else if (des == Des4) _Broadcast.Des4.Checked = true;
            else if (des == Des5) _Broadcast.Des5.Checked = true;
            else _Broadcast.Des6.Checked = true;

            ShowDestinationTable();
        }

        /// <summary>
        /// Each table ends in a blank row, and editing it (in the Launcher, choosing its file too)
        /// adds the next: under Mono a grid's own new row, bound to a table, loses the rows typed
        /// into it (entering it cancels its new record and adds a second, and each record it ends
        /// is shown twice), so these grids, the Enquete's and the Launcher's have none.
        /// </summary>
        internal static void Grid_CellEdit(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (grid.CurrentCellAddress.Y == grid.RowCount - 1)
            {
                ((DataTable)grid.DataSource).Rows.Add();
            }
        }

        private void ShowDestinationTable()
        {
            // Before Load the tables are not read yet.
            if (dataSet1.Tables.Count == 0) return;
            DestinationGrid.DataSource = dataSet1.Tables[Des6.Checked ? "DestinationRoute" : "Destination"];
            DestinationTab.Text = Des6.Checked ? "ルート" : "目的地";
        }

        /// <summary>
        /// The table is rebuilt and every row left in the grid is written back; rows without a
        /// name are dropped.
        /// </summary>
        private static void SaveTable(DataTable table)
        {
            Class.Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, table.TableName, Structure);
            using (var connection = new SQLiteConnection(Properties.Settings.Default.DataSourceUserData))
            using (var command = new SQLiteCommand("INSERT INTO " + table.TableName + " VALUES (@Name, @Lat, @Lon, @Red, @Remarks)", connection))
            {
                connection.Open();
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || string.IsNullOrEmpty(row[0].ToString())) continue;
                    command.Parameters.AddWithValue("@Name", row[0].ToString());
                    command.Parameters.AddWithValue("@Lat", row[1].ToString());
                    command.Parameters.AddWithValue("@Lon", row[2].ToString());
                    command.Parameters.AddWithValue("@Red", row[3].ToString());
                    command.Parameters.AddWithValue("@Remarks", row[4].ToString());
                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                }
            }
        }
    }
}
