using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Install;
using Xunit;

namespace Tests
{
    public class InstallTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "Install Dir " + Guid.NewGuid().ToString("N")) + "/";

        public InstallTests() => Directory.CreateDirectory(dir);

        public void Dispose() => Directory.Delete(dir, true);

        // As the README runs it: 003_Install/example's InstallHost.exe install|uninstall <dir>.
        private void Host(string command)
        {
            Assert.Equal(0, Assembly.Load("InstallHost").GetType("Install.InstallHost").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new[] { command, dir } }));
        }

        [Fact]
        public void InstallLowercasesDllsAndCreatesTheWebView2Folder()
        {
            Directory.CreateDirectory(dir + "sub");
            File.WriteAllText(dir + "A.DLL", "a");
            File.WriteAllText(dir + "sub/B.DLL", "b");
            File.WriteAllText(dir + "Broadcast.exe.config", "c");

            Host("install");

            Assert.True(File.Exists(dir + "A.dll"));
            Assert.True(File.Exists(dir + "sub/B.dll"));
            Assert.DoesNotContain(Directory.GetFiles(dir, "*", SearchOption.AllDirectories), f => f.EndsWith(".DLL"));
            Assert.True(Directory.Exists(dir + "Broadcast.exe.WebView2"));
            // Mono keeps no Hidden attribute on Linux: the file is still there, untouched.
            Assert.Equal("c", File.ReadAllText(dir + "Broadcast.exe.config"));
        }

        [Fact]
        public void UninstallDeletesStateTempAndWebView2AndAsksBeforeDeletingUserData()
        {
            string data = Path.Combine(dir, "xdg");
            string old = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            try
            {
                string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                foreach (string name in new[] { "Broadcast", "CameraProperty", "RemoteKey" })
                {
                    Directory.CreateDirectory(Path.Combine(local, name));
                    File.WriteAllText(Path.Combine(local, name, "user.config"), "");
                }
                File.WriteAllText(dir + "Install.InstallState", "");
                File.WriteAllText(dir + "x.tmp", "");
                File.WriteAllText(dir + "keep.txt", "");
                Directory.CreateDirectory(dir + "Broadcast.exe.WebView2");

                // First run answers No: the user data stays.
                Assert.Equal("確認", Answer(DialogResult.No));
                Assert.True(File.Exists(Path.Combine(local, "Broadcast", "user.config")));
                Assert.False(File.Exists(dir + "Install.InstallState"));
                Assert.False(File.Exists(dir + "x.tmp"));
                Assert.True(File.Exists(dir + "keep.txt"));
                Assert.False(Directory.Exists(dir + "Broadcast.exe.WebView2"));

                // Second run answers Yes: the three programs' folders go, with what they held (a
                // program window left by another test may make its folder again at once).
                Answer(DialogResult.Yes);
                Assert.False(File.Exists(Path.Combine(local, "Broadcast", "user.config")));
                Assert.False(File.Exists(Path.Combine(local, "CameraProperty", "user.config")));
                Assert.False(File.Exists(Path.Combine(local, "RemoteKey", "user.config")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", old);
            }
        }

        // Runs Uninstall and answers its question as a user would, by pressing the button.
        private string Answer(DialogResult answer)
        {
            string caption = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                // Mono's message box sets its result in the buttons' Click handlers: find them by text.
                Button button = box?.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer.ToString());
                if (button != null)
                {
                    timer.Stop();
                    caption = box.Text;
                    button.PerformClick();
                }
            };
            timer.Start();
            Host("uninstall");
            timer.Dispose();
            return caption;
        }
    }
}
