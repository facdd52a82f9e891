/*
 * Maps a prefecture name to a reference coordinate read from CameraProperty.db in the local
 * application-data folder. GetCity passes its text to GetCase, which tests the text against each
 * prefecture name in a fixed order. On the first name the text contains, it calls GetPrefectures
 * with that prefecture's table name. GetPrefectures returns the Lon and Lat of the table's first
 * row as an anonymous object typed dynamic, which callers read by late binding. A text with no
 * prefecture name, or an empty table, gives both values as "".
 */
using System;
using System.Data.SQLite;

namespace CameraProperty
{
    /// <summary>
    /// Holds no state besides the connection string, so each lookup opens and closes its own
    /// connection.
    /// </summary>
    public class City
    {
        /// <summary>
        /// Same folder and file as Form1's DataSource, so the prefecture tables and the camera
        /// settings share one file; the single quotes keep a path with spaces inside one
        /// connection-string value.
        /// </summary>
        private readonly string DataSource = "Data Source = '" + Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\CameraProperty\\CameraProperty.db'";

        /// <summary>
        /// COL is matched by substring, so a longer text that contains a prefecture name, such as
        /// an address, also finds that prefecture.
        /// </summary>
        public dynamic GetCity(string COL)
        {
            return GetCase(COL);
        }

