using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// コメントをメモする: writes a memo for comment number Num into the Memo table, where the
    /// memo editor lists it.
    /// </summary>
    public partial class NiconamaMemo : Form
    {
        /// <summary>
        /// The comment number the memo belongs to.
        /// </summary>
        public string Num { get; set; }

        /// <summary>
        /// The comment itself (the main window's row of that number), whose name and ID the memo
        /// keeps; null when the comment is no longer listed.
        /// </summary>
        public DataRow Comment { get; set; }

        public NiconamaMemo()
        {
            InitializeComponent();
        }

        private void NiconamaMemo_Load(object sender, EventArgs e)
        {
            NumLabel.Text = Num + " 番のコメントへのメモ";
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(MemoText.Text))
            {
                using (var connection = new SQLiteConnection(Properties.Settings.Default.DataSourceMemo))
                using (var command = new SQLiteCommand("INSERT INTO Memo (Date, Num, Name, ID, Message) VALUES (@Date, @Num, @Name, @ID, @Message)", connection))
                {
                    command.Parameters.AddWithValue("@Date", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                    command.Parameters.AddWithValue("@Num", Num);
                    command.Parameters.AddWithValue("@Name", Comment?["Name"].ToString() ?? "");
                    command.Parameters.AddWithValue("@ID", Comment?["ID"].ToString() ?? "");
                    command.Parameters.AddWithValue("@Message", MemoText.Text);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
            Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
