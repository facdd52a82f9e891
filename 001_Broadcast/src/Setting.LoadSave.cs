/*
 * Fills the settings window from saved application settings and user-data tables, writes the
 * user's choices back to Settings.Default as controls change, and saves everything again when the
 * window closes. Setting_Load turns on double buffering, restores the saved bounds, starts a
 * background fade-in and calls LoadSetting. LoadSetting fills the controls inside try blocks, so a
 * step that throws skips the rest of its block but not the later blocks. Many change handlers
 * write to Settings.Default straight away. SaveSetting, reached from FormClosing, rebuilds the
 * user-data tables, writes the seven datasets and the next-live count, and then persists
 * Settings.Default unless End is true. The Devices list mirrors the two audio device boxes by
 * index, and serialPort1 is shared by the GPS port scan, CheckReceive and OffGPS.
 */
using Broadcast.Class;
using Broadcast.Properties;
using CoordinateSharp;
using FlacLibSharp;
using Newtonsoft.Json;
using OpenAI_API.Chat;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.EncOpus;
using Un4seen.Bass.AddOn.Flac;
using Un4seen.Bass.AddOn.Mix;
using Un4seen.Bass.AddOn.Sfx;
using Un4seen.Bass.Misc;
using VoiceTextWebAPI.Client;

namespace Broadcast
{
    public partial class Setting : Form
    {
        /// <summary>
        /// Supplies the byte arrays that the constructor decodes with enc for the Bass.Net
        /// registration call.
        /// </summary>
        private readonly Class.URL _URL = new Class.URL();

        private readonly Encoding enc = Encoding.UTF8;

        /// <summary>
        /// Queried in LoadSetting for the model IDs offered in ChatGPT_ModelBox.
        /// </summary>
        private readonly ChatGPT_Model model = new ChatGPT_Model();

        /// <summary>
        /// Holds the same "name id" strings, in the same order, as the items of JukeboxDevice and
        /// DeviceSE, so a SelectedIndex from either box indexes straight into it. Only MusicDevice
        /// fills it, and it clears the list first.
        /// </summary>
        private readonly List<string> Devices = new List<string>();
        public Setting(Broadcast _Broadcast)
        {
            // Registration is done before the designer code runs and before any BASS call, such as
            // the device listing in MusicDevice.
            BassNet.Registration(enc.GetString(_URL.BassNetRegistrationID), enc.GetString(_URL.BassNetRegistrationKey));
            InitializeComponent();
            // Keeps the owning Broadcast form so the rest of this class can reach it.
            _Broadcast1 = _Broadcast;
        }

        private void Setting_Load(object sender, EventArgs e)
        {
            //ダブルバッファリングに変更
            Type _Type = typeof(DataGridView);
            // DoubleBuffered is a protected member of Control, so it can only be set from outside
            // through reflection with the NonPublic flag. Buffering stops the seven grids from
            // flickering while they repaint.
            System.Reflection.PropertyInfo _PropertyInfo = _Type.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            _PropertyInfo.SetValue(dataGridView1, true, null);
            _PropertyInfo.SetValue(dataGridView2, true, null);
            _PropertyInfo.SetValue(dataGridView3, true, null);
            _PropertyInfo.SetValue(dataGridView4, true, null);
            _PropertyInfo.SetValue(dataGridView5, true, null);
            _PropertyInfo.SetValue(dataGridView6, true, null);
            _PropertyInfo.SetValue(dataGridView7, true, null);
            // The row numbers drawn after each row take the row style's font, which Mono leaves unset.
            foreach (DataGridView grid in new[] { dataGridView3, dataGridView5, dataGridView6, dataGridView7 }) grid.RowTemplate.DefaultCellStyle.Font = grid.RowsDefaultCellStyle.Font = grid.Font;

            // Restores the bounds that Setting_ResizeEnd stores, so the window reopens where it
            // was left.
            Bounds = Settings.Default.SettingBounds;
            Taskmenu();
            // Handles pending window messages so the form can paint before the fade worker and the
            // long LoadSetting run.
            Application.DoEvents();
            OpacityTimer = new BackgroundWorker();
            OpacityTimer.DoWork += new DoWorkEventHandler(OpacityTimer_DoWork);
            // The worker changes Opacity through Invoke, which runs on the UI thread. Its steps
            // therefore wait until Setting_Load, including LoadSetting, has returned.
            OpacityTimer.RunWorkerAsync();
            LoadSetting();
        }

        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // The Opacity property clamps values above 1, so adding 0.1 at a time eventually lands
            // on exactly 1 and ends the loop. Each step is followed by a pause of
            // LiveParameter.Opacity.
            while (Opacity != 1d)
            {
                Invoke(new Action(() => Opacity += 0.1));
                Thread.Sleep(LiveParameter.Opacity);
            }
        }

        private void Setting_Shown(object sender, EventArgs e)
        {
            // Selecting the first node and focusing the tree happens at Shown, after Load has
            // filled every control.
            treeView1.SelectedNode = treeView1.Nodes[0];
            treeView1.Focus();
        }

