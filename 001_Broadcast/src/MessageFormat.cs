using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// 書式: the per-user comment formats (table MessageFormat). A row gives the user ID, a name
    /// to know it by, the format ($message, $ChatName, $UserID, $Score and $ChatNo are filled
    /// in) and whether it applies in the day and in the night colour mode. The table is written
    /// back on 保存 and on closing.
    /// </summary>
    public partial class MessageFormat : Form
    {
        private const string Structure = "('Name' TEXT, 'ID' TEXT, 'Format' TEXT, 'Daytime' TEXT, 'Nighttime' TEXT)";

        private readonly DataTable FormatTable = new DataTable("MessageFormat");

        public MessageFormat()
        {
            InitializeComponent();
        }

        private void MessageFormat_Load(object sender, EventArgs e)
        {
            Size = Properties.Settings.Default.MessageFormatSize;
            // Daytime and Nighttime are stored as "True"/"False" and edited as check boxes; new
            // rows apply day and night until unticked.
            FormatTable.Columns.Add("Name");
            FormatTable.Columns.Add("ID");
            FormatTable.Columns.Add("Format");
            FormatTable.Columns.Add("Daytime", typeof(bool)).DefaultValue = true;
            FormatTable.Columns.Add("Nighttime", typeof(bool)).DefaultValue = true;
            var stored = new DataTable();
            using (var adapter = new SQLiteDataAdapter("SELECT * FROM MessageFormat", Properties.Settings.Default.DataSourceUserData))
            {
                adapter.Fill(stored);
            }
            foreach (DataRow row in stored.Rows)
            {
                FormatTable.Rows.Add(row["Name"], row["ID"], row["Format"], row["Daytime"].ToString() == "True", row["Nighttime"].ToString() == "True");
            }
            dataGridView1.DataSource = FormatTable;
        }

        private void MessageFormat_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.MessageFormatSize = Size;
        }

        private void MessageFormat_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveFormat();
        }

        /// <summary>
        /// The table is rebuilt and every row with a user ID is written back.
        /// </summary>
        private void SaveFormat()
        {
            // A cell or new row still being edited is committed first.
            dataGridView1.EndEdit();
            BindingContext[dataGridView1.DataSource].EndCurrentEdit();
            Class.Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "MessageFormat", Structure);
            using (var connection = new SQLiteConnection(Properties.Settings.Default.DataSourceUserData))
            using (var command = new SQLiteCommand("INSERT INTO MessageFormat VALUES (@Name, @ID, @Format, @Daytime, @Nighttime)", connection))
            {
                connection.Open();
                foreach (DataRow row in FormatTable.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || string.IsNullOrEmpty(row["ID"].ToString())) continue;
                    foreach (DataColumn column in FormatTable.Columns)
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
            SaveFormat();
        }
    }
}
