using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Windows.Devices.Bluetooth;
using WindowsInput;
using WindowsInput.Native;
using Xunit;

namespace Tests
{
    public class RemoteKeyTests : IDisposable
    {
        private static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(RemoteKey.RemoteKey).Assembly
            .GetType("RemoteKey.Properties.Settings").GetProperty("Default").GetValue(null);

        private readonly RemoteKey.RemoteKey Window;
        private readonly List<string> Log = new List<string>();

        static RemoteKeyTests()
        {
            // xunit runs the tests from shadow copies, and Mono looks for the Win32 stand-in beside
            // the shadow copy of RemoteKey.exe.
            string stub = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libuser32.so");
            string shadow = Path.Combine(Path.GetDirectoryName(typeof(RemoteKey.RemoteKey).Assembly.Location), "libuser32.so");
            if (Path.GetFullPath(stub) != Path.GetFullPath(shadow))
            {
                File.Copy(stub, shadow, true);
            }
        }

        // As Program.Main runs it: the window is created and shown, and the test thread pumps its messages.
        public RemoteKeyTests()
        {
            Settings["RestartCheck"] = false;
            lock (InputSimulator.Pressed)
            {
                InputSimulator.Pressed.Clear();
            }
            Window = new RemoteKey.RemoteKey();
            Field<Label>("label1").TextChanged += (s, e) => Log.Add(((Label)s).Text);
            Window.Show();
            Until(() => Log.LastOrDefault() == "待ち受け中", 30);
        }

        public void Dispose()
        {
            Window.Close();
            Window.Dispose();
        }

        [Fact]
        public void StartLogsConnectingFindsTheRemoteAndWaits()
        {
            // The designer's 接続開始 stays until the remote is found.
            Assert.Equal(new[] { "待ち受け中" }, Log);
            Assert.Contains("BluetoothAddress : ", Field<RichTextBox>("richTextBox1").Text);
        }

        [Fact]
        public void ButtonPressesTheSlotKeyShowsItAndRestartsTheWatcher()
        {
            Settings["SendKey1"] = "F1";
            Settings["Active1"] = false;
            Settings["Focus1"] = false;

            Press(0x41);

            Until(() => Field<Label>("label2").Text == "送信 :　↑　⇒　F1" && Pressed().Contains(VirtualKeyCode.F1));
            Until(() => Log.Count == 3);
            Assert.Equal(new[] { "待ち受け中", "接続開始", "待ち受け中" }, Log);
            Assert.Equal(1, Pressed().Count(k => k == VirtualKeyCode.F1));
        }

        [Fact]
        public void SlotKeysAreEscAndF1ToF12ElseControlAndMicGpsReadSlotsNineAndTen()
        {
            MethodInfo keyMapping = typeof(RemoteKey.RemoteKey).GetMethod("KeyMapping", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, object> map = key => keyMapping.Invoke(Window, new object[] { key });
            Assert.Equal(VirtualKeyCode.ESCAPE, map("Esc"));
            Assert.Equal(VirtualKeyCode.F12, map("F12"));
            Assert.Equal(VirtualKeyCode.CONTROL, map("f1"));
            Assert.Equal(VirtualKeyCode.CONTROL, map(""));
            Assert.Equal(VirtualKeyCode.CONTROL, map(null));

            Settings["SendKey9"] = "F9";
            Settings["SendKey10"] = "F10";
            Settings["Active9"] = Settings["Active10"] = false;
            Press(0x4A);
            Until(() => Field<Label>("label2").Text == "送信 :　Mic　⇒　F9" && Log.Count == 3);
            Press(0x49);
            Until(() => Field<Label>("label2").Text == "送信 :　GPS　⇒　F10" && Log.Count == 5);
        }

        [Fact]
        public void ActiveSlotStartsItsAppWithItsArgumentsInItsFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "remotekey-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string app = Path.Combine(dir, "app.sh");
            File.WriteAllText(app, "#!/bin/sh\npwd > \"$1\"\necho \"$2\" >> \"$1\"\n");
            Process.Start("chmod", "+x " + app).WaitForExit();
            Settings["Active2"] = true;
            Settings["AppPath2"] = app;
            Settings["Arguments2"] = "out.txt hello";
            int keys = Pressed().Length;
            try
            {
                Press(0x42);

                Until(() => Field<Label>("label2").Text == "送信 : アプリ起動" && File.Exists(Path.Combine(dir, "out.txt")) && Log.Count == 3);
                Thread.Sleep(200);
                Assert.Equal(new[] { dir, "hello" }, File.ReadAllLines(Path.Combine(dir, "out.txt")));
                Assert.Equal(keys, Pressed().Length);
            }
            finally
            {
                Settings["Active2"] = false;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SettingWindowEditsAndSavesTheRowsAndRestartsTheWorker()
        {
            object worker = Field<object>("_RestartTimer");
            Field<Button>("Setting").PerformClick();
            Form setting = Application.OpenForms.Cast<Form>().Single(f => f.Text == "設 定");
            T Control<T>(string name) where T : Control => (T)setting.Controls[name];

            Control<ComboBox>("SendKey4").Text = "Esc";
            Control<CheckBox>("Focus4").Checked = true;
            Control<TextBox>("AppPath4").Text = "/usr/bin/true";
            Control<TextBox>("Arguments4").Text = "-x";
            Control<NumericUpDown>("numericUpDown1").Value = 7;
            setting.Close();
            Application.DoEvents();

            Settings.Reload();
            Assert.Equal("Esc", Settings["SendKey4"]);
            Assert.Equal(true, Settings["Focus4"]);
            Assert.Equal("/usr/bin/true", Settings["AppPath4"]);
            Assert.Equal("-x", Settings["Arguments4"]);
            Assert.Equal(7m, Settings["RestartMin"]);
            Assert.NotSame(worker, Field<object>("_RestartTimer"));
            Settings["Focus4"] = false;
            Settings.Save();
        }

        [Fact]
        public void WindowPositionResetAsksThenMovesTheWindowToTheCorner()
        {
            Window.Location = new Point(120, 80);
            Window.Size = new Size(500, 300);
            string caption = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                Button yes = box?.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                if (yes != null)
                {
                    timer.Stop();
                    caption = box.Text;
                    yes.PerformClick();
                }
            };
            timer.Start();
            // The system menu's ウィンドウ位置リセット item (MENU_ID_01) sends WM_SYSCOMMAND.
            object[] args = { Message.Create(Window.Handle, 0x0112, (IntPtr)1, IntPtr.Zero) };
            typeof(RemoteKey.RemoteKey).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Window, args);
            timer.Dispose();

            Assert.Equal("警告", caption);
            Assert.Equal(new Point(0, 0), Window.Location);
            Assert.Equal(new Size(368, 165), Window.Size);
            Assert.Equal(new Point(0, 0), Settings["Location"]);
        }

