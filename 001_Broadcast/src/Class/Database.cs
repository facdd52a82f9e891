using Broadcast.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Broadcast.Class
{
    /// <summary>
    /// The program's SQLite storage. The tables and their columns are those the callers create
    /// through MakeTable and RemakeTable: most live in UserData.db (Settings.DataSourceUserData);
    /// the users of each community live in userid.db (DataSourceUserId), one table per community
    /// with the columns NG, ID, Name, Color, Date, Icon; the fixed lists (WhatToday pages, Slope)
    /// come from ReadOnly.db and the location-sharing users from the downloaded DorakokoUser.db.
    /// </summary>
    public static class Database
    {
        private const string UserStructure = "('NG' TEXT, 'ID' TEXT, 'Name' TEXT, 'Color' TEXT, 'Date' TEXT, 'Icon' TEXT)";
        private const string NoSelection = "- 選択してください -";
        // The comment that MessageFormat and NGWord hand back for a comment that must not be shown.
        private const string Hidden = "/hb ifseetno";

        private static string UserData => Settings.Default.DataSourceUserData;
        private static string UserId => Settings.Default.DataSourceUserId;

        #region Helpers

        private static string QuoteIdentifier(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        private static SQLiteConnection Open(string dataSource)
        {
            var connection = new SQLiteConnection(dataSource);
            connection.Open();
            return connection;
        }

        private static int Execute(string dataSource, string sql, params object[] values)
        {
            using (var connection = Open(dataSource))
            {
                return Execute(connection, sql, values);
            }
        }

        private static int Execute(SQLiteConnection connection, string sql, params object[] values)
        {
            using (var command = Command(connection, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>The values go in as @p0, @p1, … in their order.</summary>
        private static SQLiteCommand Command(SQLiteConnection connection, string sql, object[] values)
        {
            var command = new SQLiteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }

        /// <summary>Every row of the query, each as its columns' text.</summary>
        private static List<string[]> Rows(string dataSource, string sql, params object[] values)
        {
            var rows = new List<string[]>();
            using (var connection = Open(dataSource))
            using (var command = Command(connection, sql, values))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new string[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        row[i] = reader.IsDBNull(i) ? "" : reader.GetValue(i).ToString();
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }

        private static string[] Row(string dataSource, string sql, params object[] values)
        {
            return Rows(dataSource, sql, values).FirstOrDefault();
        }

        /// <summary>Reads a whole table into the data set's table of the given name, matching the columns by name.</summary>
        private static void Fill(DataSet dataSet, string dataSource, string table, string dataSetTable)
        {
            using (var adapter = new SQLiteDataAdapter("SELECT * FROM " + QuoteIdentifier(table), dataSource))
            {
                adapter.Fill(dataSet, dataSetTable);
            }
        }

        /// <summary>Appends the rows of a DataTable to a table, writing the columns both have.</summary>
        private static void Insert(string dataSource, string table, DataTable dataTable)
        {
            if (dataTable == null)
            {
                return;
            }
            using (var connection = Open(dataSource))
            using (var transaction = connection.BeginTransaction())
            {
                var targetColumns = new List<string>();
                using (var command = new SQLiteCommand("PRAGMA table_info(" + QuoteIdentifier(table) + ")", connection))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        targetColumns.Add(reader["name"].ToString());
                    }
                }
                var columns = dataTable.Columns.Cast<DataColumn>().Where(c => targetColumns.Contains(c.ColumnName)).ToList();
                string sql = "INSERT INTO " + QuoteIdentifier(table) + " (" + string.Join(", ", columns.Select(c => QuoteIdentifier(c.ColumnName))) + ") VALUES (" +
                    string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
                foreach (DataRow row in dataTable.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    Execute(connection, sql, columns.Select(c => (object)row[c].ToString()).ToArray());
                }
                transaction.Commit();
            }
        }

        private static void MakeUserTable(SQLiteConnection connection, string community)
        {
            Execute(connection, "CREATE TABLE IF NOT EXISTS " + QuoteIdentifier(community) + " " + UserStructure);
        }

        private static string[] UserRow(string uid, string community)
        {
            using (var connection = Open(UserId))
            {
                MakeUserTable(connection, community);
            }
            return Row(UserId, "SELECT NG, Name, Color, Date, Icon FROM " + QuoteIdentifier(community) + " WHERE ID = @p0", uid);
        }

        #endregion

        #region Tables and key/value settings

        /// <summary>Creates the table with the given column list unless it is there.</summary>
        public static void MakeTable(string dataSource, string table, string structure)
        {
            Execute(dataSource, "CREATE TABLE IF NOT EXISTS " + QuoteIdentifier(table) + " " + structure);
        }

        /// <summary>
        /// Fills an empty KeyAllocation table with one unassigned row per key, in the order the main
        /// window reads the list by index.
        /// </summary>
        public static void MakeKeyAllocation(params string[] keys)
        {
            if (Row(UserData, "SELECT count(*) FROM KeyAllocation")[0] == "0")
            {
                foreach (string key in keys)
                {
                    Execute(UserData, "INSERT INTO KeyAllocation VALUES (@p0, @p1)", key, "割り当てなし");
                }
            }
        }

        /// <summary>Drops the table and creates it empty with the given column list.</summary>
        public static void RemakeTable(string dataSource, string table, string structure)
        {
            using (var connection = Open(dataSource))
            {
                Execute(connection, "DROP TABLE IF EXISTS " + QuoteIdentifier(table));
                Execute(connection, "CREATE TABLE " + QuoteIdentifier(table) + " " + structure);
            }
        }

        /// <summary>Drops the table if it is there; a name already in quotes is used as it is.</summary>
        public static void DeleteTable(string dataSource, string table)
        {
            Execute(dataSource, "DROP TABLE IF EXISTS " + (table.StartsWith("'") ? table : QuoteIdentifier(table)));
        }

        /// <summary>The value stored under key in table Settings, or "" when there is none.</summary>
        public static string LoadSettings(string key)
        {
            return Row(UserData, "SELECT value FROM Settings WHERE key = @p0", key)?[0] ?? "";
        }

        public static void SaveSettings(string key, string value)
        {
            using (var connection = Open(UserData))
            {
                if (Execute(connection, "UPDATE Settings SET value = @p1 WHERE key = @p0", key, value) == 0)
                {
                    Execute(connection, "INSERT INTO Settings (key, value) VALUES (@p0, @p1)", key, value);
                }
            }
        }

        #endregion

        #region Users of a community (userid.db)

        /// <summary>
        /// Fills the stored name, the last comment time (userComment), the icon and whether the
        /// user is NG (kyoka) of a user; with no row they are left as they are.
        /// </summary>
        public static void User_Search(string uid, string community, ref string chatName, ref string userComment, ref string icon, ref bool kyoka)
        {
            string[] row = UserRow(uid, community);
            if (row == null)
            {
                return;
            }
            kyoka = row[0] == "True";
            chatName = row[1];
            userComment = row[3];
            icon = row[4];
        }

        /// <summary>
        /// Records a comment of the user: a new user gets a row; a known one gets this time as the
        /// last comment time, and the name and icon when they are given.
        /// </summary>
        public static void User_Add(string uid, string chatName, string icon, string community)
        {
            string now = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            using (var connection = Open(UserId))
            {
                MakeUserTable(connection, community);
                string table = QuoteIdentifier(community);
                if (Execute(connection, "UPDATE " + table + " SET Date = @p1, Name = CASE WHEN @p2 = '' THEN Name ELSE @p2 END, Icon = CASE WHEN @p3 = '' THEN Icon ELSE @p3 END WHERE ID = @p0",
                    uid, now, chatName ?? "", icon ?? "") == 0)
                {
                    Execute(connection, "INSERT INTO " + table + " (NG, ID, Name, Color, Date, Icon) VALUES ('False', @p0, @p2, '', @p1, @p3)", uid, now, chatName ?? "", icon ?? "");
                }
            }
        }

        public static void User_Delete(string uid, string community)
        {
            using (var connection = Open(UserId))
            {
                MakeUserTable(connection, community);
                Execute(connection, "DELETE FROM " + QuoteIdentifier(community) + " WHERE ID = @p0", uid);
            }
        }

        /// <summary>Sets the name of a known user; an unknown one is added with it.</summary>
        public static void User_Update(string uid, string chatName, string community)
        {
            if (UserRow(uid, community) == null)
            {
                User_Add(uid, chatName, "", community);
            }
            Execute(UserId, "UPDATE " + QuoteIdentifier(community) + " SET Name = @p1 WHERE ID = @p0", uid, chatName);
        }

        public static void User_Color(string uid, string color, string community)
        {
            if (UserRow(uid, community) == null)
            {
                User_Add(uid, "", "", community);
            }
            Execute(UserId, "UPDATE " + QuoteIdentifier(community) + " SET Color = @p1 WHERE ID = @p0", uid, color);
        }

        public static void User_NG(string uid, bool ng, string community)
        {
            if (UserRow(uid, community) == null)
            {
                User_Add(uid, "", "", community);
            }
            Execute(UserId, "UPDATE " + QuoteIdentifier(community) + " SET NG = @p1 WHERE ID = @p0", uid, ng.ToString());
        }

        /// <summary>The stored colour of the user, or color left as it is when there is none.</summary>
        public static void GetUserColor(string uid, string community, ref string color)
        {
            string[] row = UserRow(uid, community);
            if (row != null && !string.IsNullOrEmpty(row[2]))
            {
                color = row[2];
            }
        }

        /// <summary>The community tables, after the entry that stands for no choice.</summary>
        public static void LoadNameEditTable(ref ComboBox selectDatabase)
        {
            selectDatabase.Items.Clear();
            selectDatabase.Items.Add(NoSelection);
            foreach (string[] row in Rows(UserId, "SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY name"))
            {
                selectDatabase.Items.Add(row[0]);
            }
        }

        /// <summary>One grid row per user: NG, picture (filled by the grid), ID, name, colour, last comment time.</summary>
        public static void LoadNameEdit(string community, ref DataGridView dataGridView)
        {
            using (var connection = Open(UserId))
            {
                MakeUserTable(connection, community);
            }
            foreach (string[] row in Rows(UserId, "SELECT NG, ID, Name, Color, Date FROM " + QuoteIdentifier(community)))
            {
                dataGridView.Rows.Add(new object[] { row[0] == "True", "", row[1], row[2], row[3], row[4] });
            }
        }

        /// <summary>The grid becomes the community's table; the icons of the users kept stay.</summary>
        public static void SaveNameEdit(string community, DataGridView dataGridView)
        {
            using (var connection = Open(UserId))
            using (var transaction = connection.BeginTransaction())
            {
                MakeUserTable(connection, community);
                var icons = new Dictionary<string, string>();
                using (var command = new SQLiteCommand("SELECT ID, Icon FROM " + QuoteIdentifier(community), connection))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        icons[reader[0].ToString()] = reader[1].ToString();
                    }
                }
                Execute(connection, "DELETE FROM " + QuoteIdentifier(community));
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    string id = row.Cells[2].Value?.ToString() ?? "";
                    icons.TryGetValue(id, out string icon);
                    Execute(connection, "INSERT INTO " + QuoteIdentifier(community) + " (NG, ID, Name, Color, Date, Icon) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                        (Convert.ToBoolean(row.Cells[0].Value ?? false)).ToString(), id, row.Cells[3].Value?.ToString() ?? "",
                        row.Cells[4].Value?.ToString() ?? "", row.Cells[5].Value?.ToString() ?? "", icon ?? "");
                }
                transaction.Commit();
            }
        }

        #endregion

        #region Comments: format, NG words, greetings, history

        /// <summary>
        /// The comment in the format stored for its user (table MessageFormat, by ID) for the time
        /// of day that is checked: $message, $ChatName, $UserID, $Score and $ChatNo are filled in.
        /// A comment without such a format is returned as it is.
        /// </summary>
        public static string MessageFormat(string chatMessage, string chatUserID, string chatName, string chatScore, int chatNo, RadioButton colorChangeTimerDay, RadioButton colorChangeTimerNight)
        {
            string column = colorChangeTimerDay.Checked ? "Daytime" : colorChangeTimerNight.Checked ? "Nighttime" : null;
            if (column == null)
            {
                return chatMessage;
            }
            string[] row = Row(UserData, "SELECT Format FROM MessageFormat WHERE ID = @p0 AND " + column + " = 'True' AND Format <> ''", chatUserID);
            if (row == null)
            {
                return chatMessage;
            }
            return row[0].Replace("$message", chatMessage).Replace("$ChatName", chatName).Replace("$UserID", chatUserID)
                .Replace("$Score", chatScore).Replace("$ChatNo", chatNo.ToString());
        }

        /// <summary>
        /// Applies the NG words (table NGWord) to a viewer's comment: a word with a replacement
        /// (Option1) is replaced by it, any other hides the whole comment. flag is set when the
        /// "not read aloud" pattern (settings UserNGWord, NGWords) matches. The broadcaster's and
        /// the operators' comments pass unchanged.
        /// </summary>
        public static string NGWord(string chatMessage, bool chatIsOperator, bool chatIsCaster, ref bool flag)
        {
            if (chatIsOperator || chatIsCaster)
            {
                return chatMessage;
            }
            foreach (string[] row in Rows(UserData, "SELECT Search, Option1 FROM NGWord WHERE Search <> ''"))
            {
                if (chatMessage.Contains(row[0]))
                {
                    if (string.IsNullOrEmpty(row[1]))
                    {
                        return Hidden;
                    }
                    chatMessage = chatMessage.Replace(row[0], row[1]);
                }
            }
            if (Settings.Default.UserNGWord && !string.IsNullOrEmpty(Settings.Default.NGWords) && Regex.IsMatch(chatMessage, Settings.Default.NGWords))
            {
                flag = true;
            }
            return chatMessage;
        }

        public static void AddNGWord(string word)
        {
            if (!string.IsNullOrEmpty(word) && Row(UserData, "SELECT 1 FROM NGWord WHERE Search = @p0", word) == null)
            {
                Execute(UserData, "INSERT INTO NGWord (Search, Option1, Option2, Option3) VALUES (@p0, '', '', '')", word);
            }
        }

        /// <summary>nameRe is set when the comment holds one of the greeting words (table UserNameRe).</summary>
        public static void UserNameRe(string chatMessage, ref bool nameRe)
        {
            foreach (string[] row in Rows(UserData, "SELECT 検索文字 FROM UserNameRe WHERE 検索文字 <> ''"))
            {
                if (chatMessage.Contains(row[0]))
                {
                    nameRe = true;
                    return;
                }
            }
        }

        /// <summary>Records a comment number with its name, user ID and time (table CahtIDLog).</summary>
        public static void SaveHistoryComment(int chatNo, string[] historyComment)
        {
            Execute(UserData, "INSERT INTO CahtIDLog (Key, Name, UserID, Date) VALUES (@p0, @p1, @p2, @p3)", chatNo.ToString(), historyComment[0], historyComment[1], historyComment[2]);
        }

        public static bool SearchHistoryComment(int chatNo)
        {
            return Row(UserData, "SELECT 1 FROM CahtIDLog WHERE Key = @p0", chatNo.ToString()) != null;
        }

        /// <summary>Records that the user has commented (table CahtLog).</summary>
        public static void SaveHistoryUserID(string chatUserID)
        {
            if (!SearchHistoryUserID(chatUserID))
            {
                Execute(UserData, "INSERT INTO CahtLog (UserID) VALUES (@p0)", chatUserID);
            }
        }

        public static bool SearchHistoryUserID(string chatUserID)
        {
            return Row(UserData, "SELECT 1 FROM CahtLog WHERE UserID = @p0", chatUserID) != null;
        }

        /// <summary>The number of the user's first recorded comment, or "".</summary>
        public static string SearchFirstChatNo(string chatUserID)
        {
            return Row(UserData, "SELECT Key FROM CahtIDLog WHERE UserID = @p0 ORDER BY CAST(Key AS INTEGER) LIMIT 1", chatUserID)?[0] ?? "";
        }

        /// <summary>
        /// Reads the comment history, the first comments of the users, the jukebox play history and
        /// the live ID history ("" when there is none) into the callers' collections.
        /// </summary>
        public static void LoadLog(ref Dictionary<int, string[]> historyComment, ref Dictionary<string, string[]> first, ref List<int> previousNumbers, ref ToolStripComboBox lVnum)
        {
            foreach (string[] row in Rows(UserData, "SELECT Key, Name, UserID, Date FROM CahtIDLog"))
            {
                if (int.TryParse(row[0], out int key))
                {
                    historyComment[key] = new[] { row[1], row[2], row[3] };
                }
            }
            foreach (string[] row in Rows(UserData, "SELECT UserID, Date, Command FROM First"))
            {
                first[row[0]] = new[] { row[1], row[2] };
            }
            foreach (string[] row in Rows(UserData, "SELECT Number FROM MusicLog"))
            {
                if (int.TryParse(row[0], out int number))
                {
                    previousNumbers.Add(number);
                }
            }
            lVnum.Items.Clear();
            foreach (string[] row in Rows(UserData, "SELECT LiveID FROM LiveIDHistory"))
            {
                lVnum.Items.Add(row[0]);
            }
            if (lVnum.Items.Count == 0)
            {
                lVnum.Items.Add("");
            }
        }

        /// <summary>Writes the live ID history in its order; the caller has emptied the table.</summary>
        public static void SaveLVnum(ToolStripComboBox lVnum)
        {
            using (var connection = Open(UserData))
            {
                foreach (object item in lVnum.Items)
                {
                    Execute(connection, "INSERT INTO LiveIDHistory (LiveID) VALUES (@p0)", item.ToString());
                }
            }
        }

        public static void SavePreviousNumbers(List<int> previousNumbers)
        {
            using (var connection = Open(UserData))
            using (var transaction = connection.BeginTransaction())
            {
                Execute(connection, "DELETE FROM MusicLog");
                foreach (int number in previousNumbers)
                {
                    Execute(connection, "INSERT INTO MusicLog (Number) VALUES (@p0)", number);
                }
                transaction.Commit();
            }
        }

        #endregion

        #region Setting window, main window lists, launcher

        /// <summary>
        /// Reads the lists the main window works with: the automatic notices, the automatic
        /// responses (rows with a command to AutoResponseCommand, the others to
        /// AutoResponseSpeech, each as command, search text, answer), the key assignments, the
        /// learned readings (dataSet3) and random tags (dataSet4) as "Table1", and the text-output
        /// entries by their position.
        /// </summary>
        public static void Load(ref List<string[]> autoNotification, ref List<string[]> autoResponseCommand, ref List<string[]> autoResponseSpeech, ref List<string> keyAllocation, ref DataSet dataSet3, ref DataSet dataSet4, ref Dictionary<int, string[]> textOutput)
        {
            autoNotification.AddRange(Rows(UserData, "SELECT タイミング, 時分, 応答文, 有効 FROM AutoNotification"));
            foreach (string[] row in Rows(UserData, "SELECT コマンド, 検索文字列, 応答文 FROM AutoResponse"))
            {
                (string.IsNullOrEmpty(row[0]) ? autoResponseSpeech : autoResponseCommand).Add(row);
            }
            keyAllocation.AddRange(Rows(UserData, "SELECT 割り当て FROM KeyAllocation").Select(r => r[0]));
            Fill(dataSet3, UserData, "Study", "Table1");
            Fill(dataSet4, UserData, "Random", "Table1");
            foreach (string[] row in Rows(UserData, "SELECT コマンド, 値 FROM TextOutput"))
            {
                textOutput[textOutput.Count] = row;
            }
        }

        /// <summary>The tables the setting window edits, each into the data set table its grid shows.</summary>
        public static void LoadSetting(ref DataSet dataSet1, ref DataSet dataSet2, ref DataSet dataSet3, ref DataSet dataSet4, ref DataSet dataSet5, ref DataSet dataSet6, ref DataSet dataSet7)
        {
            Fill(dataSet1, UserData, "WhatToday", "Table1");
            Fill(dataSet2, UserData, "UserNameRe", "Table");
            Fill(dataSet3, UserData, "AutoResponse", "AutoResponse");
            Fill(dataSet4, UserData, "KeyAllocation", "Table1");
            Fill(dataSet5, UserData, "TextOutput", "テキスト出力");
            Fill(dataSet6, UserData, "AutoNotification", "AutoNotification");
            Fill(dataSet7, UserData, "PrivilegeUser", "Table1");
        }

        /// <summary>Writes the setting window's tables back; the caller has emptied them.</summary>
        public static void SaveSetting(DataSet dataSet1, DataSet dataSet2, DataSet dataSet3, DataSet dataSet4, DataSet dataSet5, DataSet dataSet6, DataSet dataSet7)
        {
            Insert(UserData, "WhatToday", dataSet1.Tables["Table1"]);
            Insert(UserData, "UserNameRe", dataSet2.Tables["Table"]);
            Insert(UserData, "AutoResponse", dataSet3.Tables["AutoResponse"]);
            Insert(UserData, "KeyAllocation", dataSet4.Tables["Table1"]);
            Insert(UserData, "TextOutput", dataSet5.Tables["テキスト出力"]);
            Insert(UserData, "AutoNotification", dataSet6.Tables["AutoNotification"]);
            Insert(UserData, "PrivilegeUser", dataSet7.Tables["Table1"]);
        }

        /// <summary>Writes the learned readings (dataSet3 "Table1"); the caller has emptied table Study.</summary>
        public static void SaveStudy(DataSet dataSet3)
        {
            Insert(UserData, "Study", dataSet3.Tables["Table1"]);
        }

        /// <summary>A "what day is it" list (Anniversary, Flower, Gem) from ReadOnly.db into "Table1".</summary>
        public static void ChangeWhatToday(string fileName, ref DataSet dataSet1)
        {
            Fill(dataSet1, Settings.Default.DataSourceReadOnly, fileName, "Table1");
        }

        /// <summary>The next-live counter (table LiveCount); cnt stays as it is when none is stored.</summary>
        public static void SetCount(ref int cnt)
        {
            if (int.TryParse(Row(UserData, "SELECT Count FROM LiveCount")?[0], out int count))
            {
                cnt = count;
            }
        }

        public static void SaveCount(int value)
        {
            using (var connection = Open(UserData))
            {
                Execute(connection, "DELETE FROM LiveCount");
                Execute(connection, "INSERT INTO LiveCount (Count) VALUES (@p0)", value.ToString());
            }
        }

        public static void LoadPrivilegeUser(ref Dictionary<string, string> privilegeUser)
        {
            foreach (string[] row in Rows(UserData, "SELECT ID, Name FROM PrivilegeUser"))
            {
                privilegeUser[row[0]] = row[1];
            }
        }

        public static void SavePrivilegeUser(Dictionary<string, string> privilegeUser)
        {
            using (var connection = Open(UserData))
            using (var transaction = connection.BeginTransaction())
            {
                Execute(connection, "DELETE FROM PrivilegeUser");
                foreach (var user in privilegeUser)
                {
                    Execute(connection, "INSERT INTO PrivilegeUser (ID, Name) VALUES (@p0, @p1)", user.Key, user.Value);
                }
                transaction.Commit();
            }
        }

        public static void LoadLauncher(ref DataSet dataSet1)
        {
            Fill(dataSet1, UserData, "Launcher", "Launcher");
        }

        /// <summary>Writes the launcher rows; the caller has emptied table Launcher.</summary>
        public static void SaveLauncher(DataSet dataSet1)
        {
            Insert(UserData, "Launcher", dataSet1.Tables["Launcher"]);
        }

        #endregion

        #region Destinations and location

        /// <summary>
        /// The no-transmission zones and the destinations of the given table (Destination or
        /// DestinationRoute) from the destination database, each row as name, latitude,
        /// longitude, radius, remarks.
        /// </summary>
        public static void LoadDestinationList(ref List<string[]> nonTransmissionZone, ref List<string[]> destinationList, string table)
        {
            string source = Settings.Default.DataSourceDestination;
            nonTransmissionZone.AddRange(Rows(source, "SELECT * FROM NonTransmissionZone"));
            destinationList.AddRange(Rows(source, "SELECT * FROM " + QuoteIdentifier(table)));
        }

        /// <summary>
        /// When the destinations are kept in their own Destination.db, the zones and destinations
        /// edited in UserData.db are moved there, replacing what it held.
        /// </summary>
        public static void MoveNonTransmissionZone()
        {
            string target = Settings.Default.DataSourceDestination;
            if (string.IsNullOrEmpty(target) || target == UserData)
            {
                return;
            }
            foreach (string table in new[] { "NonTransmissionZone", "Destination", "DestinationRoute" })
            {
                RemakeTable(target, table, "('目的地名称' TEXT, '緯度' TEXT, '経度' TEXT, '半径' TEXT, '備考' TEXT)");
                var dataSet = new DataSet();
                Fill(dataSet, UserData, table, table);
                Insert(target, table, dataSet.Tables[table]);
            }
        }

        /// <summary>True when the nickname is in the table (UserLocation = NG, UserLocationAlways = always watched).</summary>
        public static bool UserLocation(string nickname, string table)
        {
            return Row(UserData, "SELECT 1 FROM " + QuoteIdentifier(table) + " WHERE Name = @p0", nickname) != null;
        }

        /// <summary>
        /// The location-sharing account of a broadcaster from DorakokoUser.db (table DorakokoUser:
        /// UserName, UserID, NicoID): userName gets its user ID and dorakokoName its name.
        /// </summary>
        public static void DorakokoUser_Search(string ownerID, ref string userName, ref string dorakokoName)
        {
            string[] row = Row("Data Source = '" + Settings.Default.UserDataPath + "DorakokoUser.db'", "SELECT UserID, UserName FROM DorakokoUser WHERE NicoID = @p0", ownerID);
            if (row != null)
            {
                userName = row[0];
                dorakokoName = row[1];
            }
        }

        /// <summary>The slope names of ReadOnly.db (table Slope: Name, URL) as the choices.</summary>
        public static void SetSlope(ref ComboBox selectSlope)
        {
            selectSlope.Items.Clear();
            foreach (string[] row in Rows(Settings.Default.DataSourceReadOnly, "SELECT Name FROM Slope"))
            {
                selectSlope.Items.Add(row[0]);
            }
        }

        /// <summary>The slope whose name the text holds (the longest such name), with its page address.</summary>
        public static void Slope(string message, ref string name, ref string uRL)
        {
            string[] row = Row(Settings.Default.DataSourceReadOnly, "SELECT Name, URL FROM Slope WHERE Name <> '' AND instr(@p0, Name) > 0 ORDER BY length(Name) DESC LIMIT 1", message);
            if (row != null)
            {
                name = row[0];
                uRL = row[1];
            }
        }

        #endregion

        #region Jukebox: music library and requests

        /// <summary>The cached tags of a music file; falseCheck is set when none are cached for this version of the file (its ticks).</summary>
        public static void SearchMusic(ref bool falseCheck, string filePath, string ticksCheck, ref string searchTitle, ref string searchArtist, ref string searchAlbum, ref string searchTrack, ref string time)
        {
            string[] row = Row(UserData, "SELECT Title, Artist, Album, Track, Time FROM Music WHERE FilePath = @p0 AND TimeStamp = @p1", filePath, ticksCheck);
            if (row == null)
            {
                falseCheck = true;
                return;
            }
            searchTitle = row[0];
            searchArtist = row[1];
            searchAlbum = row[2];
            searchTrack = row[3];
            time = row[4];
        }

        /// <summary>Caches the tags of a music file, replacing those of an older version of it.</summary>
        public static void AddMusic(string filePath, string searchTitle, string searchArtist, string searchAlbum, string searchTrack, string time, string ticksCheck)
        {
            using (var connection = Open(UserData))
            {
                Execute(connection, "DELETE FROM Music WHERE FilePath = @p0", filePath);
                Execute(connection, "INSERT INTO Music (FilePath, Title, Artist, Album, Track, Time, TimeStamp) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    filePath, searchTitle, searchArtist, searchAlbum, searchTrack, time, ticksCheck);
            }
        }

        /// <summary>
        /// Logs a listener's request. It is turned down (ov = "True", logged as NG) when the same
        /// requester had one accepted less than JukeboxRequestWait seconds before.
        /// </summary>
        public static void AddRequest(string dateTime, string ticks, ref string ov, string ip, string index, string title, string artist, string album)
        {
            ov = "False";
            long waitTicks = TimeSpan.FromSeconds((double)Settings.Default.JukeboxRequestWait).Ticks;
            string[] last = Row(UserData, "SELECT Ticks FROM Request WHERE IP = @p0 AND NG = 'False' ORDER BY CAST(Ticks AS INTEGER) DESC LIMIT 1", ip ?? "");
            if (last != null && long.TryParse(last[0], out long lastTicks) && long.TryParse(ticks, out long nowTicks) && nowTicks - lastTicks < waitTicks)
            {
                ov = "True";
            }
            Execute(UserData, "INSERT INTO Request (Date, Ticks, NG, IP, No, Title, Artist, Album) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                dateTime, ticks, ov, ip ?? "", index, title, artist, album);
        }

        /// <summary>Empties the request log.</summary>
        public static void RequestDelete()
        {
            Execute(UserData, "DELETE FROM Request");
        }

        #endregion
    }
}
