using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static Tests.Started;

namespace Tests
{
    public class BroadcastTests
    {
        // As Program.Main runs it: the main window is created and shown, and its thread pumps the
        // messages. The program's background workers end only with the process, so it runs in an
        // application domain of its own, which is unloaded afterwards.
        [Fact]
        public void StartShowsSplashThenMainWindowAndLoginWithoutSavedCredentials()
        {
            // The WebView2 runtime's stand-in entry, written by the build: without it the start
            // downloads the runtime's installer and ends the process.
            Assert.False(string.IsNullOrEmpty((string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}", "pv", "")));
            AppDomain domain = AppDomain.CreateDomain("Broadcast", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var start = (Start)domain.CreateInstanceAndUnwrap(typeof(Start).Assembly.FullName, typeof(Start).FullName);
                Assert.Equal("", start.Run());
            }
            finally
            {
                Unload(domain);
            }
        }

        // The first start's Upgrade and Save, with a value the user changed: the next start (a reload
        // from the file) reads each setting still at its default as that default, not as an empty
        // value. On a data folder of its own, in an application domain of its own.
        [Fact]
        public void SettingsSavedAtTheirDefaultsReadBackAsThem()
        {
            string home = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            string data = Path.Combine(Path.GetTempPath(), "BroadcastSettings" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            AppDomain domain = AppDomain.CreateDomain("Settings", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var saved = (Saved)domain.CreateInstanceAndUnwrap(typeof(Saved).Assembly.FullName, typeof(Saved).FullName);
                Assert.Equal(new[] { "Skin1", "現在地は「$address$route」付近です。", "現在地" }, saved.Reloaded());
            }
            finally
            {
                Unload(domain);
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
                Directory.Delete(data, true);
            }
        }

        private class Saved : MarshalByRefObject
        {
            public string[] Reloaded()
            {
                var settings = ProgramSettings;
                settings.Upgrade();
                settings["IsUpgrade"] = true;
                settings["LocationNowRe1"] = "現在地";
                settings.Save();
                settings.Reload();
                return new[] { (string)settings["LocationDisplayFile"], (string)settings["LocationNow"], (string)settings["LocationNowRe1"] };
            }
        }

        private class Start : MarshalByRefObject
        {
            // Gives back what failed, or "".
            public string Run()
            {
                var settings = ProgramSettings;
                settings["LoginID"] = "";
                settings["Password"] = "";
                settings["TitleVersion"] = true;
                // A modal box is answered.
                var answer = AnswerModals();
                Broadcast.Broadcast window = null;
                try
                {
                    window = new Broadcast.Broadcast();
                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Broadcast.SplashScreen && f.Visible);
                    window.Show();
                    Form login = Until(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Broadcast.Login), 90);
                    Assert.True(login.Visible, "login");

                    Assert.True(window.Visible, "window");
                    Assert.Equal("Broadcast Ver.1.0.0.0", window.Text);
                    Assert.Equal("ログイン開始", Field<ToolStripStatusLabel>(window, "Status").Text);
                    Assert.True(Field<StatusStrip>(window, "statusStrip1").Visible, "status");
                    Assert.Equal(13, Field<ToolStrip>(window, "toolStrip1").Items.Count);
                    Assert.Same(Field<ContextMenuStrip>(window, "MainMenu"), window.ContextMenuStrip);
                    Assert.Equal(15, window.ContextMenuStrip.Items.Count);
                    // The comment grid is laid out over the first data set's table.
                    DataGridView comments = Field<DataGridView>(window, "dataGridView1");
                    Assert.Same(Field<DataSet>(window, "dataSet1"), comments.DataSource);
                    Assert.Equal("Table1", comments.DataMember);
                    Assert.Contains(comments.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "コメント");
                    // The database the start builds: one key assignment per key read by index.
                    Assert.Equal(37, Field<List<string>>(window, "KeyAllocation").Count);

                    window.Close();
                    Assert.True(window.IsDisposed, "closed");
                    return "";
                }
                catch (Exception e)
                {
                    return e.ToString();
                }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                    }
                    answer.Dispose();
                }
            }
        }
    }
}
