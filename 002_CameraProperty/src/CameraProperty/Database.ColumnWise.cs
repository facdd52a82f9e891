/*
 * Stores camera settings in SQLite at the DataSource the caller passes, one row per key in
 * SampleTable_Devices. Form1 builds the key from the day flag ("True" or "False"), a slash and the
 * camera's moniker, so each camera can have a daytime row and a nighttime row. MakeTable creates
 * the tables in the background, LoadDevice reads one row into the caller's variables, and
 * SaveDevice writes that row one column at a time. Every value is stored as text and parsed back
 * on load, so the text forms written and read must match.
 */
using System.Data.SQLite;
using System.Threading.Tasks;

namespace CameraProperty
{
    internal class Database
    {
        //テーブルの作成
        public static void MakeTable(string DataSource)
        {
            // The work runs on a pool thread, and MakeTable returns before it finishes;
            // LoadDevice's callers catch its exceptions, so a read that comes before the tables
            // exist keeps its defaults.
            Task.Run(() =>
            {
                SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource);
                sqliteConnection.Open();
                // There is no IF NOT EXISTS, so on every start after the first this CREATE throws
                // because the table exists, and the empty catch swallows it. The columns have no
                // declared type, so SQLite keeps the bound text as text.
                string sql = "CREATE TABLE SampleTable_Devices(Moniker PRIMARY KEY,SelectDevice,UseDevice,AutoFocus,AutoFocusValue,Iris,AutoGain,Gain,Brightness,Contrast,Saturation,AutoWhiteBalance,WhiteBalance,Light)";
                SQLiteCommand sqliteCommand = new SQLiteCommand(sql, sqliteConnection);
                try
                {
                    sqliteCommand.ExecuteNonQuery();
                }
                catch { }
                // The second table is created the same way, with its own catch, so its result does
                // not depend on the first CREATE.
                sql = "CREATE TABLE SampleTable_Cities(City PRIMARY KEY,Lat,Lon)";
                
                try
                {
                    sqliteCommand = new SQLiteCommand(sql, sqliteConnection);
                    sqliteCommand.ExecuteNonQuery();
                }
                catch { }

                sqliteConnection.Close();
            });
        }

        //データベース読み込み処理
        public static void LoadDevice(string DataSource,string Moniker, ref string SelectDevice,ref bool UseDevice,ref bool AutoFocus,ref int AutoFocusValue,ref int Iris,ref bool AutoGain,ref int Gain,ref int Brightness,ref int Contrast,ref int Saturation,ref bool AutoWhiteBalance,ref int WhiteBalance, ref bool Light)
        {
            // Fills the ref arguments from the row with this Moniker. When no row matches they are
            // left unchanged, which is why callers preset them to their defaults.
            SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource);

            sqliteConnection.Open();
            string sql = "SELECT * FROM SampleTable_Devices WHERE Moniker = @Moniker";
            SQLiteCommand sqliteCommand = new SQLiteCommand(sql, sqliteConnection);
            sqliteCommand.Parameters.AddWithValue("@Moniker", Moniker);

            SQLiteDataReader sQLiteDataReader = sqliteCommand.ExecuteReader();
            // Moniker is the primary key, so this loop runs at most once.
            while (sQLiteDataReader.Read())
            {
                // A column that was never written comes back as DBNull, and the string cast then
                // throws part way through. Arguments assigned before that point keep their new
                // values.
                SelectDevice = (string)sQLiteDataReader["SelectDevice"];
                // bool.Parse accepts the "True" and "False" that bool.ToString wrote in
                // SaveDevice; int.Parse reads back the label texts that SaveDevice was given.
                UseDevice = bool.Parse((string)sQLiteDataReader["UseDevice"]);
                AutoFocus = bool.Parse((string)sQLiteDataReader["AutoFocus"]);
                AutoFocusValue = int.Parse((string)sQLiteDataReader["AutoFocusValue"]);
                Iris = int.Parse((string)sQLiteDataReader["Iris"]);
                AutoGain = bool.Parse((string)sQLiteDataReader["AutoGain"]);
                Gain = int.Parse((string)sQLiteDataReader["Gain"]);
                Brightness = int.Parse((string)sQLiteDataReader["Brightness"]);
                Contrast = int.Parse((string)sQLiteDataReader["Contrast"]);
                Saturation = int.Parse((string)sQLiteDataReader["Saturation"]);
                AutoWhiteBalance = bool.Parse((string)sQLiteDataReader["AutoWhiteBalance"]);
                WhiteBalance = int.Parse((string)sQLiteDataReader["WhiteBalance"]);
                Light = bool.Parse((string)sQLiteDataReader["Light"]);
                
            }

