using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Broadcast.Class;

namespace Broadcast
{
    public partial class CommentViewer : Form
    {
        #region 表示の更新

        /// <summary>
        /// While auto scroll is on, shows the newest comment: the last row when new comments are
        /// added at the bottom (CommentViewerSort), the first row otherwise.
        /// </summary>
        public void CommentViewerScrolling()
        {
            try
            {
                Invoke(new Action(() =>
                {
                    if (Scrolling && dataGridView2.Rows.Count > 0)
                    {
                        int newest = Properties.Settings.Default.CommentViewerSort ? dataGridView2.Rows.Count - 1 : 0;
                        dataGridView2.FirstDisplayedScrollingRowIndex = newest;
                        // As on the main window: under Mono the grid scrolls to its current row.
                        dataGridView2.BindingContext[dataGridView2.DataSource, dataGridView2.DataMember].Position = newest;
                    }
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// As on the main window: turns auto scroll back on with the icon for the sort direction.
        /// Every caller passes false.
        /// </summary>
        public void CommentViewerListSortDirection(bool Flag)
        {
            Scrolling = true;
            CommentScroll.Image = Properties.Settings.Default.CommentViewerSort ? Properties.Resources.ScrollDown_On : Properties.Resources.Scroll_On;
        }

        // The comment grid stops and restarts drawing with the main window's.
        public void StopView()
        {
            Broadcast.BeginControlUpdate(dataGridView2);
        }

        public void StartView()
        {
            Broadcast.EndControlUpdate(dataGridView2);
        }

        // The visitor list stops and restarts drawing with the main window's.
        public void StopComeListView()
        {
            Broadcast.BeginControlUpdate(dataGridView1);
        }

        public void StartComeListView()
        {
            Broadcast.EndControlUpdate(dataGridView1);
        }

        public void ViewClear()
        {
            Invoke(new Action(() =>
            {
                try
                {
                    dataSet2.Tables["Table2"].Rows.Clear();
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Adds a comment that the main window has just shown, at the same end as there.
        /// </summary>
        public void CatchMessage(ViewList X)
        {
            Invoke(new Action(() =>
            {
                try
                {
                    DataRow row = dataSet2.Tables["Table2"].NewRow();
                    row["Num"] = X.Num;
                    row["ID"] = X.ID;
                    row["Name"] = X.Name;
                    row["Message"] = X.Message;
                    row["Command"] = X.Command;
                    row["PostTime"] = X.PostTime;
                    row["UserImage"] = X.UserImage;
                    row["NGscore"] = X.NGScore;
                    row["Vpos"] = X.Vpos;
                    if (Properties.Settings.Default.CommentViewerSort)
                    {
                        dataSet2.Tables["Table2"].Rows.Add(row);
                    }
                    else
                    {
                        dataSet2.Tables["Table2"].Rows.InsertAt(row, 0);
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Shows a new nickname on the user's comments. Every caller passes true.
        /// </summary>
        public void SetNickname(string ChatUserID, string ChatName, bool Flag)
        {
            foreach (DataGridViewRow row in dataGridView2.Rows)
            {
                if (row.Cells[5].Value.ToString() == ChatUserID)
                {
                    row.Cells[3].Value = ChatName;
                }
            }
        }

        /// <summary>
        /// Columns 5 to 7 take the viewer font 3 points smaller, as on the main window.
        /// </summary>
        private void FontChange()
        {
            try
            {
                Font font = Properties.Settings.Default.CommentViewerFont2;
                for (int i = 0; i < 5; i++)
                {
                    dataGridView2.Columns[i].DefaultCellStyle.Font = font;
                }
                Font small = new Font(font.Name, font.Size - 3F, font.Style);
                for (int i = 5; i < 8; i++)
                {
                    dataGridView2.Columns[i].DefaultCellStyle.Font = small;
                }
                // As on the main window: a height Mono draws the text in.
                dataGridView2.RowTemplate.Height = TextRenderer.MeasureText("あ", font).Height + 10;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the widths with the slots ColumnSetting reads: column 2 in ColumnWidth_7.
        /// </summary>
        private void ColumnWidth()
        {
            try
            {
                Properties.Settings.Default.ColumnWidth_0 = dataGridView2.Columns[0].Width;
                Properties.Settings.Default.ColumnWidth_1 = dataGridView2.Columns[1].Width;
                Properties.Settings.Default.ColumnWidth_7 = dataGridView2.Columns[2].Width;
                Properties.Settings.Default.ColumnWidth_2 = dataGridView2.Columns[3].Width;
                Properties.Settings.Default.ColumnWidth_3 = dataGridView2.Columns[4].Width;
                Properties.Settings.Default.ColumnWidth_4 = dataGridView2.Columns[5].Width;
                Properties.Settings.Default.ColumnWidth_5 = dataGridView2.Columns[6].Width;
                Properties.Settings.Default.ColumnWidth_6 = dataGridView2.Columns[7].Width;
            }
            catch
            {
            }
        }

        #endregion

        #region コメント一覧

        private void DataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            SelectRow = dataGridView2.Rows[e.RowIndex];
            SelectUserNum = SelectRow.Cells[1].Value.ToString();
            SelectUserName = _Broadcast1.GetBSPname(SelectRow.Cells[3].Value.ToString());
            SelectUserMessage = _Broadcast1.GetBSPcomment(SelectRow.Cells[4].Value.ToString());
            SelectUserID = SelectRow.Cells[5].Value.ToString();
            string propertyColor = SelectRow.Cells[7].Value.ToString();
            // A second click on the same comment closes the menu instead of opening it again.
            if (SelectUserNum != SelectUserNumOld)
            {
                SelectUserNumOld = SelectUserNum;
                try
                {
                    SelectUserColor = "";
                    Database.GetUserColor(SelectUserID, _Broadcast1.default_community, ref SelectUserColor);
                    ToolStripNGUser.Enabled = propertyColor != "主" && propertyColor != "運";
                    ToolStripNGUser.Text = "NGユーザーに登録";
                    CommentMenu.Show(Control.MousePosition.X + 2, Control.MousePosition.Y + 2);
                }
                catch
                {
                }
            }
            else
            {
                SelectUserNumOld = "";
                CommentMenu.Close();
            }
        }

        private void DataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectUserNumOld = "";
            CommentMenu.Close();
            ToolStripOpenUserInfo_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Colours each cell from the active theme as the main window does: caster and operator
        /// comments in CasterCommentColor, numeric IDs in IDColor and anonymous IDs in ID184Color,
        /// with the user's own colour behind the name and comment. The image column shows the
        /// user's icon.
        /// </summary>
        private void DataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                DataGridViewRow row = dataGridView2.Rows[e.RowIndex];
                switch (e.ColumnIndex)
                {
                    case 2:
                        e.Value = _Broadcast1.LoadUserImage(e.Value as string);
                        e.FormattingApplied = true;
                        break;
                    case 3:
                        e.CellStyle.ForeColor = Properties.Settings.Default.NameColor;
                        UserBackColor(row, e.CellStyle);
                        break;
                    case 4:
                        string command = row.Cells[7].Value?.ToString();
                        e.CellStyle.ForeColor = command == "主" || command == "運" ? Properties.Settings.Default.CasterCommentColor : Properties.Settings.Default.GeneralCommentColor;
                        UserBackColor(row, e.CellStyle);
                        break;
                    case 5:
                        e.CellStyle.ForeColor = long.TryParse(e.Value?.ToString(), out _) ? Properties.Settings.Default.IDColor : Properties.Settings.Default.ID184Color;
                        break;
                    case 6:
                        e.CellStyle.ForeColor = Properties.Settings.Default.PostTimeColor;
                        break;
                    case 7:
                        e.CellStyle.ForeColor = Properties.Settings.Default.InfoColor;
                        break;
                }
            }
            catch
            {
            }
        }

        private void UserBackColor(DataGridViewRow row, DataGridViewCellStyle style)
        {
            string color = "";
            Database.GetUserColor(row.Cells[5].Value?.ToString(), _Broadcast1.default_community, ref color);
            if (int.TryParse(color, out int argb))
            {
                style.BackColor = Color.FromArgb(argb);
            }
        }

        private void DataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            _Broadcast1.DataGridView1_RowPostPaint(sender, e);
        }

        // The comment menu does not stay open over rows that moved.
        private void DataGridView2_Scroll(object sender, ScrollEventArgs e)
        {
            CommentMenu.Close();
        }

        private void DataGridView2_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            CommentMenu.Close();
        }

        private void DataGridView2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        #endregion

        #region 来場者一覧

        private void DataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        // The grid under the mouse takes the focus, so the wheel scrolls it.
        private void DataGridView1_MouseEnter(object sender, EventArgs e)
        {
            dataGridView1.Focus();
        }

        private void DataGridView1_MouseLeave(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        #endregion

        #region コメントメニュー

        private void ToolStripOpenUserInfo_Click(object sender, EventArgs e)
        {
            _Broadcast1.OpenUserInfo(SelectUserID, SelectUserName);
        }

        /// <summary>
        /// As on the main window: a chosen colour, or a random one with CharColor on, is stored
        /// for the selected user and both grids are redrawn.
        /// </summary>
        private void ToolStripColor_Click(object sender, EventArgs e)
        {
            SelectUserColor = "";
            if (!Properties.Settings.Default.CharColor)
            {
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    SelectUserColor = colorDialog1.Color.ToArgb().ToString();
                }
            }
            else
            {
                SelectUserColor = "-" + RandomManager.Next(16777216).ToString();
            }
            Database.User_Color(SelectUserID, SelectUserColor, _Broadcast1.default_community);
            _Broadcast1.UserColorChanged(SelectUserID);
            _Broadcast1.ViewRefresh();
            CommentViewerScrolling();
        }

        private void ToolStripSetMemo_Click(object sender, EventArgs e)
        {
            _Broadcast1.AddMemo(SelectUserNum);
        }

        private void ToolStripCommentCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetDataObject(SelectUserMessage, true);
            }
            catch
            {
            }
        }

        private void ToolStripIDCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetDataObject(SelectUserID, true);
            }
            catch
            {
            }
        }

        private void URLOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(SelectUserMessage))
            {
                _Broadcast1.OpenUserInfo(SelectUserMessage, "", "URL");
            }
        }

        private void ToolStripGoogle_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(SelectUserMessage))
            {
                _Broadcast1.OpenUserInfo(_URL.GoogleSearch + SelectUserMessage, "", "検索");
            }
        }

        private void ToolStripNGUser_Click(object sender, EventArgs e)
        {
            _Broadcast1.NG(SelectUserNum, SelectUserID);
        }

        private void ToolStripNGWord_Click(object sender, EventArgs e)
        {
            _Broadcast1.NGWord(SelectUserMessage);
        }

        private void ToolStripAddNG_Click(object sender, EventArgs e)
        {
            using (var Add = new AddNG())
            {
                Add.SetNG(Database.LoadSettings("LiveID"), SelectUserID);
                ChangeState("NGユーザー登録完了");
            }
        }

        #endregion

        #region 表示項目

        // Each item shows or hides its column of the comment grid and keeps the choice.
        private void ToolStripViewNGscore2_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView2.Columns[0].Visible = ToolStripViewNGscore2.Checked;
            Properties.Settings.Default.ToolStripViewNGscore2 = ToolStripViewNGscore2.Checked;
        }

        private void ToolStripViewNum2_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView2.Columns[1].Visible = ToolStripViewNum2.Checked;
            Properties.Settings.Default.ToolStripViewNum2 = ToolStripViewNum2.Checked;
        }

        private void ToolStripViewImage2_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView2.Columns[2].Visible = ToolStripViewImage2.Checked;
            Properties.Settings.Default.ToolStripViewImage2 = ToolStripViewImage2.Checked;
        }

        private void ToolStripViewName2_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView2.Columns[3].Visible = ToolStripViewName2.Checked;
            Properties.Settings.Default.ToolStripViewName2 = ToolStripViewName2.Checked;
        }

        private void ToolStripViewMessage2_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView2.Columns[4].Visible = ToolStripViewMessage2.Checked;
            Properties.Settings.Default.ToolStripViewMessage2 = ToolStripViewMessage2.Checked;
        }

