/*
 * Handles the events of the settings form's option tabs and writes most choices straight into
 * Properties.Settings.Default as each control changes. The alert tab can preview an alert: it
 * builds a sample notification text, plays the chime and speech through _Broadcast1, and opens an
 * Alert window on its own STA thread. The registration section first validates the form fields. It
 * then calls pages under _URL.Dorakoko on a pool thread and passes the resulting state changes
 * back to the UI thread with Invoke. Two data-bound grids get move-up, move-down and delete
 * buttons that rebuild rows in their DataTables. Many combo boxes ignore typed keys and give up
 * focus when their list closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Management;

namespace Broadcast
{
    public partial class Setting : Form
    {
        #region GPSログ保存先
        /// <summary>
        /// An emptied box is refilled with a default folder under the desktop, for example the
        /// desktop path followed by \GPSログ. Setting Text raises TextChanged again, but the box is
        /// no longer empty, so the second call does nothing.
        /// </summary>
        private void GPSLogPathText_TextChanged(object sender, EventArgs e)
        {
            if (GPSLogPathText.Text == "")
            {
                GPSLogPathText.Text = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\GPSログ";
            }
        }
        #endregion
        #region Alert
        /// <summary>
        /// Only puts the chosen file path into the AlertPath box. A cancelled dialog leaves the box
        /// as it was.
        /// </summary>
        private void AlertPathButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new())
            {
                // Each filter is a display text and a pattern separated by "|". The mp3 entry is
                // listed first, so it is the filter selected when the dialog opens.
                openFileDialog.Filter = "mp3ファイル(*.mp3)|*.mp3|WAVファイル(*.wav)|*.wav";
                openFileDialog.FileName = "";

                //ダイアログを表示する(OKボタンが押されたかどうか)
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // ファイルパス設定
                    this.AlertPath.Text = openFileDialog.FileName;
                }
            }
        }
        /// <summary>
        /// Copies the track bar position into the setting on every scroll step and shows the same
        /// number in the label, so the label, the setting and the bar stay in step.
        /// </summary>
        private void AlertVolume_Scroll(object sender, EventArgs e)
        {
            Properties.Settings.Default.AlertVolume = AlertVolume.Value;
            AlertVolumeText.Text = AlertVolume.Value.ToString();
        }
        /// <summary>
        /// Works like the volume bar: the setting and its label follow the bar on each scroll step.
        /// </summary>
        private void AlertViewTime_Scroll(object sender, EventArgs e)
        {
            Properties.Settings.Default.AlertViewTime = AlertViewTime.Value;
            AlertViewTimeText.Text = AlertViewTime.Value.ToString();
        }
        /// <summary>
        /// Choosing a file stores its path and shows the image. Cancelling clears the saved path
        /// and restores the built-in Alert resource, so cancel works as a reset to the default
        /// picture.
        /// </summary>
        private void AlertBackImageChange_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new())
            {
                openFileDialog.Filter = "JPEGファイル(*.jpg)|*.jpg|PNGファイル(*.png)|*.png|BMPファイル(*.bmp)|*.bmp";
                openFileDialog.FileName = "";

                //ダイアログを表示する(OKボタンが押されたかどうか)
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Properties.Settings.Default.AlertBackImagePath = openFileDialog.FileName;
                    // Image.FromFile keeps the file open for as long as the Image is in use, so
                    // the chosen file stays locked while it is shown here.
                    AlertBackImage.Image = Image.FromFile(Properties.Settings.Default.AlertBackImagePath);
                }
                else
                {
                    Properties.Settings.Default.AlertBackImagePath = "";
                    AlertBackImage.Image = Properties.Resources.Alert;
                }
            }
        }
        /// <summary>
        /// Previews an alert with sample values. The shared LiveParameter fields are set first, and
        /// the sound, the speech and the window follow in that order.
        /// </summary>
        private void AlertTest_Click(object sender, EventArgs e)
        {
            Class.LiveParameter.AlertName = Properties.Settings.Default.OwnerName;
            Class.LiveParameter.AlertLiveID = "lv100000000";
            Class.LiveParameter.AlertTitle = "【AlertTest】 ここに放送タイトルが入ります。";
            // Each placeholder is replaced in turn. For example, "$AlertName: $AlertTitle
            // ($AlertLiveID)" becomes the owner name, then the sample title, then "(lv100000000)".
            // $AlertCo always becomes co0 in this test.
            string AlertText = Properties.Settings.Default.AlertComment;
            AlertText = AlertText.Replace("$AlertName", Class.LiveParameter.AlertName);
            AlertText = AlertText.Replace("$AlertCo", "co0");
            AlertText = AlertText.Replace("$AlertLiveID", Class.LiveParameter.AlertLiveID);
            AlertText = AlertText.Replace("$AlertTitle", Class.LiveParameter.AlertTitle);

            // The chime plays only when sound is switched on and a file path is saved. Otherwise
            // the preview has only the speech and the window.
            if (Properties.Settings.Default.AlertSound && !string.IsNullOrEmpty(Properties.Settings.Default.AlertPath))
            {
                _Broadcast1.Chime(Properties.Settings.Default.AlertPath, Properties.Settings.Default.AlertVolume, false);
            }

            _Broadcast1.Bouyomi(AlertText, true, false);

            // The Alert form gets its own thread and message loop, so it runs and closes apart
            // from the settings form. IsBackground means this thread does not keep the process
            // alive once the foreground threads end.
            Thread th = new Thread(OpenAlert)
            {
                Name = "OpenAlert",
                IsBackground = true
            };
            // Windows Forms windows need a single-threaded apartment. The apartment state can only
            // be set before Start.
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
        }
        /// <summary>
        /// Runs on the thread created in AlertTest_Click. Application.Run blocks until that Alert
        /// form closes, and then the thread ends.
        /// </summary>
        private void OpenAlert()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Alert());
        }
        private void AlertView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Under Mono, a saved value that is not listed selects nothing and raises this too;
            // the saved value is then kept.
            if (AlertView.SelectedItem == null)
            {
                return;
            }
            // Stores the display text of the chosen item as the setting.
            Properties.Settings.Default.AlertView = AlertView.SelectedItem.ToString();
        }
        private void AlertScreen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // int.Parse throws if the selected item is not an integer string, so the list items
            // must be plain numbers. A saved screen beyond the count selects nothing.
            if (AlertScreen.SelectedItem == null)
            {
                return;
            }
            // For example, an item "2" stores the integer 2.
            Properties.Settings.Default.AlertScreen = int.Parse(AlertScreen.SelectedItem.ToString());
        }
        #endregion
        #region ドラココ
        /// <summary>
        /// Checks the form fields, then sends a new, change or delete request to the registration
        /// pages according to FormRemarks. The button is disabled at once so a second click cannot
        /// start another request while one is running.
        /// </summary>
        private void FormUpload_Click(object sender, EventArgs e)
        {
            bool CheckMoji = false;
            FormUpload.Enabled = false;
            var ReError = "記入漏れがあるか、利用出来ない文字が含まれています。";

            // All three fields must be non-empty. The ImakokoID allows letters, digits, dot,
            // underscore and hyphen, and the NicoID allows letters, digits and underscore. The
            // name may not contain &, = or , which would split the query string built below. The
            // NicoID must also differ from the saved CommunityNo.
            if (FormImakokoID.Text.Length > 0 && FormName.Text.Length > 0 && FormNicoID.Text.Length > 0 && 
                Regex.Match(FormImakokoID.Text, @"^[a-zA-Z0-9\._-]+$").Success && 
                Regex.Match(FormNicoID.Text, @"^[a-zA-Z0-9_]+$").Success &&
                !FormName.Text.Contains("&") && 
                !FormName.Text.Contains("=") &&
                !FormName.Text.Contains(",") &&
                Properties.Settings.Default.CommunityNo != FormNicoID.Text)
            {
                // An all-digit NicoID must equal the saved UserID. With a saved UserID of "12345",
                // entering "12345" passes and "12346" gets the wrong-ID message. A non-numeric ID
                // such as "abc_1" passes without this comparison.
                if (Regex.Match(FormNicoID.Text, @"^[0-9]+$").Success)
                {
                    if(Properties.Settings.Default.UserID == FormNicoID.Text)
                    {
                        CheckMoji = true;
                    }
                    else
                    {
                        ReError = "ニコ生IDが間違っています。";
                    }
                }
                else
                {
                    CheckMoji = true;
                }
            }
            // This check comes after the others and overrides them. An 11-character name fails
            // even when every other check passed.
            if (FormName.Text.Length > 10)
            {
                ReError = "地図表示名は10文字以内です。";
                CheckMoji = false;
            }

            // The network calls run on a pool thread so the form stays responsive. The field
            // values are read here first, and the UI controls are updated through Invoke.
            var remarks = FormRemarks.SelectedIndex;
            var formName = FormName.Text;
            var formImakokoID = FormImakokoID.Text;
            var formNicoID = FormNicoID.Text;
            // CheckMoji and ReError are fixed before Task.Run and are only read inside it. The
            // control values are copied into locals first, because the lambda runs off the UI
            // thread.
            Task.Run(() =>
            {
                try
                {
                    // The using block disposes the DorakokoAccess when the lambda leaves it,
                    // including by the early return.
                    using (var dra = new DorakokoAccess())
                    {
                        if (CheckMoji)
                        {
                            // Index 0 is a new registration, 1 a change and 2 a delete. These
                            // match the Remarks values NewID, ChangeID and DeleteID sent in the
                            // queries.
                            if (remarks == 0)
                            {
                                // First asks Activation.cgi about this AppID. A reply containing
                                // "OK!" means this device is already registered, and no account
                                // request is sent.
                                if (dra.GetDorakokoPage(_URL.Dorakoko + "Activation.cgi?" + Properties.Settings.Default.AppID).Contains("OK!"))
                                {
                                    // The message boxes have no owner window because they are
                                    // shown from the pool thread. DefaultDesktopOnly puts them on
                                    // the active desktop.
                                    _ = MessageBox.Show("この端末は、すでに登録されています。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                    Invoke((MethodInvoker)(() =>
                                    {
                                        Properties.Settings.Default.DorakokoActivation = true;
                                        this.Activation.Text = "アクティベーション済み";
                                        FormRemarks.SelectedIndex = 0;
                                        FormUpload.Enabled = false;
                                    }));
                                    // Leaving the lambda here skips the final Invoke, so in this
                                    // case the upload button stays disabled.
                                    return;
                                }
                                else
                                {
                                    // The query sends the values copied before Task.Run. Any reply
                                    // that contains "OK!" counts as success.
                                    if (dra.GetDorakokoPage(_URL.Dorakoko + "Account.cgi?" + "AppID=" + Properties.Settings.Default.AppID + "&UserName=" + formName + "&UserID=" + formImakokoID + "&NicoID=" + formNicoID + "&Remarks=NewID").Contains("OK!"))
                                    {
                                        _ = MessageBox.Show("新規登録が完了しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                        Invoke((MethodInvoker)(() =>
                                        {
                                            Properties.Settings.Default.DorakokoActivation = true;
                                            this.Activation.Text = "アクティベーション済み";
                                            this.Activation.Enabled = false;
                                            FormRemarks.SelectedIndex = 1;
                                            FormUpload.Enabled = false;
                                            // This runs inside Invoke on the UI thread, so it
                                            // reads the text box directly. The text is the same as
                                            // the copied formImakokoID unless the box was edited
                                            // during the request.
                                            this.ImakokoUser.Text = FormImakokoID.Text;
                                            Properties.Settings.Default.ImakokoUser = FormImakokoID.Text;
                                        }));
                                    }
                                    else
                                    {
                                        _ = MessageBox.Show("このドラココIDはすでに利用されています。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            else if (remarks == 1)
                            {
                                // A change uses the same parameters with Remarks=ChangeID. On
                                // success it also calls _Broadcast1.SetDorakokoName after the new
                                // ImakokoUser is stored.
                                if (dra.GetDorakokoPage(_URL.Dorakoko + "Account.cgi?" + "AppID=" + Properties.Settings.Default.AppID + "&UserName=" + formName + "&UserID=" + formImakokoID + "&NicoID=" + formNicoID + "&Remarks=ChangeID").Contains("OK!"))
                                {
                                    _ = MessageBox.Show("修正が完了しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                    Invoke((MethodInvoker)(() =>
                                    {
                                        Properties.Settings.Default.DorakokoActivation = true;
                                        this.Activation.Text = "アクティベーション済み";
                                        this.Activation.Enabled = false;
                                        FormRemarks.SelectedIndex = 1;
                                        FormUpload.Enabled = false;
                                        this.ImakokoUser.Text = FormImakokoID.Text;
                                        Properties.Settings.Default.ImakokoUser = FormImakokoID.Text;
                                        _Broadcast1.SetDorakokoName();
                                    }));
                                }
                                else
                                {
                                    _ = MessageBox.Show("申請に失敗しました。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                }
                            }
                            else if (remarks == 2 && MessageBox.Show("アカウントを削除しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                            {
                                // This request runs only when index 2 is selected and the user
                                // answered Yes to the confirmation in the condition above.
                                // Answering No sends nothing.
                                if (dra.GetDorakokoPage(_URL.Dorakoko + "Account.cgi?" + "AppID=" + Properties.Settings.Default.AppID + "&UserName=" + formName + "&UserID=" + formImakokoID + "&NicoID=" + formNicoID + "&Remarks=DeleteID").Contains("OK!"))
                                {
                                    _ = MessageBox.Show("削除が完了しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                    Invoke((MethodInvoker)(() =>
                                    {
                                        // A successful delete undoes the activation, clears the
                                        // three form fields, and then refills the Nico ID from the
                                        // saved UserID through GetNicoID_Click.
                                        Properties.Settings.Default.DorakokoActivation = false;
                                        this.Activation.Text = "アクティベーション";
                                        this.Activation.Enabled = true;
                                        FormRemarks.SelectedIndex = 0;
                                        FormUpload.Enabled = true;
                                        this.FormName.Text = "";
                                        this.FormImakokoID.Text = "";
                                        this.FormNicoID.Text = "";
                                        this.ImakokoUser.Text = "";
                                        GetNicoID_Click(this, EventArgs.Empty);
                                    }));
                                }
                                else
                                {
                                    _ = MessageBox.Show("申請に失敗しました。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                }
                            }
                        }
                        else
                        {
                            // ReError holds the last message chosen by the checks. If no specific
                            // check set it, it is the general missing-or-invalid-characters text.
                            _ = MessageBox.Show(ReError, "警告", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        }
                    }
                }
                catch
                {
                }

                // Reached on every path except the already-registered return, including after any
                // exception caught above. Invoke is synchronous, so this runs after any earlier
                // Invoke has finished and enables the button again even where that Invoke disabled
                // it.
                Invoke((MethodInvoker)(() => FormUpload.Enabled = true));
            });
        }
        private void FormRemarks_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormRemarksCheck();
        }
        /// <summary>
        /// Upload is blocked only for a new registration on a device that is already activated. The
        /// change and delete choices keep the button usable.
        /// </summary>
        private void FormRemarksCheck()
        {
            if (FormRemarks.SelectedIndex == 0 && Properties.Settings.Default.DorakokoActivation)
            {
                FormUpload.Enabled = false;
            }
            else
            {
                FormUpload.Enabled = true;
            }
        }
        /// <summary>
        /// Sends the activation query synchronously on the UI thread and sets the flag, the button
        /// text and the button state from the reply. If an exception occurs, nothing is changed.
        /// </summary>
        private void Activation_Click(object sender, EventArgs e)
        {
            using (var dra = new DorakokoAccess())
            {
                try
                {
                    if (dra.GetDorakokoPage(_URL.Dorakoko + "Activation.cgi?" + Properties.Settings.Default.AppID).Contains("OK!"))
                    {
                        Properties.Settings.Default.DorakokoActivation = true;
                        Activation.Text = "アクティベーション済み";
                        Activation.Enabled = false;
                        FormRemarksCheck();
                    }
                    else
                    {
                        Properties.Settings.Default.DorakokoActivation = false;
                        Activation.Text = "アクティベーション";
                        Activation.Enabled = true;
                        FormRemarksCheck();
                    }
                }
                catch
                {
                }
            }
        }
        #endregion
        #region WhatToday
        /// <summary>
        /// Index 0 does not reload, so the current rows stay. Indexes 1 to 3 choose the data name
        /// passed to ReadWhatToday.
        /// </summary>
        private void WhatTodaySelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (WhatTodaySelect.SelectedIndex != 0)
            {
                dataSet1.Clear();

                if (WhatTodaySelect.SelectedIndex == 1)
                {
                    ReadWhatToday("Anniversary");
                }
                else if (WhatTodaySelect.SelectedIndex == 2)
                {
                    ReadWhatToday("Flower");
                }
                else if (WhatTodaySelect.SelectedIndex == 3)
                {
                    ReadWhatToday("Gem");
                }

                // After the reload, the rows are sorted ascending by the column of the current
                // cell. With no current cell they keep their loaded order.
                if (dataGridView1.CurrentCell != null)
                {
                    DataGridViewColumn newColumn = dataGridView1.CurrentCell.OwningColumn;
                    ListSortDirection direction = ListSortDirection.Ascending;
                    dataGridView1.Sort(newColumn, direction);
                }
            }
        }
        /// <summary>
        /// Clears the set and passes it by ref to Class.Database.ChangeWhatToday together with the
        /// chosen name.
        /// </summary>
        private void ReadWhatToday(string FileName)
        {
            dataSet1.Clear();
            Class.Database.ChangeWhatToday(FileName, ref this.dataSet1);
        }
        /// <summary>
        /// Clearing ActiveControl takes focus away from the combo box after its list closes.
        /// </summary>
        private void WhatTodaySelect_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }
        #endregion
        #region TwitterApp
        /// <summary>
        /// Copies the saved UserID into the Nico ID field. Deleting an account also calls this to
        /// refill the field.
        /// </summary>
        private void GetNicoID_Click(object sender, EventArgs e)
        {
            FormNicoID.Text = Properties.Settings.Default.UserID;
        }
        #endregion
        #region ドロップダウンメニュー
        /// <summary>
        /// In this section, each KeyPress handler marks every key as handled, so typing cannot
        /// change the combo text. Each DropDownClosed handler clears ActiveControl so focus leaves
        /// the list once a choice is made.
        /// </summary>
        private void CbSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void CbSerial_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        private void CbBaud_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void CbBaud_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }
        private void CbSerialBluetooth_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        private void CbSerialBluetooth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void CbBaudBluetooth_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        private void CbBaudBluetooth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void Speaker_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void Speaker_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        private void Emotion_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void Emotion_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        private void NAirBackNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void NAirBackNum_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        private void XsplitBackNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void XsplitBackNum_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }

        private void OBSBackNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void OBSBackNum_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }


        private void AlertView_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void AlertView_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }
        private void AlertScreen_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void AlertScreen_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }


        private void DeviceSE_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void DeviceSE_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }
        private void JukeboxDevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void JukeboxDevice_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }
        private void FormRemarks_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void FormRemarks_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }
        /// <summary>
        /// Starts Explorer with the saved jukebox folder as its argument, which opens that folder.
        /// </summary>
        private void JukeboxPathOpen_Click(object sender, EventArgs e)
        {
            _ = Process.Start("explorer.exe", Properties.Settings.Default.JukeboxPlayPath);
        }
        private void OpenDestination_Click(object sender, EventArgs e)
        {
            // Hands the work to _Broadcast1's own click handler and passes this form as the
            // sender.
            _Broadcast1.DestinationRegist_Click(this, EventArgs.Empty);
        }
        #endregion
        #region コメントボタン
        /// <summary>
        /// Loads the five saved flags into the buttons. Setting Checked can raise the
        /// CheckedChanged handlers below, and they write the same values back.
        /// </summary>
        private void ButtonSetting()
        {
            ButtonReset.Checked = Properties.Settings.Default.ButtonReset;
            ButtonSpeech.Checked = Properties.Settings.Default.ButtonSpeech;
            ButtonScene.Checked = Properties.Settings.Default.ButtonScene;
            ButtonSkip.Checked = Properties.Settings.Default.ButtonSkip;
            ButtonRestart.Checked = Properties.Settings.Default.ButtonRestart;
        }
        /// <summary>
        /// Each of the five handlers writes all five flags, so after any selection exactly one flag
        /// is true. The event for the button being unchecked does nothing, and the newly checked
        /// button's handler does the writing.
        /// </summary>
        private void ButtonReset_CheckedChanged(object sender, EventArgs e)
        {
            if (ButtonReset.Checked)
            {
                Properties.Settings.Default.ButtonReset = true;
                Properties.Settings.Default.ButtonSpeech = false;
                Properties.Settings.Default.ButtonScene = false;
                Properties.Settings.Default.ButtonSkip = false;
                Properties.Settings.Default.ButtonRestart = false;
            }
        }
        private void ButtonSpeech_CheckedChanged(object sender, EventArgs e)
        {
            if (ButtonSpeech.Checked)
            {
                Properties.Settings.Default.ButtonReset = false;
                Properties.Settings.Default.ButtonSpeech = true;
                Properties.Settings.Default.ButtonScene = false;
                Properties.Settings.Default.ButtonSkip = false;
                Properties.Settings.Default.ButtonRestart = false;
            }
        }
        private void ButtonScene_CheckedChanged(object sender, EventArgs e)
        {
            if (ButtonScene.Checked)
            {
                Properties.Settings.Default.ButtonReset = false;
                Properties.Settings.Default.ButtonSpeech = false;
                Properties.Settings.Default.ButtonScene = true;
                Properties.Settings.Default.ButtonSkip = false;
                Properties.Settings.Default.ButtonRestart = false;
            }
        }
        private void ButtonSkip_CheckedChanged(object sender, EventArgs e)
        {
            if (ButtonSkip.Checked)
            {
                Properties.Settings.Default.ButtonReset = false;
                Properties.Settings.Default.ButtonSpeech = false;
                Properties.Settings.Default.ButtonScene = false;
                Properties.Settings.Default.ButtonSkip = true;
                Properties.Settings.Default.ButtonRestart = false;
            }
        }
        private void ButtonRestart_CheckedChanged(object sender, EventArgs e)
        {
            if (ButtonRestart.Checked)
            {
                Properties.Settings.Default.ButtonReset = false;
                Properties.Settings.Default.ButtonSpeech = false;
                Properties.Settings.Default.ButtonScene = false;
                Properties.Settings.Default.ButtonSkip = false;
                Properties.Settings.Default.ButtonRestart = true;
            }
        }
        #endregion
        #region テキスト出力
        /// <summary>
        /// Copies the path text of TextOutput.txt, not its contents. UserDataPath is joined
        /// directly to the file name, so it must end with a path separator. Clipboard errors are
        /// ignored.
        /// </summary>
        private void ClipboardCopy_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Clipboard.SetText(Properties.Settings.Default.UserDataPath + @"TextOutput.txt");
            }
            catch
            {

            }
        }
        /// <summary>
        /// Moves the current row up one place. It copies the row's values into a new row, removes
        /// the old row through the grid and inserts the copy one index higher. For example, with
        /// x=3 the row is removed, the copy goes in at 2, and the current cell moves to row 2 in
        /// the same column. The top row (x=0) is not moved.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            try
            {
                int x = dataGridView5.CurrentRow.Index;
                if (x > 0)
                {
                    var dt = dataSet5.Tables["テキスト出力"];
                    var setdata = dt.Rows[x].ItemArray;
                    var r = dt.NewRow();
                    r.ItemArray = setdata;
                    dataGridView5.Rows.RemoveAt(x);
                    dataSet5.Tables["テキスト出力"].Rows.InsertAt(r, --x);

                    dataGridView5.CurrentCell = dataGridView5[dataGridView5.CurrentCell.ColumnIndex, x];
                    dataGridView5.Refresh();
                }
            }
            catch
            {
            }
        }
        private void Button6_Click(object sender, EventArgs e)
        {
            try
            {
                int x = dataGridView5.CurrentRow.Index;
                // The binding manager's Count covers the bound rows only. With a count of 5, x=4
                // is the last row and stays put, while x=2 moves to index 3.
                if (x < (dataGridView5.BindingContext[dataGridView5.DataSource, dataGridView5.DataMember]).Count - 1)
                {
                    var dt = dataSet5.Tables["テキスト出力"];
                    var setdata = dt.Rows[x].ItemArray;
                    var r = dt.NewRow();
                    r.ItemArray = setdata;
                    dataGridView5.Rows.RemoveAt(x);
                    dataSet5.Tables["テキスト出力"].Rows.InsertAt(r, ++x);

                    dataGridView5.CurrentCell = dataGridView5[dataGridView5.CurrentCell.ColumnIndex, x];
                    dataGridView5.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The guard stops a delete when nothing is selected or when the placeholder row for new
        /// entries is current.
        /// </summary>
        private void Button11_Click(object sender, EventArgs e)
        {
            //削除ボタン
            if (dataGridView5.CurrentRow == null || dataGridView5.CurrentRow.IsNewRow)
            {
                return;
            }
            int x = dataGridView5.CurrentRow.Index;
            // There is no try block here, unlike the move buttons, so an out-of-range index after
            // deleting the last row is not caught here.
            dataGridView5.Rows.RemoveAt(x);

            // Selects the same index again, which now holds the row that followed the deleted one.
            dataGridView5.CurrentCell = dataGridView5[dataGridView5.CurrentCell.ColumnIndex, x];
            dataGridView5.Refresh();
        }
        #endregion
        #region データグリッドビュー

        /// <summary>
        /// Draws a 1-based row number in the row header, right-aligned and centred vertically. Row
        /// index 0 shows "1", and Inflate(-2, -2) keeps the text 2 pixels inside each edge of the
        /// header.
        /// </summary>
        private void DataGridView5_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.RowHeadersVisible)
            {
                Rectangle indexRect = new(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
                indexRect.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.InheritedRowStyle.Font,
                    indexRect,
                    e.InheritedRowStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }
        /// <summary>
        /// Handling DataError replaces the grid's default error dialog. Setting Cancel cancels the
        /// operation that failed. The handlers for the other grids do the same.
        /// </summary>
        private void DataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        private void DataGridView2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        private void DataGridView3_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        private void DataGridView4_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        private void DataGridView5_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        private void DataGridView6_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        private void DataGridView7_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion
        #region してい
        /// <summary>
        /// A tree node's index selects the tab at the same index, so the nodes and the tabs must be
        /// in the same order.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // 選択されたノードのインデックスを調べる
            tabControl1.SelectedIndex = e.Node.Index;
        }
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the tree in step when the tab is changed directly. Nodes[...] indexes the
            // top-level nodes, and focus is then moved to the tree.
            treeView1.SelectedNode = treeView1.Nodes[tabControl1.SelectedIndex];
            _ = treeView1.Focus();
        }
        #endregion
        #region 自動通知
        /// <summary>
        /// Same move-up steps as the text-output grid, applied to the AutoNotification table.
        /// </summary>
        private void Button10_Click(object sender, EventArgs e)
        {
            try
            {
                int x = dataGridView6.CurrentRow.Index;
                if (x > 0)
                {
                    var dt = dataSet6.Tables["AutoNotification"];
                    var setdata = dt.Rows[x].ItemArray;
                    var r = dt.NewRow();
                    r.ItemArray = setdata;
                    dataGridView6.Rows.RemoveAt(x);
                    dataSet6.Tables["AutoNotification"].Rows.InsertAt(r, --x);

                    dataGridView6.CurrentCell = dataGridView6[dataGridView6.CurrentCell.ColumnIndex, x];
                    dataGridView6.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same move-down steps and last-row limit as the text-output grid, applied to the
        /// AutoNotification table.
        /// </summary>
        private void Button9_Click(object sender, EventArgs e)
        {
            try
            {
                int x = dataGridView6.CurrentRow.Index;
                if (x < (dataGridView6.BindingContext[dataGridView6.DataSource, dataGridView6.DataMember]).Count - 1)
                {
                    var dt = dataSet6.Tables["AutoNotification"];
                    var setdata = dt.Rows[x].ItemArray;
                    var r = dt.NewRow();
                    r.ItemArray = setdata;
                    dataGridView6.Rows.RemoveAt(x);
                    dataSet6.Tables["AutoNotification"].Rows.InsertAt(r, ++x);

                    dataGridView6.CurrentCell = dataGridView6[dataGridView6.CurrentCell.ColumnIndex, x];
                    dataGridView6.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same delete steps as the text-output grid, applied to dataGridView6.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            //削除ボタン
            if (dataGridView6.CurrentRow == null || dataGridView6.CurrentRow.IsNewRow)
            {
                return;
            }
            int x = dataGridView6.CurrentRow.Index;
            // As with the text-output list, selecting index x after the last row is gone throws.
            dataGridView6.Rows.RemoveAt(x);

            dataGridView6.CurrentCell = dataGridView6[dataGridView6.CurrentCell.ColumnIndex, x];
            dataGridView6.Refresh();
        }
        /// <summary>
        /// Same row numbering as dataGridView5.
        /// </summary>
        private void DataGridView6_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.RowHeadersVisible)
            {
                Rectangle indexRect = new(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
                indexRect.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.InheritedRowStyle.Font,
                    indexRect,
                    e.InheritedRowStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }
        #endregion
        #region keepalive
        /// <summary>
        /// When the text starts with "/", every "/" in it is replaced, not just the first, so
        /// "/a/b" becomes "#a#b". Setting Text raises this handler again, and it stops because the
        /// text no longer starts with "/".
        /// </summary>
        private void KeepaliveRe_TextChanged(object sender, EventArgs e)
        {
            if (KeepaliveRe.Text.StartsWith("/"))
            {
                KeepaliveRe.Text = KeepaliveRe.Text.Replace("/", @"#");
            }
        }
        #endregion
        #region 地理院逆ジオコーディング
        private void GeocodingHostName_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }
        /// <summary>
        /// Stores the displayed Text, which after a selection equals the chosen item's text.
        /// </summary>
        private void GeocodingHostName_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.GeocodingHostName = GeocodingHostName.Text;
        }
        #endregion
        #region 速度表記
        /// <summary>
        /// Ignores events where nothing is selected, so the saved value is kept.
        /// </summary>
        private void SelectSign_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectSign.SelectedItem == null)
            {
                return;
            }
            Properties.Settings.Default.SelectSign = SelectSign.SelectedItem.ToString();
        }
        private void SelectSign_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }
        #endregion
        #region 坂路表記
        /// <summary>
        /// Stores the choice under SlopeText, not under a setting named after the control.
        /// </summary>
        private void SelectSlope_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectSlope.SelectedItem == null)
            {
                return;
            }
            Properties.Settings.Default.SlopeText = SelectSlope.SelectedItem.ToString();
        }
        private void SelectSlope_DropDownClosed(object sender, EventArgs e)
        {
            ActiveControl = null;
        }
        private void SelectSlope_DropDown(object sender, EventArgs e)
        {
            //リストの横幅＝コンボボックスの横幅
            SelectSlope.DropDownWidth = SelectSlope.Width;

            //リストの横幅が表示しきれないときは
            //リストの横幅をリスト内の文字列が入るように調節する
            using (var g = CreateGraphics())
            {
                float maxWidth = 0;
                foreach (var text in SelectSlope.Items)
                {
                    // Measures each item with the form's font. For example, a longest item of
                    // 180.4 pixels becomes 205.4 after the margin is added and rounds to 205.
                    // decimal.Round rounds halves to even, so 179.5 + 25 = 204.5 gives 204.
                    maxWidth = Math.Max(maxWidth, g.MeasureString(text.ToString(), this.Font).Width);
                }
                // 25を足してるのはスクロールバーと枠の幅分
                maxWidth += 25f;
                // decimal型に変換変換
                // 四捨五入
                // int型に変換
                var ddWidth = (int)decimal.Round((decimal)maxWidth, 0);

                // ddWidthが作業領域の幅を超えている場合
                if (ddWidth > Screen.GetWorkingArea(this).Width)
                {
                    // 作業領域の幅にする
                    ddWidth = Screen.GetWorkingArea(this).Width;
                }

                // ドロップダウンの幅を超えている場合
                if (ddWidth > SelectSlope.DropDownWidth)
                {
                    // The list width only grows past the combo width set at the start of the
                    // method and never shrinks below it.
                    SelectSlope.DropDownWidth = ddWidth;
                }
            }
        }
        #endregion
    }
}
