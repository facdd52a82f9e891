/*
 * These are the Broadcast form's handlers for its buttons, tool windows and comment grid. Five
 * toggle buttons pick what MainButton does: checking one clears the other four, and each writes
 * its own Checked state into Properties.Settings.Default. Click handlers open or close a single
 * instance of each tool window, held in an underscore-prefixed field. The matching FormClosed
 * handler sets that field back to null and reverses the check marks and the comment viewer and
 * menu panel highlights. The grid part applies font, colors, column order, widths and visibility
 * from settings to dataGridView1 and reads order and widths back, with grid column 2 stored in the
 * DisplayIndex7 and ColumnWidth7 slots. Color handlers keep two saved palettes, suffix 1 while
 * ColorChangeTimerDay is checked and suffix 2 otherwise, and AutoChangeBackColor copies the
 * current swatches into the unsuffixed settings that ColumnSetting reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        /// <summary>
        /// Clearing a checked sibling raises that sibling's CheckedChanged. Its handler takes the
        /// else branch and writes false again. For WinForms checkable controls, setting the same
        /// value raises no further event, so the chain stops after one level.
        /// </summary>
        private void ButtonReset_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked branch changes MainButton's label and tooltip. Unchecking leaves
            // the last label in place and just records the state.
            if (ButtonReset.Checked)
            {
                // The "\n" breaks the label into two lines, and those labels are aligned
                // BottomCenter. The single-line Skip and Restart labels use MiddleCenter.
                MainButton.Text = "画面\n切替";
                MainButton.TextAlign = ContentAlignment.BottomCenter;
                toolTip1.SetToolTip(MainButton, "画面モードを切り替えます。");
                ButtonSpeech.Checked = false;
                ButtonScene.Checked = false;
                ButtonSkip.Checked = false;
                ButtonRestart.Checked = false;
            }
            else
            {
                // Assigning false to a Checked that is already false changes nothing, so this
                // branch raises no event.
                ButtonReset.Checked = false;
            }

            // This runs after both branches, so checking and unchecking are both written to the
            // in-memory settings object.
            Properties.Settings.Default.ButtonReset = ButtonReset.Checked;
        }

        /// <summary>
        /// Same pattern as ButtonReset: set MainButton's label and tooltip, clear the four other
        /// mode buttons, then store this button's state.
        /// </summary>
        private void ButtonSpeech_CheckedChanged(object sender, EventArgs e)
        {
            if (ButtonSpeech.Checked)
            {
                MainButton.Text = "音声\n認識";
                MainButton.TextAlign = ContentAlignment.BottomCenter;
                toolTip1.SetToolTip(MainButton, "音声認識を起動します。");
                ButtonReset.Checked = false;
                ButtonScene.Checked = false;
                ButtonSkip.Checked = false;
                ButtonRestart.Checked = false;
            }
            else
            {
                ButtonSpeech.Checked = false;
            }

            Properties.Settings.Default.ButtonSpeech = ButtonSpeech.Checked;
        }

        /// <summary>
        /// This label is one line with no "\n", yet it keeps BottomCenter alignment like the
        /// two-line labels.
        /// </summary>
        private void ButtonScene_CheckedChanged(object sender, EventArgs e)
        {
            if (ButtonScene.Checked)
            {
                MainButton.Text = "シーン切換";
                MainButton.TextAlign = ContentAlignment.BottomCenter;
                toolTip1.SetToolTip(MainButton, "シーンチェンジ機能を設定します。");
                ButtonReset.Checked = false;
                ButtonSpeech.Checked = false;
                ButtonSkip.Checked = false;
                ButtonRestart.Checked = false;
            }
            else
            {
                ButtonScene.Checked = false;
            }

            Properties.Settings.Default.ButtonScene = ButtonScene.Checked;
        }

        /// <summary>
        /// Same pattern: clears Reset, Speech, Scene and Restart, and stores the ButtonSkip
        /// setting.
        /// </summary>
        private void ButtonSkip_CheckedChanged(object sender, EventArgs e)
        {
            if (ButtonSkip.Checked)
            {
                MainButton.Text = "スキップ";
                MainButton.TextAlign = ContentAlignment.MiddleCenter;
                toolTip1.SetToolTip(MainButton, "読み上げをスキップします。");
                ButtonReset.Checked = false;
                ButtonSpeech.Checked = false;
                ButtonScene.Checked = false;
                ButtonRestart.Checked = false;
            }
            else
            {
                ButtonSkip.Checked = false;
            }

            Properties.Settings.Default.ButtonSkip = ButtonSkip.Checked;
        }

        /// <summary>
        /// These are the same four siblings as the other handlers, cleared in a different order,
        /// which has no effect on the result.
        /// </summary>
        private void ButtonRestart_CheckedChanged(object sender, EventArgs e)
        {
            if (ButtonRestart.Checked)
            {
                MainButton.Text = "再起動";
                MainButton.TextAlign = ContentAlignment.MiddleCenter;
                toolTip1.SetToolTip(MainButton, "外部配信ツールを再起動します。");
                ButtonReset.Checked = false;
                ButtonScene.Checked = false;
                ButtonSpeech.Checked = false;
                ButtonSkip.Checked = false;
            }
            else
            {
                ButtonRestart.Checked = false;
            }

            Properties.Settings.Default.ButtonRestart = ButtonRestart.Checked;
        }

        /// <summary>
        /// With NormalMode, JukeboxListOpen and ImakokoMain all false, the click only moves the
        /// splitter. A distance above 40 collapses it to 0, and anything at or below 40 restores
        /// 714. For example, 300 becomes 0, then the next click gives 714. In any other mode the
        /// click flips Player.Checked instead.
        /// </summary>
        private void MainNicoPlayer_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.NormalMode == false && Properties.Settings.Default.JukeboxListOpen == false && Properties.Settings.Default.ImakokoMain == false)
            {
                if (splitContainer1.SplitterDistance > 40)
                {
                    splitContainer1.SplitterDistance = 0;
                }
                else
                {
                    splitContainer1.SplitterDistance = 714;
                }
            }
            else
            {
                // The new check state is the opposite of whether _Player exists. The window itself
                // is reached through Player.Checked, not handled here.
                if (_Player != null)
                {
                    Player.Checked = false;
                }
                else
                {
                    Player.Checked = true;
                }
            }
        }

        /// <summary>
        /// Single-instance toggle: a null field means no window is open, so one is created.
        /// Otherwise Close is called, which raises FormClosed and lets Enquete_FormClosed undo
        /// everything set here.
        /// </summary>
        public void Button2_Click(object sender, EventArgs e)
        {
            if (_Enquete == null)
            {
                _Enquete = new Enquete(this);
                // This handler is attached before Show so that closing always sets _Enquete back
                // to null. Without it, the field would keep the closed form and every later click
                // would take the Close branch.
                _Enquete.FormClosed += Enquete_FormClosed;
                _Enquete.Show();
                Enquete.Checked = true;
                ToolStripEnquete.Checked = true;
                // The comment viewer and menu panel are optional. Each is updated only if it
                // currently exists.
                if(_CommentViewer != null)
                {
                    CommentViewerBtnChange(_CommentViewer.Enquete, true);
                }
                if (_MenuPanel != null)
                {
                    // Highlights are colors from settings: MenuPanelFontColorOn here,
                    // MenuPanelFontColorOff in the closed handler.
                    MenuPanelColorChange(_MenuPanel.Enquete, Properties.Settings.Default.MenuPanelFontColorOn);
                }
            }
            else
            {
                _Enquete.Close();
            }
        }

        /// <summary>
        /// Reverses each indicator that Button2_Click set. The field is cleared last, so the next
        /// click builds a new window.
        /// </summary>
        public void Enquete_FormClosed(object sender, FormClosedEventArgs e)
        {
            Enquete.Checked = false;
            ToolStripEnquete.Checked = false;
            if (_CommentViewer != null)
            {
                CommentViewerBtnChange(_CommentViewer.Enquete, false);
            }
            if (_MenuPanel != null)
            {
                MenuPanelColorChange(_MenuPanel.Enquete, Properties.Settings.Default.MenuPanelFontColorOff);
            }
            _Enquete = null;
        }

        /// <summary>
        /// Same toggle as Button2_Click for MovieQuote. Note that the menu panel entry for it is
        /// named Quote.
        /// </summary>
        public void Button3_Click(object sender, EventArgs e)
        {
            if (_MovieQuote == null)
            {
                _MovieQuote = new MovieQuote(this);
                _MovieQuote.FormClosed += MovieQuote_FormClosed;
                _MovieQuote.Show();
                MovieQuote.Checked = true;
                ToolStripMovieQuote.Checked = true;
                if (_CommentViewer != null)
                {
                    CommentViewerBtnChange(_CommentViewer.MovieQuote, true);
                }
                if (_MenuPanel != null)
                {
                    MenuPanelColorChange(_MenuPanel.Quote, Properties.Settings.Default.MenuPanelFontColorOn);
                }
            }
            else
            {
                _MovieQuote.Close();
            }
        }

        public void MovieQuote_FormClosed(object sender, FormClosedEventArgs e)
        {
            MovieQuote.Checked = false;
            ToolStripMovieQuote.Checked = false;
            if (_CommentViewer != null)
            {
                CommentViewerBtnChange(_CommentViewer.MovieQuote, false);
            }
            if (_MenuPanel != null)
            {
                MenuPanelColorChange(_MenuPanel.Quote, Properties.Settings.Default.MenuPanelFontColorOff);
            }

            _MovieQuote = null;
        }

        /// <summary>
        /// NameEdit receives default_community as well as this form. Unlike Enquete and MovieQuote,
        /// it has no menu panel highlight.
        /// </summary>
        public void Button4_Click(object sender, EventArgs e)
        {
            if (_NameEdit == null)
            {
                _NameEdit = new NameEdit(this, default_community);
                _NameEdit.FormClosed += NameEdit_FormClosed;
                _NameEdit.Show();
                NameEdit.Checked = true;
                ToolStripNameEdit.Checked = true;
                if (_CommentViewer != null)
                {
                    CommentViewerBtnChange(_CommentViewer.NameEdit, true);
                }
            }
            else
            {
                _NameEdit.Close();
            }
        }

        public void NameEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            NameEdit.Checked = false;
            ToolStripNameEdit.Checked = false;
            if (_CommentViewer != null)
            {
                CommentViewerBtnChange(_CommentViewer.NameEdit, false);
            }
            _NameEdit = null;
        }

        /// <summary>
        /// Same toggle for StudyEdit. Its closed handler also reloads data.
        /// </summary>
        public void Button5_Click(object sender, EventArgs e)
        {
            if (_StudyEdit == null)
            {
                _StudyEdit = new StudyEdit(this);
                _StudyEdit.FormClosed += StudyEdit_FormClosed;
                _StudyEdit.Show();
                StudyEdit.Checked = true;
                ToolStripStudyEdit.Checked = true;
                if (_CommentViewer != null)
                {
                    CommentViewerBtnChange(_CommentViewer.StudyEdit, true);
                }
            }
            else
            {
                _StudyEdit.Close();
            }
        }

        public void StudyEdit_FormClosed(object sender, FormClosedEventArgs e)
        {
            StudyEdit.Checked = false;
            ToolStripStudyEdit.Checked = false;
            if (_CommentViewer != null)
            {
                CommentViewerBtnChange(_CommentViewer.StudyEdit, false);
            }
            // DataLoad runs while _StudyEdit still refers to the closing window, before the field
            // is cleared.
            DataLoad();
            _StudyEdit = null;
        }

        /// <summary>
        /// Same toggle for Memo. Here the menu panel is updated before the comment viewer; the
        /// order does not matter because the two updates are independent.
        /// </summary>
        public void Button6_Click(object sender, EventArgs e)
        {
            if (_Memo == null)
            {
                _Memo = new Memo(this);
                _Memo.FormClosed += Memo_FormClosed;
                _Memo.Show();
                Memo.Checked = true;
                ToolStripMemo.Checked = true;
                if (_MenuPanel != null)
                {
                    MenuPanelColorChange(_MenuPanel.Memo, Properties.Settings.Default.MenuPanelFontColorOn);
                }

                if (_CommentViewer != null)
                {
                    CommentViewerBtnChange(_CommentViewer.Memo, true);
                }
            }
            else
            {
                _Memo.Close();
            }
        }

        public void Memo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Memo.Checked = false;
            ToolStripMemo.Checked = false;
            if (_MenuPanel != null)
            {
                MenuPanelColorChange(_MenuPanel.Memo, Properties.Settings.Default.MenuPanelFontColorOff);
            }
            if (_CommentViewer != null)
            {
                CommentViewerBtnChange(_CommentViewer.Memo, false);
            }
            _Memo = null;
        }

        /// <summary>
        /// The new Favorite value comes from FavoriteLive's current visibility, not from the
        /// setting. If they ever disagree, the visible state decides. FavoriteView then brings
        /// labels and visibility back in line.
        /// </summary>
        public void Button7_Click(object sender, EventArgs e)
        {
            if (FavoriteLive.Visible)
            {
                Properties.Settings.Default.Favorite = false;
            }
            else
            {
                Properties.Settings.Default.Favorite = true;
            }
            FavoriteView();
        }

        /// <summary>
        /// Request is built without a reference to this form. It has no check marks or highlights,
        /// so its closed handler only clears the field.
        /// </summary>
        private void RequestList_Click(object sender, EventArgs e)
        {
            if (_Request == null)
            {
                _Request = new Request();
                _Request.FormClosed += Request_FormClosed;
                _Request.Show();
            }
            else
            {
                _Request.Close();
            }
        }

        public void Request_FormClosed(object sender, FormClosedEventArgs e)
        {
            _Request = null;
        }

        /// <summary>
        /// Three labels always get the same text. Favorite true gives "ジュークボックス" and shows
        /// FavoriteLive. False gives "放送一覧" and hides it.
        /// </summary>
        private void FavoriteView()
        {
            if (Properties.Settings.Default.Favorite)
            {
                Jukebox.Text = "ジュークボックス";
                ToolStripJukebox.Text = "ジュークボックス";
                button7.Text = "ジュークボックス";
                FavoriteLive.Visible = true;
            }
            else
            {
                Jukebox.Text = "放送一覧";
                ToolStripJukebox.Text = "放送一覧";
                button7.Text = "放送一覧";
                FavoriteLive.Visible = false;
            }
        }

        /// <summary>
        /// If any one of the three scene-change flags is on, all three are turned off. Only when
        /// all are off are all three turned on. For example, with just OBSSceneChange on, the click
        /// turns everything off. The menu panel's Reset entry shows the result, and Bouyomi
        /// announces it.
        /// </summary>
        public void SceneChangeToggle()
        {
            if (Properties.Settings.Default.NAirSceneChange || Properties.Settings.Default.XsplitSceneChange || Properties.Settings.Default.OBSSceneChange)
            {
                if (_MenuPanel != null)
                {
                    MenuPanelColorChange(_MenuPanel.Reset, Properties.Settings.Default.MenuPanelFontColorOff);
                }

                Properties.Settings.Default.NAirSceneChange = false;
                Properties.Settings.Default.XsplitSceneChange = false;
                Properties.Settings.Default.OBSSceneChange = false;
                Bouyomi("シーンチェンジを停止します。", true, false);
            }
            else
            {
                if (_MenuPanel != null)
                {
                    MenuPanelColorChange(_MenuPanel.Reset, Properties.Settings.Default.MenuPanelFontColorOn);
                }

                Properties.Settings.Default.NAirSceneChange = true;
                Properties.Settings.Default.XsplitSceneChange = true;
                Properties.Settings.Default.OBSSceneChange = true;
                Bouyomi("シーンチェンジを開始します。", true, false);
            }
        }

        /// <summary>
        /// The confirmation defaults to the second button (No), so pressing Enter does not reset.
        /// Only a Yes answer writes the defaults below.
        /// </summary>
        private void CommentViewerReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("初期化しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                // Columns 0 to 4 show this 12-point bold font. FontChange makes columns 5 to 7
                // three points smaller, which is 9 points here.
                Properties.Settings.Default.CommentViewerFont1 = new Font("メイリオ", 12F, FontStyle.Bold);

                // DisplayIndex7 belongs to grid column 2. Traced through ColumnSetting, these
                // defaults give column 7 position 7, column 6 position 6, down through column 3
                // position 3, then column 2 position 2, column 1 position 1 and column 0 position
                // 0: the plain left-to-right order.
                Properties.Settings.Default.DisplayIndex0 = 0;
                Properties.Settings.Default.DisplayIndex1 = 1;
                Properties.Settings.Default.DisplayIndex2 = 3;
                Properties.Settings.Default.DisplayIndex3 = 4;
                Properties.Settings.Default.DisplayIndex4 = 5;
                Properties.Settings.Default.DisplayIndex5 = 6;
                Properties.Settings.Default.DisplayIndex6 = 7;
                Properties.Settings.Default.DisplayIndex7 = 2;

                // Traced through ColumnSetting, the widths in grid order are: column 0 = 3, column
                // 1 = 70, column 2 = 36 (ColumnWidth7), column 3 = 115, column 4 = 412, column 5 =
                // 90, column 6 = 85, column 7 = 46.
                Properties.Settings.Default.ColumnWidth0 = 3;
                Properties.Settings.Default.ColumnWidth1 = 70;
                Properties.Settings.Default.ColumnWidth2 = 115;
                Properties.Settings.Default.ColumnWidth3 = 412;
                Properties.Settings.Default.ColumnWidth4 = 90;
                Properties.Settings.Default.ColumnWidth5 = 85;
                Properties.Settings.Default.ColumnWidth6 = 46;
                Properties.Settings.Default.ColumnWidth7 = 36;

                // Columns 0 (NGscore) and 6 (post time) start hidden, and columns 1 to 5 start
                // shown. Column 7 has no menu toggle.
                Properties.Settings.Default.ToolStripViewNGscore1 = false;
                Properties.Settings.Default.ToolStripViewNum1 = true;
                Properties.Settings.Default.ToolStripViewImage1 = true;
                Properties.Settings.Default.ToolStripViewName1 = true;
                Properties.Settings.Default.ToolStripViewMessage1 = true;
                Properties.Settings.Default.ToolStripViewID1 = true;
                Properties.Settings.Default.ToolStripViewPostTime1 = false;

                // ColumnSetting calls FontChange again, so the font is applied twice. That
                // repetition is harmless.
                FontChange();
                ColumnSetting();
            }
        }

        /// <summary>
        /// Applies the settings to the grid and menu. The whole body sits in a try with an empty
        /// catch, so any exception, such as a missing column or an out-of-range DisplayIndex,
        /// silently stops the remaining steps and leaves the grid partly set.
        /// </summary>
        public void ColumnSetting()
        {
            try
            {
                FontChange();

                dataGridView1.BackgroundColor = Properties.Settings.Default.BackColor;
                // Column 2 gets the background color in its own cell style as well as through the
                // grid and row template.
                dataGridView1.Columns[2].DefaultCellStyle.BackColor = Properties.Settings.Default.BackColor;
                dataGridView1.GridColor = Properties.Settings.Default.GridColor;
                dataGridView1.RowTemplate.DefaultCellStyle.BackColor = Properties.Settings.Default.BackColor;
                // New rows take their default text color from NumColor.
                dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = Properties.Settings.Default.NumColor;

                // Setting one DataGridView column's DisplayIndex shifts the other columns to make
                // room. When the stored positions are not a permutation, the result depends on
                // this order, from column 7 down to column 0, with column 0's assignment applied
                // last.
                dataGridView1.Columns[7].DisplayIndex = Properties.Settings.Default.DisplayIndex6;
                dataGridView1.Columns[6].DisplayIndex = Properties.Settings.Default.DisplayIndex5;
                dataGridView1.Columns[5].DisplayIndex = Properties.Settings.Default.DisplayIndex4;
                dataGridView1.Columns[4].DisplayIndex = Properties.Settings.Default.DisplayIndex3;
                dataGridView1.Columns[3].DisplayIndex = Properties.Settings.Default.DisplayIndex2;
                dataGridView1.Columns[2].DisplayIndex = Properties.Settings.Default.DisplayIndex7;
                dataGridView1.Columns[1].DisplayIndex = Properties.Settings.Default.DisplayIndex1;
                dataGridView1.Columns[0].DisplayIndex = Properties.Settings.Default.DisplayIndex0;

                dataGridView1.Columns[0].Width = Properties.Settings.Default.ColumnWidth0;
                dataGridView1.Columns[1].Width = Properties.Settings.Default.ColumnWidth1;
                dataGridView1.Columns[2].Width = Properties.Settings.Default.ColumnWidth7;
                dataGridView1.Columns[3].Width = Properties.Settings.Default.ColumnWidth2;
                dataGridView1.Columns[4].Width = Properties.Settings.Default.ColumnWidth3;
                dataGridView1.Columns[5].Width = Properties.Settings.Default.ColumnWidth4;
                dataGridView1.Columns[6].Width = Properties.Settings.Default.ColumnWidth5;
                dataGridView1.Columns[7].Width = Properties.Settings.Default.ColumnWidth6;

                // When a value differs from the menu's current check, the item's CheckedChanged
                // fires. Its handler sets the column's visibility and writes the same value back
                // to settings.
                ToolStripViewNGscore.Checked = Properties.Settings.Default.ToolStripViewNGscore1;
                ToolStripViewNum.Checked = Properties.Settings.Default.ToolStripViewNum1;
                ToolStripViewImage.Checked = Properties.Settings.Default.ToolStripViewImage1;
                ToolStripViewName.Checked = Properties.Settings.Default.ToolStripViewName1;
                ToolStripViewMessage.Checked = Properties.Settings.Default.ToolStripViewMessage1;
                ToolStripViewID.Checked = Properties.Settings.Default.ToolStripViewID1;
                ToolStripViewPostTime.Checked = Properties.Settings.Default.ToolStripViewPostTime1;
                // Column 7 is made visible no matter what, since no menu toggle controls it.
                dataGridView1.Columns[7].Visible = true;			
            }
            catch
            {

            }
        }

        /// <summary>
        /// Inverse of the mapping in ColumnSetting, including grid column 2 going to DisplayIndex7.
        /// For example, after column 2 is dragged to position 5, DisplayIndex7 becomes 5 and the
        /// columns it displaced store their shifted positions.
        /// </summary>
        private void ColumnDisplayIndexChanged()
        {
            try
            {
                Properties.Settings.Default.DisplayIndex0 = dataGridView1.Columns[0].DisplayIndex;
                Properties.Settings.Default.DisplayIndex1 = dataGridView1.Columns[1].DisplayIndex;
                Properties.Settings.Default.DisplayIndex7 = dataGridView1.Columns[2].DisplayIndex;
                Properties.Settings.Default.DisplayIndex2 = dataGridView1.Columns[3].DisplayIndex;
                Properties.Settings.Default.DisplayIndex3 = dataGridView1.Columns[4].DisplayIndex;
                Properties.Settings.Default.DisplayIndex4 = dataGridView1.Columns[5].DisplayIndex;
                Properties.Settings.Default.DisplayIndex5 = dataGridView1.Columns[6].DisplayIndex;
                Properties.Settings.Default.DisplayIndex6 = dataGridView1.Columns[7].DisplayIndex;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Any column resize closes CommentMenu. Storing the widths is done separately by
        /// ColumnWidth.
        /// </summary>
        private void DataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            CommentMenu.Close();
        }

        /// <summary>
        /// Copies current widths back using the same slot mapping as ColumnSetting: grid column 2
        /// to ColumnWidth7, and columns 3 to 7 to ColumnWidth2 to ColumnWidth6.
        /// </summary>
        private void ColumnWidth()
        {
            try
            {
                Properties.Settings.Default.ColumnWidth0 = dataGridView1.Columns[0].Width;
                Properties.Settings.Default.ColumnWidth1 = dataGridView1.Columns[1].Width;
                Properties.Settings.Default.ColumnWidth7 = dataGridView1.Columns[2].Width;
                Properties.Settings.Default.ColumnWidth2 = dataGridView1.Columns[3].Width;
                Properties.Settings.Default.ColumnWidth3 = dataGridView1.Columns[4].Width;
                Properties.Settings.Default.ColumnWidth4 = dataGridView1.Columns[5].Width;
                Properties.Settings.Default.ColumnWidth5 = dataGridView1.Columns[6].Width;
                Properties.Settings.Default.ColumnWidth6 = dataGridView1.Columns[7].Width;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Columns 5 to 7 get a new Font with the same name and style but 3 units smaller, in the
        /// font's own unit. For example, 12F becomes 9F. At a size of 3 or less, the Font
        /// constructor throws ArgumentException because the size must be positive. The catch then
        /// skips the row height step.
        /// </summary>
        private void FontChange()
        {
            try
            {
                dataGridView1.Columns[0].DefaultCellStyle.Font = Properties.Settings.Default.CommentViewerFont1;
                dataGridView1.Columns[1].DefaultCellStyle.Font = Properties.Settings.Default.CommentViewerFont1;
                dataGridView1.Columns[2].DefaultCellStyle.Font = Properties.Settings.Default.CommentViewerFont1;
                dataGridView1.Columns[3].DefaultCellStyle.Font = Properties.Settings.Default.CommentViewerFont1;
                dataGridView1.Columns[4].DefaultCellStyle.Font = Properties.Settings.Default.CommentViewerFont1;
                dataGridView1.Columns[5].DefaultCellStyle.Font = new Font(Properties.Settings.Default.CommentViewerFont1.Name, Properties.Settings.Default.CommentViewerFont1.Size - 3F, Properties.Settings.Default.CommentViewerFont1.Style);
                dataGridView1.Columns[6].DefaultCellStyle.Font = new Font(Properties.Settings.Default.CommentViewerFont1.Name, Properties.Settings.Default.CommentViewerFont1.Size - 3F, Properties.Settings.Default.CommentViewerFont1.Style);
                dataGridView1.Columns[7].DefaultCellStyle.Font = new Font(Properties.Settings.Default.CommentViewerFont1.Name, Properties.Settings.Default.CommentViewerFont1.Size - 3F, Properties.Settings.Default.CommentViewerFont1.Style);
                // New rows take this height: Mono sizes no added row to its cells, and draws no
                // text line (as TextRenderer measures it, a pixel taller than Font.Height with the
                // Japanese font) taller than the cell less its padding (3 a side) and 4 more pixels.
                dataGridView1.RowTemplate.Height = TextRenderer.MeasureText("あ", Properties.Settings.Default.CommentViewerFont1).Height + 10;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Each view toggle maps to one grid column: NGscore 0, Num 1, Image 2, Name 3, Message 4,
        /// ID 5, PostTime 6. Each shows or hides that column and stores the check in the setting
        /// that ColumnSetting reads back.
        /// </summary>
        private void ToolStripViewNGscore_CheckedChanged(object sender, EventArgs e)
        {
            if (ToolStripViewNGscore.Checked)
            {
                dataGridView1.Columns[0].Visible = true;
            }
            else
            {
                dataGridView1.Columns[0].Visible = false;
            }

            Properties.Settings.Default.ToolStripViewNGscore1 = ToolStripViewNGscore.Checked;
        }

        /// <summary>
        /// Toggles grid column 1 and stores the result in ToolStripViewNum1.
        /// </summary>
        private void ToolStripViewNum_CheckedChanged(object sender, EventArgs e)
        {
            if (ToolStripViewNum.Checked)
            {
                dataGridView1.Columns[1].Visible = true;
            }
            else
            {
                dataGridView1.Columns[1].Visible = false;
            }

            Properties.Settings.Default.ToolStripViewNum1 = ToolStripViewNum.Checked;
        }

        /// <summary>
        /// Toggles grid column 2, whose width and position use the 7-suffixed settings.
        /// </summary>
        private void ToolStripViewImage_CheckedChanged(object sender, EventArgs e)
        {
            if (ToolStripViewImage.Checked)
            {
                dataGridView1.Columns[2].Visible = true;
            }
            else
            {
                dataGridView1.Columns[2].Visible = false;
            }

            Properties.Settings.Default.ToolStripViewImage1 = ToolStripViewImage.Checked;
        }

        /// <summary>
        /// Toggles grid column 3 and stores the result in ToolStripViewName1.
        /// </summary>
        private void ToolStripViewName_CheckedChanged(object sender, EventArgs e)
        {
            if (ToolStripViewName.Checked)
            {
                dataGridView1.Columns[3].Visible = true;
            }
            else
            {
                dataGridView1.Columns[3].Visible = false;
            }

            Properties.Settings.Default.ToolStripViewName1 = ToolStripViewName.Checked;
        }

        /// <summary>
        /// Toggles grid column 4, the widest default column at 412.
        /// </summary>
        private void ToolStripViewMessage_CheckedChanged(object sender, EventArgs e)
        {
            if (ToolStripViewMessage.Checked)
            {
                dataGridView1.Columns[4].Visible = true;
            }
            else
            {
                dataGridView1.Columns[4].Visible = false;
            }

            Properties.Settings.Default.ToolStripViewMessage1 = ToolStripViewMessage.Checked;
        }

        /// <summary>
        /// Toggles grid column 5, one of the columns drawn in the smaller font.
        /// </summary>
        private void ToolStripViewID_CheckedChanged(object sender, EventArgs e)
        {
            if (ToolStripViewID.Checked)
            {
                dataGridView1.Columns[5].Visible = true;
            }
            else
            {
                dataGridView1.Columns[5].Visible = false;
            }

            Properties.Settings.Default.ToolStripViewID1 = ToolStripViewID.Checked;
        }

        /// <summary>
        /// Toggles grid column 6, which starts hidden after a reset.
        /// </summary>
        private void ToolStripViewPostTime_CheckedChanged(object sender, EventArgs e)
        {
            if (ToolStripViewPostTime.Checked)
            {
                dataGridView1.Columns[6].Visible = true;
            }
            else
            {
                dataGridView1.Columns[6].Visible = false;
            }

            Properties.Settings.Default.ToolStripViewPostTime1 = ToolStripViewPostTime.Checked;
        }

        /// <summary>
        /// Resets only the ten swatch buttons, choosing the day or the night set by
        /// ColorChangeTimerDay. It then saves them to that mode's slot. The active colors are
        /// applied by AutoChangeBackColor.
        /// </summary>
        private void ResetColor_Click(object sender, EventArgs e)
        {
            if (ColorChangeTimerDay.Checked)
            {
                ChangeBackColor.BackColor = Color.White;
                ChangeNumColor.BackColor = Color.Crimson;
                ChangeNameColor.BackColor = Color.Black;
                ChangeGeneralCommentColor.BackColor = Color.Black;
                ChangeCasterCommentColor.BackColor = Color.Red;
                ChangeIDColor.BackColor = Color.DarkGreen;
                ChangeID184Color.BackColor = Color.LimeGreen;
                ChangePastTimeColor.BackColor = Color.Navy;
                ChangeInfoColor.BackColor = Color.SaddleBrown;
                ChangeGridColor.BackColor = Color.Gainsboro;
            }
            else
            {
                ChangeBackColor.BackColor = Color.Black;
                ChangeNumColor.BackColor = Color.DarkOrange;
                ChangeNameColor.BackColor = Color.PaleGreen;
                ChangeGeneralCommentColor.BackColor = Color.PaleGreen;
                ChangeCasterCommentColor.BackColor = Color.DarkOrange;
                ChangeIDColor.BackColor = Color.LemonChiffon;
                ChangeID184Color.BackColor = Color.Tan;
                ChangePastTimeColor.BackColor = Color.PaleTurquoise;
                ChangeInfoColor.BackColor = Color.Khaki;
                ChangeGridColor.BackColor = Color.Maroon;
            }
            ColorChangeSave();
        }

        /// <summary>
        /// Day palette values go to the settings ending in 1, and others to those ending in 2.
        /// ChangePastTimeColor feeds the PostTimeColor settings.
        /// </summary>
        private void ColorChangeSave()
        {
            if (ColorChangeTimerDay.Checked)
            {
                Properties.Settings.Default.BackColor1 = ChangeBackColor.BackColor;
                Properties.Settings.Default.NumColor1 = ChangeNumColor.BackColor;
                Properties.Settings.Default.NameColor1 = ChangeNameColor.BackColor;
                Properties.Settings.Default.GeneralCommentColor1 = ChangeGeneralCommentColor.BackColor;
                Properties.Settings.Default.CasterCommentColor1 = ChangeCasterCommentColor.BackColor;
                Properties.Settings.Default.IDColor1 = ChangeIDColor.BackColor;
                Properties.Settings.Default.ID184Color1 = ChangeID184Color.BackColor;
                Properties.Settings.Default.PostTimeColor1 = ChangePastTimeColor.BackColor;
                Properties.Settings.Default.InfoColor1 = ChangeInfoColor.BackColor;
                Properties.Settings.Default.GridColor1 = ChangeGridColor.BackColor;
            }
            else
            {
                Properties.Settings.Default.BackColor2 = ChangeBackColor.BackColor;
                Properties.Settings.Default.NumColor2 = ChangeNumColor.BackColor;
                Properties.Settings.Default.NameColor2 = ChangeNameColor.BackColor;
                Properties.Settings.Default.GeneralCommentColor2 = ChangeGeneralCommentColor.BackColor;
                Properties.Settings.Default.CasterCommentColor2 = ChangeCasterCommentColor.BackColor;
                Properties.Settings.Default.IDColor2 = ChangeIDColor.BackColor;
                Properties.Settings.Default.ID184Color2 = ChangeID184Color.BackColor;
                Properties.Settings.Default.PostTimeColor2 = ChangePastTimeColor.BackColor;
                Properties.Settings.Default.InfoColor2 = ChangeInfoColor.BackColor;
                Properties.Settings.Default.GridColor2 = ChangeGridColor.BackColor;
            }
        }

        /// <summary>
        /// Copies the ten swatches into the unsuffixed settings, which ColumnSetting reads for
        /// BackColor, GridColor and NumColor. ColorChangeSet then runs with those values in place.
        /// </summary>
        private void AutoChangeBackColor()
        {
            Properties.Settings.Default.BackColor = ChangeBackColor.BackColor;
            Properties.Settings.Default.NumColor = ChangeNumColor.BackColor;
            Properties.Settings.Default.NameColor = ChangeNameColor.BackColor;
            Properties.Settings.Default.GeneralCommentColor = ChangeGeneralCommentColor.BackColor;
            Properties.Settings.Default.CasterCommentColor = ChangeCasterCommentColor.BackColor;
            Properties.Settings.Default.IDColor = ChangeIDColor.BackColor;
            Properties.Settings.Default.ID184Color = ChangeID184Color.BackColor;
            Properties.Settings.Default.PostTimeColor = ChangePastTimeColor.BackColor;
            Properties.Settings.Default.InfoColor = ChangeInfoColor.BackColor;
            Properties.Settings.Default.GridColor = ChangeGridColor.BackColor;
            ColorChangeSet();
        }
    }
}
