using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Tests.Started;

namespace Tests
{
    // The windows that the main window opens from its menus, each through the menu's own handler.
    // One start of the program serves all the tests: it runs in an application domain of its own,
    // on a thread of its own that pumps the messages, and each test's steps run on that thread.
    public class WindowsTests : IClassFixture<WindowsTests.Program>
    {
        private readonly Session session;

        public WindowsTests(Program program)
        {
            session = program.Session;
        }

        [Fact]
        public void SettingsWindowShowsAllItsTabsAndItsChangesReachTheMainWindow()
        {
            Passes(session.Settings());
        }

        [Fact]
        public void GpsAutoSettingEndsItsScanWithTheWindowWorkingAndSavesThePortTried()
        {
            Passes(session.GpsAutoSetting());
        }

        [Fact]
        public void CommentViewerShowsTheMainWindowsComments()
        {
            Passes(session.CommentViewer());
        }

        [Fact]
        public void CommentViewerMenuActsOnTheClickedCommentAndItsViewItemsHideColumns()
        {
            Passes(session.CommentViewerMenu());
        }

        [Fact]
        public void NightSetsTheNightBrightnessOfTheChosenPowerPlan()
        {
            Passes(session.Brightness());
        }

        [Fact]
        public void UserWindowListsTheUsersCommentsAndRenamesThem()
        {
            Passes(session.User());
        }

        [Fact]
        public void StudyEditSavesTheReadingDictionaryThatTheMainWindowReloads()
        {
            Passes(session.StudyEdit());
        }

        [Fact]
        public void MemoWindowSavesAndDeletesMemos()
        {
            Passes(session.Memo());
        }

        [Fact]
        public void BackupWritesAZipOfTheSettingsFileAndTheDatabases()
        {
            Passes(session.Backup());
        }

        [Fact]
        public void LauncherSavesItsApplications()
        {
            Passes(session.Launcher());
        }

        [Fact]
        public void RowsTypedIntoTheGridEditorsAreSavedAndShownAgain()
        {
            Passes(session.GridEditors());
        }

        [Fact]
        public void NcvImportBringsEveryUserOfTheFile()
        {
            Passes(session.NcvImport());
        }

        [Fact]
        public void MemoOnACommentKeepsTheCommentersNameAndId()
        {
            Passes(session.CommentMemo());
        }

        [Fact]
        public void MenuPanelDesignerKeepsTheColourWhenItsPickIsCancelled()
        {
            Passes(session.MenuPanelColour());
        }

        [Fact]
        public void EachToolWindowOpensFromItsMenuAndClosesOnTheSecondClick()
        {
            Passes(session.ToolWindows());
        }

        [Fact]
        public void CameraPropertyMenuStartsCameraPropertyFromTheProgramsFolder()
        {
            Passes(session.CameraProperty());
        }

        private static void Passes(string failure)
        {
            Assert.True(failure == "", failure);
        }

        public class Program : IDisposable
        {
            private readonly AppDomain domain;
            public readonly Session Session;

            public Program()
            {
                domain = AppDomain.CreateDomain("Broadcast", null, AppDomain.CurrentDomain.SetupInformation);
                Session = (Session)domain.CreateInstanceAndUnwrap(typeof(Session).Assembly.FullName, typeof(Session).FullName);
                Session.Start();
            }

            public void Dispose()
            {
                Session.Stop();
                Unload(domain);
            }
        }

        public class Session : MarshalByRefObject
        {
            private Broadcast.Broadcast window;
            private readonly List<string> errors = new List<string>();
            private string startError;
            private string liveServer;
            private System.Windows.Forms.Timer answer;

            public override object InitializeLifetimeService()
            {
                return null;
            }

