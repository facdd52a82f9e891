using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Broadcast.Class;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 001_Broadcast's Database on real SQLite files in a fresh folder, with the tables made as
    /// the main window makes them at start.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        private const string Community = "co1";

        private readonly string data = Path.Combine(Path.GetTempPath(), "broadcast-" + Guid.NewGuid().ToString("N"));

        private readonly ApplicationSettingsBase settings = Started.ProgramSettings;

        public DatabaseTests()
        {
            Directory.CreateDirectory(data);
            settings.Reset();
            settings["DataSourceUserData"] = "Data Source = '" + Path.Combine(data, "UserData.db") + "'";
            settings["DataSourceUserId"] = "Data Source = '" + Path.Combine(data, "userid.db") + "'";
            string userData = (string)settings["DataSourceUserData"];
            Database.MakeTable(userData, "Settings", "('key' TEXT, 'value' TEXT)");
            Database.MakeTable(userData, "NGWord", "('Search' TEXT, 'Option1' TEXT, 'Option2' TEXT, 'Option3' TEXT)");
            Database.MakeTable(userData, "CahtIDLog", "('Key' TEXT, 'Name' TEXT, 'UserID' TEXT, 'Date' TEXT)");
            Database.MakeTable(userData, "CahtLog", "('UserID' TEXT)");
            Database.MakeTable(userData, "First", "('UserID' TEXT, 'Date' TEXT, 'Command' TEXT)");
            Database.MakeTable(userData, "MusicLog", "('Number' INTEGER)");
            Database.MakeTable(userData, "LiveIDHistory", "('LiveID' TEXT)");
            Database.MakeTable(userData, "Launcher", "('ファイルパス' TEXT, '引数' TEXT, '実行するタイミング' TEXT, '待機' TEXT, '遅延' TEXT)");
            Database.MakeTable(userData, "Music", "('FilePath' TEXT, 'Title' TEXT, 'Artist' TEXT, 'Album' TEXT, 'Track' TEXT, 'Time' TEXT, 'TimeStamp' TEXT)");
            Database.MakeTable(userData, "Request", "('Date' TEXT, 'Ticks' TEXT, 'NG' TEXT, 'IP' TEXT, 'No' TEXT, 'Title' TEXT, 'Artist' TEXT, 'Album' TEXT)");
        }

        public void Dispose()
        {
            settings.Reset();
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            Directory.Delete(data, true);
        }

        [Fact]
        public void KeyValueSettingsRoundTrip()
        {
            Assert.Equal("", Database.LoadSettings("LiveID"));
            Database.SaveSettings("LiveID", "lv1");
            Database.SaveSettings("LiveID", "lv2");
            Database.SaveSettings("OldLiveID", "lv1");
            Assert.Equal("lv2", Database.LoadSettings("LiveID"));
            Assert.Equal("lv1", Database.LoadSettings("OldLiveID"));
        }

        [Fact]
        public void UsersAreAddedSearchedRenamedColouredAndMadeNG()
        {
            string name = "", comment = "", icon = "";
            bool ng = false;
            Database.User_Search("10", Community, ref name, ref comment, ref icon, ref ng);
            Assert.Equal("", name);

            Database.User_Add("10", "太郎", "icon.jpg", Community);
            Database.User_Add("10", "", "", Community);
            Database.User_Search("10", Community, ref name, ref comment, ref icon, ref ng);
            Assert.Equal(("太郎", "icon.jpg", false), (name, icon, ng));
            Assert.True(DateTime.TryParse(comment, out _));

            Database.User_Update("10", "花子", Community);
            Database.User_Color("10", "-255", Community);
            Database.User_NG("10", true, Community);
            Database.User_Search("10", Community, ref name, ref comment, ref icon, ref ng);
            string color = "";
            Database.GetUserColor("10", Community, ref color);
            Assert.Equal(("花子", "-255", true), (name, color, ng));

            // Another community keeps its own users.
            string other = "";
            Database.GetUserColor("10", "co2", ref other);
            Assert.Equal("", other);

            Database.User_Delete("10", Community);
            name = "";
            Database.User_Search("10", Community, ref name, ref comment, ref icon, ref ng);
            Assert.Equal("", name);

            ComboBox tables = new ComboBox();
            Database.LoadNameEditTable(ref tables);
            Assert.Equal("- 選択してください -", tables.Items[0]);
            Assert.Contains("co1", tables.Items.Cast<object>());
        }

        [Fact]
        public void NGWordsHideViewerCommentsAndTheReadAloudPatternSetsTheFlag()
        {
            Database.AddNGWord("spam");
            Database.AddNGWord("spam");
            bool flag = false;
            Assert.Equal("/hb ifseetno", Database.NGWord("buy spam now", false, false, ref flag));
            Assert.Equal("buy spam now", Database.NGWord("buy spam now", false, true, ref flag));
            Assert.Equal("hello", Database.NGWord("hello", false, false, ref flag));
            Assert.False(flag);

            settings["UserNGWord"] = true;
            settings["NGWords"] = "^h.*o$";
            Assert.Equal("hello", Database.NGWord("hello", false, false, ref flag));
            Assert.True(flag);
        }

        [Fact]
        public void CommentHistoryIsRecordedAndLoaded()
        {
            Assert.False(Database.SearchHistoryComment(12));
            Database.SaveHistoryComment(12, new[] { "太郎", "10", "2024/01/01 10:00:00" });
            Database.SaveHistoryComment(3, new[] { "太郎", "10", "2024/01/01 09:00:00" });
            Assert.True(Database.SearchHistoryComment(12));
            Assert.Equal("3", Database.SearchFirstChatNo("10"));
            Assert.Equal("", Database.SearchFirstChatNo("11"));

            Assert.False(Database.SearchHistoryUserID("10"));
            Database.SaveHistoryUserID("10");
            Database.SaveHistoryUserID("10");
            Assert.True(Database.SearchHistoryUserID("10"));

            ToolStripComboBox lVnum = new ToolStripComboBox();
            lVnum.Items.AddRange(new object[] { "lv2", "lv1" });
            Database.SaveLVnum(lVnum);
            Database.SavePreviousNumbers(new List<int> { 4, 2 });

            var history = new Dictionary<int, string[]>();
            var first = new Dictionary<string, string[]>();
            var previous = new List<int>();
            ToolStripComboBox loaded = new ToolStripComboBox();
            Database.LoadLog(ref history, ref first, ref previous, ref loaded);
            Assert.Equal(new[] { "太郎", "10", "2024/01/01 10:00:00" }, history[12]);
            Assert.Equal(2, history.Count);
            Assert.Equal(new List<int> { 4, 2 }, previous);
            Assert.Equal(new object[] { "lv2", "lv1" }, loaded.Items.Cast<object>());
        }

        [Fact]
        public void LauncherRoundTrip()
        {
            DataSet dataSet = new DataSet();
            Database.LoadLauncher(ref dataSet);
            dataSet.Tables["Launcher"].Rows.Add("/usr/bin/app", "-x", "起動時", "True", "5");
            Database.RemakeTable((string)settings["DataSourceUserData"], "Launcher", "('ファイルパス' TEXT, '引数' TEXT, '実行するタイミング' TEXT, '待機' TEXT, '遅延' TEXT)");
            Database.SaveLauncher(dataSet);

            DataSet loaded = new DataSet();
            Database.LoadLauncher(ref loaded);
            Assert.Equal(new object[] { "/usr/bin/app", "-x", "起動時", "True", "5" }, loaded.Tables["Launcher"].Rows[0].ItemArray);
            Assert.Single(loaded.Tables["Launcher"].Rows.Cast<DataRow>());
        }

        [Fact]
        public void MusicIsFoundOnlyForTheCachedVersionOfTheFile()
        {
            bool miss = false;
            string title = "", artist = "", album = "", track = "", time = "";
            Database.SearchMusic(ref miss, "/m/a.mp3", "100", ref title, ref artist, ref album, ref track, ref time);
            Assert.True(miss);

            Database.AddMusic("/m/a.mp3", "T", "A", "B", "1", "03:00", "100");
            Database.AddMusic("/m/a.mp3", "T2", "A", "B", "1", "03:00", "200");
            miss = false;
            Database.SearchMusic(ref miss, "/m/a.mp3", "100", ref title, ref artist, ref album, ref track, ref time);
            Assert.True(miss);
            miss = false;
            Database.SearchMusic(ref miss, "/m/a.mp3", "200", ref title, ref artist, ref album, ref track, ref time);
            Assert.False(miss);
            Assert.Equal(("T2", "A", "B", "1", "03:00"), (title, artist, album, track, time));
        }

        [Fact]
        public void RequestsFromOneRequesterWaitTheirTurn()
        {
            settings["JukeboxRequestWait"] = 60m;
            long now = DateTime.Now.Ticks;
            string ov = "";
            Database.AddRequest("d", now.ToString(), ref ov, "A", "1", "t", "a", "b");
            Assert.Equal("False", ov);
            Database.AddRequest("d", (now + TimeSpan.FromSeconds(30).Ticks).ToString(), ref ov, "A", "2", "t", "a", "b");
            Assert.Equal("True", ov);
            Database.AddRequest("d", (now + TimeSpan.FromSeconds(30).Ticks).ToString(), ref ov, "B", "2", "t", "a", "b");
            Assert.Equal("False", ov);
            Database.AddRequest("d", (now + TimeSpan.FromSeconds(61).Ticks).ToString(), ref ov, "A", "3", "t", "a", "b");
            Assert.Equal("False", ov);

            Database.RequestDelete();
            Database.AddRequest("d", (now + TimeSpan.FromSeconds(62).Ticks).ToString(), ref ov, "A", "4", "t", "a", "b");
            Assert.Equal("False", ov);
        }
    }
}