        private void LoadSetting()
        {
            // A single try covers everything down to the next-live count. An exception at any
            // line, such as an out-of-range saved index, skips every later line in this block.
            // Loading then resumes at Database.LoadSetting.
            try
            {
                // Hides three of the four group boxes switched by RadioButton1 to RadioButton4.
                // The RadioButton handlers show one box at a time.
                groupBox41.Visible = false;
                groupBox38.Visible = false;
                groupBox39.Visible = false;
                PowerManagementPolicy.Text = Settings.Default.PowerManagementPolicy;
                ImakokoUser.Text = Settings.Default.ImakokoUser;
                GeocodingHostName.Text = Settings.Default.GeocodingHostName;
                // Only one GPS mode is applied, with priority logger, then smart, then sensor. If
                // all three flags are false, the panels and check boxes keep their designer state.
                if (Settings.Default.ImakokoLogger)
                {
                    GPSpanel1.Visible = false;
                    GPSpanel2.Visible = true;
                    GPSpanel3.Visible = false;
                    GPSlogger.Checked = true;
                }
                else if (Settings.Default.ImakokoSmart)
                {
                    GPSpanel1.Visible = false;
                    GPSpanel2.Visible = false;
                    GPSpanel3.Visible = true;
                    GPSsmart.Checked = true;
                }
                else if (Settings.Default.GPSsensor)
                {
                    GPSpanel1.Visible = true;
                    GPSpanel2.Visible = false;
                    GPSpanel3.Visible = false;
                    GPSsensor.Checked = true;
                }
                // Saved port and baud values are put in as text before the port lists are filled,
                // so a saved port shows even when it is no longer attached.
                cbSerial.Text = Settings.Default.SerialProt;
                cbBaud.Text = Settings.Default.SerialBaud;
                cbSerialBluetooth.Text = Settings.Default.cbSerialBluetooth;
                // The Bluetooth baud rate is stored as an int and shown as text.
                // CbBaudBluetooth_SelectedIndexChanged parses it back.
                cbBaudBluetooth.Text = Settings.Default.cbBaudBluetooth.ToString();

                // If port enumeration fails, the lists are left as they were and loading goes on.
                try
                {
                    var ports = SerialPort.GetPortNames();
                    Array.Sort(ports);
                    foreach (var p in ports)
                    {
                        // Only cbSerial is checked for duplicates, and each new port is added to
                        // both lists. With COM3 and COM1 attached, both lists get COM1 and then
                        // COM3 after the sort.
                        if (cbSerial.Items.IndexOf(p) is -1)
                        {
                            cbSerial.Items.Add(p);
                            cbSerialBluetooth.Items.Add(p);
                        }
                    }
                }
                catch { }

                // Once activation is recorded, the activation button shows it as done, and both it
                // and FormUpload are disabled.
                if (Settings.Default.DorakokoActivation)
                {
                    Activation.Text = "アクティベーション済み";
                    Activation.Enabled = false;
                    FormUpload.Enabled = false;
                }

                // The two speech-engine flags are applied in turn. If both are true, the Bouyomi
                // block runs second and leaves Bouyomi checked with groupBox6 shown.
                if (Settings.Default.VoicetextTalk)
                {
                    BouyomiTalk.Checked = false;
                    VoicetextTalk.Checked = true;
                    groupBox35.Visible = true;
                    groupBox6.Visible = false;
                }
                if (Settings.Default.BouyomiTalk)
                {
                    VoicetextTalk.Checked = false;
                    BouyomiTalk.Checked = true;
                    groupBox35.Visible = false;
                    groupBox6.Visible = true;
                }

                BouyomiHTTP.Checked = Settings.Default.BouyomiHTTP;

                // Setting SelectedIndex to a saved value outside a box's item range throws, which
                // ends this try block.
                NAirBackNum.SelectedIndex = Settings.Default.NAirBackNum;
                OBSBackNum.SelectedIndex = Settings.Default.OBSBackNum;
                XsplitBackNum.SelectedIndex = Settings.Default.XsplitBackNum;

                // The three tool buttons are applied in the order N Air, OBS, XSplit. The group
                // made visible by the last checked one stays visible.
                NAir_radioButton.Checked = Settings.Default.NAir_radioButton;
                if (NAir_radioButton.Checked)
                {
                    NAirGroup.Visible = true;
                    XsplitGroup.Visible = false;
                    OBSGroup.Visible = false;
                }
                OBS_radioButton.Checked = Settings.Default.OBS_radioButton;
                if (OBS_radioButton.Checked)
                {
                    NAirGroup.Visible = false;
                    XsplitGroup.Visible = false;
                    OBSGroup.Visible = true;
                }
                Xsplit_radioButton.Checked = Settings.Default.Xsplit_radioButton;
                if (Xsplit_radioButton.Checked)
                {
                    NAirGroup.Visible = false;
                    XsplitGroup.Visible = true;
                    OBSGroup.Visible = false;
                }

                try
                {
                    // Each model's ModelID string becomes an item. The saved model is selected
                    // only if its ID string is among the items. A failure here leaves the box as
                    // filled so far and loading continues.
                    foreach (var a in model.GetModel())
                    {
                        ChatGPT_ModelBox.Items.Add(a.ModelID.ToString());
                    }
                    ChatGPT_ModelBox.SelectedItem = Settings.Default.ChatGPT_Model.ModelID.ToString();
                }
                catch { }

                AlertVolume.Value = Settings.Default.AlertVolume;
                AlertVolumeText.Text = Settings.Default.AlertVolume.ToString();
                AlertViewTime.Value = Settings.Default.AlertViewTime;
                AlertViewTimeText.Text = Settings.Default.AlertViewTime.ToString();
                // With no saved path, or one whose file is gone, the built-in alert image is shown.
                if (System.IO.File.Exists(Settings.Default.AlertBackImagePath))
                {
                    AlertBackImage.Image = Image.FromFile(Settings.Default.AlertBackImagePath);
                }
                else
                {
                    AlertBackImage.Image = Resources.Alert;
                }
                AlertView.SelectedItem = Settings.Default.AlertView;

                // Screens are numbered from 1 in Screen.AllScreens order, so two monitors give "1"
                // and "2". The saved int is matched as a string against these items.
                int ScreenCount = 1;
                foreach (Screen s in Screen.AllScreens)
                {
                    AlertScreen.Items.Add(ScreenCount.ToString());
                    ScreenCount++;
                }
                AlertScreen.SelectedItem = Settings.Default.AlertScreen.ToString();

                ButtonSetting();

                NewsCategory.Text = Settings.Default.NewsCategory;
                SelectSign.SelectedItem = Settings.Default.SelectSign;
                Database.SetSlope(ref SelectSlope);
                SelectSlope.SelectedItem = Settings.Default.SlopeText;

                // cnt starts at 1 and is passed by ref, so 1 is shown unless Database.SetCount
                // assigns a value.
                int cnt = 1;
                Database.SetCount(ref cnt);
                NextLiveCount.Value = cnt;
            }
            catch { }

            // Runs outside the try above, so the seven datasets are loaded even when filling a
            // control failed.
            Database.LoadSetting(ref dataSet1, ref dataSet2, ref dataSet3, ref dataSet4, ref dataSet5, ref dataSet6, ref dataSet7);

            // Sorts the first grid ascending by the column of its current cell. With no current
            // cell, for example an empty grid, no sort is done.
            if (dataGridView1.CurrentCell != null)
            {
                var column = dataGridView1.CurrentCell.OwningColumn;
                var direction = ListSortDirection.Ascending;
                dataGridView1.Sort(column, direction);
            }

            // The same rule is applied live by UserNameReNew_CheckedChanged: when renewal is on,
            // the grid cannot be edited.
            if (Settings.Default.UserNameReNew)
            {
                dataGridView2.Enabled = false;
            }
            else
            {
                dataGridView2.Enabled = true;
            }

            try
            {
                panel4.Visible = false;

                // The minimum is set before Value is assigned, because a TrackBar throws when
                // Value lies outside its range. Such a throw is caught and also skips the label
                // update.
                JukeboxVolume.Minimum = (int)Settings.Default.JukeboxVolumeMin;
                // With Normalize on, the ceiling is 80 and a stored volume above it is lowered in
                // the settings too. A saved 95, for example, becomes 80 before being shown.
                if (Settings.Default.Normalize == true)
                {
                    JukeboxVolume.Maximum = 80;
                    if (Settings.Default.JukeboxVolume > 80)
                    {
                        Settings.Default.JukeboxVolume = 80;
                    }
                }
                else
                {
                    JukeboxVolume.Maximum = 100;
                }
                JukeboxVolume.Value = Settings.Default.JukeboxVolume;
                JukeboxVolumeNum.Text = JukeboxVolume.Value.ToString();
            }
            catch { }

            // MusicDevice is also run by both device reload buttons.
            try
            {
                MusicDevice();
            }
            catch { }

            //再生リスト
            if (Settings.Default.PlayListFormat == 0) { PlayListFormatAlbum.Checked = true; }
            else if (Settings.Default.PlayListFormat == 1) { PlayListFormatTitle.Checked = true; }
            else if (Settings.Default.PlayListFormat == 2) { PlayListFormatArtist.Checked = true; }
            // Saved values 0 to 2 select the folder, ascending or descending file sort. Any other
            // value leaves these buttons as the designer set them.
            if (Settings.Default.FileListSort == 0) { FileListSortFolder.Checked = true; }
            else if (Settings.Default.FileListSort == 1) { FileListSortAscending.Checked = true; }
            else if (Settings.Default.FileListSort == 2) { FileListSortDescending.Checked = true; }

            // Shows the value the trackbar already holds. The label is then kept in step by
            // GotouchiSEVolume_Scroll.
            GotouchiSEVolumeNum.Text = GotouchiSEVolume.Value.ToString();
        }