            public void Start()
            {
                var ready = new ManualResetEvent(false);
                var ui = new Thread(() =>
                {
                    try
                    {
                        var settings = ProgramSettings;
                        settings["LoginID"] = "";
                        settings["Password"] = "";
                        settings["CommentViewerWindow"] = false;
                        // The player window loads the saved programme's page from the live server: here
                        // an address of this machine where nothing answers.
                        liveServer = (string)settings["NicoLiveServer"];
                        settings["NicoLiveServer"] = "http://127.0.0.1:9/live/";
                        Application.ThreadException += (s, e) => errors.Add(e.Exception.ToString());
                        // A modal box is answered.
                        answer = AnswerModals();
                        window = new Broadcast.Broadcast();
                        window.Show();
                        Until(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Broadcast.Login));
                    }
                    catch (Exception e)
                    {
                        startError = e.ToString();
                    }
                    ready.Set();
                    if (startError == null) Application.Run();
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.IsBackground = true;
                ui.Start();
                Assert.True(ready.WaitOne(TimeSpan.FromSeconds(120)), "start timed out");
                Assert.Null(startError);
            }

            public void Stop()
            {
                OnUi(() =>
                {
                    var settings = ProgramSettings;
                    settings["NicoLiveServer"] = liveServer;
                    settings.Save();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                    }
                    Application.ExitThread();
                });
            }

            /// <summary>A viewer's comment added to the main window's comment table, as the comment thread adds it.</summary>
            private static DataRow Comment(DataTable comments, string num, string id, string name, string message)
            {
                DataRow comment = comments.NewRow();
                comment["Num"] = num;
                comment["ID"] = id;
                comment["Name"] = name;
                comment["Message"] = message;
                comment["Command"] = "";
                comments.Rows.Add(comment);
                return comment;
            }

            // Runs a test's steps on the window's thread; gives back what failed, or "".
            private string OnUi(Action steps)
            {
                string result = null;
                var done = new ManualResetEvent(false);
                window.BeginInvoke(new Action(() =>
                {
                    errors.Clear();
                    try
                    {
                        steps();
                        result = string.Join("\n", errors);
                    }
                    catch (Exception e)
                    {
                        result = e + string.Join("\n", errors);
                    }
                    done.Set();
                }));
                return done.WaitOne(TimeSpan.FromSeconds(180)) ? result : "timed out";
            }

            // Settings window: its 23 tabs, with those of the jukebox's rest, the privileged
            // users, the text output and the key assignments; a key assignment and a jukebox
            // setting changed there are saved on closing and read back by the main window.
            public string Settings() => OnUi(() =>
            {
                // A chosen alert picture that was since deleted does not stop the rest loading.
                object picture = ProgramSettings["AlertBackImagePath"];
                ProgramSettings["AlertBackImagePath"] = "/消えた画像.jpg";
                Field<ToolStripMenuItem>(window, "Setting").PerformClick();
                var setting = Until(() => Application.OpenForms.OfType<Broadcast.Setting>().FirstOrDefault(f => f.Visible));
                Wait(1000);
                ProgramSettings["AlertBackImagePath"] = picture;
                Assert.NotEmpty(Field<ComboBox>(setting, "AlertScreen").Items);
                var tabs = Field<TabControl>(setting, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Name).ToList();
                Assert.Equal(23, tabs.Count);
                Assert.Equal(new[] { "ジュークボックス", "運営コメ特権", "テキスト出力", "キー割り当て" }, tabs.Skip(19));
                Assert.Contains(Field<GroupBox>(setting, "groupBox51"), Field<TabPage>(setting, "キー割り当て").Controls.Cast<Control>());

                DataTable keys = Field<DataSet>(setting, "dataSet4").Tables["Table1"];
                string assigned = keys.Rows[0]["割り当て"].ToString();
                keys.Rows[0]["割り当て"] = "窓のテスト";
                // Each tab with a grid of numbered rows is drawn.
                foreach (string tab in new[] { "自動応答", "通知1", "運営コメ特権", "テキスト出力", "キー割り当て", "ジュークボックス" })
                {
                    Field<TabControl>(setting, "tabControl1").SelectedTab = Field<TabPage>(setting, tab);
                    Wait(300);
                }
                Assert.True(errors.Count == 0, string.Join("\n", errors));
                CheckBox random = Field<CheckBox>(setting, "JukeboxRandom");
                bool wasRandom = random.Checked;
                random.Checked = !wasRandom;
                Assert.Equal(!wasRandom, ProgramSettings["JukeboxRandom"]);
                setting.Close();
                Until(() => Field<object>(window, "_Setting") == null ? "" : null);
                try
                {
                    Assert.Equal("窓のテスト", Field<List<string>>(window, "KeyAllocation")[0]);
                    Assert.Equal(37, Field<List<string>>(window, "KeyAllocation").Count);
                    Assert.Equal(!wasRandom, Field<ToolStripMenuItem>(window, "MusicRandomToolStripMenuItem").Checked);
                }
                finally
                {
                    Field<ToolStripMenuItem>(window, "Setting").PerformClick();
                    setting = Until(() => Application.OpenForms.OfType<Broadcast.Setting>().FirstOrDefault(f => f.Visible));
                    Wait(1000);
                    Field<DataSet>(setting, "dataSet4").Tables["Table1"].Rows[0]["割り当て"] = assigned;
                    Field<CheckBox>(setting, "JukeboxRandom").Checked = wasRandom;
                    setting.Close();
                    Until(() => Field<object>(window, "_Setting") == null ? "" : null);
                }
            });

