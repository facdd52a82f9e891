using System;
using System.Collections.Generic;
using System.Configuration;
using System.Device.Location;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using CameraProperty;
using DirectShowLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 002_CameraProperty through Form1 as Program.Main creates it, with its data folder under a
    /// fresh XDG_DATA_HOME and the settings reset. The camera is the stand-in one, whose filter
    /// keeps each value written to it.
    /// </summary>
    public class CameraPropertyTests : IDisposable
    {
        private const BindingFlags Member = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        private static readonly string Camera = DsDevice.StandInMoniker + "/";

        private readonly string data = Path.Combine(Path.GetTempPath(), "camera-" + Guid.NewGuid().ToString("N"));

        private readonly string oldData = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

        private readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("CameraProperty.Properties.Settings").GetProperty("Default").GetValue(null);

        private readonly List<Form1> forms = new List<Form1>();

        public CameraPropertyTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            settings.Reset();
            CameraFilter.Values.Clear();
        }

        public void Dispose()
        {
            foreach (Form1 form in forms)
            {
                Get<System.Windows.Forms.Timer>(form, "timer2").Enabled = false;
                if (Get<bool>(form, "StartStop"))
                {
                    Get<Button>(form, "Start").PerformClick();
                }

                form.Dispose();
            }

            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldData);
            Directory.Delete(data, true);
        }

        /// <summary>As Program.Main: a new Form1 shown, so that Form1_Load runs; then waits for the
        /// first sunrise and sunset labels.</summary>
        private Form1 Start()
        {
            Form1 form = new Form1();
            forms.Add(form);
            form.Show();
            Wait(() => Get<RadioButton>(form, "radioButton1").Text != "昼間 6:00 ～");
            return form;
        }

        private static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, Member).GetValue(form);
        }

        private static object Call(Form1 form, string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, Member).Invoke(form, args);
        }

        /// <summary>Moves a bar as the user does: its value, then its Scroll event.</summary>
        private static void Scroll(Form1 form, string bar, int value)
        {
            TrackBar trackBar = Get<TrackBar>(form, bar);
            trackBar.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", Member).Invoke(trackBar, new object[] { EventArgs.Empty });
        }

        private static bool Wait(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }

            return condition();
        }

        /// <summary>Answers the next modal dialog with the button of that text; returns the
        /// captions of the dialogs answered.</summary>
        private static List<string> Answer(string button)
        {
            List<string> captions = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
                if (dialog != null)
                {
                    timer.Stop();
                    captions.Add(dialog.Text);
                    Button answer = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button);
                    if (answer != null)
                    {
                        answer.PerformClick();
                    }
                    else
                    {
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            return captions;
        }

        /// <summary>H:mm, as Form1 keeps sunrise and sunset.</summary>
        private static string Clock(DateTime time)
        {
            return time.Hour + ":" + time.ToString("mm");
        }

        [Fact]
        public void StartListsTheCameraInAFreshDataFolderAndDeviceUpdateListsItAgain()
        {
            Form1 form = Start();
            ComboBox devices = Get<ComboBox>(form, "DeviceList");
            Assert.Equal(new object[] { "[1] " + DsDevice.StandInName }, devices.Items.Cast<object>());
            Assert.True(File.Exists(Path.Combine(data, "CameraProperty", "CameraProperty.db")));

            devices.Items.Clear();
            Get<Button>(form, "Device").PerformClick();
            Assert.Equal(new object[] { "[1] " + DsDevice.StandInName }, devices.Items.Cast<object>());
            Assert.Equal(0, devices.SelectedIndex);

            // A second start finds the table there already and still lists the camera.
            Assert.Equal(1, Get<ComboBox>(Start(), "DeviceList").Items.Count);
        }

        /// <summary>Chooses a location in 基準地 and returns the day and night labels once both are
        /// set again.</summary>
        private static string Choose(Form1 form, string location)
        {
            RadioButton day = Get<RadioButton>(form, "radioButton1"), night = Get<RadioButton>(form, "radioButton2");
            day.Text = night.Text = "";
            Get<ToolStripComboBox>(form, "List").SelectedItem = location;
            Assert.True(Wait(() => day.Text != "" && night.Text != ""));
            return day.Text + night.Text;
        }

        [Fact]
        public void PrefectureSetsThatDaysSunriseAndSunsetOnTheDayAndNightLabels()
        {
            Form1 form = Start();
            string hokkaido = Choose(form, "北海道");
            Assert.Equal("43.063968", Get<string>(form, "SelectLat"));
            Assert.Equal("昼間 " + Get<string>(form, "Sunrise") + " ～夜間 " + Get<string>(form, "Sunset") + " ～", hokkaido);
            Assert.Matches(@"^昼間 \d{1,2}:\d\d ～夜間 \d{1,2}:\d\d ～$", hokkaido);
            Assert.Equal("北海道", settings["List"]);

            Assert.NotEqual(hokkaido, Choose(form, "沖縄県"));
            Assert.Equal("26.212401", Get<string>(form, "SelectLat"));
        }

        [Fact]
        public void GpsSensorUsesTheSensorsPosition()
        {
            Form1 form = Start();
            Choose(form, "GPSセンサー");
            Assert.Equal(GeoCoordinateWatcher.StandInPosition.Latitude.ToString(), Get<string>(form, "SelectLat"));
            Assert.Equal(GeoCoordinateWatcher.StandInPosition.Longitude.ToString(), Get<string>(form, "SelectLon"));
        }

        [Fact]
        public void SaveKeepsTheDayAndTheNightProfileAndSelectingTheCameraLoadsThem()
        {
            Form1 form = Start();
            Get<RadioButton>(form, "radioButton1").Checked = true;
            Get<CheckBox>(form, "DeviceCheck").Checked = true;
            Scroll(form, "BrightnessBar", 50);
            Get<Button>(form, "Save").PerformClick();
            Get<RadioButton>(form, "radioButton2").Checked = true;
            Assert.Equal(128, Get<TrackBar>(form, "BrightnessBar").Value);
            Assert.False(Get<CheckBox>(form, "DeviceCheck").Checked);
            Scroll(form, "BrightnessBar", 200);
            Get<Button>(form, "Save").PerformClick();
            // Saved again: the row is updated, not added.
            Scroll(form, "BrightnessBar", 210);
            Get<Button>(form, "Save").PerformClick();

            Get<RadioButton>(form, "radioButton1").Checked = true;
            Assert.Equal(50, Get<TrackBar>(form, "BrightnessBar").Value);
            Assert.True(Get<CheckBox>(form, "DeviceCheck").Checked);
            Scroll(form, "BrightnessBar", 70);
            Get<RadioButton>(form, "radioButton2").Checked = true;
            Get<Button>(form, "Device").PerformClick();
            Assert.Equal(210, Get<TrackBar>(form, "BrightnessBar").Value);
            Assert.Equal("210", Get<Label>(form, "BrightnessNum").Text);
            Assert.Equal((210, (int)VideoProcAmpFlags.Manual), CameraFilter.Values[Camera + "Brightness"]);
        }

        [Fact]
        public void AutomaticModeWritesTheSavedProfileWhenDayAndNightChange()
        {
            Form1 form = Start();
            foreach (var (radio, brightness, autoWhiteBalance) in new[] { ("radioButton1", 50, true), ("radioButton2", 200, false) })
            {
                Get<RadioButton>(form, radio).Checked = true;
                Get<CheckBox>(form, "DeviceCheck").Checked = true;
                Scroll(form, "BrightnessBar", brightness);
                Get<CheckBox>(form, "AutoWhiteBalanceCheck").Checked = autoWhiteBalance;
                Get<Button>(form, "Save").PerformClick();
            }

            // On screen, not saved: the stored night profile's manual white balance is written.
            Get<CheckBox>(form, "AutoWhiteBalanceCheck").Checked = true;
            CameraFilter.Values.Clear();
            typeof(Form1).GetField("Sunrise", Member).SetValue(form, "23:59");
            typeof(Form1).GetField("Sunset", Member).SetValue(form, "23:59");
            Get<ToolStripButton>(form, "onStart").PerformClick();
            Assert.Equal(" 停 止", Get<ToolStripButton>(form, "onStart").Text);
            Assert.True(Wait(() => CameraFilter.Values.TryGetValue(Camera + "Brightness", out var value) && value.Value == 200));
            Assert.True(Get<RadioButton>(form, "radioButton2").Checked);
            Assert.Equal((int)VideoProcAmpFlags.Manual, CameraFilter.Values[Camera + "WhiteBalance"].Flags);

            // Day from 0:00 to 23:59: the next tick switches to day and writes the day profile.
            typeof(Form1).GetField("Sunrise", Member).SetValue(form, "0:00");
            Assert.True(Wait(() => CameraFilter.Values[Camera + "Brightness"].Value == 50));
            Assert.True(Get<RadioButton>(form, "radioButton1").Checked);

            Get<ToolStripButton>(form, "onStart").PerformClick();
            Assert.Equal(" 開 始", Get<ToolStripButton>(form, "onStart").Text);
            Assert.False(Get<System.Windows.Forms.Timer>(form, "timer2").Enabled);
        }

        [Fact]
        public void IntervalWidensTheDayBySoManyMinutesBeforeSunriseAndAfterSunset()
        {
            Form1 form = Start();
            Get<ToolStripComboBox>(form, "Minutes").SelectedItem = "15";
            Assert.Equal("15", settings["Interval"]);

            // Now is 10 minutes before sunrise (mornings) or after sunset (afternoons).
            DateTime now = DateTime.Now;
            bool morning = now.Hour < 12;
            typeof(Form1).GetField("Sunrise", Member).SetValue(form, morning ? Clock(now.AddMinutes(10)) : "0:00");
            typeof(Form1).GetField("Sunset", Member).SetValue(form, morning ? "23:59" : Clock(now.AddMinutes(-10)));
            Call(form, "ChangeTime");
            Assert.True(Get<RadioButton>(form, "radioButton1").Checked);

            Get<ToolStripComboBox>(form, "Minutes").SelectedItem = "5";
            Call(form, "ChangeTime");
            Assert.True(Get<RadioButton>(form, "radioButton2").Checked);
        }

        [Fact]
        public void DefaultsResetTheValuesAndWriteThemToTheCamera()
        {
            Form1 form = Start();
            Get<CheckBox>(form, "AutoGainCheck").Checked = false;
            Scroll(form, "BrightnessBar", 10);
            CameraFilter.Values.Clear();

            Get<Button>(form, "Format").PerformClick();
            Assert.Equal(128, Get<TrackBar>(form, "BrightnessBar").Value);
            Assert.True(Get<CheckBox>(form, "AutoGainCheck").Checked);
            Assert.Equal((128, (int)VideoProcAmpFlags.Manual), CameraFilter.Values[Camera + "Brightness"]);
            Assert.Equal((192, (int)CameraControlFlags.Auto), CameraFilter.Values[Camera + "Exposure"]);
            Assert.Equal((4000, (int)VideoProcAmpFlags.Auto), CameraFilter.Values[Camera + "WhiteBalance"]);
            Assert.Equal((160, (int)VideoProcAmpFlags.Manual), CameraFilter.Values[Camera + "Gamma"]);
        }

        [Fact]
        public void AdvancedSettingOpensTheCamerasPropertyPage()
        {
            Form1 form = Start();
            List<string> captions = Answer("OK");
            Get<Button>(form, "AdvancedSetting").PerformClick();
            Assert.Equal(new[] { DsDevice.StandInName }, captions);
        }

        [Fact]
        public void PreviewShowsFramesUntilStopped()
        {
            Form1 form = Start();
            PictureBox picture = Get<PictureBox>(form, "VideoFlame");
            Thread window = Thread.CurrentThread;
            bool elsewhere = false;
            picture.Invalidated += (sender, e) => elsewhere |= Thread.CurrentThread != window;
            Get<Button>(form, "Start").PerformClick();
            Assert.Equal("映像停止", Get<Button>(form, "Start").Text);
            Assert.True(Wait(() => picture.Image?.Size == new Size(640, 480)));
            // Each frame is set on the window's thread, and the frame it replaces is disposed.
            Image first = picture.Image;
            Assert.True(Wait(() => picture.Image != first));
            Assert.Throws<ArgumentException>(() => first.Width);
            Assert.False(elsewhere);

            Get<Button>(form, "Start").PerformClick();
            Assert.Equal("映像開始", Get<Button>(form, "Start").Text);
            Assert.Equal("映像停止中", Get<ToolStripStatusLabel>(form, "Status").Text);
            Thread.Sleep(300);
            Application.DoEvents();
            Assert.NotEqual(new Size(640, 480), picture.Image.Size);
        }

        [Fact]
        public void DeviceUpdateWhileThePreviewRunsStopsTheOldDeviceAndPreviewsTheChosenOne()
        {
            Form1 form = Start();
            Get<Button>(form, "Start").PerformClick();
            VideoCaptureDevice old = Get<VideoCaptureDevice>(form, "videoDevice");
            Assert.True(old.IsRunning);

            // The list is filled again and its first camera chosen, at 320 x 240.
            Get<Button>(form, "Device").PerformClick();
            Assert.False(old.IsRunning);
            Assert.True(Wait(() => Get<PictureBox>(form, "VideoFlame").Image?.Size == new Size(320, 240)));
            Assert.Equal("映像停止", Get<Button>(form, "Start").Text);
        }

        [Fact]
        public void ResolutionSetsTheFrameSize()
        {
            Form1 form = Start();
            Get<ComboBox>(form, "Resolution").SelectedItem = "320 x 240";
            Get<Button>(form, "Start").PerformClick();
            Assert.True(Wait(() => Get<PictureBox>(form, "VideoFlame").Image?.Size == new Size(320, 240)));
        }

        [Fact]
        public void TrayHidesTheWindowAndTheIconBringsItBack()
        {
            Form1 form = Start();
            int loads = 0;
            form.Load += (sender, e) => loads++;
            Get<ComboBox>(form, "Resolution").SelectedItem = "320 x 240";
            Get<ToolStripButton>(form, "GoTaskTray").PerformClick();
            Assert.False(form.Visible);
            Assert.True(Get<NotifyIcon>(form, "notifyIcon1").Visible);

            Call(form, "NotifyIcon1_MouseClick", form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(form.Visible);
            Assert.False(Get<NotifyIcon>(form, "notifyIcon1").Visible);
            // Form1_Load ran once, so the resolution chosen stays.
            Application.DoEvents();
            Assert.Equal(0, loads);
            Assert.Equal("320 x 240", Get<ComboBox>(form, "Resolution").SelectedItem);
        }

        [Fact]
        public void WindowPositionResetMovesTheWindowToTheOriginWhenConfirmed()
        {
            Form1 form = Start();
            form.Location = new Point(120, 80);
            List<string> captions = Answer("Yes");
            Message message = Message.Create(form.Handle, 274, (IntPtr)1, IntPtr.Zero);
            Call(form, "WndProc", message);
            Assert.Equal(new[] { "警告" }, captions);
            Assert.Equal(new Point(0, 0), form.Location);
            Assert.Equal(new Point(0, 0), settings["CameraPropertyLocation"]);
        }

        [Fact]
        public void SettingMenuTogglesTakeEffectAtTheNextStart()
        {
            Form1 form = Start();
            foreach (string item in new[] { "AutoStart", "StartupMinimized", "StartupTsktray", "onTopMost" })
            {
                Get<ToolStripMenuItem>(form, item).PerformClick();
            }

            Assert.True(form.TopMost);
            Assert.Equal(new object[] { true, true, true, true }, new[] { "AutoStart", "Minimize", "Tsktray", "OnTopMost" }.Select(name => settings[name]));

            // For a minimized window Mono waits forever without a window manager (Xvfb has none).
            settings["Minimize"] = false;
            Form1 next = Start();
            Assert.True(Wait(() => !next.Visible));
            Assert.True(Get<NotifyIcon>(next, "notifyIcon1").Visible);
            Assert.Equal(" 停 止", Get<ToolStripButton>(next, "onStart").Text);
            Assert.True(next.TopMost);
        }
    }
}