            sqliteConnection.Close();
        }

        private static SQLiteCommand CreateCommand(string sql, SQLiteConnection sqliteConnection, string Moniker, string Value)
        {
            SQLiteCommand sqliteCommand = new SQLiteCommand(sql, sqliteConnection);
            sqliteCommand.Parameters.AddWithValue("@Moniker", Moniker);
            sqliteCommand.Parameters.AddWithValue("@Value", Value);
            return sqliteCommand;
        }

        //データベース保存処理
        public static void SaveDevice(string DataSource,string Moniker, bool UseDevice,string DeviceList,bool AutoFocusCheck,string Focus,string Iris,bool AutoGainCheck,string Gain,string Brightness,string Contrast,string Saturation,bool AutoWhiteBalanceCheck,string WhiteBalance,bool RightLight)
        {
            // Writes one column per statement on a single connection. Each step first runs an
            // UPDATE keyed on Moniker. An INSERT of the Moniker and that one column runs when the
            // UPDATE throws, and for the first column also when the UPDATE changes no row.
            SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource);

            sqliteConnection.Open();
            // This first step decides whether the row exists. An UPDATE that touches no row is
            // turned into an exception, so the catch inserts the row with its key and device name.
            string sql = "UPDATE SampleTable_Devices SET SelectDevice = @Value WHERE Moniker = @Moniker";
            SQLiteCommand sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, DeviceList);

            try
            {
                if (sqliteCommand.ExecuteNonQuery() == 0)
                {
                    // Thrown only to reach the catch below.
                    throw new SQLiteException("No row for this moniker");
                }
            }
            catch
            {
                // Once this INSERT has run the row exists, so the UPDATEs that follow find it and
                // fill in the remaining columns in place.
                sql = "INSERT INTO SampleTable_Devices(Moniker,SelectDevice) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, DeviceList);
                sqliteCommand.ExecuteNonQuery();
            }

            // Flags are stored as the text of the bool, "True" or "False", the only forms
            // LoadDevice's bool.Parse reads back.
            sql = "UPDATE SampleTable_Devices SET UseDevice = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, UseDevice.ToString());
            
            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,UseDevice) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, UseDevice.ToString());
                sqliteCommand.ExecuteNonQuery();
            }

            sql = "UPDATE SampleTable_Devices SET AutoFocus = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, AutoFocusCheck.ToString());

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,AutoFocus) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, AutoFocusCheck.ToString());
                sqliteCommand.ExecuteNonQuery();
            }

            // Focus is the text of Form1's AutoFocusNum label, which the scroll handler keeps
            // equal to the bar value.
            sql = "UPDATE SampleTable_Devices SET AutoFocusValue = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Focus);
            sqliteCommand.ExecuteNonQuery();

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,AutoFocusValue) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Focus);
                sqliteCommand.ExecuteNonQuery();
            }

            // Iris holds IrisNum's text. Form1 sends this number to the camera's Gamma property.
            sql = "UPDATE SampleTable_Devices SET Iris = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Iris);
            sqliteCommand.ExecuteNonQuery();

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,Iris) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Iris);
                sqliteCommand.ExecuteNonQuery();
            }

            // AutoGain is the automatic-exposure flag from AutoGainCheck.
            sql = "UPDATE SampleTable_Devices SET AutoGain = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, AutoGainCheck.ToString());
            sqliteCommand.ExecuteNonQuery();

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,AutoGain) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, AutoGainCheck.ToString());
                sqliteCommand.ExecuteNonQuery();
            }

            // The stored Gain number serves two purposes: Form1.AllPropertyChange sends it both as
            // the amp Gain and as the manual exposure value.
            sql = "UPDATE SampleTable_Devices SET Gain = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Gain);
            sqliteCommand.ExecuteNonQuery();

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,Gain) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Gain);
                sqliteCommand.ExecuteNonQuery();
            }

            sql = "UPDATE SampleTable_Devices SET Brightness = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Brightness);
            sqliteCommand.ExecuteNonQuery();

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,Brightness) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Brightness);
                sqliteCommand.ExecuteNonQuery();
            }

            sql = "UPDATE SampleTable_Devices SET Contrast = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Contrast);
            sqliteCommand.ExecuteNonQuery();

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,Contrast) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Contrast);
                sqliteCommand.ExecuteNonQuery();
            }

            sql = "UPDATE SampleTable_Devices SET Saturation = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Saturation);
            sqliteCommand.ExecuteNonQuery();

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,Saturation) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, Saturation);
                sqliteCommand.ExecuteNonQuery();
            }

            // WhiteBalance holds WhiteBalanceNum's text, which follows a track bar limited to
            // 2000–8000.
            sql = "UPDATE SampleTable_Devices SET AutoWhiteBalance = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, AutoWhiteBalanceCheck.ToString());
            sqliteCommand.ExecuteNonQuery();

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,AutoWhiteBalance) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, AutoWhiteBalanceCheck.ToString());
                sqliteCommand.ExecuteNonQuery();
            }

            sql = "UPDATE SampleTable_Devices SET WhiteBalance = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, WhiteBalance);
            sqliteCommand.ExecuteNonQuery();

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,WhiteBalance) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, WhiteBalance);
                sqliteCommand.ExecuteNonQuery();
            }

            // Light comes from the RightLight check box.
            sql = "UPDATE SampleTable_Devices SET Light = @Value WHERE Moniker = @Moniker";

            sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, RightLight.ToString());
            sqliteCommand.ExecuteNonQuery();

            try
            {
                sqliteCommand.ExecuteNonQuery();
            }
            catch
            {
                sql = "INSERT INTO SampleTable_Devices(Moniker,Light) VALUES(@Moniker,@Value)";

                sqliteCommand = CreateCommand(sql, sqliteConnection, Moniker, RightLight.ToString());
                sqliteCommand.ExecuteNonQuery();
            }

            // No transaction wraps these writes, so each statement commits on its own; a failure
            // part way keeps the columns already written.
            sqliteConnection.Close();
        }
    }
}
