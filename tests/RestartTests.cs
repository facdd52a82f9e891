using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;
using static Tests.Started;

namespace Tests
{
    // 復元 and 再起動 as they run from the program's start: Broadcast.exe and restart.exe beside it,
    // started under Mono as the README starts them, each run with a data folder of its own.
    public class RestartTests
    {
        // 復元 saves the flag and the chosen zip; the next start puts the zip's user.config where the
        // settings are read from and its databases in place, and saves the flag cleared, so that the
        // following start restores nothing.
        [Fact]
        public void RestoreAtStartBringsBackTheSettingsAndTheDatabasesOnce()
        {
            string data = Path.Combine(Path.GetTempPath(), "restore-" + Guid.NewGuid().ToString("N"));
            string db = Path.Combine(data, "Broadcast", "data", "UserData.db"), backup = Path.Combine(data, "backup"), zip = Path.Combine(data, "backup.zip");
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Broadcast.exe") + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["XDG_DATA_HOME"] = data;
            try
            {
                // The first start saves the settings and makes the databases.
                using (Process first = Process.Start(start))
                {
                    Wait(() => File.Exists(db) && Config(data) != null, "no first start");
                    Thread.Sleep(3000);
                    first.Kill();
                    first.WaitForExit();
                }
                // The backup holds a sign-in mail and the databases as they are; then a row is deleted
                // and 復元 of the backup is chosen.
                Directory.CreateDirectory(backup);
                File.WriteAllText(Path.Combine(backup, "user.config"), Set(File.ReadAllText(Config(data)), "LoginID", "restored@example.com"));
                File.Copy(db, Path.Combine(backup, "UserData.db"));
                ZipFile.CreateFromDirectory(backup, zip);
                Assert.Equal(1, Rows(db, "DELETE FROM PrivilegeUser"));
                File.WriteAllText(Config(data), Set(Set(File.ReadAllText(Config(data)), "Restoration", "True"), "RestorationPath", zip));

                // The restored start asks for a restart in a box, and ends once it is answered.
                using (Process second = Process.Start(start))
                {
                    try
                    {
                        Wait(() => Regex.IsMatch(File.ReadAllText(Config(data)), "name=\"Restoration\"[^>]*>\\s*<value>False<"), "the flag was not cleared", () => File.ReadAllText(Config(data)));
                    }
                    finally
                    {
                        second.Kill();
                        second.WaitForExit();
                    }
                }
                Assert.Contains("<value>restored@example.com</value>", File.ReadAllText(Config(data)));
                Assert.Equal(1, Rows(db, "SELECT COUNT(*) FROM PrivilegeUser"));
            }
            finally
            {
                SQLiteConnection.ClearAllPools();
                Directory.Delete(data, true);
            }
        }

        // restart.exe "<process id>" "<timeout>" "<exe>" [programme id] starts the exe, with the
        // programme's id, once the process has ended.
        [Fact]
        public void RestartWaitsForTheProcessThenStartsTheExeWithTheProgrammeId()
        {
            string folder = Path.Combine(Path.GetTempPath(), "restart-" + Guid.NewGuid().ToString("N"));
            string exe = Path.Combine(folder, "program"), started = Path.Combine(folder, "started");
            Directory.CreateDirectory(folder);
            File.WriteAllText(exe, "#!/bin/sh\necho \"$@\" > \"" + started + "\"\n");
            Process.Start("chmod", "+x \"" + exe + "\"").WaitForExit();
            try
            {
                using (Process old = Process.Start("sleep", "3"))
                using (Process restart = Process.Start(new ProcessStartInfo("mono", string.Join(" ", new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "restart.exe"), old.Id.ToString(), "30000", exe }.Select(a => "\"" + a + "\"")) + " lv123") { UseShellExecute = false }))
                {
                    Assert.True(restart.WaitForExit(60000), "restart.exe did not end");
                    Assert.True(old.HasExited, "started before the process ended");
                    Wait(() => File.Exists(started) && File.ReadAllText(started) == "lv123\n", "not started with the id");
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        // The settings file of the program run with this data folder (the restore's own copy aside).
        private static string Config(string data)
        {
            string company = Path.Combine(data, "Broadcast");
            return Directory.Exists(company) ? Directory.GetFiles(company, "user.config", SearchOption.AllDirectories).FirstOrDefault(f => !f.Contains("BackupTemp")) : null;
        }

        private static string Set(string config, string name, string value)
        {
            return Regex.Replace(config, "(name=\"" + name + "\"[^>]*>\\s*<value>)[^<]*", m => m.Groups[1].Value + value);
        }

        // Runs the SQL on the database; gives the rows changed, or the count asked for.
        private static int Rows(string db, string sql)
        {
            using (var connection = new SQLiteConnection("Data Source=" + db))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                return sql.StartsWith("SELECT") ? Convert.ToInt32(command.ExecuteScalar()) : command.ExecuteNonQuery();
            }
        }
    }
}