        private void ToolStripViewID2_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView2.Columns[5].Visible = ToolStripViewID2.Checked;
            Properties.Settings.Default.ToolStripViewID2 = ToolStripViewID2.Checked;
        }

        private void ToolStripViewPostTime2_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView2.Columns[6].Visible = ToolStripViewPostTime2.Checked;
            Properties.Settings.Default.ToolStripViewPostTime2 = ToolStripViewPostTime2.Checked;
        }

        #endregion

        #region メニュー

        // Each item runs the main window's own action; the main window checks and unchecks the
        // item here as its windows open and close.

        private void Setting_Click(object sender, EventArgs e)
        {
            _Broadcast1.Setting_Click(this, EventArgs.Empty);
        }

        private void ToolRelogin_Click(object sender, EventArgs e)
        {
            _Broadcast1.ToolRelogin_Click(this, EventArgs.Empty);
        }

        private void RestartApp_Click(object sender, EventArgs e)
        {
            _Broadcast1.Restart();
        }

        private void OpenVersion_Click(object sender, EventArgs e)
        {
            _Broadcast1.OpenVersion_Click(this, EventArgs.Empty);
        }

        private void Help_Click(object sender, EventArgs e)
        {
            _Broadcast1.Help_Click(this, EventArgs.Empty);
        }

        private void Player_Click(object sender, EventArgs e)
        {
            _Broadcast1.Player.Checked = !_Broadcast1.Player.Checked;
        }

        private void Map_Click(object sender, EventArgs e)
        {
            _Broadcast1.Map.Checked = !_Broadcast1.Map.Checked;
        }

        private void Console_Click(object sender, EventArgs e)
        {
            _Broadcast1.Console_Click(this, EventArgs.Empty);
        }

        private void MenuPanel_Click(object sender, EventArgs e)
        {
            _Broadcast1.MenuPanel_Click(this, EventArgs.Empty);
        }

        private void DestinationPanel_Click(object sender, EventArgs e)
        {
            _Broadcast1.DestinationRegist_Click(this, EventArgs.Empty);
        }

        private void Analyser_Click(object sender, EventArgs e)
        {
            _Broadcast1.Analyser_Click(this, EventArgs.Empty);
        }

        private void MoviePlayMenuItem_Click(object sender, EventArgs e)
        {
            _Broadcast1.MoviePlayMenuItem_Click(this, EventArgs.Empty);
        }

        private void LocationDisplayMenu_Click(object sender, EventArgs e)
        {
            _Broadcast1.LocationDisplayMenu_Click(this, EventArgs.Empty);
        }

        // CheckOnClick: the main window's item follows, and its handler starts or stops the tool.
        private void CameraPropertyMenu_CheckedChanged(object sender, EventArgs e)
        {
            _Broadcast1.CameraPropertyMenu.Checked = CameraPropertyMenu.Checked;
        }

        private void Enquete_Click(object sender, EventArgs e)
        {
            _Broadcast1.Button2_Click(this, EventArgs.Empty);
        }

        private void MovieQuote_Click(object sender, EventArgs e)
        {
            _Broadcast1.Button3_Click(this, EventArgs.Empty);
        }

        private void NameEdit_Click(object sender, EventArgs e)
        {
            _Broadcast1.Button4_Click(this, EventArgs.Empty);
        }

        private void StudyEdit_Click(object sender, EventArgs e)
        {
            _Broadcast1.Button5_Click(this, EventArgs.Empty);
        }

        private void Memo_Click(object sender, EventArgs e)
        {
            _Broadcast1.Button6_Click(this, EventArgs.Empty);
        }

        private void Mike_Click(object sender, EventArgs e)
        {
            _Broadcast1.Microphone_Click(this, EventArgs.Empty);
        }

        private void Speaker_Click(object sender, EventArgs e)
        {
            _Broadcast1.Speaker_Click(this, EventArgs.Empty);
        }

        private void GPSchange_Click(object sender, EventArgs e)
        {
            if (_Broadcast1.GPSon.Checked)
            {
                _Broadcast1.GPSoff_Click(this, EventArgs.Empty);
            }
            else
            {
                _Broadcast1.GPSon_Click(this, EventArgs.Empty);
            }
        }

        private void UseBroadcast_Click(object sender, EventArgs e)
        {
            _Broadcast1.UseBroadcast.Checked = !_Broadcast1.UseBroadcast.Checked;
        }

        private void Bouyomi_Click(object sender, EventArgs e)
        {
            _Broadcast1.BouyomiChan.Checked = !_Broadcast1.BouyomiChan.Checked;
        }

        private void Reload_Click(object sender, EventArgs e)
        {
            _Broadcast1.Reload_Click(this, EventArgs.Empty);
        }

        private void ReservationsTimer_Click(object sender, EventArgs e)
        {
            _Broadcast1.ReservationsTimer_Click(this, EventArgs.Empty);
        }

        private void AutoNextLive_Click(object sender, EventArgs e)
        {
            _Broadcast1.AutoNextLive.Checked = !_Broadcast1.AutoNextLive.Checked;
        }

        private void NextLive_Click(object sender, EventArgs e)
        {
            _Broadcast1.NextLive_Click(this, EventArgs.Empty);
        }

        private void Wakutori_Click(object sender, EventArgs e)
        {
            _Broadcast1.Wakutori_Click(this, EventArgs.Empty);
        }

        private void StopLive_Click(object sender, EventArgs e)
        {
            _Broadcast1.StopLive_Click(this, EventArgs.Empty);
        }

        private void StartLive_Click(object sender, EventArgs e)
        {
            _Broadcast1.ToolStripStart_Click(this, EventArgs.Empty);
        }

        #endregion
    }
}
