using System;
using System.Data;
using System.Windows.Forms;

namespace Broadcast
{
    /// <summary>
    /// ユーザー: one viewer's icon, ID, name (コテハン) and colour, with the comments they wrote in
    /// this session. The main window fills the controls after Show and hands over its comment
    /// table through CopyComment.
    /// </summary>
    public partial class User : Form
    {
        private readonly Broadcast _Broadcast;

        public User(Broadcast Broadcast1)
        {
            InitializeComponent();
            _Broadcast = Broadcast1;
        }

        private void User_Load(object sender, EventArgs e)
        {
            Bounds = Properties.Settings.Default.UserBounds;
            WindowState = Properties.Settings.Default.UserWindowState;
        }

        private void User_SizeChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UserWindowState = WindowState;
        }

        private void User_ResizeEnd(object sender, EventArgs e)
        {
            // While maximized or minimized, RestoreBounds holds the normal-state rectangle.
            Properties.Settings.Default.UserBounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
        }

        /// <summary>
        /// Lists the rows of the main window's comment table (Table1) whose ID is userID.
        /// </summary>
        public void CopyComment(string userID, DataSet dataSet1)
        {
            CommentTable.Rows.Clear();
            foreach (DataRow row in dataSet1.Tables["Table1"].Rows)
            {
                if (row["ID"].ToString() == userID)
                {
                    CommentTable.Rows.Add(row["Num"], row["Message"], row["PostTime"]);
                }
            }
        }

        /// <summary>
        /// Stores the edited name as the user's コテハン; the main window updates its lists.
        /// </summary>
        private void Rename_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(UserID.Text))
            {
                _Broadcast.SetNickname(UserName.Text, UserID.Text);
            }
        }

        private void UserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Rename_Click(sender, e);
            }
        }

        /// <summary>
        /// Stores the chosen colour as the signed ARGB number, as the main window's own colour
        /// menu does; the main window then shows it here and in its lists.
        /// </summary>
        private void ToolStripColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                if (colorDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Class.Database.User_Color(UserID.Text, colorDialog.Color.ToArgb().ToString(), _Broadcast.default_community);
                    _Broadcast.UserColorChanged(UserID.Text);
                    _Broadcast.ViewRefresh();
                }
            }
        }
    }
}
