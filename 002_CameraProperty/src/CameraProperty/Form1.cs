/*
 * Runs the main window, which previews a DirectShow camera and sets its focus, exposure and image
 * properties, switching each camera between a saved daytime set and nighttime set. Devices are
 * listed through DirectShowLib and identified by moniker display name, and AForge's
 * VideoCaptureDevice shows the preview. Each control handler records the changed property in
 * SettingNo and calls SetExposureAndFocus or SetAmpControl, which open a fresh filter for the
 * moniker and set that one property. A reference place from the toolbar list or the GPS watcher
 * gives sunrise and sunset through CoordinateSharp. Once the timer is started, ChangeTime runs
 * every second through timer2 to pick day or night and apply the saved sets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Device.Location;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading.Tasks;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using CameraProperty.Properties;
using CoordinateSharp;
using DirectShowLib;
using FilterCategory = AForge.Video.DirectShow.FilterCategory;
using CameraControlProperty = DirectShowLib.CameraControlProperty;
using CameraControlFlags = DirectShowLib.CameraControlFlags;
using VideoProcAmpProperty = DirectShowLib.VideoProcAmpProperty;
using VideoProcAmpFlags = DirectShowLib.VideoProcAmpFlags;

namespace CameraProperty
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The camera shown in the preview; it is replaced whenever the device selection changes.
        /// </summary>
        private VideoCaptureDevice videoDevice;

        /// <summary>
        /// The frame sizes of videoDevice, in the same order as the Resolution list, so a list
        /// index selects the capability.
        /// </summary>
        private VideoCapabilities[] videoCapabilities;

        private DsDevice[] devs;

        private ArrayList DeviceName = new();

        /// <summary>
        /// MonikerName[i] is the moniker display name of DeviceList item i. Prefixed with the day
        /// flag, this string is the database key.
        /// </summary>
        private ArrayList MonikerName = new();

        /// <summary>
        /// True while the preview runs; VideoDevice_NewFrame drops frames while it is false.
        /// </summary>
        private bool StartStop;

        /// <summary>
        /// Tells SetExposureAndFocus and SetAmpControl which single property to set: 1 focus, 2
        /// exposure, 3 white balance, 4 gamma from IrisBar, 5 gain, 6 brightness, 7 contrast, 8
        /// saturation, 9 AutoExposurePriority.
        /// </summary>
        private int SettingNo;

        /// <summary>
        /// The day of the month last seen by Timer1_Tick, so sunrise and sunset are recomputed once
        /// per day.
        /// </summary>
        private int day;

        private string DataSource;

        /// <summary>
        /// Null until "GPSセンサー" is chosen; calling Stop on it while null throws, which ChangeCity's
        /// try blocks catch.
        /// </summary>
        private GeoCoordinateWatcher GetLocation;

        /// <summary>
        /// Makes the first GPS report recompute the times at once, without waiting for a minute
        /// divisible by ten.
        /// </summary>
        private bool First = true;

        /// <summary>
        /// Kept in the H:mm form that Coordinate writes; ChangeTime splits it at the colon.
        /// </summary>
        private string Sunrise = "6:00";

        private string Sunset = "18:00";

        /// <summary>
        /// The reference coordinate as text, parsed with double.Parse in SetTime and replaced by a
        /// prefecture's table row or by the GPS position.
        /// </summary>
        private string SelectLat = "34.691279";

        private string SelectLon = "135.183025";

        private string SelectMoniker;

        private const uint MENU_ID_01 = 1u;

        /// <summary>
        /// Values for MENUITEMINFO in Taskmenu: MIIM_FTYPE marks fType as valid and MFT_SEPARATOR
        /// makes the item a separator, while MIIM_STRING and MIIM_ID mark dwTypeData and wID as
        /// valid.
        /// </summary>
        private const uint MFT_SEPARATOR = 2048u;

        private const uint MIIM_FTYPE = 256u;

        private const uint MIIM_STRING = 64u;

        private const uint MIIM_ID = 2u;

        /// <summary>
        /// The message a system-menu choice sends; WndProc looks for MENU_ID_01 in it.
        /// </summary>
        private const int WM_SYSCOMMAND = 274;

        /// <summary>
        /// Used only for SettingNo 9, which the RightLight check box drives.
        /// </summary>
        private const CameraControlProperty AutoExposurePriority = (CameraControlProperty)19;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // An exception in any step below ends the load silently at that step, so later steps
            // such as Taskmenu are skipped.
            try
            {
                day = DateTime.Now.Day;
                timer1.Start();
                AutoStart.Checked = Settings.Default.AutoStart;
                StartupMinimized.Checked = Settings.Default.Minimize;
                StartupTsktray.Checked = Settings.Default.Tsktray;
                onTopMost.Checked = Settings.Default.OnTopMost;
                DataSource = "Data Source = '" + Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\CameraProperty\\CameraProperty.db'";
                // SQLite does not create the folder of the file.
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\CameraProperty");
                // Returns before the tables exist, so the first ReadSetting calls can fall back to
                // their defaults.
                Database.MakeTable(DataSource);
                // Fills DeviceList. Setting its index there already raises
                // DeviceName_SelectedIndexChanged, and the call on the next line runs that handler
                // once more.
                Device_Click(this, EventArgs.Empty);
                DeviceName_SelectedIndexChanged(this, EventArgs.Empty);
                try
                {
                    // Restores the saved indexes. An index past the end of the current list
                    // throws, and the catch then falls back to the first device.
                    DeviceList.SelectedIndex = Settings.Default.DeviceNameSelectedIndex;
                    Resolution.SelectedIndex = Settings.Default.ResolutionSelectedIndex;
                }
                catch
                {
                    DeviceList.SelectedIndex = 0;
                }

                // Auto start begins timer2 before the place below is set, so the first ChangeTime
                // can still use the default times of 6:00 and 18:00.
                if (Settings.Default.AutoStart)
                {
                    OnStart_Click(this, EventArgs.Empty);
                }

                if (string.IsNullOrEmpty(Settings.Default.List))
                {
                    List.SelectedIndex = 0;
                }
                else
                {
                    // Setting Text selects the matching item, which raises
                    // List_SelectedIndexChanged and so ChangeCity.
                    List.Text = Settings.Default.List;
                }

                // Selecting the item raises Minutes_SelectedIndexChanged, which copies it back
                // into Settings.Default.Interval for ChangeTime.
                Minutes.Text = Settings.Default.Interval;
                // Sends every control's current value to the camera once.
                SettingFormat();
                Application.DoEvents();
                if (Settings.Default.Minimize)
                {
                    WindowState = FormWindowState.Minimized;
                }

                if (Settings.Default.Tsktray)
                {
                    // Hidden once shown: the Show that raised Load would show it again.
                    BeginInvoke(new EventHandler(GoTaskTray_Click), this, EventArgs.Empty);
                }

                // Needs the window handle, which already exists during Load.
                Taskmenu();
            }
            catch
            {
            }
        }

        private void OnStart_Click(object sender, EventArgs e)
        {
            // The button's text is the state: " 開 始" means the timer is stopped.
            if (onStart.Text == " 開 始")
            {
                onStart.Text = " 停 止";
                onStart.Image = Resources.Stop_on_Black;
                onStart.ToolTipText = "タイマーを停止します。";
                StatusLabel.Text = "自動プロパティ変更機能作動中";
                StartStop = true;
                Start_Click(this, EventArgs.Empty);
                // Runs the first day/night check now, without waiting for timer2's first tick a
                // second later.
                Timer2_Tick(this, EventArgs.Empty);
                timer2.Enabled = true;
            }
            else
            {
                onStart.Text = " 開 始";
                onStart.Image = Resources.Start_on_Black;
                onStart.ToolTipText = "タイマーを開始します。";
                StatusLabel.Text = "　";
                // Stopping only halts timer2; the cameras keep the settings last applied.
                timer2.Enabled = false;
            }
        }

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored before ChangeCity so that Timer1_Tick reuses this place when the day changes.
            Settings.Default.List = List.Text;
            ChangeCity(Settings.Default.List);
            // Clearing ActiveControl takes focus off the control just used.
            ActiveControl = null;
        }

        /// <summary>
        /// Handles three cases. GPS starts the watcher and leaves the coordinate to
        /// PositionChanged; a prefecture reads its coordinate from City; the placeholder keeps the
        /// current coordinate. Both non-GPS cases stop any running watcher and reset First, so a
        /// later GPS choice recomputes at once.
        /// </summary>
        public void ChangeCity(string City)
        {
            if (City == "GPSセンサー")
            {
                GetLocationStart();
                return;
            }

            if (City != "初期座標を選択")
            {
                try
                {
                    GetLocation.Stop();
                }
                catch
                {
                }

                First = true;
                City city = new City();
                // An unmatched name gives empty Lat and Lon; SetTime's parse then fails inside its
                // try and keeps the old times.
                dynamic data = city.GetCity(City);
                SelectLat = data.Lat;
                SelectLon = data.Lon;
                SetTime();
                return;
            }

            try
            {
                GetLocation.Stop();
            }
            catch
            {
            }

            First = true;
            SetTime();
        }

        private void SetTime()
        {
            // Computes on a pool thread. The radio labels belong to the window's thread and are
            // changed through Invoke; any failure is swallowed and leaves the labels and times
            // unchanged.
            Task.Run(() =>
            {
                try
                {
                    Coordinate(double.Parse(SelectLat), double.Parse(SelectLon), ref Sunrise, ref Sunset);
                    Invoke(new Action(() =>
                    {
                        radioButton1.Text = "昼間 " + Sunrise + " ～";
                        radioButton2.Text = "夜間 " + Sunset + " ～";
                    }));
                    // ChangeTime runs here on the pool thread and invokes its own radio changes.
                    ChangeTime();
                    Invoke(new Action(() => ActiveControl = null));
                }
                catch
                {
                }
            });
        }

        public void GetLocationStart()
        {
            GetLocation = new GeoCoordinateWatcher();
            GetLocation.PositionChanged += PositionChanged;
            // TryStart waits up to one second for the location service and does not prompt the
            // user for permission.
            GetLocation.TryStart(suppressPermissionPrompt: true, TimeSpan.FromSeconds(1.0));
        }

        /// <summary>
        /// Updates the coordinate on every report, but recomputes the times only on the first
        /// report after First was reset or in a minute that is a multiple of ten; each report in
        /// such a minute recomputes again.
        /// </summary>
        private void PositionChanged(object sender, GeoPositionChangedEventArgs<GeoCoordinate> e)
        {
            // ToString and SetTime's double.Parse both use the current culture, so the text
            // round-trips.
            SelectLat = e.Position.Location.Latitude.ToString();
            SelectLon = e.Position.Location.Longitude.ToString();
            if (DateTime.Now.Minute % 10 == 0 || First)
            {
                First = false;
                SetTime();
            }
        }

        private void Coordinate(double Lat, double Lon, ref string SunRise, ref string SunSet)
        {
            // Subtracting the UTC day, hour, minute and second from local now leaves the UTC
            // offset as the hour of the result. Example: local 08:00 on the 16th with UTC 23:00 on
            // the 15th; 15 days back gives 08:00 on the 1st, 23 hours back gives 09:00 the day
            // before, so Offset is 9.
            TimeSpan timeSpan = new(DateTime.UtcNow.Day, DateTime.UtcNow.Hour, DateTime.UtcNow.Minute, DateTime.UtcNow.Second);
            DateTime dateTime = DateTime.Now.Subtract(timeSpan);
            // The date passed is one hour before local now, so between midnight and 01:00 it still
            // falls on the previous day.
            DateTime date = DateTime.Now.AddHours(-1.0);
            Celestial celestialInfo = new Coordinate(Lat, Lon, date)
            {
                Offset = dateTime.Hour
            }.CelestialInfo;
            // Gives the hour unpadded and the minutes with two digits, for example 6:05.
            // SunRise.Value throws when the library reports no sunrise that day, and SetTime
            // catches it.
            SunRise = celestialInfo.SunRise.Value.Hour + ":" + celestialInfo.SunRise.Value.ToString("mm");
            SunSet = celestialInfo.SunSet.Value.Hour + ":" + celestialInfo.SunSet.Value.ToString("mm");
        }

        private void AutoStart_CheckedChanged(object sender, EventArgs e)
        {
            // This and the other option handlers only change the in-memory settings;
            // Form1_FormClosed writes them to disk with Settings.Default.Save.
            Settings.Default.AutoStart = AutoStart.Checked;
        }

        private void StartupMinimized_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.Minimize = StartupMinimized.Checked;
        }

        private void StartupTsktray_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.Tsktray = StartupTsktray.Checked;
        }

        private void OnTopMost_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.OnTopMost = onTopMost.Checked;
            // Applied at once as well as stored for the next start.
            TopMost = onTopMost.Checked;
        }

        /// <summary>
        /// Hides the form and shows only the tray icon. NotifyIcon1_MouseClick reverses both steps.
        /// A hidden form has no taskbar button; under Mono, changing ShowInTaskbar made a new
        /// window and raised Load again for it.
        /// </summary>
        private void GoTaskTray_Click(object sender, EventArgs e)
        {
            notifyIcon1.Visible = true;
            Visible = false;
        }

        private void NotifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            notifyIcon1.Visible = false;
            // Setting Normal first brings back a window that was minimized at start, before it is
            // shown again.
            WindowState = FormWindowState.Normal;
            Visible = true;
        }

        /// <summary>
        /// Replays the handlers so each property is sent once from the controls' current values.
        /// Each handler sets SettingNo before its own call, and every send looks up the device
        /// again, so this makes up to eleven device lookups.
        /// </summary>
        private void SettingFormat()
        {
            AutoFocusCheck_CheckedChanged(this, EventArgs.Empty);
            AutoFocusBar_Scroll(this, EventArgs.Empty);
            AutoGainCheck_CheckedChanged(this, EventArgs.Empty);
            RightLight_CheckedChanged(this, EventArgs.Empty);
            AutoGainBar_Scroll(this, EventArgs.Empty);
            AutoWhiteBalanceCheck_CheckedChanged(this, EventArgs.Empty);
            AutoWhiteBalanceBar_Scroll(this, EventArgs.Empty);
            IrisBar_Scroll(this, EventArgs.Empty);
            BrightnessBar_Scroll(this, EventArgs.Empty);
            ContrastBar_Scroll(this, EventArgs.Empty);
            SaturationBar_Scroll(this, EventArgs.Empty);
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The settings are saved first; the camera shutdown that follows is wrapped in a try.
            Settings.Default.DeviceNameSelectedIndex = DeviceList.SelectedIndex;
            Settings.Default.ResolutionSelectedIndex = Resolution.SelectedIndex;
            Settings.Default.Save();
            try
            {
                videoDevice.NewFrame -= VideoDevice_NewFrame;
                videoDevice.Stop();
                videoDevice.SignalToStop();
                videoDevice.WaitForStop();
                videoDevice = null;
            }
            catch
            {
            }

            // Kills every process named CameraProperty, which ends this process too, along with
            // any other copy running under that name.
            Process[] processesByName = Process.GetProcessesByName("CameraProperty");
            foreach (Process process in processesByName)
            {
                process.Kill();
            }
        }

        private void Device_Click(object sender, EventArgs e)
        {
            try
            {
                // Numbering starts at 1 for the "[n] " prefix. MonikerName is filled in the same
                // order as the items, so a DeviceList index also indexes MonikerName.
                int num = 1;
                devs = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
                if (devs.Length != 0)
                {
                    DeviceName = new ArrayList();
                    MonikerName = new ArrayList();
                    DeviceList.Items.Clear();
                    DsDevice[] array = devs;
                    foreach (DsDevice dsDevice in array)
                    {
                        // The moniker's display name identifies the device across calls; the
                        // property setters compare against it.
                        dsDevice.Mon.GetDisplayName(null, null, out var ppszDisplayName);
                        DeviceList.Items.Add("[" + num + "] " + dsDevice.Name);
                        DeviceName.Add(dsDevice.Name);
                        MonikerName.Add(ppszDisplayName);
                        num++;
                    }

                    Resolution.Enabled = true;
                    Start.Enabled = true;
                    // Setting the index raises DeviceName_SelectedIndexChanged, which opens the
                    // first camera.
                    DeviceList.SelectedIndex = 0;
                }
                else
                {
                    // With no camera, the list holds a single message item, and Resolution and
                    // Start keep their current Enabled state.
                    DeviceList.Items.Clear();
                    DeviceList.Items.Add("デバイスが見つかりませんでした");
                    DeviceList.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the chosen camera, lists its frame sizes and loads its saved settings for the
        /// active day or night mode. A running preview moves from the old camera to the chosen
        /// one. Without a moniker at this index, the indexer throws and nothing changes.
        /// </summary>
        private void DeviceName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SelectMoniker = MonikerName[DeviceList.SelectedIndex].ToString();
                if (videoDevice != null && videoDevice.IsRunning)
                {
                    videoDevice.NewFrame -= VideoDevice_NewFrame;
                    videoDevice.SignalToStop();
                    videoDevice.WaitForStop();
                }

                videoDevice = new VideoCaptureDevice(SelectMoniker);
                videoCapabilities = videoDevice.VideoCapabilities;
                Resolution.Items.Clear();
                VideoCapabilities[] array = videoCapabilities;
                foreach (VideoCapabilities videoCapabilities in array)
                {
                    Resolution.Items.Add(string.Format("{0} x {1}", videoCapabilities.FrameSize.Width, videoCapabilities.FrameSize.Height));
                }

                // Selects index 0 first, then switches to 320 x 240 if the camera offers it.
                Resolution.SelectedIndex = 0;
                videoCapabilities = videoDevice.VideoCapabilities;
                foreach (object item in Resolution.Items)
                {
                    string text = (string)item;
                    if (text == "320 x 240")
                    {
                        // Setting SelectedItem raises Resolution_SelectedIndexChanged, which
                        // applies the capability at that index.
                        Resolution.SelectedItem = "320 x 240";
                    }
                }

                // The new device starts a preview only when one was already running.
                if (StartStop)
                {
                    videoDevice.NewFrame += VideoDevice_NewFrame;
                    videoDevice.Start();
                }

                // The key is "True/" or "False/" plus the moniker; radioButton1 checked stands for
                // the daytime set.
                ReadSetting(radioButton1.Checked + "/" + SelectMoniker);
                ActiveControl = null;
            }
            catch
            {
            }
        }

        private void Resolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // After the list is cleared the index is -1, and the array access throws into the
                // catch below.
                videoDevice.VideoResolution = videoCapabilities[Resolution.SelectedIndex];
                ActiveControl = null;
            }
            catch
            {
            }
        }

        private void Start_Click(object sender, EventArgs e)
        {
            try
            {
                if (!StartStop)
                {
                    VideoFlame.BackColor = Color.Black;
                    // Subscribed before Start, so frames delivered right away reach the handler.
                    videoDevice.NewFrame += VideoDevice_NewFrame;
                    videoDevice.Start();
                    Status.Text = "映像開始中";
                    Start.Text = "映像停止";
                    StartStop = true;
                    // Sends the camera's properties again once the device is running.
                    SettingFormat();
                }
                else
                {
                    Status.Text = "映像停止中";
                    Start.Text = "映像開始";
                    // The title picture replaces the last frame.
                    VideoFlame.Image = null;
                    StartStop = false;
                    VideoFlame.Image = Resources.Title;
                    try
                    {
                        if (videoDevice.IsRunning)
                        {
                            videoDevice.Stop();
                            videoDevice.SignalToStop();
                            videoDevice.WaitForStop();
                        }
                    }
                    catch
                    {
                    }
                }

                ActiveControl = null;
            }
            catch
            {
            }
        }

        private void VideoDevice_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            try
            {
                if (StartStop)
                {
                    // AForge disposes the frame after the handler returns, so the picture box
                    // keeps its own copy. The copy is set on the window's thread, with BeginInvoke
                    // because stopping waits there for this thread, and the copy it replaces is
                    // disposed once the box no longer shows it.
                    Bitmap image = (Bitmap)eventArgs.Frame.Clone();
                    BeginInvoke((Action)(() =>
                    {
                        // Checked again on the window's thread, so a frame queued before stopping
                        // does not replace the title picture.
                        if (StartStop)
                        {
                            Image previous = VideoFlame.Image;
                            VideoFlame.Image = image;
                            previous?.Dispose();
                        }
                    }));
                }
            }
            catch
            {
            }
        }

        private void AdvancedSetting_Click(object sender, EventArgs e)
        {
            try
            {
                new FilterInfoCollection(FilterCategory.VideoInputDevice);
                // Opens the driver's property dialog on a separate capture object for the selected
                // moniker, with no owner window (IntPtr.Zero).
                new VideoCaptureDevice(SelectMoniker).DisplayPropertyPage(IntPtr.Zero);
                ActiveControl = null;
            }
            catch
            {
            }
        }

        private void AutoFocusCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Auto focus resets the bar and its label to 0 and disables the bar; the value is then
            // sent with the Auto flag.
            if (AutoFocusCheck.Checked)
            {
                AutoFocusBar.Enabled = false;
                AutoFocusBar.Value = 0;
                AutoFocusNum.Text = "0";
            }
            else
            {
                AutoFocusBar.Enabled = true;
            }

            SettingNo = 1;
            ChangeSettingFocus();
        }

        private void AutoFocusBar_Scroll(object sender, EventArgs e)
        {
            AutoFocusNum.Text = AutoFocusBar.Value.ToString();
            SettingNo = 1;
            ChangeSettingFocus();
        }

        /// <summary>
        /// This box stands for automatic exposure (SettingNo 2); it also disables the Iris and Gain
        /// bars, whose values go to the amp settings.
        /// </summary>
        private void AutoGainCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (AutoGainCheck.Checked)
            {
                IrisBar.Enabled = false;
                GainBar.Enabled = false;
            }
            else
            {
                IrisBar.Enabled = true;
                GainBar.Enabled = true;
            }

            SettingNo = 2;
            ChangeSettingFocus();
        }

        /// <summary>
        /// GainBar feeds two properties: the amp Gain here (SettingNo 5), and the exposure value
        /// when AutoGainCheck changes (SettingNo 2).
        /// </summary>
        private void AutoGainBar_Scroll(object sender, EventArgs e)
        {
            GainNum.Text = GainBar.Value.ToString();
            SettingNo = 5;
            ChangeSetting();
        }

        private void RightLight_CheckedChanged(object sender, EventArgs e)
        {
            // SettingNo 9 sends AutoExposurePriority with value 0, using the Auto flag when
            // checked and Manual otherwise.
            SettingNo = 9;
            ChangeSettingFocus();
        }

        /// <summary>
        /// Sends whichever of focus, exposure or the low-light flag SettingNo names, taking the
        /// current control values.
        /// </summary>
        private void ChangeSettingFocus()
        {
            SetExposureAndFocus(SelectMoniker, AutoFocusBar.Value, GainBar.Value, AutoFocusCheck.Checked, AutoGainCheck.Checked, RightLight.Checked);
        }

        private void AutoWhiteBalanceCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (AutoWhiteBalanceCheck.Checked)
            {
                WhiteBalanceBar.Enabled = false;
            }
            else
            {
                WhiteBalanceBar.Enabled = true;
            }

            SettingNo = 3;
            ChangeSetting();
        }

        private void AutoWhiteBalanceBar_Scroll(object sender, EventArgs e)
        {
            WhiteBalanceNum.Text = WhiteBalanceBar.Value.ToString();
            // Skips the camera while the bar is disabled, which is the case under automatic white
            // balance; SettingFormat calls this handler either way.
            if (WhiteBalanceBar.Enabled)
            {
                SettingNo = 3;
                ChangeSetting();
            }
        }

        private void IrisBar_Scroll(object sender, EventArgs e)
        {
            // IrisBar drives the camera's Gamma amp property (SettingNo 4).
            IrisNum.Text = IrisBar.Value.ToString();
            SettingNo = 4;
            ChangeSetting();
        }

        private void BrightnessBar_Scroll(object sender, EventArgs e)
        {
            BrightnessNum.Text = BrightnessBar.Value.ToString();
            SettingNo = 6;
            ChangeSetting();
        }

        private void ContrastBar_Scroll(object sender, EventArgs e)
        {
            ContrastNum.Text = ContrastBar.Value.ToString();
            SettingNo = 7;
            ChangeSetting();
        }

        private void SaturationBar_Scroll(object sender, EventArgs e)
        {
            SaturationNum.Text = SaturationBar.Value.ToString();
            SettingNo = 8;
            ChangeSetting();
        }

        /// <summary>
        /// Sends the amp property that SettingNo names (3 to 8); the other values passed are not
        /// used for that call.
        /// </summary>
        private void ChangeSetting()
        {
            SetAmpControl(SelectMoniker, WhiteBalanceBar.Value, GainBar.Value, IrisBar.Value, BrightnessBar.Value, ContrastBar.Value, SaturationBar.Value, AutoWhiteBalanceCheck.Checked);
        }

        /// <summary>
        /// Lists the video devices again and takes the index whose moniker display name equals
        /// cameraMon. If none matches, num ends at array.Length and array[num] throws, so nothing
        /// is set. Otherwise a source filter for that moniker goes into a new filter graph, and
        /// IAMCameraControl sets the single property that SettingNo selects.
        /// </summary>
        private void SetExposureAndFocus(string cameraMon, int Focus, int AutoGain, bool AutoFocusCheck, bool AutoGainCheck, bool RightLight)
        {
            DsDevice[] array = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
            try
            {
                int num = 0;
                DsDevice[] array2 = array;
                foreach (DsDevice dsDevice in array2)
                {
                    dsDevice.Mon.GetDisplayName(null, null, out var ppszDisplayName);
                    if (ppszDisplayName == cameraMon)
                    {
                        break;
                    }

                    num++;
                }

                // AddSourceFilterForMoniker reports failure as an HRESULT instead of throwing, so
                // DsError turns a failure into an exception.
                int hr = (new FilterGraph() as IFilterGraph2).AddSourceFilterForMoniker(array[num].Mon, null, array[num].Name, out var ppFilter);
                DsError.ThrowExceptionForHR(hr);
                // The as cast gives null for a filter without camera control, and the Set call
                // then throws into the catch.
                IAMCameraControl iAMCameraControl = ppFilter as IAMCameraControl;
                if (SettingNo == 1)
                {
                    if (AutoFocusCheck)
                    {
                        iAMCameraControl.Set(CameraControlProperty.Focus, Focus, CameraControlFlags.Auto);
                    }
                    else
                    {
                        iAMCameraControl.Set(CameraControlProperty.Focus, Focus, CameraControlFlags.Manual);
                    }
                }

                if (SettingNo == 2)
                {
                    if (AutoGainCheck)
                    {
                        iAMCameraControl.Set(CameraControlProperty.Exposure, AutoGain, CameraControlFlags.Auto);
                    }
                    else
                    {
                        iAMCameraControl.Set(CameraControlProperty.Exposure, AutoGain, CameraControlFlags.Manual);
                    }
                }

                if (SettingNo == 9)
                {
                    if (RightLight)
                    {
                        iAMCameraControl.Set(AutoExposurePriority, 0, CameraControlFlags.Auto);
                    }
                    else
                    {
                        iAMCameraControl.Set(AutoExposurePriority, 0, CameraControlFlags.Manual);
                    }
                }
            }
            catch
            {
            }

            // Runs whether or not the setting succeeded, disposing every DsDevice from this
            // listing.
            foreach (DsDevice dsDevice2 in array)
            {
                dsDevice2.Dispose();
            }
        }

        /// <summary>
        /// Uses the same lookup as SetExposureAndFocus, but through IAMVideoProcAmp. Only white
        /// balance can take the Auto flag; gamma, gain, brightness, contrast and saturation are
        /// always set with the Manual flag.
        /// </summary>
        private void SetAmpControl(string cameraMon, int WhiteBalance, int Gain, int Iris, int Brightness, int Contrast, int Saturation, bool AutoWhiteBalanceCheck)
        {
            DsDevice[] array = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
            try
            {
                int num = 0;
                DsDevice[] array2 = array;
                foreach (DsDevice dsDevice in array2)
                {
                    dsDevice.Mon.GetDisplayName(null, null, out var ppszDisplayName);
                    if (ppszDisplayName == cameraMon)
                    {
                        break;
                    }

                    num++;
                }

                int hr = (new FilterGraph() as IFilterGraph2).AddSourceFilterForMoniker(array[num].Mon, null, array[num].Name, out var ppFilter);
                DsError.ThrowExceptionForHR(hr);
                IAMVideoProcAmp iAMVideoProcAmp = ppFilter as IAMVideoProcAmp;
                if (SettingNo == 3)
                {
                    if (AutoWhiteBalanceCheck)
                    {
                        iAMVideoProcAmp.Set(VideoProcAmpProperty.WhiteBalance, WhiteBalance, VideoProcAmpFlags.Auto);
                    }
                    else
                    {
                        iAMVideoProcAmp.Set(VideoProcAmpProperty.WhiteBalance, WhiteBalance, VideoProcAmpFlags.Manual);
                    }
                }

                if (SettingNo == 4)
                {
                    iAMVideoProcAmp.Set(VideoProcAmpProperty.Gamma, Iris, VideoProcAmpFlags.Manual);
                }

                if (SettingNo == 5)
                {
                    iAMVideoProcAmp.Set(VideoProcAmpProperty.Gain, Gain, VideoProcAmpFlags.Manual);
                }

                if (SettingNo == 6)
                {
                    iAMVideoProcAmp.Set(VideoProcAmpProperty.Brightness, Brightness, VideoProcAmpFlags.Manual);
                }

                if (SettingNo == 7)
                {
                    iAMVideoProcAmp.Set(VideoProcAmpProperty.Contrast, Contrast, VideoProcAmpFlags.Manual);
                }

                if (SettingNo == 8)
                {
                    iAMVideoProcAmp.Set(VideoProcAmpProperty.Saturation, Saturation, VideoProcAmpFlags.Manual);
                }
            }
            catch
            {
            }

            foreach (DsDevice dsDevice2 in array)
            {
                dsDevice2.Dispose();
            }
        }

        /// <summary>
        /// Resets the controls to the defaults that ReadSetting and AllPropertyChange also start
        /// from, then sends them. The defaults are manual focus 0, Iris 160, auto exposure, gain
        /// 192, brightness, contrast and saturation 128, auto white balance at 4000, and low-light
        /// off. Changing Checked raises the check-box handlers, so some properties are sent twice.
        /// </summary>
        private void Format_Click(object sender, EventArgs e)
        {
            AutoFocusCheck.Checked = false;
            AutoFocusBar.Value = 0;
            IrisBar.Value = 160;
            AutoGainCheck.Checked = true;
            GainBar.Value = 192;
            BrightnessBar.Value = 128;
            ContrastBar.Value = 128;
            SaturationBar.Value = 128;
            AutoWhiteBalanceCheck.Checked = true;
            WhiteBalanceBar.Value = 4000;
            RightLight.Checked = false;
            SettingFormat();
            ActiveControl = null;
        }

        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers build the key from radioButton1, so a mode change loads the set
            // of the mode now checked, once for each handler that fires.
            ReadSetting(radioButton1.Checked + "/" + SelectMoniker);
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            ReadSetting(radioButton1.Checked + "/" + SelectMoniker);
        }

        /// <summary>
        /// Starts from the defaults and overlays the stored row for Moniker. The result is applied
        /// only when the row's device name occurs in DeviceList's text; otherwise the controls
        /// reset to the defaults and a notice shows for five seconds.
        /// </summary>
        private void ReadSetting(string Moniker)
        {
            bool flag = false;
            string SelectDevice = "";
            bool UseDevice = false;
            bool AutoFocus = false;
            int AutoFocusValue = 0;
            int Iris = 160;
            bool AutoGain = true;
            int Gain = 192;
            int Brightness = 128;
            int Contrast = 128;
            int Saturation = 128;
            bool AutoWhiteBalance = true;
            int WhiteBalance = 4000;
            bool Light = false;
            try
            {
                Database.LoadDevice(DataSource, Moniker, ref SelectDevice, ref UseDevice, ref AutoFocus, ref AutoFocusValue, ref Iris, ref AutoGain, ref Gain, ref Brightness, ref Contrast, ref Saturation, ref AutoWhiteBalance, ref WhiteBalance, ref Light);
            }
            catch
            {
            }

            // SelectDevice is the DeviceList text that SaveSetting stored with the row.
            if (DeviceList.Text.Contains(SelectDevice))
            {
                flag = true;
                if (UseDevice)
                {
                    DeviceCheck.Checked = true;
                }
                else
                {
                    DeviceCheck.Checked = false;
                }

                if (AutoFocus)
                {
                    AutoFocusCheck.Checked = true;
                }
                else
                {
                    AutoFocusCheck.Checked = false;
                }

                if (AutoGain)
                {
                    AutoGainCheck.Checked = true;
                }
                else
                {
                    AutoGainCheck.Checked = false;
                }

                if (AutoWhiteBalance)
                {
                    AutoWhiteBalanceCheck.Checked = true;
                }
                else
                {
                    AutoWhiteBalanceCheck.Checked = false;
                }

                if (Light)
                {
                    RightLight.Checked = true;
                }
                else
                {
                    RightLight.Checked = false;
                }

                // Each bar accepts only its own range (0–255, white balance 2000–8000); a stored
                // number outside that range makes the assignment throw.
                AutoFocusBar.Value = AutoFocusValue;
                IrisBar.Value = Iris;
                GainBar.Value = Gain;
                BrightnessBar.Value = Brightness;
                ContrastBar.Value = Contrast;
                SaturationBar.Value = Saturation;
                WhiteBalanceBar.Value = WhiteBalance;
            }

            if (flag)
            {
                // Sends the loaded values to the camera.
                SettingFormat();
            }
            else
            {
                Format_Click(this, EventArgs.Empty);
                // The notice is set and cleared through Invoke from a pool thread, so the Sleep
                // does not block the window.
                Task.Run(() =>
                {
                    Invoke(new Action(() => StatusLabel.Text = "このデバイスの設定が完了していません。"));
                    System.Threading.Thread.Sleep(5000);
                    Invoke(new Action(() => StatusLabel.Text = "　"));
                });
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            SaveSetting();
            ActiveControl = null;
        }

        /// <summary>
        /// Builds the key the same way as ReadSetting: the day flag, a slash, and the moniker at
        /// DeviceList's index. The values are the label texts, which the scroll handlers keep equal
        /// to the bars.
        /// </summary>
        private void SaveSetting()
        {
            bool flag = false;
            if (radioButton1.Checked)
            {
                flag = true;
            }

            Database.SaveDevice(DataSource, flag + "/" + MonikerName[DeviceList.SelectedIndex], DeviceCheck.Checked, DeviceList.Text, AutoFocusCheck.Checked, AutoFocusNum.Text, IrisNum.Text, AutoGainCheck.Checked, GainNum.Text, BrightnessNum.Text, ContrastNum.Text, SaturationNum.Text, AutoWhiteBalanceCheck.Checked, WhiteBalanceNum.Text, RightLight.Checked);
            // Shows the saved notice for two seconds from a pool thread, so the window stays
            // responsive.
            Task.Run(() =>
            {
                Invoke(new Action(() => StatusLabel.Text = "このデバイスの設定を保存しました。"));
                System.Threading.Thread.Sleep(2000);
                Invoke(new Action(() => StatusLabel.Text = "　"));
            });
        }

        /// <summary>
        /// Day runs from sunrise minus Interval minutes to sunset plus Interval minutes. Example:
        /// with Sunrise 6:05, Sunset 18:40 and Interval 10, day is 05:55 to 18:50, so 12:00 checks
        /// radioButton1 and 19:00 checks radioButton2. At exactly either edge neither branch runs,
        /// and the mode stays as it was.
        /// </summary>
        private void ChangeTime()
        {
            try
            {
                string[] array = Sunrise.Split(':');
                string[] array2 = Sunset.Split(':');
                int.TryParse(array[0], out var result);
                int.TryParse(array[1], out var result2);
                // ParseExact's fixed yyyy/MM/dd pattern needs ToShortDateString to give that form,
                // which depends on the culture. A mismatch throws, and the catch skips the switch,
                // but AllPropertyChange still runs.
                string ParseString = DateTime.Today.ToShortDateString() + " " + $"{result:D2}" + ":" + $"{result2:D2}" + ":00";
                string DateString = "yyyy/MM/dd HH:mm:ss";
                // Prefixing "-" to the Interval text makes the start shift negative; an empty
                // Interval makes int.Parse throw into the catch.
                DateTime dateTime = DateTime.ParseExact(ParseString, DateString, null).AddMinutes(int.Parse("-" + Settings.Default.Interval));
                int.TryParse(array2[0], out var result3);
                int.TryParse(array2[1], out var result4);
                string toInterval = DateTime.Today.ToShortDateString() + " " + $"{result3:D2}" + ":" + $"{result4:D2}" + ":00";
                DateString = "yyyy/MM/dd HH:mm:ss";
                DateTime dateTime2 = DateTime.ParseExact(toInterval, DateString, null).AddMinutes(int.Parse(Settings.Default.Interval));
                if (DateTime.Now > dateTime && DateTime.Now < dateTime2)
                {
                    // Invoked because ChangeTime runs on pool threads. Checking a radio raises its
                    // CheckedChanged, which loads that mode's set into the controls.
                    Invoke(new Action(() => radioButton1.Checked = true));
                }
                else if (DateTime.Now < dateTime || DateTime.Now > dateTime2)
                {
                    Invoke(new Action(() => radioButton2.Checked = true));
                }
            }
            catch
            {
            }

            // Runs on every call, even when the mode did not change, so every second while timer2
            // runs each camera marked for use gets its current set again.
            AllPropertyChange();
        }

        /// <summary>
        /// For each camera from the last device refresh, reads the row for the checked mode and,
        /// when UseDevice is set, sends all nine properties in turn. It reads radioButton1 from a
        /// pool thread and works through SettingNo, the same field the window's handlers write.
        /// </summary>
        private void AllPropertyChange()
        {
            foreach (string monikerName in MonikerName)
            {
                string Moniker = radioButton1.Checked + "/" + monikerName;
                string SelectDevice = "";
                bool UseDevice = false;
                bool AutoFocus = false;
                int AutoFocusValue = 0;
                int Iris = 160;
                bool AutoGain = true;
                int Gain = 192;
                int Brightness = 128;
                int Contrast = 128;
                int Saturation = 128;
                bool AutoWhiteBalance = true;
                int WhiteBalance = 4000;
                bool Light = false;
                try
                {
                    Database.LoadDevice(DataSource, Moniker, ref SelectDevice, ref UseDevice, ref AutoFocus, ref AutoFocusValue, ref Iris, ref AutoGain, ref Gain, ref Brightness, ref Contrast, ref Saturation, ref AutoWhiteBalance, ref WhiteBalance, ref Light);
                }
                catch
                {
                }

                // A missing row leaves UseDevice false, so a camera with no saved set for this
                // mode is skipped.
                if (!UseDevice)
                {
                    continue;
                }

                SettingNo = 1;
                SetExposureAndFocus(monikerName, AutoFocusValue, Gain, AutoFocus, AutoGain, Light);
                SettingNo = 2;
                SetExposureAndFocus(monikerName, AutoFocusValue, Gain, AutoFocus, AutoGain, Light);
                SettingNo = 9;
                SetExposureAndFocus(monikerName, AutoFocusValue, Gain, AutoFocus, AutoGain, Light);
                SettingNo = 3;
                SetAmpControl(monikerName, WhiteBalance, Gain, Iris, Brightness, Contrast, Saturation, AutoWhiteBalance);
                SettingNo = 4;
                SetAmpControl(monikerName, WhiteBalance, Gain, Iris, Brightness, Contrast, Saturation, AutoWhiteBalance);
                SettingNo = 5;
                SetAmpControl(monikerName, WhiteBalance, Gain, Iris, Brightness, Contrast, Saturation, AutoWhiteBalance);
                SettingNo = 6;
                SetAmpControl(monikerName, WhiteBalance, Gain, Iris, Brightness, Contrast, Saturation, AutoWhiteBalance);
                SettingNo = 7;
                SetAmpControl(monikerName, WhiteBalance, Gain, Iris, Brightness, Contrast, Saturation, AutoWhiteBalance);
                SettingNo = 8;
                SetAmpControl(monikerName, WhiteBalance, Gain, Iris, Brightness, Contrast, Saturation, AutoWhiteBalance);
            }
        }

        /// <summary>
        /// Runs every second from load on. It updates the clock label and, when the day of the
        /// month changes, recomputes sunrise and sunset for the stored place.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            DateNow.Text = DateTime.Today.ToShortDateString() + " " + now.ToLongTimeString();
            if (day != now.Day)
            {
                day = now.Day;
                ChangeCity(Settings.Default.List);
            }
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            // Moves the check off the window's thread; a tick can start a new task while an
            // earlier one is still running.
            Task.Run(() =>
            {
                ChangeTime();
            });
        }

        private void Taskmenu()
        {
            // bRevert 0 asks for the menu in order to change it. A separator goes in at position 5
            // and the reset item at position 6.
            IntPtr systemMenu = NativeMethods.GetSystemMenu(Handle, 0u);
            NativeMethods.MENUITEMINFO lpmii = default;
            // cbSize must hold the struct's marshalled size for the call to read it.
            lpmii.cbSize = (uint)Marshal.SizeOf(lpmii);
            lpmii.fMask = MIIM_FTYPE;
            lpmii.fType = MFT_SEPARATOR;
            NativeMethods.InsertMenuItem(systemMenu, 5u, byPosition: true, ref lpmii);
            NativeMethods.MENUITEMINFO lpmii2 = default;
            lpmii2.cbSize = (uint)Marshal.SizeOf(lpmii2);
            // Both the text and wID are read.
            lpmii2.fMask = MIIM_STRING | MIIM_ID;
            lpmii2.wID = MENU_ID_01;
            lpmii2.dwTypeData = "ウィンドウ位置リセット";
            NativeMethods.InsertMenuItem(systemMenu, 6u, byPosition: true, ref lpmii2);
        }

        /// <summary>
        /// The low 16 bits of wParam carry the menu ID. Because &amp;&amp; short-circuits, the
        /// question appears only for ID MENU_ID_01 of WM_SYSCOMMAND.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND && (m.WParam.ToInt32() & 0xFFFF) == MENU_ID_01 && MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                WindowLocationReset();
            }

            // Every message, including the one handled above, still reaches the base handler.
            base.WndProc(ref m);
        }

        private void WindowLocationReset()
        {
            // The form's Location is bound to this setting, so the new point is also saved on
            // close.
            Settings.Default.CameraPropertyLocation = new Point(0, 0);
            Location = Settings.Default.CameraPropertyLocation;
        }

        private void Minutes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ChangeTime reads this on its next run; it is written to disk when the window closes.
            Settings.Default.Interval = Minutes.Text;
        }
    }
}