        private void Setting_ResizeEnd(object sender, EventArgs e)
        {
            // ウィンドウ状態判定の保存
            if (WindowState == FormWindowState.Normal)
            {
                // In the normal state, Bounds is the real window rectangle.
                Settings.Default.SettingBounds = Bounds;
            }
            else
            {
                // When maximized or minimized, RestoreBounds gives the normal-state rectangle, so
                // Setting_Load never restores a maximized or minimized size as the window's normal
                // bounds.
                Settings.Default.SettingBounds = RestoreBounds;
            }
        }

        private void Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing always saves, including the Settings.Default.Save inside SaveSetting.
            SaveSetting(false);
        }

        /// <summary>
        /// Hides the window, closes the GPS port, adjusts the splitter distance and writes the
        /// database. Settings.Default is persisted only when End is false, so a caller passing true
        /// must save it itself if needed.
        /// </summary>
        public void SaveSetting(bool End)
        {
            Hide();
            OffGPS();

            // 25 is the splitter distance used when the main player window is off. Switching it
            // back on from 25 sets 400. For example, with the player off a distance of 300 becomes
            // 25; with the player then turned on, 25 becomes 400.
            if (Settings.Default.MainPlayerWindow == false && Settings.Default.SplitterDistance != 25)
            {
                Settings.Default.SplitterDistance = 25;
            }
            if (Settings.Default.MainPlayerWindow == true && Settings.Default.SplitterDistance == 25)
            {
                Settings.Default.SplitterDistance = 400;
            }

            SaveDatabase();
            if (!End)
            {
                Settings.Default.Save();
            }
        }

        private void SaveDatabase()
        {
            // All seven user-data tables are passed to RemakeTable with their column lists before
            // Database.SaveSetting writes the datasets into them. The table step therefore has to
            // come first.
            Database.RemakeTable(Settings.Default.DataSourceUserData, "WhatToday", "('Day' TEXT,'What' TEXT)");
            Database.RemakeTable(Settings.Default.DataSourceUserData, "UserNameRe", "('検索文字' TEXT)");
            Database.RemakeTable(Settings.Default.DataSourceUserData, "AutoResponse", "('コマンド' TEXT, '検索文字列' TEXT, '応答文' TEXT)");
            Database.RemakeTable(Settings.Default.DataSourceUserData, "KeyAllocation", "('キー' TEXT, '割り当て' TEXT)");
            Database.RemakeTable(Settings.Default.DataSourceUserData, "TextOutput", "('コマンド' TEXT, '値' TEXT)");
            Database.RemakeTable(Settings.Default.DataSourceUserData, "AutoNotification", "('タイミング' TEXT, '時分' TEXT, '応答文' TEXT, '有効' TEXT)");
            Database.RemakeTable(Settings.Default.DataSourceUserData, "PrivilegeUser", "('Name' TEXT, 'ID' TEXT)");

            Database.SaveSetting(dataSet1, dataSet2, dataSet3, dataSet4, dataSet5, dataSet6, dataSet7);
            // Stores the next-live count that LoadSetting reads back through Database.SetCount.
            Database.SaveCount((int)NextLiveCount.Value);
        }

        /// <summary>
        /// On OK, the chosen folder is written with a trailing backslash, so callers can append
        /// file names directly. Cancel leaves the text box as it was.
        /// </summary>
        private void SetSelectFolder(TextBox txt)
        {
            using (FolderBrowserDialog FD = new FolderBrowserDialog())
            {
                //ダイアログの説明
                FD.Description = "フォルダを指定してください。";
                //フォルダ選択ダイアログを表示
                if (FD.ShowDialog() == DialogResult.OK)
                {
                    //TextBoxに表示
                    txt.Text = FD.SelectedPath + "\\";
                }
            }
        }

        /// <summary>
        /// The dialog is seeded with the current text and its result is not checked. On cancel,
        /// FileName still holds the seeded path, so the text box keeps its value.
        /// </summary>
        private void SetExePath(TextBox txt)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.DefaultExt = "exe";
                ofd.Filter = "Exeファイル(*.exe)|*.exe";
                ofd.FileName = txt.Text;
                ofd.ShowDialog();
                txt.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// The Bouyomi, N Air, OBS and XSplit path buttons all share SetExePath.
        /// </summary>
        private void BouyomiPathButton_Click(object sender, EventArgs e)
        {
            SetExePath(BouyomiPath);
        }

        private void NAirPathSetting_Click(object sender, EventArgs e)
        {
            SetExePath(NAirPath);
        }

        private void OBSPathSetting_Click(object sender, EventArgs e)
        {
            SetExePath(OBSPath);
        }

        private void XsplitPathSetting_Click(object sender, EventArgs e)
        {
            SetExePath(XsplitPath);
        }

        private void SEPathButton_Click(object sender, EventArgs e)
        {
            SetSelectFolder(SEPath);
        }

        /// <summary>
        /// Acts only when this button becomes checked. It unchecks the other two tool buttons,
        /// whose own handlers do nothing when unchecked because they test Checked. SaveTool then
        /// records all three states.
        /// </summary>
        private void NAir_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (NAir_radioButton.Checked)
            {
                NAirGroup.Visible = true;
                XsplitGroup.Visible = false;
                OBSGroup.Visible = false;
                Xsplit_radioButton.Checked = false;
                OBS_radioButton.Checked = false;

                SaveTool();
            }
        }

        private void OBS_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (OBS_radioButton.Checked)
            {
                NAirGroup.Visible = false;
                XsplitGroup.Visible = false;
                OBSGroup.Visible = true;
                NAir_radioButton.Checked = false;
                Xsplit_radioButton.Checked = false;

                SaveTool();
            }
        }

        private void Xsplit_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (Xsplit_radioButton.Checked)
            {
                NAirGroup.Visible = false;
                XsplitGroup.Visible = true;
                OBSGroup.Visible = false;
                NAir_radioButton.Checked = false;
                OBS_radioButton.Checked = false;

                SaveTool();
            }
        }

        /// <summary>
        /// Writes the three flags that LoadSetting reads to pick which tool group is visible.
        /// </summary>
        private void SaveTool()
        {
            Settings.Default.NAir_radioButton = NAir_radioButton.Checked;
            Settings.Default.Xsplit_radioButton = Xsplit_radioButton.Checked;
            Settings.Default.OBS_radioButton = OBS_radioButton.Checked;
        }

        /// <summary>
        /// The two jukebox modes swap panel3 and panel4. LoadSetting hides panel4 at start.
        /// </summary>
        private void JukeboxRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (JukeboxRadioButton1.Checked)
            {
                panel3.Visible = true;
                panel4.Visible = false;
            }
        }

        private void JukeboxRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (JukeboxRadioButton2.Checked)
            {
                panel3.Visible = false;
                panel4.Visible = true;
            }
        }

        private void GotouchiPathButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog OFD = new OpenFileDialog())
            {
                // Offers mp3 and wav as two separate filter entries, so each shows only one file
                // type at a time.
                OFD.Filter = "mp3ファイル(*.mp3)|*.mp3|WAVファイル(*.wav)|*.wav";
                OFD.FileName = "";
                if (OFD.ShowDialog(this) == DialogResult.OK)
                {
                    GotouchiSESoundPath.Text = OFD.FileName;
                }
            }
        }

        /// <summary>
        /// Writes the volume as the trackbar scrolls, with no separate save step.
        /// </summary>
        private void GotouchiSEVolume_Scroll(object sender, EventArgs e)
        {
            Settings.Default.GotouchiSEVolume = GotouchiSEVolume.Value;
            GotouchiSEVolumeNum.Text = GotouchiSEVolume.Value.ToString();
        }

        /// <summary>
        /// Only changes whether the grid can be edited. The flag itself is not written here.
        /// </summary>
        private void UserNameReNew_CheckedChanged(object sender, EventArgs e)
        {
            if (UserNameReNew.Checked)
            {
                dataGridView2.Enabled = false;
            }
            else
            {
                dataGridView2.Enabled = true;
            }
        }

        private void JukeboxPathButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog FBD = new FolderBrowserDialog())
            {
                //ダイアログの説明
                FBD.Description = "フォルダを指定してください。";
                //ルートフォルダ
                FBD.RootFolder = Environment.SpecialFolder.Desktop;
                //「新しいフォルダを作成する」ボタンを表示するか
                FBD.ShowNewFolderButton = true;
                //フォルダ選択ダイアログを表示
                if (FBD.ShowDialog(this) == DialogResult.OK)
                {
                    // Unlike SetSelectFolder, no trailing separator is added, and the setting is
                    // written straight away.
                    JukeboxPath.Text = FBD.SelectedPath;
                    Settings.Default.JukeboxPlayPath = FBD.SelectedPath;
                }
            }
        }

        private void JukeboxDeviceButton_Click(object sender, EventArgs e)
        {
            MusicDevice();
        }
        /// <summary>
        /// Rebuilds JukeboxDevice, DeviceSE and Devices from the BASS device list, using "name id"
        /// strings for each. A second pass over the same list selects the saved device strings by
        /// exact match. The index works only because both passes return the devices in the same
        /// order. A saved device that is absent leaves its box without a selection.
        /// </summary>
        private void MusicDevice()
        {
            try
            {
                // Clearing the items resets SelectedIndex to -1, which the two
                // SelectedIndexChanged handlers ignore through their range check.
                JukeboxDevice.Items.Clear();
                DeviceSE.Items.Clear();
                Devices.Clear();
                foreach (var info in Bass.BASS_GetDeviceInfos())
                {
                    var device = info.name + " " + info.id;
                    JukeboxDevice.Items.Add(device);
                    DeviceSE.Items.Add(device);
                    Devices.Add(device);
                }
                var count = 0;
                foreach (var info in Bass.BASS_GetDeviceInfos())
                {
                    var device = info.name + " " + info.id;
                    if (device == Settings.Default.JukeboxDevice)
                    {
                        JukeboxDevice.SelectedIndex = count;
                    }
                    if (device == Settings.Default.DeviceSE)
                    {
                        DeviceSE.SelectedIndex = count;
                    }
                    count++;
                }
            }
            catch { }
        }
        /// <summary>
        /// Only the label follows the trackbar here.
        /// </summary>
        private void JukeboxVolume_Scroll(object sender, EventArgs e)
        {
            try
            {
                JukeboxVolumeNum.Text = JukeboxVolume.Value.ToString();
            }
            catch { }
        }

        /// <summary>
        /// Checking Normalize caps the trackbar at 80 and lowers a stored volume above it. A saved
        /// 90, for example, becomes 80 in the settings, the trackbar and the label. Unchecking
        /// raises the ceiling to 100 and shows the stored setting again.
        /// </summary>
        private void Normalize_CheckedChanged(object sender, EventArgs e)
        {
            if (Normalize.Checked == true)
            {
                JukeboxVolume.Maximum = 80;
                if (Settings.Default.JukeboxVolume > 80)
                {
                    Settings.Default.JukeboxVolume = 80;
                    JukeboxVolume.Value = 80;
                    JukeboxVolumeNum.Text = "80";
                }
                Normalize.Checked = true;
            }
            else
            {
                JukeboxVolume.Maximum = 100;
                JukeboxVolume.Value = Settings.Default.JukeboxVolume;
                JukeboxVolumeNum.Text = JukeboxVolume.Value.ToString();
                Normalize.Checked = false;
            }
        }

        private void JukeboxDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against the -1 from a cleared box and against an index past the Devices list.
            if (JukeboxDevice.SelectedIndex < 0 || JukeboxDevice.SelectedIndex >= Devices.Count)
            {
                return;
            }
            Settings.Default.JukeboxDevice = Devices[JukeboxDevice.SelectedIndex];
        }

        /// <summary>
        /// Raising the minimum pulls the value up with it. For example, with the minimum at 20 and
        /// a value of 10, the value and the label become 20.
        /// </summary>
        private void JukeboxVolumeMin_ValueChanged(object sender, EventArgs e)
        {
            JukeboxVolume.Minimum = (int)JukeboxVolumeMin.Value;
            if (JukeboxVolume.Value <= JukeboxVolume.Minimum)
            {
                JukeboxVolume.Value = JukeboxVolume.Minimum;
            }
            JukeboxVolumeNum.Text = JukeboxVolume.Value.ToString();
        }

        /// <summary>
        /// The three background numbers are saved by index, matching how LoadSetting restores them
        /// through SelectedIndex.
        /// </summary>
        private void NAirBackNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.NAirBackNum = NAirBackNum.SelectedIndex;
        }

        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.XsplitBackNum = XsplitBackNum.SelectedIndex;
        }

        private void OBSBackNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.OBSBackNum = OBSBackNum.SelectedIndex;
        }

        /// <summary>
        /// Replaces groupBox2 with the backup/restore/reset panel groupBox28, after
        /// BackupFolderLoad has run. ClearClose_Click swaps them back.
        /// </summary>
        private void ClearButton_Click(object sender, EventArgs e)
        {
            BackupState.Text = "設定のバックアップ・復元・初期化を行います。";
            BackupFolderLoad();
            groupBox2.Visible = false;
            groupBox28.Visible = true;
        }

        private void ClearClose_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = true;
            groupBox28.Visible = false;
        }

        private void CbSerialBluetooth_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.cbSerialBluetooth = cbSerialBluetooth.Text;
        }

        private void CbBaudBluetooth_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.cbBaudBluetooth = int.Parse(cbBaudBluetooth.Text);
        }

        /// <summary>
        /// Each GPS mode handler shows its panel only when checked. It calls GPSCheck in both
        /// cases, so the flags always match the three check boxes. Only the logger and sensor modes
        /// enable ImakokoUser.
        /// </summary>
        private void GPSlogger_CheckedChanged(object sender, EventArgs e)
        {
            if (GPSlogger.Checked)
            {
                GPSpanel1.Visible = false;
                GPSpanel2.Visible = true;
                GPSpanel3.Visible = false;
                ImakokoUser.Enabled = true;
            }
            GPSCheck();
        }

        private void GPSsmart_CheckedChanged(object sender, EventArgs e)
        {
            if (GPSsmart.Checked)
            {
                GPSpanel1.Visible = false;
                GPSpanel2.Visible = false;
                GPSpanel3.Visible = true;
            }
            GPSCheck();
        }


        private void GPSsensor_CheckedChanged(object sender, EventArgs e)
        {
            if (GPSsensor.Checked)
            {
                GPSpanel1.Visible = true;
                GPSpanel2.Visible = false;
                GPSpanel3.Visible = false;
                ImakokoUser.Enabled = true;
            }
            GPSCheck();
        }
        /// <summary>
        /// Writes the three flags whose priority order LoadSetting uses when it reopens.
        /// </summary>
        private void GPSCheck()
        {
            Settings.Default.ImakokoLogger = GPSlogger.Checked;
            Settings.Default.ImakokoSmart = GPSsmart.Checked;
            Settings.Default.GPSsensor = GPSsensor.Checked;
        }

        /// <summary>
        /// Searches for a GPS device by trying every port and baud pair in list order on a
        /// background task. The item lists are copied to arrays first so the task does not read the
        /// combo boxes. Each pair opens the port, waits one second, reads, waits again and reads
        /// again. Only the second read decides the result, so one pair takes a little over two
        /// seconds. For example, 3 ports by 4 speeds can take about 25 seconds.
        /// </summary>
        private void GPSSettingButton_Click(object sender, EventArgs e)
        {
            OffGPS();
            cbSerial.Enabled = false;
            cbBaud.Enabled = false;
            GPSSettingButton.Enabled = false;
            string[] ports = new string[cbSerial.Items.Count];
            cbSerial.Items.CopyTo(ports, 0);
            string[] speeds = new string[cbBaud.Items.Count];
            cbBaud.Items.CopyTo(speeds, 0);
            // Hold the pair last tried. After a success this is the working pair, and it is what
            // the final Invoke writes back. With no success, it is the last port and last speed in
            // the lists.
            string s_speed = "";
            string s_port = "";


            System.Threading.Tasks.Task.Run(() =>
            {
                bool CheckGPSdata = false;
                foreach (var s in ports)
                {
                    s_port = s;
                    foreach (var speed in speeds)
                    {
                        s_speed = speed;
                        try
                        {
                            serialPort1.BaudRate = int.Parse(speed);
                            serialPort1.PortName = s;
                            serialPort1.Open();
                            Thread.Sleep(1000);
                            CheckGPSdata = CheckReceive();
                            Thread.Sleep(1000);
                            CheckGPSdata = CheckReceive();
                        }
                        catch { }
                        OffGPS();
                        Thread.Sleep(100);
                        // The first pair that yields an NMEA-style line stops both loops.
                        if (CheckGPSdata)
                        {
                            break;
                        }
                        // If the form's DialogResult is Abort, the task returns at once and the
                        // final Invoke does not run.
                        if (DialogResult is DialogResult.Abort)
                        {
                            return;
                        }
                    }
                    if (CheckGPSdata)
                    {
                        break;
                    }
                }
                if (CheckGPSdata)
                {
                    OffGPS();
                }
                // Control and settings updates are marshalled back to the UI thread. They also
                // re-enable the three controls disabled before the scan.
                Invoke(new Action(() =>
                {
                    cbBaud.Text = s_speed;
                    cbSerial.Text = s_port;
                    Settings.Default.SerialProt = cbSerial.Text;
                    Settings.Default.SerialBaud = cbBaud.Text;

                    cbSerial.Enabled = true;
                    cbBaud.Enabled = true;
                    GPSSettingButton.Enabled = true;
                }));
            });
        }

        /// <summary>
        /// Reads up to 2048 bytes and decodes them with the system's default code page. The text is
        /// split on line feeds and carriage returns are removed. A line counts as GPS data when it
        /// starts with '$' and has '*' third from the end, as in an NMEA sentence ending "*hh" with
        /// two checksum characters. Read errors, such as a timeout, are caught and reported as
        /// false.
        /// </summary>
        public bool CheckReceive()
        {
            try
            {
                if (serialPort1 != null && serialPort1.IsOpen)
                {
                    byte[] data = new byte[2048];
                    serialPort1.Read(data, 0, 2048);
                    foreach (var s in Encoding.GetEncoding(0).GetString(data).Split('\n'))
                    {
                        var s2 = s.Replace("\r", "");
                        if (s2.Length >= 3 && s2[0] == '$' && s2[s2.Length - 3] == '*')
                        {
                            return true;
                        }
                    }
                }
            }
            catch { }
            return false;
        }
        /// <summary>
        /// Close errors are ignored. The method is called from the UI thread and from the scan
        /// task, including when the port is already closed.
        /// </summary>
        private void OffGPS()
        {
            try
            {
                serialPort1.Close();
            }
            catch { }
        }

        /// <summary>
        /// Moves the current AutoResponse row up by one. A copy of its values is inserted one place
        /// higher after the original is removed through the grid, and the current cell follows it.
        /// For example, row 3 ends up at index 2. This relies on grid row n being table row n, and
        /// row 0 is left alone.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            try
            {
                int n = dataGridView3.CurrentRow.Index;
                if (n > 0)
                {
                    DataTable table = dataSet3.Tables["AutoResponse"];
                    object[] items = table.Rows[n].ItemArray;
                    DataRow newRow = table.NewRow();
                    newRow.ItemArray = items;
                    dataGridView3.Rows.RemoveAt(n);
                    dataSet3.Tables["AutoResponse"].Rows.InsertAt(newRow, --n);
                    dataGridView3.CurrentCell = dataGridView3[dataGridView3.CurrentCell.ColumnIndex, n];
                    dataGridView3.Refresh();
                }
            }
            catch { }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                int n = dataGridView3.CurrentRow.Index;
                // The binding count excludes the grid's new-row placeholder, so the last data row
                // cannot move down. With 5 rows and n = 4, nothing changes.
                if (n < dataGridView3.BindingContext[dataGridView3.DataSource, dataGridView3.DataMember].Count - 1)
                {
                    DataTable table = dataSet3.Tables["AutoResponse"];
                    object[] items = table.Rows[n].ItemArray;
                    DataRow newRow = table.NewRow();
                    newRow.ItemArray = items;
                    dataGridView3.Rows.RemoveAt(n);
                    dataSet3.Tables["AutoResponse"].Rows.InsertAt(newRow, ++n);
                    dataGridView3.CurrentCell = dataGridView3[dataGridView3.CurrentCell.ColumnIndex, n];
                    dataGridView3.Refresh();
                }
            }
            catch { }
        }

        private void Button8_Click(object sender, EventArgs e)
        {
            // The new-row placeholder cannot be deleted, so it is skipped.
            if (dataGridView3.CurrentRow == null || dataGridView3.CurrentRow.IsNewRow)
            {
                return;
            }
            int n = dataGridView3.CurrentRow.Index;
            dataGridView3.Rows.RemoveAt(n);
            // After the removal, the same index points at the row that followed, so the selection
            // moves to it.
            dataGridView3.CurrentCell = dataGridView3[dataGridView3.CurrentCell.ColumnIndex, n];
            dataGridView3.Refresh();
        }


        /// <summary>
        /// Takes the grid from sender, so one handler can number the rows of several grids. It
        /// draws the 1-based row number, right-aligned and inset 2 pixels, inside the row header.
        /// Row index 0, for example, shows "1".
        /// </summary>
        private void DataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView View = (DataGridView)sender;
            if (View.RowHeadersVisible)
            {
                Rectangle HeaderBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, View.RowHeadersWidth, e.RowBounds.Height);
                HeaderBounds.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                    e.InheritedRowStyle.Font, HeaderBounds, e.InheritedRowStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// Makes VoiceText and Bouyomi mutually exclusive, like radio buttons, and shows the
        /// matching settings group as LoadSetting does.
        /// </summary>
        private void VoicetextTalk_CheckedChanged(object sender, EventArgs e)
        {
            if (VoicetextTalk.Checked)
            {
                if (BouyomiTalk.Checked)
                {
                    BouyomiTalk.Checked = false;
                }
                VoicetextTalk.Checked = true;
                groupBox35.Visible = true;
                groupBox6.Visible = false;
            }
        }

        private void Speaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Emotion controls are disabled when the selected speaker is "Show" and enabled
            // for any other speaker.
            if (Speaker.SelectedItem.ToString() == "Show")
            {
                Emotion.Enabled = false;
                EmotionLevel.Enabled = false;
            }
            else
            {
                Emotion.Enabled = true;
                EmotionLevel.Enabled = true;
            }
        }

        private void BouyomiTalk_CheckedChanged(object sender, EventArgs e)
        {
            if (BouyomiTalk.Checked)
            {
                if (VoicetextTalk.Checked)
                {
                    VoicetextTalk.Checked = false;
                }
                BouyomiTalk.Checked = true;
                groupBox35.Visible = false;
                groupBox6.Visible = true;
            }
        }

        /// <summary>
        /// RadioButton1 to RadioButton4 each show one of groupBox11, 41, 38 and 39 and hide the
        /// other three. These handlers have no Checked test.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            groupBox11.Visible = true;
            groupBox41.Visible = false;
            groupBox38.Visible = false;
            groupBox39.Visible = false;
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            groupBox11.Visible = false;
            groupBox41.Visible = true;
            groupBox38.Visible = false;
            groupBox39.Visible = false;
        }

        private void RadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            groupBox11.Visible = false;
            groupBox41.Visible = false;
            groupBox38.Visible = true;
            groupBox39.Visible = false;
        }

        private void RadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            groupBox11.Visible = false;
            groupBox41.Visible = false;
            groupBox38.Visible = false;
            groupBox39.Visible = true;
        }

        private void ReloadDeviceSE_Click(object sender, EventArgs e)
        {
            MusicDevice();
        }

        /// <summary>
        /// Same range guard and Devices lookup as JukeboxDevice_SelectedIndexChanged.
        /// </summary>
        private void DeviceSE_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DeviceSE.SelectedIndex < 0 || DeviceSE.SelectedIndex >= Devices.Count)
            {
                return;
            }
            Settings.Default.DeviceSE = Devices[DeviceSE.SelectedIndex];
        }

        private void GPSLogPathButton_Click(object sender, EventArgs e)
        {
            // Unlike SetSelectFolder, the selected GPS log path is stored without a trailing
            // separator.
            using (FolderBrowserDialog FD = new FolderBrowserDialog())
            {
                //ダイアログの説明
                FD.Description = "GPSログ出力パス";
                //フォルダ選択ダイアログを表示
                if (FD.ShowDialog() == DialogResult.OK)
                {
                    //TextBoxに表示
                    GPSLogPathText.Text = FD.SelectedPath;
                }
            }
        }
    }
}