            // 設定 › GPS › GPSロガー › 自動設定 tries each port and speed on a worker, with Mono's check
            // on that makes a window call from another thread throw; the scan ends with the window's
            // controls enabled again and the port it ends on (the last listed, none answering here) saved.
            public string GpsAutoSetting() => OnUi(() =>
            {
                var settings = ProgramSettings;
                string[] names = { "SerialProt", "SerialBaud", "ImakokoLogger", "ImakokoSmart", "GPSsensor" };
                object[] saved = names.Select(n => settings[n]).ToArray();
                Field<ToolStripMenuItem>(window, "Setting").PerformClick();
                var setting = Until(() => Application.OpenForms.OfType<Broadcast.Setting>().FirstOrDefault(f => f.Visible));
                Wait(1000);
                var ports = Field<ComboBox>(setting, "cbSerial");
                var button = Field<Button>(setting, "GPSSettingButton");
                Control page = button;
                while (!(page is TabPage))
                {
                    page = page.Parent;
                }
                Field<TabControl>(setting, "tabControl1").SelectedTab = (TabPage)page;
                Field<RadioButton>(setting, "GPSlogger").Checked = true;
                ports.Text = "COM9";
                Wait(300);
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    button.PerformClick();
                    Until(() => button.Enabled && ports.Enabled ? "" : null, 120);
                    string last = ports.Items.Count == 0 ? "" : ports.Items[ports.Items.Count - 1].ToString();
                    Assert.Equal(last, ports.Text);
                    Assert.Equal(last, settings["SerialProt"]);
                }
                finally
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                    setting.Close();
                    Until(() => Field<object>(window, "_Setting") == null ? "" : null);
                    for (int i = 0; i < names.Length; i++)
                    {
                        settings[names[i]] = saved[i];
                    }
                }
            });

