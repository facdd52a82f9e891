/*
 * Drives the comment viewer's side panels: the color-setting panel, the font dialog, the visitor
 * list, the comment input box and the toggles for the status-strip items. Two color palettes live
 * in settings, one with suffix 1 and one with suffix 2. ChangeColorTime loads the palette chosen
 * by ColorChangeTimerDay into the swatch buttons, each swatch click writes its palette back
 * through ColorChangeSave, and ChangeColor_Click copies the swatches into the unsuffixed active
 * settings and asks _Broadcast1 to apply them. Many handlers mirror their state onto the matching
 * controls of the _Broadcast1 form, so the two windows stay in step. Comment posting shares the
 * mail and mail184 fields, which the color buttons and SetMail fill and Post hands to
 * _Broadcast1.SendAllMessage.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Broadcast.Class;

namespace Broadcast
{
    public partial class CommentViewer : Form
    {
        /// <summary>
        /// Opens or closes the color panel to follow the menu item's check state; any exception in
        /// here is swallowed, so a failed step leaves the panel in whatever state it had reached.
        /// </summary>
        private void ColorChangeToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting one of the two timer checks below may raise its CheckedChanged handler,
                // which already reloads the swatches; the explicit ChangeColorTime call still
                // covers the case where that check was already set and no event fires.
                if (ColorChangeToolStripMenuItem.Checked)
                {
                    if (Properties.Settings.Default.ColorChangeTimerDay)
                    {
                        ColorChangeTimerDay.Checked = true;
                    }
                    else
                    {
                        ColorChangeTimerNight.Checked = true;
                    }
                    ChangeColorTime();
                    ColorChangeTimerDay.Text = _Broadcast1.ColorChangeTimerDay.Text;
                    ColorChangeTimerNight.Text = _Broadcast1.ColorChangeTimerNight.Text;
                    // With no saved city, the combo falls back to its fixed literal item instead
                    // of being left without a selection.
                    if (string.IsNullOrEmpty(Properties.Settings.Default.ColorCity))
                    {
                        comboBox1.SelectedItem = "座標を自動取得";
                    }
                    else
                    {
                        comboBox1.SelectedItem = Properties.Settings.Default.ColorCity;
                    }
                    // Puts the panel 400 px left of the form's horizontal center and 300 px above
                    // its bottom edge; for a 1000x800 form that is (100, 500).
                    ColorChange.Location = new Point((Size.Width / 2) - 400, Size.Height - 300);
                    ColorChange.Visible = true;
                }
                else
                {
                    ColorChange.Visible = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Loads one palette into the swatch buttons, whose BackColor serves as the edit buffer.
        /// The suffix 1 settings are used when ColorChangeTimerDay is checked, and the suffix 2
        /// settings in every other case.
        /// </summary>
        private void ChangeColorTime()
        {
            if (ColorChangeTimerDay.Checked)
            {
                ChangeBackColor.BackColor = Properties.Settings.Default.BackColor1;
                ChangeNumColor.BackColor = Properties.Settings.Default.NumColor1;
                ChangeNameColor.BackColor = Properties.Settings.Default.NameColor1;
                ChangeGeneralCommentColor.BackColor = Properties.Settings.Default.GeneralCommentColor1;
                ChangeCasterCommentColor.BackColor = Properties.Settings.Default.CasterCommentColor1;
                ChangeIDColor.BackColor = Properties.Settings.Default.IDColor1;
                ChangeID184Color.BackColor = Properties.Settings.Default.ID184Color1;
                ChangePastTimeColor.BackColor = Properties.Settings.Default.PostTimeColor1;
                ChangeInfoColor.BackColor = Properties.Settings.Default.InfoColor1;
                ChangeGridColor.BackColor = Properties.Settings.Default.GridColor1;
            }
            else
            {
                ChangeBackColor.BackColor = Properties.Settings.Default.BackColor2;
                ChangeNumColor.BackColor = Properties.Settings.Default.NumColor2;
                ChangeNameColor.BackColor = Properties.Settings.Default.NameColor2;
                ChangeGeneralCommentColor.BackColor = Properties.Settings.Default.GeneralCommentColor2;
                ChangeCasterCommentColor.BackColor = Properties.Settings.Default.CasterCommentColor2;
                ChangeIDColor.BackColor = Properties.Settings.Default.IDColor2;
                ChangeID184Color.BackColor = Properties.Settings.Default.ID184Color2;
                ChangePastTimeColor.BackColor = Properties.Settings.Default.PostTimeColor2;
                ChangeInfoColor.BackColor = Properties.Settings.Default.InfoColor2;
                ChangeGridColor.BackColor = Properties.Settings.Default.GridColor2;
            }
        }
        /// <summary>
        /// Applies the edited swatches. They go into the unsuffixed settings the display reads, not
        /// into the suffix 1 or 2 palettes, which ColorChangeSave has already updated.
        /// </summary>
        private void ChangeColor_Click(object sender, EventArgs e)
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
            Properties.Settings.Default.ColorChangeTimerDay = ColorChangeTimerDay.Checked;
            // Unchecking the menu item raises ColorChangeToolStripMenuItem_CheckedChanged, which
            // also hides the panel.
            ColorChangeToolStripMenuItem.Checked = false;
            ColorChange.Visible = false;
            _Broadcast1.ColorChangeSet();
            // When ColorChangeTimer is set, the city choice drives the mode. Otherwise the mode is
            // forced from the check: Day checked passes false to AutoNightModeStart, and Night
            // passes true.
            if (Properties.Settings.Default.ColorChangeTimer)
            {
                _Broadcast1.ChangeCity(Properties.Settings.Default.ColorCity);
            }
            else
            {
                if (ColorChangeTimerDay.Checked)
                {
                    _Broadcast1.AutoNightModeStart(false);
                }
                else
                {
                    _Broadcast1.AutoNightModeStart(true);
                }
            }
            _Broadcast1.CommentListSortDirection();
        }
        private void MessageFormat_Click(object sender, EventArgs e)
        {
            _Broadcast1.MessageFormat_Click(this, EventArgs.Empty);
        }
        /// <summary>
        /// The dialog is seeded with a new Font built from the saved font and its style. On OK the
        /// choice is stored and FontChange applies it; any exception from building the font or
        /// showing the dialog produces the fixed error box instead.
        /// </summary>
        private void ChangeFontButton_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = new Font(Properties.Settings.Default.CommentViewerFont2, Properties.Settings.Default.CommentViewerFont2.Style);
                if (fontDialog1.ShowDialog() == DialogResult.OK)
                {
                    Properties.Settings.Default.CommentViewerFont2 = fontDialog1.Font;
                    FontChange();
                }
            }
            catch
            {
                MessageBox.Show("このフォントは利用出来ません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }
        /// <summary>
        /// Every swatch handler below follows this pattern. It picks a color, or keeps the current
        /// one on cancel, then saves all ten swatches into the palette chosen by the Day check, so
        /// a cancel rewrites unchanged values.
        /// </summary>
        private void ChangeBackColor_Click(object sender, EventArgs e)
        {
            ChangeBackColor.BackColor = BackColorDialog(ChangeBackColor.BackColor);
            ColorChangeSave();
        }
        private void ChangeNumColor_Click(object sender, EventArgs e)
        {
            ChangeNumColor.BackColor = BackColorDialog(ChangeNumColor.BackColor);
            ColorChangeSave();
        }
        private void ChangeNameColor_Click(object sender, EventArgs e)
        {
            ChangeNameColor.BackColor = BackColorDialog(ChangeNameColor.BackColor);
            ColorChangeSave();
        }
        private void ChangeGeneralCommentColor_Click(object sender, EventArgs e)
        {
            ChangeGeneralCommentColor.BackColor = BackColorDialog(ChangeGeneralCommentColor.BackColor);
            ColorChangeSave();
        }
        private void ChangeCasterCommentColor_Click(object sender, EventArgs e)
        {
            ChangeCasterCommentColor.BackColor = BackColorDialog(ChangeCasterCommentColor.BackColor);
            ColorChangeSave();
        }
        private void ChangeIDColor_Click(object sender, EventArgs e)
        {
            ChangeIDColor.BackColor = BackColorDialog(ChangeIDColor.BackColor);
            ColorChangeSave();
        }
        private void ChangeID184Color_Click(object sender, EventArgs e)
        {
            ChangeID184Color.BackColor = BackColorDialog(ChangeID184Color.BackColor);
            ColorChangeSave();
        }
        private void ChangePastTimeColor_Click(object sender, EventArgs e)
        {
            ChangePastTimeColor.BackColor = BackColorDialog(ChangePastTimeColor.BackColor);
            ColorChangeSave();
        }
        private void ChangeInfoColor_Click(object sender, EventArgs e)
        {
            ChangeInfoColor.BackColor = BackColorDialog(ChangeInfoColor.BackColor);
            ColorChangeSave();
        }
        private void ChangeGridColor_Click(object sender, EventArgs e)
        {
            ChangeGridColor.BackColor = BackColorDialog(ChangeGridColor.BackColor);
            ColorChangeSave();
        }
        /// <summary>
        /// Default is only the cancel fallback. colorDialog1 is not set from it, so the dialog
        /// opens on whatever color it last returned.
        /// </summary>
        private Color BackColorDialog(Color Default)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                return colorDialog1.Color;
            }
            return Default;
        }
        /// <summary>
        /// Copies this combo's text to the _Broadcast1 combo, but only when the two differ, so an
        /// identical value causes no assignment and no change event over there.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Broadcast1.comboBox1.Text != comboBox1.Text)
            {
                _Broadcast1.comboBox1.Text = comboBox1.Text;
            }
        }
        /// <summary>
        /// Mirrors the check onto _Broadcast1 and reloads the swatches for the palette now
        /// selected. If the Day and Night checks switch together, both handlers run and the palette
        /// is loaded twice with the same result.
        /// </summary>
        private void ColorChangeTimerDay_CheckedChanged(object sender, EventArgs e)
        {
            _Broadcast1.ColorChangeTimerDay.Checked = ColorChangeTimerDay.Checked;
            ChangeColorTime();
        }
        private void ColorChangeTimerNight_CheckedChanged(object sender, EventArgs e)
        {
            _Broadcast1.ColorChangeTimerNight.Checked = ColorChangeTimerNight.Checked;
            ChangeColorTime();
        }
        /// <summary>
        /// Overwrites the swatches with built-in colors for whichever palette the Day check selects
        /// and saves them into that palette at once. The colors in use change only when
        /// ChangeColor_Click runs.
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
        /// Writes the ten swatches back to the suffix 1 palette when the Day check is set and to
        /// the suffix 2 palette otherwise, matching the choice ChangeColorTime uses when loading.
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
        private void VisitList_CheckedChanged(object sender, EventArgs e)
        {
            VisitListView(VisitList.Checked);
        }
        /// <summary>
        /// Showing the visitor list narrows dataGridView2 to leave room for panel1. On a 1000 px
        /// wide form the grid is 812 px wide with the list and 984 px without; the height is form
        /// height minus 65 either way.
        /// </summary>
        private void VisitListView(bool Flag)
        {
            if (Flag)
            {
                panel1.Visible = true;
                dataGridView2.Size = new Size(Size.Width - 188, Size.Height - 65);
                // Clears the list's selection so no row shows as highlighted when the list
                // appears.
                dataGridView1.ClearSelection();
            }
            else
            {
                dataGridView2.Size = new Size(Size.Width - 16, Size.Height - 65);
                panel1.Visible = false;
            }
        }
        private void CommentWrite_CheckedChanged(object sender, EventArgs e)
        {
            CommentWriteView(CommentWrite.Checked);
        }
        /// <summary>
        /// Places the splitter 28 px above the bottom to show the comment input strip, or at the
        /// full height to collapse it.
        /// </summary>
        private void CommentWriteView(bool Flag)
        {
            if (Flag)
            {
                splitContainer1.SplitterDistance = splitContainer1.Height - 28;
            }
            else
            {
                splitContainer1.SplitterDistance = splitContainer1.Height;
            }
        }
        /// <summary>
        /// Stops the splitter from rising above Height - 28, so the bottom panel never grows past
        /// 28 px; with a 600 px container a drag to 500 snaps back to 572.
        /// </summary>
        private void SplitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if (splitContainer1.SplitterDistance < splitContainer1.Height - 28)
            {
                splitContainer1.SplitterDistance = splitContainer1.Height - 28;
            }
        }
        /// <summary>
        /// Flips Scrolling on this form and on _Broadcast1 together, choosing the ScrollDown images
        /// when CommentViewerSort is set and the Scroll images otherwise. CommentViewStart runs
        /// only when scrolling turns on, and StartView runs in both cases.
        /// </summary>
        private void CommentScroll_Click(object sender, EventArgs e)
        {
            if (Scrolling)
            {
                Scrolling = false;
                if (Properties.Settings.Default.CommentViewerSort)
                {
                    CommentScroll.Image = Properties.Resources.ScrollDown_Off;
                }
                else
                {
                    CommentScroll.Image = Properties.Resources.Scroll_Off;
                }
                _Broadcast1.Scrolling = false;
                if (Properties.Settings.Default.CommentViewerSort)
                {
                    _Broadcast1.CommentScroll.Image = Properties.Resources.ScrollDown_Off;
                }
                else
                {
                    _Broadcast1.CommentScroll.Image = Properties.Resources.Scroll_Off;
                }
            }
            else
            {
                Scrolling = true;
                if (Properties.Settings.Default.CommentViewerSort)
                {
                    CommentScroll.Image = Properties.Resources.ScrollDown_On;
                }
                else
                {
                    CommentScroll.Image = Properties.Resources.Scroll_On;
                }
                _Broadcast1.Scrolling = true;
                if (Properties.Settings.Default.CommentViewerSort)
                {
                    _Broadcast1.CommentScroll.Image = Properties.Resources.ScrollDown_On;
                }
                else
                {
                    _Broadcast1.CommentScroll.Image = Properties.Resources.Scroll_On;
                }
                _Broadcast1.CommentViewStart();
            }
            _Broadcast1.StartView();
        }
        /// <summary>
        /// Flips the menu item only; its CheckedChanged handler does the actual showing or hiding
        /// of the panel.
        /// </summary>
        private void SettingView_Click(object sender, EventArgs e)
        {
            if (!ColorChangeToolStripMenuItem.Checked)
            {
                ColorChangeToolStripMenuItem.Checked = true;
            }
            else
            {
                ColorChangeToolStripMenuItem.Checked = false;
            }
        }
        /// <summary>
        /// Runs through Invoke, so other threads can call it, and the caller waits until it
        /// finishes. It empties the grid's DataSet and the Table1 rows. Any exception is swallowed,
        /// so if the first clear throws, the second one is skipped.
        /// </summary>
        public void DataGridViewclear()
        {
            this.Invoke(new Action(() =>
            {
                try
                {
                    ((DataSet)dataGridView1.DataSource).Clear();
                    dataSet1.Tables["Table1"].Rows.Clear();
                    // Pumps pending messages so the emptied grid can repaint before Invoke
                    // returns.
                    Application.DoEvents();
                }
                catch
                {
                }
            }));
        }
        /// <summary>
        /// Search[0] is a name and Search[1] an ID. An ID of "0" is ignored. A known ID gets the
        /// newer name and a count one higher, and an unknown ID is added at the top with count 1.
        /// </summary>
        public void ComeList(string[] Search)
        {
            try
            {
                if (Search[1] != "0")
                {
                    bool Check = false;
                    // Linear scan through every row; the first row whose ID matches ends the loop.
                    foreach (DataRow row in dataSet1.Tables["Table1"].Rows)
                    {
                        if (row["ID"].ToString() == Search[1])
                        {
                            Check = true;
                            row["名前"] = Search[0];
                            // A Count that does not parse becomes 0, so the row ends at 1. A
                            // stored 2 becomes 3.
                            int.TryParse(row["Count"].ToString(), out int count);
                            row["Count"] = count + 1;
                            break;
                        }
                    }
                    if (!Check)
                    {
                        DataRow newRow = dataSet1.Tables["Table1"].NewRow();
                        newRow["名前"] = Search[0];
                        newRow["ID"] = Search[1];
                        newRow["Count"] = 1;
                        dataSet1.Tables["Table1"].Rows.InsertAt(newRow, 0);
                    }
                    // Scrolls to the first row so the newest or most recently inserted visitor
                    // stays in view. Errors, including a Search array with fewer than two items,
                    // are swallowed.
                    dataGridView1.FirstDisplayedScrollingRowIndex = 0;
                    dataGridView1.ClearSelection();
                }
            }
            catch
            {
            }
        }
        private void CvElapsedTime_CheckedChanged(object sender, EventArgs e)
        {
            Cv_ElapsedTime();
        }

        /// <summary>
        /// Each Cv_ method shows or hides a status-strip item together with its label or separator,
        /// following its menu check. Cv_NetworkSpeed has no separator to toggle.
        /// </summary>
        private void Cv_ElapsedTime()
        {
            if (CvElapsedTime.Checked)
            {
                ElapsedTimeLabel.Visible = true;
                ElapsedTime.Visible = true;
                Separator1.Visible = true;
            }
            else
            {
                ElapsedTimeLabel.Visible = false;
                ElapsedTime.Visible = false;
                Separator1.Visible = false;
            }
        }

        private void CvRemainingTime_CheckedChanged(object sender, EventArgs e)
        {
            Cv_RemainingTime();
        }

        private void Cv_RemainingTime()
        {
            if (CvRemainingTime.Checked)
            {
                RemainingTimeLabel.Visible = true;
                RemainingTime.Visible = true;
                Separator2.Visible = true;
            }
            else
            {
                RemainingTimeLabel.Visible = false;
                RemainingTime.Visible = false;
                Separator2.Visible = false;
            }
        }

        private void CvVisitors_CheckedChanged(object sender, EventArgs e)
        {
            Cv_Visitors();
        }

        private void Cv_Visitors()
        {
            if (CvVisitors.Checked)
            {
                Visitors.Visible = true;
                Separator3.Visible = true;
            }
            else
            {
                Visitors.Visible = false;
                Separator3.Visible = false;
            }
        }

        private void CvFrames_CheckedChanged(object sender, EventArgs e)
        {
            Cv_Frames();
        }

        private void Cv_Frames()
        {
            if (CvFrames.Checked)
            {
                Frames.Visible = true;
                Separator4.Visible = true;
            }
            else
            {
                Frames.Visible = false;
                Separator4.Visible = false;
            }
        }

        private void CvCPU_CheckedChanged(object sender, EventArgs e)
        {
            Cv_CPU();
        }

        private void Cv_CPU()
        {
            if (CvCPU.Checked)
            {
                CPU.Visible = true;
                Separator5.Visible = true;
            }
            else
            {
                CPU.Visible = false;
                Separator5.Visible = false;
            }
        }

        private void CvNetworkSpeed_CheckedChanged(object sender, EventArgs e)
        {
            Cv_NetworkSpeed();
        }

        private void Cv_NetworkSpeed()
        {
            if (CvNetworkSpeed.Checked)
            {
                NetworkSpeedLabel.Visible = true;
                NetworkSpeed.Visible = true;
            }
            else
            {
                NetworkSpeedLabel.Visible = false;
                NetworkSpeed.Visible = false;
            }
        }

        /// <summary>
        /// Persists the choice first, then applies the stored value to the form's TopMost.
        /// </summary>
        private void CvTopMost_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.CommentViewerTopMost = CvTopMost.Checked;
            TopMost = Properties.Settings.Default.CommentViewerTopMost;
        }

        /// <summary>
        /// Each hover handler activates the form, shows a hand cursor and, unless the Hint setting
        /// is true, writes a short label into ToolState. It then calls FlashWindowEx with the
        /// form's fInfo structure and discards the return value.
        /// </summary>
        private void CommentScroll_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            Cursor = Cursors.Hand;
            if (!Properties.Settings.Default.Hint)
            {
                ChangeState("コメントスクロール");
            }
            _ = NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Restores the cursor and blanks ToolState, again only when Hint is false.
        /// </summary>
        private void CommentScroll_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            if (!Properties.Settings.Default.Hint)
            {
                ChangeState("");
            }
        }

        private void AllMenu_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            Cursor = Cursors.Hand;
            if (!Properties.Settings.Default.Hint)
            {
                ChangeState("メニュー");
            }
            _ = NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void AllMenu_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            if (!Properties.Settings.Default.Hint)
            {
                ChangeState("");
            }
        }

        private void SettingView_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            Cursor = Cursors.Hand;
            if (!Properties.Settings.Default.Hint)
            {
                ChangeState("設定");
            }
            _ = NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void SettingView_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            if (!Properties.Settings.Default.Hint)
            {
                ChangeState("");
            }
        }
        /// <summary>
        /// Writes the label through Invoke so callers on any thread can use it; on the UI thread
        /// the update runs in place.
        /// </summary>
        private void ChangeState(string message)
        {
            Invoke(new Action(() =>
            {
                ToolState.Text = message;
            }));
        }

        /// <summary>
        /// Stores the window state only when not in full-screen mode, so a full-screen session does
        /// not overwrite the saved state.
        /// </summary>
        private void CommentViewer_SizeChanged(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.CommentViewerFullScreen)
            {
                Properties.Settings.Default.CommentViewerWindowState = WindowState;
            }
        }
        /// <summary>
        /// While a resize drag is in progress, row auto-sizing is turned off and
        /// LiveParameter.LastResFlag is raised; ResizeEnd reverses both.
        /// </summary>
        private void CommentViewer_ResizeBegin(object sender, EventArgs e)
        {
            LiveParameter.LastResFlag = true;
            dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
        }
        private void CommentViewer_ResizeEnd(object sender, EventArgs e)
        {
            // Stops the view, restores AllCells row sizing, clears the flag and starts the view
            // again, in that order, so the view restarts only after row heights can be recomputed.
            StopView();
            dataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            LiveParameter.LastResFlag = false;
            StartView();
            // RestoreBounds is saved when the window is maximized or minimized, so the stored
            // bounds are always the normal-state ones.
            if (!Properties.Settings.Default.CommentViewerFullScreen)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    Properties.Settings.Default.CommentViewerBounds = Bounds;
                }
                else
                {
                    Properties.Settings.Default.CommentViewerBounds = RestoreBounds;
                }
            }
        }
        private void Message_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking Enter as handled keeps the carriage return out of the text box before the
            // text is posted.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                Post();
            }
        }
        /// <summary>
        /// Passes the text through _Broadcast1.CommentReplace, then sends it with the current mode
        /// label and the mail and mail184 values before clearing the box.
        /// </summary>
        private void Post()
        {
            _Broadcast1.CommentReplace(Message.Text);
            _Broadcast1.SendAllMessage(CommentMode.Text, Message.Text, mail, mail184);
            Message.Clear();
            return;
        }

        private void Message_Click(object sender, EventArgs e)
        {
            // Removes the placeholder text on first click; any other text stays. The color palette
            // is hidden and the text color reset.
            if (Message.Text == "コメント入力欄")
            {
                Message.Text = "";
            }
            MessageColor.Visible = false;
            Message.ForeColor = Color.WhiteSmoke;
        }
        private void CommentMode_Click(object sender, EventArgs e)
        {
            MessageClick();
        }
        private void Message_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MessageClick();
        }
        private void Message_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                Message.SelectAll();
            }
        }
        /// <summary>
        /// Cycles the mode label 運営コメント → 一般コメント → 匿名コメント → 運営コメント. Each early return stops one
        /// click from advancing twice, for example 運営 becoming 一般 and then matching the next check.
        /// An unrecognized label is left as it is.
        /// </summary>
        private void MessageClick()
        {
            if (CommentMode.Text == "運営コメント")
            {
                CommentMode.Text = "一般コメント";
                MessageDefaultColor("white");
                return;
            }
            if (CommentMode.Text == "一般コメント")
            {
                CommentMode.Text = "匿名コメント";
                MessageDefaultColor("white");
                return;
            }
            if (CommentMode.Text == "匿名コメント")
            {
                CommentMode.Text = "運営コメント";
                // Returning to 運営コメント restores the color last saved for that mode, not white.
                MessageDefaultColor(Properties.Settings.Default.CommentColorOwner);
            }
        }
        /// <summary>
        /// Maps a lower-case color name onto its button handler. An unknown name matches no branch,
        /// so mail and the highlighted button keep their previous values.
        /// </summary>
        private void MessageDefaultColor(string Color)
        {
            if (Color == "white")
            {
                MessageColor_White_Click(this, EventArgs.Empty);
            }
            else if (Color == "red")
            {
                MessageColor_Red_Click(this, EventArgs.Empty);
            }
            else if (Color == "pink")
            {
                MessageColor_Pink_Click(this, EventArgs.Empty);
            }
            else if (Color == "orange")
            {
                MessageColor_Orange_Click(this, EventArgs.Empty);
            }
            else if (Color == "yellow")
            {
                MessageColor_Yellow_Click(this, EventArgs.Empty);
            }
            else if (Color == "green")
            {
                MessageColor_Green_Click(this, EventArgs.Empty);
            }
            else if (Color == "cyan")
            {
                MessageColor_Cyan_Click(this, EventArgs.Empty);
            }
            else if (Color == "blue")
            {
                MessageColor_Blue_Click(this, EventArgs.Empty);
            }
            else if (Color == "purple")
            {
                MessageColor_Purple_Click(this, EventArgs.Empty);
            }
            else if (Color == "black")
            {
                MessageColor_Black_Click(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Toggles this form's color palette. Opening it in 運営コメント mode reselects the saved owner
        /// color, and the _Broadcast1 palette is hidden so both are never open at once.
        /// </summary>
        private void Panel3_Click(object sender, EventArgs e)
        {
            if (!MessageColor.Visible)
            {
                MessageColor.Visible = true;
                if (CommentMode.Text == "運営コメント")
                {
                    MessageDefaultColor(Properties.Settings.Default.CommentColorOwner);
                }
                _Broadcast1.MessageColor.Visible = false;
            }
            else
            {
                MessageColor.Visible = false;
            }
        }

        /// <summary>
        /// Each color handler clears all highlights, marks its own button, stores its lower-case
        /// name in mail and lets SetMail derive mail184.
        /// </summary>
        private void MessageColor_White_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_White_Check.BackColor = MessageColorSet;
            mail = "white";
            SetMail();
        }

        private void MessageColor_Red_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Red_Check.BackColor = MessageColorSet;
            mail = "red";
            SetMail();
        }

        private void MessageColor_Pink_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Pink_Check.BackColor = MessageColorSet;
            mail = "pink";
            SetMail();
        }
        private void MessageColor_Orange_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Orange_Check.BackColor = MessageColorSet;
            mail = "orange";
            SetMail();
        }
        private void MessageColor_Yellow_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Yellow_Check.BackColor = MessageColorSet;
            mail = "yellow";
            SetMail();
        }
        private void MessageColor_Green_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Green_Check.BackColor = MessageColorSet;
            mail = "green";
            SetMail();
        }
        private void MessageColor_Cyan_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Cyan_Check.BackColor = MessageColorSet;
            mail = "cyan";
            SetMail();
        }
        private void MessageColor_Blue_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Blue_Check.BackColor = MessageColorSet;
            mail = "blue";
            SetMail();
        }
        private void MessageColor_Purple_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Purple_Check.BackColor = MessageColorSet;
            mail = "purple";
            SetMail();
        }
        private void MessageColor_Black_Click(object sender, EventArgs e)
        {
            MessageColorReset();
            MessageColor_Black_Check.BackColor = MessageColorSet;
            mail = "black";
            SetMail();
        }
        /// <summary>
        /// In 運営コメント mode the chosen color is persisted as CommentColorOwner. That mode also falls
        /// through to the else branch below, so mail184 becomes empty.
        /// </summary>
        private void SetMail()
        {
            if (CommentMode.Text == "運営コメント")
            {
                Properties.Settings.Default.CommentColorOwner = mail;
            }
            if (CommentMode.Text == "匿名コメント")
            {
                // mail184 is "184" when mail is empty and " 184" with a leading space otherwise;
                // mail "red" gives " 184".
                if (mail == "")
                {
                    mail184 = "184";
                }
                else
                {
                    mail184 = " 184";
                }
            }
            else
            {
                mail184 = "";
            }
        }
        /// <summary>
        /// Sets all ten color buttons back to the unselected color before a handler marks one of
        /// them.
        /// </summary>
        private void MessageColorReset()
        {
            MessageColor_White_Check.BackColor = MessageColorDefault;
            MessageColor_Red_Check.BackColor = MessageColorDefault;
            MessageColor_Pink_Check.BackColor = MessageColorDefault;
            MessageColor_Orange_Check.BackColor = MessageColorDefault;
            MessageColor_Yellow_Check.BackColor = MessageColorDefault;
            MessageColor_Green_Check.BackColor = MessageColorDefault;
            MessageColor_Cyan_Check.BackColor = MessageColorDefault;
            MessageColor_Blue_Check.BackColor = MessageColorDefault;
            MessageColor_Purple_Check.BackColor = MessageColorDefault;
            MessageColor_Black_Check.BackColor = MessageColorDefault;
        }
        /// <summary>
        /// Repaints a group box with a custom border color. The frame starts half the caption
        /// height down; with a 12 px caption on a 200 px box, rect spans x 0 to 199 and y 6 to the
        /// box height minus 1.
        /// </summary>
        private void DrawGroupBox(GroupBox box, Graphics g, Color borderColor)
        {
            if (box != null)
            {
                Brush borderBrush = new SolidBrush(borderColor);
                Pen borderPen = new Pen(borderBrush);
                SizeF strSize = g.MeasureString(box.Text, box.Font);
                Rectangle rect = new Rectangle(box.ClientRectangle.X,
                                               box.ClientRectangle.Y + (int)(strSize.Height / 2),
                                               box.ClientRectangle.Width - 1,
                                               box.ClientRectangle.Height - (int)(strSize.Height / 2) - 1);
                // Clears the whole box to the form's BackColor before drawing, so nothing the
                // default painting left behind shows through.
                g.Clear(BackColor);
                // The two side lines run from 6 px below the frame top to 6 px past its bottom
                // edge.
                g.DrawLine(borderPen, new Point(rect.Location.X, rect.Location.Y + 6), new Point(rect.X, rect.Y + rect.Height + 6));
                g.DrawLine(borderPen, new Point(rect.X + rect.Width, rect.Y + 6), new Point(rect.X + rect.Width, rect.Y + rect.Height + 6));
                g.DrawLine(borderPen, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
                // The top edge is drawn in two pieces, up to Padding.Left and then from
                // Padding.Left plus the measured caption width, leaving a gap the width of the
                // caption.
                g.DrawLine(borderPen, new Point(rect.X, rect.Y + 6), new Point(rect.X + box.Padding.Left, rect.Y + 6));
                g.DrawLine(borderPen, new Point(rect.X + box.Padding.Left + (int)strSize.Width, rect.Y + 6), new Point(rect.X + rect.Width, rect.Y + 6));
            }
        }
        /// <summary>
        /// Both paint handlers draw with the shared _GroupBoxLineColor; a sender that is not a
        /// GroupBox becomes null through as, and DrawGroupBox then draws nothing.
        /// </summary>
        private void GroupBox4_Paint(object sender, PaintEventArgs e)
        {
            GroupBox groupbox = sender as GroupBox;
            DrawGroupBox(groupbox, e.Graphics, _GroupBoxLineColor);
        }
        private void VisitListBox_Paint(object sender, PaintEventArgs e)
        {
            GroupBox groupbox = sender as GroupBox;
            DrawGroupBox(groupbox, e.Graphics, _GroupBoxLineColor);
        }
    }
}