        //都道府県別の市町村座標の返還
        private dynamic GetCase(string Name)
        {
            // The first branch whose name the text contains wins; a text containing none of the
            // names, such as the list's placeholder or "GPSセンサー", falls through to the final else.
            if (Name.Contains("北海道"))
            {
                return GetPrefectures("Hokkaidou");
            }
            else if (Name.Contains("青森県"))
            {
                return GetPrefectures("Aomori");
            }
            else if (Name.Contains("岩手県"))
            {
                return GetPrefectures("Iwate");
            }
            else if (Name.Contains("宮城県"))
            {
                return GetPrefectures("Miyagi");
            }
            else if (Name.Contains("秋田県"))
            {
                return GetPrefectures("Akita");
            }
            else if (Name.Contains("山形県"))
            {
                return GetPrefectures("Yamagata");
            }
            else if (Name.Contains("福島県"))
            {
                return GetPrefectures("Fukushima");
            }
            else if (Name.Contains("茨城県"))
            {
                return GetPrefectures("Ibarakii");
            }
            else if (Name.Contains("栃木県"))
            {
                return GetPrefectures("Tochigi");
            }
            else if (Name.Contains("群馬県"))
            {
                return GetPrefectures("Gunma");
            }
            else if (Name.Contains("埼玉県"))
            {
                return GetPrefectures("Saitama");
            }
            else if (Name.Contains("千葉県"))
            {
                return GetPrefectures("Chiba");
            }
            else if (Name.Contains("東京都"))
            {
                return GetPrefectures("Tokyo");
            }
            else if (Name.Contains("神奈川県"))
            {
                return GetPrefectures("Kanagawa");
            }
            else if (Name.Contains("新潟県"))
            {
                return GetPrefectures("Niigata");
            }
            else if (Name.Contains("富山県"))
            {
                return GetPrefectures("Toyama");
            }
            else if (Name.Contains("石川県"))
            {
                return GetPrefectures("Ishikawa");
            }
            else if (Name.Contains("福井県"))
            {
                return GetPrefectures("Fukui");
            }
            else if (Name.Contains("山梨県"))
            {
                return GetPrefectures("Yamanashi");
            }
            else if (Name.Contains("長野県"))
            {
                return GetPrefectures("Nagano");
            }
            else if (Name.Contains("岐阜県"))
            {
                return GetPrefectures("Gifu");
            }
            else if (Name.Contains("静岡県"))
            {
                return GetPrefectures("Shizuoka");
            }
            else if (Name.Contains("愛知県"))
            {
                return GetPrefectures("Aichi");
            }
            else if (Name.Contains("三重県"))
            {
                return GetPrefectures("Mie");
            }
            else if (Name.Contains("滋賀県"))
            {
                return GetPrefectures("Shiga");
            }
            else if (Name.Contains("京都府"))
            {
                return GetPrefectures("Kyoto");
            }
            else if (Name.Contains("大阪府"))
            {
                return GetPrefectures("Osaka");
            }
            else if (Name.Contains("兵庫県"))
            {
                return GetPrefectures("Hyogo");
            }
            else if (Name.Contains("奈良県"))
            {
                return GetPrefectures("Nara");
            }
            else if (Name.Contains("和歌山県"))
            {
                return GetPrefectures("Wakayama");
            }
            else if (Name.Contains("鳥取県"))
            {
                return GetPrefectures("Totori");
            }
            else if (Name.Contains("島根県"))
            {
                return GetPrefectures("Shimane");
            }
            else if (Name.Contains("岡山県"))
            {
                return GetPrefectures("Okayama");
            }
            else if (Name.Contains("広島県"))
            {
                return GetPrefectures("Hiroshima");
            }
            else if (Name.Contains("山口県"))
            {
                return GetPrefectures("Yamaguchi");
            }
            else if (Name.Contains("徳島県"))
            {
                return GetPrefectures("Tokushima");
            }
            else if (Name.Contains("香川県"))
            {
                return GetPrefectures("Kagawa");
            }
            else if (Name.Contains("愛媛県"))
            {
                return GetPrefectures("Ehime");
            }
            else if (Name.Contains("高知県"))
            {
                return GetPrefectures("Kouchi");
            }
            else if (Name.Contains("福岡県"))
            {
                return GetPrefectures("Fukuoka");
            }
            else if (Name.Contains("佐賀県"))
            {
                return GetPrefectures("Saga");
            }
            else if (Name.Contains("長崎県"))
            {
                return GetPrefectures("Nagasaki");
            }
            else if (Name.Contains("熊本県"))
            {
                return GetPrefectures("Kumamoto");
            }
            else if (Name.Contains("大分県"))
            {
                return GetPrefectures("Ohita");
            }
            else if (Name.Contains("宮崎県"))
            {
                return GetPrefectures("Miyazaki");
            }
            else if (Name.Contains("鹿児島県"))
            {
                return GetPrefectures("Kagoshima");
            }
            else if (Name.Contains("沖縄県"))
            {
                return GetPrefectures("Okinawa");
            }
            else
            {
                // Empty Lon and Lat. Form1.SetTime parses them inside a try, so an unmatched name
                // leaves the earlier sunrise and sunset texts as they were.
                dynamic data = new
                {
                    Lon = "",
                    Lat = ""
                };
                return data;
            }
        }

        private dynamic GetPrefectures(string PrefName)
        {
            // There is no using block, so the connection is closed by hand on both return paths
            // below.
            SQLiteConnection sqliteConnection = new SQLiteConnection(DataSource);

            sqliteConnection.Open();
            // The table name goes straight into the SQL text because SQLite parameters cannot
            // stand for identifiers; only the literal names written in GetCase reach this method.
            string sql = $@"SELECT * FROM {PrefName}";
            SQLiteCommand sqliteCommand = new SQLiteCommand(sql, sqliteConnection);

            SQLiteDataReader sQLiteDataReader = sqliteCommand.ExecuteReader();
            // The body returns on the first row, so at most one row per table is read. Both
            // columns are cast to string, so they must hold text; any other stored type makes the
            // cast throw.
            while (sQLiteDataReader.Read())
            {
                dynamic data = new
                {
                    Lon = (string)sQLiteDataReader["Lon"],
                    Lat = (string)sQLiteDataReader["Lat"]
                };
                sqliteConnection.Close();
                return data;
            }

            // Reached only when the table has no rows.
            sqliteConnection.Close();
            dynamic data2 = new
            {
                Lon = "",
                Lat = ""
            };
            return data2;
        }
    }
}