            // The external comment viewer copies the main window's comments into its own grid.
            public string CommentViewer() => OnUi(() =>
            {
                DataTable comments = Field<DataSet>(window, "dataSet1").Tables["Table1"];
                DataRow comment = comments.NewRow();
                comment["Message"] = "外部ビューアのテスト";
                comments.Rows.Add(comment);
                try
                {
                    var menu = Field<ToolStripMenuItem>(window, "ToolStripOpenCommentViewer");
                    menu.PerformClick();
                    var viewer = Until(() => Application.OpenForms.OfType<Broadcast.CommentViewer>().FirstOrDefault(f => f.Visible));
                    Until(() => viewer.dataGridView2.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells.Cast<DataGridViewCell>().Any(c => "外部ビューアのテスト".Equals(c.Value))));
                    Assert.True(menu.Checked, "checked");
                    // Its menu runs the main window's own action: メモ編集 opens and is shown checked.
                    viewer.Memo.PerformClick();
                    var memo = Until(() => Application.OpenForms.OfType<Broadcast.Memo>().FirstOrDefault(f => f.Visible));
                    Assert.True(viewer.Memo.Checked, "memo checked");
                    viewer.Memo.PerformClick();
                    Until(() => memo.IsDisposed ? "" : null);
                    Assert.False(viewer.Memo.Checked, "memo unchecked");
                    menu.PerformClick();
                    Until(() => Field<object>(window, "_CommentViewer") == null ? "" : null);
                    Assert.True(viewer.IsDisposed, "closed");
                }
                finally
                {
                    comments.Rows.Remove(comment);
                }
            });

            // A comment clicked in the viewer is the one its menu acts on: copied, and its user made
            // NG through the main window's own action; a view item hides its column.
            public string CommentViewerMenu() => OnUi(() =>
            {
                DataTable comments = Field<DataSet>(window, "dataSet1").Tables["Table1"];
                DataRow comment = Comment(comments, "2", "9000002", "ビューアの人", "ビューアのメニュー");
                var menu = Field<ToolStripMenuItem>(window, "ToolStripOpenCommentViewer");
                try
                {
                    menu.PerformClick();
                    var viewer = Until(() => Application.OpenForms.OfType<Broadcast.CommentViewer>().FirstOrDefault(f => f.Visible));
                    var row = Until(() => viewer.dataGridView2.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => "ビューアのメニュー".Equals(r.Cells[4].Value)));
                    viewer.GetType().GetMethod("DataGridView2_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(viewer, new object[] { viewer.dataGridView2, new DataGridViewCellEventArgs(4, row.Index) });
                    Field<ToolStripMenuItem>(viewer, "ToolStripCommentCopy").PerformClick();
                    Assert.Equal("ビューアのメニュー", Clipboard.GetText());
                    Field<ToolStripMenuItem>(viewer, "ToolStripNGUser").PerformClick();
                    string name = "", last = "", icon = "";
                    bool ng = false;
                    Broadcast.Class.Database.User_Search("9000002", Field<string>(window, "default_community"), ref name, ref last, ref icon, ref ng);
                    Assert.True(ng, "NG");
                    var item = Field<ToolStripMenuItem>(viewer, "ToolStripViewName2");
                    bool shown = item.Checked;
                    item.Checked = !shown;
                    Assert.Equal(!shown, viewer.dataGridView2.Columns[3].Visible);
                    item.Checked = shown;
                    Broadcast.Class.Database.User_NG("9000002", false, Field<string>(window, "default_community"));
                }
                finally
                {
                    if (menu.Checked)
                    {
                        menu.PerformClick();
                    }
                    comments.Rows.Remove(comment);
                }
            });

            // At night (照度 on) the screen takes the night brightness through powercfg, here the
            // stand-in under stubs/powercfg, which records its arguments.
            public string Brightness() => OnUi(() =>
            {
                string stubs = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/powercfg"));
                string path = Environment.GetEnvironmentVariable("PATH");
                string log = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "powercfg.log");
                var settings = ProgramSettings;
                object[] saved = { settings["Brightness"], settings["BrightnessNight"], settings["PowerManagementPolicy"] };
                try
                {
                    Environment.SetEnvironmentVariable("PATH", stubs + ":" + path);
                    System.IO.File.Delete(log);
                    settings["Brightness"] = true;
                    settings["BrightnessNight"] = 30m;
                    settings["PowerManagementPolicy"] = "省電力";
                    window.AutoNightModeStart(true);
                    Assert.Equal(new[] { "/setacvalueindex SCHEME_MAX SUB_VIDEO VIDEONORMALLEVEL 30", "/setdcvalueindex SCHEME_MAX SUB_VIDEO VIDEONORMALLEVEL 30", "/setactive SCHEME_MAX" },
                        System.IO.File.ReadAllLines(log));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                    settings["Brightness"] = saved[0];
                    settings["BrightnessNight"] = saved[1];
                    settings["PowerManagementPolicy"] = saved[2];
                }
            });

            // The user window, opened from a comment's menu, shows the user's icon and lists that
            // user's comments; a name stored there renames the user's comments in the main window.
            public string User() => OnUi(() =>
            {
                DataTable comments = Field<DataSet>(window, "dataSet1").Tables["Table1"];
                DataRow comment = Comment(comments, "1", "9000001", "元の名前", "ユーザー窓のテスト");
                // The user's icon, as the program keeps it by user ID in its image folder.
                string icon = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Broadcast", "data", "image", "9000001.jpg");
                using (var picture = new System.Drawing.Bitmap(7, 5))
                {
                    picture.Save(icon, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                try
                {
                    window.GetType().GetField("SelectUserID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, "9000001");
                    window.GetType().GetField("SelectUserName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, "元の名前");
                    Field<ToolStripMenuItem>(window, "ToolStripOpenUserInfo").PerformClick();
                    var user = Until(() => Application.OpenForms.OfType<Broadcast.User>().FirstOrDefault(f => f.Visible));
                    Assert.Equal("9000001", user.UserID.Text);
                    Assert.Equal(new System.Drawing.Size(7, 5), user.pictureBox1.BackgroundImage.Size);
                    Assert.Equal("ユーザー窓のテスト", Field<DataTable>(user, "CommentTable").Rows.Cast<DataRow>().Single()["Message"].ToString());
                    user.UserName.Text = "新しい名前";
                    Field<Button>(user, "Rename").PerformClick();
                    Wait(500);
                    Assert.Equal("新しい名前", comment["Name"].ToString());
                    user.Close();
                }
                finally
                {
                    comments.Rows.Remove(comment);
                    System.IO.File.Delete(icon);
                }
            });

            // Camera Property starts CameraProperty.exe beside the program, which keeps running
            // with its window (it ends at once when started from another base folder).
            public string CameraProperty() => OnUi(() =>
            {
                // Mono names every managed process mono-sgen: the started one is known by its command line.
                var before = Process.GetProcesses().Select(p => p.Id).ToList();
                var menu = Field<ToolStripMenuItem>(window, "CameraPropertyMenu");
                Process started = null;
                menu.PerformClick();
                try
                {
                    started = Until(() => Process.GetProcesses().FirstOrDefault(p => !before.Contains(p.Id) && System.IO.File.Exists("/proc/" + p.Id + "/cmdline") && System.IO.File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("CameraProperty.exe")));
                    Wait(10000);
                    Assert.False(started.HasExited, "CameraProperty.exe ended");
                }
                finally
                {
                    menu.PerformClick();
                    if (started?.HasExited == false)
                    {
                        started.Kill();
                    }
                }
            });

            // StudyEdit edits the main window's reading dictionary; closing saves it, and the
            // main window reloads it from the database.
            public string StudyEdit() => OnUi(() =>
            {
                var menu = Field<ToolStripMenuItem>(window, "StudyEdit");
                menu.PerformClick();
                var editor = Until(() => Application.OpenForms.OfType<Broadcast.StudyEdit>().FirstOrDefault(f => f.Visible));
                DataTable study = Field<DataSet>(window, "dataSet3").Tables["Table1"];
                Assert.Same(study, Field<DataGridView>(editor, "dataGridView1").DataSource);
                string word = "窓テスト" + DateTime.Now.Ticks;
                DataRow added = study.NewRow();
                added["探索文字列"] = word;
                added["置換後"] = "まどてすと";
                study.Rows.Add(added);
                menu.PerformClick();
                Until(() => Field<object>(window, "_StudyEdit") == null ? "" : null);
                DataRow saved = Field<DataSet>(window, "dataSet3").Tables["Table1"].Select("探索文字列 = '" + word + "'").SingleOrDefault();
                Assert.NotNull(saved);
                Assert.Equal("まどてすと", saved["置換後"].ToString());

                menu.PerformClick();
                Until(() => Application.OpenForms.OfType<Broadcast.StudyEdit>().FirstOrDefault(f => f.Visible));
                foreach (DataRow row in Field<DataSet>(window, "dataSet3").Tables["Table1"].Select("探索文字列 LIKE '窓テスト%'"))
                {
                    row.Delete();
                }
                menu.PerformClick();
                Until(() => Field<object>(window, "_StudyEdit") == null ? "" : null);
                Assert.Empty(Field<DataSet>(window, "dataSet3").Tables["Table1"].Select("探索文字列 LIKE '窓テスト%'"));
            });

            // メモ編集: 保存 writes the memo table and shows what the database holds; a deleted
            // row is gone after the next 保存.
            public string Memo() => OnUi(() =>
            {
                var menu = Field<ToolStripMenuItem>(window, "Memo");
                menu.PerformClick();
                var memo = Until(() => Application.OpenForms.OfType<Broadcast.Memo>().FirstOrDefault(f => f.Visible));
                Wait(500);
                DataTable memos = Field<DataTable>(memo, "MemoTable");
                DataRow row = memos.NewRow();
                row["Num"] = "7";
                row["Message"] = "メモ窓のテスト";
                memos.Rows.Add(row);
                Button save = Field<Button>(memo, "Save");
                save.PerformClick();
                DataRow saved = memos.Select("Message = 'メモ窓のテスト'").SingleOrDefault();
                Assert.NotNull(saved);
                Assert.NotSame(row, saved);
                Assert.Equal("7", saved["Num"].ToString());
                saved.Delete();
                save.PerformClick();
                Assert.Empty(memos.Select("Message = 'メモ窓のテスト'"));
                menu.PerformClick();
                Until(() => Field<object>(window, "_Memo") == null ? "" : null);
            });

            // 設定 › バックアップ: a new zip in the backup folder holds the user.config that the settings
            // are saved to, and the databases.
            public string Backup() => OnUi(() =>
            {
                Field<ToolStripMenuItem>(window, "Setting").PerformClick();
                var setting = Until(() => Application.OpenForms.OfType<Broadcast.Setting>().FirstOrDefault(f => f.Visible));
                string folder = (string)ProgramSettings["Backup"];
                string[] before = Directory.GetFiles(folder, "*.zip");
                Field<Button>(setting, "ClearButton").PerformClick();
                Field<Button>(setting, "BackupButton").PerformClick();
                Assert.Equal("バックアップが完了しました。", Field<Label>(setting, "BackupState").Text);
                setting.Close();
                Until(() => Field<object>(window, "_Setting") == null ? "" : null);
                string zip = Directory.GetFiles(folder, "*.zip").Except(before).Single();
                try
                {
                    using (var archive = new ZipArchive(File.OpenRead(zip)))
                    {
                        Assert.Superset(new HashSet<string> { "user.config", "UserData.db", "userid.db" }, new HashSet<string>(archive.Entries.Select(e => e.Name)));
                        Assert.Contains(folder, new StreamReader(archive.GetEntry("user.config").Open()).ReadToEnd());
                    }
                }
                finally
                {
                    File.Delete(zip);
                }
            });

            // ランチャー: 保存 writes the applications; the next window loads them again.
            public string Launcher() => OnUi(() =>
            {
                var menu = Field<ToolStripMenuItem>(window, "OpenLauncher");
                menu.PerformClick();
                var launcher = Until(() => Application.OpenForms.OfType<Broadcast.Launcher>().FirstOrDefault(f => f.Visible));
                Wait(500);
                DataTable apps = Field<DataSet>(launcher, "dataSet1").Tables["Launcher"];
                DataRow row = apps.NewRow();
                row["ファイルパス"] = "/bin/true";
                row["引数"] = "窓のテスト";
                row["実行するタイミング"] = "配信開始時";
                row["待機"] = "待機しない";
                row["遅延"] = "0秒後";
                apps.Rows.Add(row);
                Field<Button>(launcher, "SAVE").PerformClick();
                menu.PerformClick();
                Until(() => Field<object>(window, "_Launcher") == null ? "" : null);

                menu.PerformClick();
                launcher = Until(() => Application.OpenForms.OfType<Broadcast.Launcher>().FirstOrDefault(f => f.Visible));
                Wait(500);
                apps = Field<DataSet>(launcher, "dataSet1").Tables["Launcher"];
                DataRow saved = apps.Select("引数 = '窓のテスト'").SingleOrDefault();
                Assert.NotNull(saved);
                Assert.Equal("配信開始時", saved["実行するタイミング"].ToString());
                saved.Delete();
                menu.PerformClick();
                Until(() => Field<object>(window, "_Launcher") == null ? "" : null);
            });

            // 目的地・地点登録, 自動アンケート and ランチャー: two rows typed one after the other from the
            // grid's last row (a first cell, Tab twice, a third cell, Enter, Home) are saved on closing
            // and shown when the window opens again.
            public string GridEditors() => OnUi(() =>
            {
                foreach (var (item, form, grid) in new[] { ("DestinationRegist", typeof(Broadcast.Destination), "DestinationGrid"), ("Enquete", typeof(Broadcast.Enquete), "dataGridView1"), ("OpenLauncher", typeof(Broadcast.Launcher), "dataGridView1") })
                {
                    string typed = "行のテスト" + DateTime.Now.Ticks;
                    Click(item);
                    Form opened = Until(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == form && f.Visible));
                    Wait(500);
                    DataGridView view = Field<DataGridView>(opened, grid);
                    // A key that the grid handles, and a keystroke that starts editing the cell.
                    void Press(Keys key) => typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new KeyEventArgs(key) });
                    void Type(string text)
                    {
                        view.BeginEdit(true);
                        view.EditingControl.Text = text;
                    }
                    view.CurrentCell = view[0, view.RowCount - 1];
                    foreach (string typedRow in new[] { typed + "A", typed + "B" })
                    {
                        Type(typedRow + 0);
                        Press(Keys.Tab);
                        Press(Keys.Tab);
                        Type(typedRow + 2);
                        Press(Keys.Enter);
                        Press(Keys.Home);
                    }
                    Click(item);
                    Until(() => opened.IsDisposed ? "" : null);

                    Click(item);
                    opened = Until(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == form && f.Visible));
                    Wait(500);
                    view = Field<DataGridView>(opened, grid);
                    foreach (string typedRow in new[] { typed + "A", typed + "B" })
                    {
                        DataGridViewRow row = view.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => (typedRow + 0).Equals(r.Cells[0].Value));
                        Assert.True(row != null, form.Name + " shows no row " + typedRow);
                        Assert.Equal(typedRow + 2, row.Cells[2].Value);
                        ((DataRowView)row.DataBoundItem).Delete();
                    }
                    Click(item);
                    Until(() => opened.IsDisposed ? "" : null);
                }
            });

            // コテハン編集's NCV import: both users of a UserSetting.xml come into the grid.
            public string NcvImport() => OnUi(() =>
            {
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "UserSetting" + DateTime.Now.Ticks + ".xml");
                System.IO.File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<UserSetting>\n  <user community=\"co8000000\" name=\"一人目\" time=\"1700000000\">8000001</user>\n  <user community=\"co8000000\" name=\"二人目\" time=\"1700000001\">8000002</user>\n</UserSetting>\n");
                Broadcast.Class.Database.User_NG("8000000", false, "co8000000");
                var menu = Field<ToolStripMenuItem>(window, "NameEdit");
                menu.PerformClick();
                var editor = Until(() => Application.OpenForms.OfType<Broadcast.NameEdit>().FirstOrDefault(f => f.Visible));
                Field<ComboBox>(editor, "SelectDatabase").SelectedItem = "co8000000";
                // The file dialog is answered with the file.
                var choose = new System.Windows.Forms.Timer { Interval = 50 };
                choose.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (dialog != null)
                    {
                        choose.Stop();
                        var files = Field<FileDialog>(dialog, "owner");
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(files)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(files)).PerformClick();
                    }
                };
                answer.Stop();
                try
                {
                    choose.Start();
                    Field<Button>(editor, "NCV_Import").PerformClick();
                    var ids = Field<DataGridView>(editor, "dataGridView2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToList();
                    Assert.Contains("8000001", ids);
                    Assert.Contains("8000002", ids);
                }
                finally
                {
                    choose.Dispose();
                    answer.Start();
                    menu.PerformClick();
                    System.IO.File.Delete(file);
                }
            });

            // メモを書く on a comment: the memo keeps the commenter's name and ID, which メモ編集 shows.
            public string CommentMemo() => OnUi(() =>
            {
                DataTable comments = Field<DataSet>(window, "dataSet1").Tables["Table1"];
                DataRow comment = Comment(comments, "903", "9000903", "メモの人", "メモされるコメント");
                string text = "名前とIDのテスト" + DateTime.Now.Ticks;
                answer.Stop();
                try
                {
                    window.AddMemo("903");
                    var note = Until(() => Application.OpenForms.OfType<Broadcast.NiconamaMemo>().FirstOrDefault(f => f.Visible));
                    note.Invoke(new Action(() =>
                    {
                        Field<TextBox>(note, "MemoText").Text = text;
                        Field<Button>(note, "Save").PerformClick();
                    }));
                    Until(() => note.IsDisposed ? "" : null);
                    var menu = Field<ToolStripMenuItem>(window, "Memo");
                    menu.PerformClick();
                    var memo = Until(() => Application.OpenForms.OfType<Broadcast.Memo>().FirstOrDefault(f => f.Visible));
                    Wait(500);
                    DataGridViewRow row = Field<DataGridView>(memo, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => text.Equals(r.Cells["MessageColumn"].Value));
                    Assert.Equal("メモの人", row.Cells["NameColumn"].Value);
                    Assert.Equal("9000903", row.Cells["IDColumn"].Value);
                    ((DataRowView)row.DataBoundItem).Delete();
                    menu.PerformClick();
                    Until(() => Field<object>(window, "_Memo") == null ? "" : null);
                }
                finally
                {
                    answer.Start();
                    comments.Rows.Remove(comment);
                }
            });

            // Each menu item or button opens its window once, and a second click closes it.
            public string ToolWindows() => OnUi(() =>
            {
                var windows = new (string item, Type form)[]
                {
                    ("Analyser", typeof(Broadcast.Analyser)),
                    ("MoviePlayMenuItem", typeof(Broadcast.MoviePlay)),
                    ("LoggerAnalysis", typeof(Broadcast.LoggerAnalysis)),
                    ("MessageFormat", typeof(Broadcast.MessageFormat)),
                    ("RequestList", typeof(Broadcast.Request)),
                    ("DestinationRegist", typeof(Broadcast.Destination)),
                    ("UserLocationToolStripMenuItem", typeof(Broadcast.UserLocation)),
                    ("Player", typeof(Broadcast.NicoPlayer)),
                    ("Map", typeof(Broadcast.Dorakoko)),
                    ("ReservationsTimer", typeof(Broadcast.Reservations)),
                    ("Enquete", typeof(Broadcast.Enquete)),
                    ("MovieQuote", typeof(Broadcast.MovieQuote)),
                };
                // As at a first start, no programme is in the history that the player copies.
                Field<ToolStripComboBox>(window, "LVnum").Items.Clear();
                foreach (var (item, form) in windows)
                {
                    try
                    {
                        Click(item);
                        Form opened = Until(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == form && f.Visible));
                        Wait(300);
                        Assert.True(errors.Count == 0, string.Join("\n", errors));
                        Click(item);
                        Until(() => opened.IsDisposed ? "" : null);
                    }
                    catch (Exception e)
                    {
                        throw new Exception(item, e);
                    }
                }
            });

            // メニューパネル's designer (its right-click): a colour pick that is cancelled keeps the
            // stored colour.
            public string MenuPanelColour() => OnUi(() =>
            {
                var settings = ProgramSettings;
                object colour = settings["MenuPanelBackColor"];
                settings["MenuPanelBackColor"] = System.Drawing.Color.Olive;
                Click("MenuPanel");
                var panel = Until(() => Application.OpenForms.OfType<Broadcast.MenuPanel>().FirstOrDefault(f => f.Visible));
                try
                {
                    typeof(Broadcast.MenuPanel).GetMethod("OpenDesigner", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, null);
                    var designer = Until(() => Application.OpenForms.OfType<Broadcast.MenuPanelDesigner>().FirstOrDefault(f => f.Visible));
                    // The dialog is answered as a user who cancels it.
                    Field<Button>(designer, "MenuPanelBackColor").PerformClick();
                    Assert.Equal(System.Drawing.Color.Olive, settings["MenuPanelBackColor"]);
                    designer.Close();
                }
                finally
                {
                    settings["MenuPanelBackColor"] = colour;
                    Click("MenuPanel");
                    Until(() => panel.IsDisposed ? "" : null);
                }
            });

            private void Click(string name)
            {
                object item = Field<object>(window, name);
                if (item is ToolStripItem menu)
                {
                    menu.PerformClick();
                }
                else
                {
                    // A button of a panel that the view mode hides: its Click as a user would make it.
                    typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { EventArgs.Empty });
                }
            }
        }

        private static void Wait(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
