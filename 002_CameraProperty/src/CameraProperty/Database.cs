/*
 * Stores and reads one camera's settings per MonikerName in a SQLite table named Property.
 * MakeTable creates that table, and it must have run on the database before SaveDevice or
 * LoadDevice can work. SaveDevice looks up the moniker and either updates the matching rows or
 * inserts a new one. LoadDevice copies a stored row back into the caller's ref variables. Flags
 * are written as the text of bool.ToString() and read back with bool.Parse. Numbers are written
 * from strings into INTEGER columns and read back with int.Parse, so the write and read formats
 * must stay in step.
 */
using System.Linq;
using System.Data.SQLite;


namespace CameraProperty
{
    /// <summary>
    /// Has only static methods. Each one opens its own connection from DatabasePath, which is used
    /// directly as the SQLite connection string, and runs inside its own transaction.
    /// </summary>
    class Database
    {

        public static void MakeTable(string DatabasePath)
        {
            using (SQLiteConnection DataBase = new SQLiteConnection(DatabasePath))
            {
                DataBase.Open();

                using (SQLiteTransaction Transaction = DataBase.BeginTransaction())
                {
                    using (SQLiteCommand Command = DataBase.CreateCommand())
                    {
                        // The table has no primary key or unique constraint on MonikerName.
                        // Keeping one row per device depends entirely on the lookup in SaveDevice.
                        Command.CommandText = "create table 'Property' ('MonikerName'TEXT,'DeviceCheck'TEXT,'DeviceName'TEXT,'AutoFocusCheck'TEXT,'AutoFocus'INTEGER,'Iris'INTEGER,'AutoGainCheck'TEXT,"
                                            + "'Gain'INTEGER,'Brightness'INTEGER,'Contrast'INTEGER,'Saturation'INTEGER,'AutoWhiteBalanceCheck'TEXT,'WhiteBalance'INTEGER,'RightLight'TEXT);";
                        Command.ExecuteNonQueryAsync();
                    }
                    Transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Writes one row per MonikerName. Bools become "True" or "False", and the numeric settings
        /// arrive as strings. With INTEGER affinity, SQLite stores text such as "50" as the integer
        /// 50.
        /// </summary>
        public static void SaveDevice(string DatabasePath,string MonikerName, bool DeviceCheck, string DeviceName, bool AutoFocusCheck, string AutoFocus, string Iris, bool AutoGainCheck, string Gain, string Brightness, 
                                     string Contrast, string Saturation, bool AutoWhiteBalanceCheck, string WhiteBalance, bool RightLight)
        {
            // Becomes true if at least one row with this MonikerName already exists. It decides
            // between update and insert.
            bool Exists = false;
            
            using (SQLiteConnection DataBase = new SQLiteConnection(DatabasePath))
            {
                DataBase.Open();

                using (SQLiteTransaction Transaction = DataBase.BeginTransaction())
                {
                    using (SQLiteCommand Command = DataBase.CreateCommand())
                    {
                        Command.CommandText = "select * from 'Property' where MonikerName=@MonikerName";


                        // This parameter stays in Command.Parameters after the select. The update
                        // branch reuses it for its where clause and does not add it again.
                        Command.Parameters.Add(new SQLiteParameter("@MonikerName", MonikerName));
                        Command.Prepare();


                        using (SQLiteDataReader Reader = Command.ExecuteReader())
                        {
                            while (Reader.Read())
                            {                              
                                // Repeats the SQL filter on the client side. Any row the query
                                // returns sets Exists.
                                if (MonikerName == Reader["MonikerName"].ToString())
                                {
                                    Exists = true;
                                }
                            }
                        }


                        //もしデータベースに同じMonikerNameが見つかったらUpdateでデータを更新する
                        if (Exists)
                        {
                            // Updates every row carrying this MonikerName, so duplicates that
                            // already exist all get the same values.
                            Command.CommandText = "update 'Property' set DeviceCheck=@DeviceCheck,DeviceName=@DeviceName,AutoFocusCheck=@AutoFocusCheck,"
                                                + "AutoFocus=@AutoFocus,Iris=@Iris,AutoGainCheck=@AutoGainCheck,Gain=@Gain,Brightness=@Brightness,"
                                                + "Contrast=@Contrast,Saturation=@Saturation,AutoWhiteBalanceCheck=@AutoWhiteBalanceCheck,WhiteBalance=@WhiteBalance,RightLight=@RightLight"
                                                + " where MonikerName=@MonikerName";

                            // bool.ToString() gives "True" or "False", which is exactly the text
                            // LoadDevice feeds to bool.Parse.
                            Command.Parameters.Add(new SQLiteParameter("@DeviceCheck", DeviceCheck.ToString()));
                            Command.Parameters.Add(new SQLiteParameter("@DeviceName", DeviceName));
                            Command.Parameters.Add(new SQLiteParameter("@AutoFocusCheck", AutoFocusCheck.ToString()));
                            // Text that does not look like an integer stays text in the INTEGER
                            // column, and LoadDevice's int.Parse later fails on it.
                            Command.Parameters.Add(new SQLiteParameter("@AutoFocus", AutoFocus));
                            Command.Parameters.Add(new SQLiteParameter("@Iris", Iris));
                            Command.Parameters.Add(new SQLiteParameter("@AutoGainCheck", AutoGainCheck.ToString()));
                            Command.Parameters.Add(new SQLiteParameter("@Gain", Gain));
                            Command.Parameters.Add(new SQLiteParameter("@Brightness", Brightness));
                            Command.Parameters.Add(new SQLiteParameter("@Contrast", Contrast));
                            Command.Parameters.Add(new SQLiteParameter("@Saturation", Saturation));                          
                            Command.Parameters.Add(new SQLiteParameter("@AutoWhiteBalanceCheck", AutoWhiteBalanceCheck.ToString()));
                            Command.Parameters.Add(new SQLiteParameter("@WhiteBalance", WhiteBalance));
                            Command.Parameters.Add(new SQLiteParameter("@RightLight", RightLight.ToString()));
                            Command.ExecuteNonQuery();
                        }

                        //もしデータベースに同じMonikerNameが見つからなかったらInsitでデータを新規保存する
                        else
                        {
                            // Runs only when the select found no row for this MonikerName.
                            Command.CommandText = "insert into 'Property' (MonikerName,DeviceCheck,DeviceName,DeviceName,AutoFocusCheck,AutoFocus,Iris,AutoGainCheck,Gain,"
                                                 +"Brightness,Contrast,Saturation,AutoWhiteBalanceCheck,WhiteBalance,RightLight) values (@MonikerName,@DeviceCheck,@DeviceName,@DeviceName,"
                                                 +"@AutoFocusCheck,@AutoFocus,@Iris,@AutoGainCheck,@Gain,@Brightness,@Contrast,@Saturation,@AutoWhiteBalanceCheck,@WhiteBalance,@RightLight)";
							
                            Command.Parameters.Add(new SQLiteParameter("@MonikerName", MonikerName));                            
                            Command.Parameters.Add(new SQLiteParameter("@DeviceCheck", DeviceCheck.ToString()));
                            Command.Parameters.Add(new SQLiteParameter("@DeviceName", DeviceName));
                            Command.Parameters.Add(new SQLiteParameter("@AutoFocusCheck", AutoFocusCheck.ToString()));
                            Command.Parameters.Add(new SQLiteParameter("@AutoFocus", AutoFocus));
                            Command.Parameters.Add(new SQLiteParameter("@Iris", Iris));
                            Command.Parameters.Add(new SQLiteParameter("@AutoGainCheck", AutoGainCheck.ToString()));
                            Command.Parameters.Add(new SQLiteParameter("@Gain", Gain));
                            Command.Parameters.Add(new SQLiteParameter("@Brightness", Brightness));
                            Command.Parameters.Add(new SQLiteParameter("@Contrast", Contrast));
                            Command.Parameters.Add(new SQLiteParameter("@Saturation", Saturation));
                            Command.Parameters.Add(new SQLiteParameter("@AutoWhiteBalanceCheck", AutoWhiteBalanceCheck.ToString()));
                            Command.Parameters.Add(new SQLiteParameter("@WhiteBalance", WhiteBalance));                            
                            Command.Parameters.Add(new SQLiteParameter("@RightLight", RightLight.ToString()));
                            Command.ExecuteNonQuery();
                        }
                       
                    }
                    // The lookup and the write happen in one transaction, so the existence check
                    // and the update or insert commit together.
                    Transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Fills the ref arguments from the stored row. If no row matches, every argument keeps the
        /// value the caller passed in, so callers should set defaults first. If several rows match,
        /// the loop overwrites the arguments each time and the last row read wins.
        /// </summary>
        public static void LoadDevice(string DatabasePath, string MonikerName, ref string DeviceName, ref bool DeviceCheck, ref bool AutoFocusCheck, ref int AutoFocus, ref int Iris,
                                    ref bool AutoGainCheck, ref int Gain, ref int Brightness, ref int Contrast, ref int Saturation, ref bool AutoWhiteBalanceCheck, 
                                      ref int WhiteBalance, ref bool RightLight)

        {

            using (SQLiteConnection DataBase = new SQLiteConnection(DatabasePath))
            {
                DataBase.Open();

                using (SQLiteTransaction Transaction = DataBase.BeginTransaction())
                {
                    using (SQLiteCommand Command = DataBase.CreateCommand())
                    {
                        // This is the same lookup SaveDevice uses, so a device saved under a
                        // MonikerName is found again by that exact string.
                        Command.CommandText = "select * from 'Property' where MonikerName=@MonikerName";
                        Command.Parameters.Add(new SQLiteParameter("@MonikerName", MonikerName));
                        Command.Prepare();

                        using (SQLiteDataReader Reader = Command.ExecuteReader())
                        {
                            while (Reader.Read())
                            {                             
                                DeviceName = Reader["DeviceName"].ToString();
                                // bool.Parse accepts "True" or "False" without regard to case. A
                                // NULL column turns into "" through DBNull.ToString() and throws
                                // FormatException, which leaves the arguments partly filled.
                                DeviceCheck = bool.Parse(Reader["DeviceCheck"].ToString());
                                AutoFocusCheck = bool.Parse(Reader["AutoFocusCheck"].ToString());
                                // An INTEGER value reads back as a long, and its text such as "50"
                                // parses to 50. A value outside the int range throws
                                // OverflowException, and text or NULL throws FormatException.
                                AutoFocus = int.Parse(Reader["AutoFocus"].ToString());
                                Iris = int.Parse(Reader["Iris"].ToString());
                                AutoGainCheck = bool.Parse(Reader["AutoGainCheck"].ToString());
                                Gain = int.Parse(Reader["Gain"].ToString());
                                Brightness = int.Parse(Reader["Brightness"].ToString());
                                Contrast = int.Parse(Reader["Contrast"].ToString());
                                Saturation = int.Parse(Reader["Saturation"].ToString());                              
                                AutoWhiteBalanceCheck = bool.Parse(Reader["AutoWhiteBalanceCheck"].ToString());
                                WhiteBalance = int.Parse(Reader["WhiteBalance"].ToString());
                                RightLight = bool.Parse(Reader["RightLight"].ToString());

                            }
                        }
                    }
                    // The transaction only covers a read here, so committing simply ends it.
                    Transaction.Commit();
                }
            }
        }

    }
}