        // The periodic restart presses 再起動 from the worker thread: the program, started as the README
        // starts it, ends and starts itself again. Its settings live in a folder of the test's own.
        [Fact]
        public void PeriodicRestartRunsReStartAndTheProgramStartsAgain()
        {
            string data = Path.Combine(Path.GetTempPath(), "remotekey-" + Guid.NewGuid().ToString("N"));
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RemoteKey.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["XDG_DATA_HOME"] = data;
            try
            {
                // The first run saves the settings file; the restart is then switched on with 0 minutes.
                using (Process first = Process.Start(start))
                {
                    Until(() => Directory.Exists(data) && Directory.GetFiles(data, "user.config", SearchOption.AllDirectories).Any(), 30);
                    Thread.Sleep(500);
                    first.Kill();
                    first.WaitForExit();
                }
                string config = Directory.GetFiles(data, "user.config", SearchOption.AllDirectories).Single();
                string text = File.ReadAllText(config);
                text = Regex.Replace(text, "(name=\"RestartCheck\"[^>]*>\\s*<value>)[^<]*", "${1}True");
                text = Regex.Replace(text, "(name=\"RestartMin\"[^>]*>\\s*<value>)[^<]*", "${1}0");
                File.WriteAllText(config, text);

                using (Process second = Process.Start(start))
                {
                    Assert.True(second.WaitForExit(30000));
                    Assert.Contains(Started(data), id => id != second.Id);
                }
            }
            finally
            {
                // Each restarted program restarts again: end them all, found by their settings folder.
                for (int quiet = 0; quiet < 6; quiet++)
                {
                    foreach (int id in Started(data))
                    {
                        quiet = 0;
                        try { Process.GetProcessById(id).Kill(); } catch { }
                    }
                    Thread.Sleep(500);
                }
                if (Directory.Exists(data)) Directory.Delete(data, true);
            }
        }

        // The programs whose environment names this settings folder.
        private static IEnumerable<int> Started(string data)
        {
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                if (int.TryParse(Path.GetFileName(dir), out int id) && id != Process.GetCurrentProcess().Id)
                {
                    string environ;
                    try { environ = File.ReadAllText(Path.Combine(dir, "environ")); } catch { continue; }
                    if (environ.Contains("XDG_DATA_HOME=" + data + "\0")) yield return id;
                }
            }
        }

        private T Field<T>(string name)
        {
            return (T)typeof(RemoteKey.RemoteKey).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Window);
        }

        // The stand-in remote sends a button's notification from another thread, as a press does.
        private static void Press(byte button)
        {
            ThreadPool.QueueUserWorkItem(_ => Remote.Press(button));
        }

        private static VirtualKeyCode[] Pressed()
        {
            lock (InputSimulator.Pressed)
            {
                return InputSimulator.Pressed.ToArray();
            }
        }

        private static void Until(Func<bool> done, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
