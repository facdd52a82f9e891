using Broadcast.Class;
using Broadcast.Properties;
using CoordinateSharp;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace Broadcast
{
    /// <summary>
    /// The location replies (現在地, 目的地, 〇〇はどこ, 最寄りの〇〇は, 〇〇までの距離は, 日の出,
    /// 天気), the distance, direction, altitude and station helpers the GPS loops use, and the
    /// local sound effects played on entering another municipality (ご当地SE). Places named in
    /// comments are found in the downloaded Geocoding.db, then through the map service's geocoder.
    /// </summary>
    public partial class Broadcast
    {
        private static readonly string[] DirectionNames = { "北", "北東", "東", "南東", "南", "南西", "西", "北西" };

        #region 現在地・目的地・ユーザーの位置

        /// <summary>
        /// LocationNow with the address and route, followed by the nearest station ($station,
        /// StationCheck) and the weather here (TenkiRe, TenkiCheck); LocationNowNon while no
        /// address is known or the position is not shown.
        /// </summary>
        public void LocationNow()
        {
            if (string.IsNullOrEmpty(Address) || !PostLocationCheck() || TransmissionGPS)
            {
                PostMessage(Settings.Default.LocationNowNon);
                return;
            }
            string text = Settings.Default.LocationNow;
            if (Settings.Default.StationCheck)
            {
                text += "$station";
            }
            if (Settings.Default.TenkiCheck)
            {
                text += CurrentWeather(LiveParameter.Lat, LiveParameter.Lon, true) != null ? Settings.Default.TenkiRe : Settings.Default.TenkiNon;
            }
            PostMessage(text);
        }

        /// <summary>
        /// DestinationA, whose $destination, $distance and $remarks are those of the destination
        /// the main window shows.
        /// </summary>
        public void Destination()
        {
            PostMessage(string.IsNullOrEmpty(Settings.Default.DestinationA) ? "$destination$distance" : Settings.Default.DestinationA);
        }

        /// <summary>
        /// Where a location-sharing user is: WhereRe with the address of the point, and, when
        /// chosen, the distance and altitude, the weather and the nearest station there.
        /// </summary>
        public void Where(string nickname, string lat, string lon)
        {
            OtherLat = lat;
            OtherLon = lon;
            string page;
            using (var na = new AddressAccess())
            {
                page = na.GetAddressPage(string.Format(_URL.AddName, Settings.Default.GeocodingHostName, lat, lon));
            }
            string section = Regex.Match(page, "<section>(.*?)</section>").Groups[1].Value;
            if (string.IsNullOrEmpty(section))
            {
                section = Regex.Match(page, "<name>(.*?)</name>").Groups[1].Value;
            }
            string address = (Regex.Match(page, "<pname>(.*?)</pname>").Groups[1].Value + Regex.Match(page, "<mname>(.*?)</mname>").Groups[1].Value +
                section.Replace("（大字なし）", "")).Replace(" ", "");
            if (string.IsNullOrEmpty(Regex.Match(page, "<pname>(.*?)</pname>").Groups[1].Value))
            {
                PostMessage(Settings.Default.WhereReNon.Replace("$name", nickname));
                return;
            }
            string road = Regex.Match(page, "<roadname>(.*?)</roadname>").Groups[1].Value;
            string text = Settings.Default.WhereRe.Replace("$name", nickname).Replace("$address", address).Replace("$route", string.IsNullOrEmpty(road) ? "" : "（" + road + "）");
            if (Settings.Default.WhereDistanceCheck)
            {
                string high = GetHigh(lat, lon);
                text += string.IsNullOrEmpty(high) ? Settings.Default.WhereDistanceReNon :
                    Settings.Default.WhereDistanceRe.Replace("$distance", DistanceBetweenPlaces(LiveParameter.Lat, LiveParameter.Lon, lat, lon) + " " + CalcDistance(LiveParameter.Lat, LiveParameter.Lon, lat, lon)).Replace("$high", high);
            }
            if (Settings.Default.WhereTenkiCheck)
            {
                JObject weather = CurrentWeather(lat, lon, false);
                text += weather == null ? Settings.Default.WhereTenkiReNon :
                    Settings.Default.WhereTenkiRe.Replace("$weather", WeatherName((int?)weather["current"]["weather_code"])).Replace("$celsius", (string)weather["current"]["temperature_2m"]);
            }
            if (Settings.Default.WhereStationCheck)
            {
                string station = GetStation(lat, lon);
                text += string.IsNullOrEmpty(station) ? Settings.Default.WhereStationReNon : Settings.Default.WhereStationRe.Replace("$station", station);
            }
            PostMessage(text);
        }

        /// <summary>The nearest place of the kind asked for, with its address, direction and distance.</summary>
        public void Facilities(string facilitiesString)
        {
            string page = "";
            if (!string.IsNullOrEmpty(Settings.Default.YahooAPI))
            {
                using (var na = new PageAccess())
                {
                    page = na.GetPage(string.Format(_URL.LocalSearchWord, Settings.Default.YahooAPI, LiveParameter.Lat, LiveParameter.Lon, Uri.EscapeDataString(facilitiesString))).Replace("\n", "");
                }
            }
            string feature = Regex.Match(page, "<Feature>(.*?)</Feature>").Groups[1].Value;
            string[] lonlat = Regex.Match(feature, "<Coordinates>(.*?)</Coordinates>").Groups[1].Value.Split(',');
            if (lonlat.Length < 2)
            {
                PostMessage(Settings.Default.MoyoriNon.Replace("$Unknown", facilitiesString));
                return;
            }
            string name = Regex.Match(feature, "<Name>(.*?)</Name>").Groups[1].Value;
            string address = Regex.Match(feature, "<Address>(.*?)</Address>").Groups[1].Value;
            PostMessage("最寄りの" + facilitiesString + "は「" + name + "」" + (string.IsNullOrEmpty(address) ? "" : "（" + address + "）") + "、" +
                DistanceBetweenPlaces(LiveParameter.Lat, LiveParameter.Lon, lonlat[1], lonlat[0]) + "に約" + CalcDistance(LiveParameter.Lat, LiveParameter.Lon, lonlat[1], lonlat[0]) + "です。");
        }

        /// <summary>The direction and distance from here to a place named in a comment.</summary>
        public void SearchDistances(string add)
        {
            string[] place = GetOtherAddress(add).Split(',');
            if (place.Length < 3)
            {
                PostMessage(Settings.Default.SearchAddressNon.Replace("$Unknown", add));
                return;
            }
            PostMessage(place[2] + "までの距離は" + DistanceBetweenPlaces(LiveParameter.Lat, LiveParameter.Lon, place[0], place[1]) + "に約" +
                CalcDistance(LiveParameter.Lat, LiveParameter.Lon, place[0], place[1]) + "です。");
        }

        /// <summary>
        /// Today's sun and moon rise and set at a place that GetOtherAddress found ("lat,lon,name"),
        /// in the setting sun's $sun.
        /// </summary>
        public void Sunrise(string sun)
        {
            string text = "";
            try
            {
                string[] place = sun.Split(',');
                var coordinate = new Coordinate(double.Parse(place[0], CultureInfo.InvariantCulture), double.Parse(place[1], CultureInfo.InvariantCulture), DateTime.Now)
                {
                    Offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours
                };
                Celestial celestial = coordinate.CelestialInfo;
                text = place[2] + "の日の出 " + Clock(celestial.SunRise) + "　日の入り " + Clock(celestial.SunSet) + "　月の出 " + Clock(celestial.MoonRise) + "　月の入り " + Clock(celestial.MoonSet);
            }
            catch
            {
            }
            PostMessage(string.IsNullOrEmpty(text) ? "" : Fill(Settings.Default.sun, "$sun", text));
        }

        private static string Clock(DateTime? time)
        {
            return time.HasValue ? time.Value.ToString("H:mm") : "なし";
        }

        #endregion

        #region 天気

        /// <summary>The weather now at a place named in a comment, or "" when it cannot be had.</summary>
        public string OtherTenki(string add)
        {
            string[] place = GetOtherAddress(add).Split(',');
            JObject weather = place.Length < 3 ? null : CurrentWeather(place[0], place[1], add == "現在地");
            if (weather == null)
            {
                return "";
            }
            JToken now = weather["current"];
            return place[2] + "の天気は" + WeatherName((int?)now["weather_code"]) + "、気温" + now["temperature_2m"] + "℃、湿度" + now["relative_humidity_2m"] +
                "%、風速" + now["wind_speed_10m"] + "m/sです。";
        }

        /// <summary>Tomorrow's forecast at a place named in a comment (現在地 = here), or "".</summary>
        public string TomorrowTenkiAdds(string add)
        {
            string[] place = GetOtherAddress(add).Split(',');
            JObject weather = place.Length < 3 ? null : CurrentWeather(place[0], place[1], add == "現在地");
            try
            {
                JToken daily = weather["daily"];
                return place[2] + "の明日の天気は" + WeatherName((int?)daily["weather_code"][1]) + "、最高気温" + daily["temperature_2m_max"][1] + "℃、最低気温" +
                    daily["temperature_2m_min"][1] + "℃、降水確率" + daily["precipitation_probability_max"][1] + "%です。";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The weather service's answer for the coordinates, or null. For this position (here)
        /// the weather fields that $weather, $celsius, $humidity, $precipitation and $wind show
        /// are refreshed from it.
        /// </summary>
        private JObject CurrentWeather(string lat, string lon, bool here)
        {
            try
            {
                JObject weather;
                using (var na = new PageAccess())
                {
                    weather = JObject.Parse(na.GetPage(string.Format(_URL.Weather, lat, lon)));
                }
                JToken now = weather["current"];
                if (now == null)
                {
                    return null;
                }
                if (here)
                {
                    Weather = WeatherName((int?)now["weather_code"]);
                    Celsius = (string)now["temperature_2m"];
                    Humidity = (string)now["relative_humidity_2m"];
                    Precipitation = (string)now["precipitation"];
                    Wind = (string)now["wind_speed_10m"];
                }
                return weather;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>The weather in words for a WMO weather code.</summary>
        private static string WeatherName(int? code)
        {
            switch (code)
            {
                case 0: return "快晴";
                case 1: return "晴れ";
                case 2: return "晴れ時々曇り";
                case 3: return "曇り";
                case 45: case 48: return "霧";
                case 51: case 53: case 55: case 56: case 57: return "霧雨";
                case 61: case 63: case 65: case 66: case 67: return "雨";
                case 71: case 73: case 75: case 77: return "雪";
                case 80: case 81: case 82: return "にわか雨";
                case 85: case 86: return "にわか雪";
                case 95: case 96: case 99: return "雷雨";
                default: return "不明";
            }
        }

        #endregion

        #region 位置の計算と検索

        /// <summary>
        /// "lat,lon,name" of a place named in a comment: 現在地 is this position; other names come
        /// from Geocoding.db (table Geocoding: Name, Lat, Lon; an exact name first, else the
        /// shortest that begins with it), then from the map service's geocoder. "" when not found.
        /// </summary>
        public string GetOtherAddress(string add)
        {
            add = add.Trim();
            if (string.IsNullOrEmpty(add))
            {
                return "";
            }
            if (add == "現在地")
            {
                return PostLocationCheck() ? LiveParameter.Lat + "," + LiveParameter.Lon + "," + (string.IsNullOrEmpty(Address) ? add : Address) : "";
            }
            try
            {
                string file = Settings.Default.UserDataPath + "Geocoding.db";
                if (File.Exists(file))
                {
                    using (var connection = new SQLiteConnection("Data Source = '" + file + "'"))
                    using (var command = new SQLiteCommand("SELECT Lat, Lon, Name FROM Geocoding WHERE Name = @p0 OR Name LIKE @p1 ORDER BY Name <> @p0, length(Name) LIMIT 1", connection))
                    {
                        command.Parameters.AddWithValue("@p0", add);
                        command.Parameters.AddWithValue("@p1", add.Replace("%", "").Replace("_", "") + "%");
                        connection.Open();
                        using (SQLiteDataReader reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                return reader[0] + "," + reader[1] + "," + reader[2].ToString().Replace(",", " ");
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(Settings.Default.YahooAPI))
            {
                return "";
            }
            string page;
            using (var na = new PageAccess())
            {
                page = na.GetPage(string.Format(_URL.GeoCoder, Settings.Default.YahooAPI, Uri.EscapeDataString(add))).Replace("\n", "");
            }
            string feature = Regex.Match(page, "<Feature>(.*?)</Feature>").Groups[1].Value;
            string[] lonlat = Regex.Match(feature, "<Coordinates>(.*?)</Coordinates>").Groups[1].Value.Split(',');
            return lonlat.Length < 2 ? "" : lonlat[1] + "," + lonlat[0] + "," + add.Replace(",", " ");
        }

        /// <summary>The altitude of the point from the map service, as "12.3m"; "" without one.</summary>
        public string GetHigh(string lat, string lon)
        {
            if (string.IsNullOrEmpty(Settings.Default.YahooAPI))
            {
                return "";
            }
            using (var na = new PageAccess())
            {
                string altitude = Regex.Match(na.GetPage(string.Format(_URL.Altitude, Settings.Default.YahooAPI, lat, lon)), "<Altitude>(.*?)</Altitude>").Groups[1].Value;
                return double.TryParse(altitude, NumberStyles.Float, CultureInfo.InvariantCulture, out double high) ? high.ToString("0.0", CultureInfo.InvariantCulture) + "m" : "";
            }
        }

        /// <summary>The name of the station nearest to the point, from the map service's local search; "" without one.</summary>
        public string GetStation(string lat, string lon)
        {
            if (string.IsNullOrEmpty(Settings.Default.YahooAPI))
            {
                return "";
            }
            using (var na = new PageAccess())
            {
                string feature = Regex.Match(na.GetPage(string.Format(_URL.Station, Settings.Default.YahooAPI, lat, lon)).Replace("\n", ""), "<Feature>(.*?)</Feature>").Groups[1].Value;
                return Regex.Match(feature, "<Name>(.*?)</Name>").Groups[1].Value;
            }
        }

        /// <summary>The distance between two points, as "850m" or "12.3km"; "" when one does not parse.</summary>
        public string CalcDistance(string lat, string lon, string arg2, string arg3)
        {
            try
            {
                var from = new Coordinate(double.Parse(lat, CultureInfo.InvariantCulture), double.Parse(lon, CultureInfo.InvariantCulture));
                var to = new Coordinate(double.Parse(arg2, CultureInfo.InvariantCulture), double.Parse(arg3, CultureInfo.InvariantCulture));
                double meters = new CoordinateSharp.Distance(from, to, Shape.Ellipsoid).Meters;
                return meters >= 1000 ? (meters / 1000).ToString("0.0", CultureInfo.InvariantCulture) + "km" : (int)meters + "m";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Which of the eight directions (北, 北東 … 北西) the second point lies in from the first,
        /// by the initial great-circle bearing; "" when one does not parse.
        /// </summary>
        public string DistanceBetweenPlaces(string lat, string lon, string text, string text2)
        {
            try
            {
                double φ1 = Radians(double.Parse(lat, CultureInfo.InvariantCulture));
                double λ1 = Radians(double.Parse(lon, CultureInfo.InvariantCulture));
                double φ2 = Radians(double.Parse(text, CultureInfo.InvariantCulture));
                double λ2 = Radians(double.Parse(text2, CultureInfo.InvariantCulture));
                double y = Math.Sin(λ2 - λ1) * Math.Cos(φ2);
                double x = Math.Cos(φ1) * Math.Sin(φ2) - Math.Sin(φ1) * Math.Cos(φ2) * Math.Cos(λ2 - λ1);
                double bearing = (Math.Atan2(y, x) * 180 / Math.PI + 360) % 360;
                return DirectionNames[(int)Math.Round(bearing / 45) % 8];
            }
            catch
            {
                return "";
            }
        }

        public static double Radians(double result)
        {
            return result * Math.PI / 180;
        }

        /// <summary>
        /// After the destinations are reloaded, the open destination window's slots show the
        /// names each slot keeps.
        /// </summary>
        public void MakeDestinationList()
        {
            if (_Destination == null || _Destination.IsDisposed)
            {
                return;
            }
            _Destination.Des1.Text = " " + Settings.Default.Des1Name;
            _Destination.Des2.Text = " " + Settings.Default.Des2Name;
            _Destination.Des3.Text = " " + Settings.Default.Des3Name;
            _Destination.Des4.Text = " " + Settings.Default.Des4Name;
            _Destination.Des5.Text = " " + Settings.Default.Des5Name;
        }

        // The location-sharing account went by the name Obrario before it was called Dorakoko.
        private void SetObrarioName()
        {
            SetDorakokoName();
        }

        private void SetOtherObrarioName()
        {
            SetOtherDorakokoName();
        }

        #endregion

        #region ご当地SE

        /// <summary>
        /// Each second: when the municipality (SeAddress) changes, while live or with
        /// GotouchiSEonTalk, the area's sound effect from GotouchiPath is played (after the
        /// effect sound GotouchiSESoundPath when GotouchiSESound1) and GotouchiSERe1 ($city) is
        /// told; an area without one gets GotouchiSERe2 ($city, $person: its population from
        /// Census&lt;year&gt;.db) after the effect sound when GotouchiSESound2. With
        /// GotouchiSEChange the address is said by a recorded voice (a speaker's folder) instead of
        /// being read. GotouchiSEToukei adds StatRe ($Address, $Population, $Man, $Woman, $Year).
        /// What is told is posted as an operator comment with GotouchiSESend while live, and read
        /// aloud otherwise. The first address after start is passed over with GotouchiSETalk.
        /// </summary>
        private void GotouchiTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                Thread.Sleep(1000);
                try
                {
                    string address = SeAddress;
                    if (!Settings.Default.GotouchiSECheck || SEWaitFlag || string.IsNullOrEmpty(address) || address == SeOldAddress)
                    {
                        continue;
                    }
                    if (!LiveParameter.StartLive && !Settings.Default.GotouchiSEonTalk)
                    {
                        continue;
                    }
                    bool first = string.IsNullOrEmpty(SeOldAddress);
                    bool prefecture = first || !SeOldAddress.StartsWith(straddress1);
                    SeOldAddress = address;
                    if (first && Settings.Default.GotouchiSETalk)
                    {
                        continue;
                    }
                    string[] census = Census(mcode);
                    Population = census == null ? "" : census[0];

                    string path = Settings.Default.GotouchiPath;
                    if (!path.EndsWith("\\") && !path.EndsWith("/"))
                    {
                        path += "\\";
                    }
                    string se = GotouchiSEName(address) ?? GotouchiSEName(straddress2) ?? (prefecture ? GotouchiSEName(straddress1) : null);
                    string message;
                    if (se != null)
                    {
                        if (Settings.Default.GotouchiSESound1)
                        {
                            PlayGotouchi(Settings.Default.GotouchiSESoundPath);
                        }
                        PlayGotouchi(SoundFile(path + se));
                        if (!SEList.Contains(se))
                        {
                            SEList.Add(se);
                        }
                        message = Settings.Default.GotouchiSERe1.Replace("$city", address);
                    }
                    else
                    {
                        if (Settings.Default.GotouchiSESound2)
                        {
                            PlayGotouchi(Settings.Default.GotouchiSESoundPath);
                        }
                        message = Settings.Default.GotouchiSERe2.Replace("$city", address).Replace("$person", Population);
                    }
                    string voice = "";
                    if (Settings.Default.GotouchiSEChange && WhoList != null && WhoList.Count > 0)
                    {
                        voice = SoundFile(path + WhoList[RandomManager.Next(WhoList.Count)] + "\\" + address);
                    }
                    if (!string.IsNullOrEmpty(voice))
                    {
                        PlayGotouchi(voice);
                    }
                    else
                    {
                        Tell(message);
                    }
                    if (Settings.Default.GotouchiSEToukei && census != null)
                    {
                        Tell(Settings.Default.StatRe.Replace("$Address", address).Replace("$Population", census[0]).Replace("$Man", census[1])
                            .Replace("$Woman", census[2]).Replace("$Year", Settings.Default.CensusYear.ToString()));
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>The name of the area's sound effect, the last variant (東京2, 東京3 …) first; null when there is none.</summary>
        private string GotouchiSEName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            string variant = ListName?.LastOrDefault(n => Regex.Replace(n, "[0-9]+$", "") == name);
            if (variant != null)
            {
                return variant;
            }
            return Lists != null && Lists.Contains(name) ? name : null;
        }

        private static string SoundFile(string pathWithoutExtension)
        {
            foreach (string extension in new[] { ".mp3", ".wav" })
            {
                if (File.Exists(pathWithoutExtension + extension))
                {
                    return pathWithoutExtension + extension;
                }
            }
            return "";
        }

        /// <summary>Plays a sound on the SE device, with BouyomiChan paused while it lasts when GotouchiSETalkStop.</summary>
        private void PlayGotouchi(string file)
        {
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return;
            }
            bool pause = Settings.Default.GotouchiSETalkStop && Settings.Default.BouyomiTalk;
            if (pause)
            {
                using (var bouyomi = new BouyomiChan())
                {
                    bouyomi.TalkStop();
                }
            }
            Chime(file, Settings.Default.GotouchiSEVolume, true);
            // Chime plays in the background; the next sound waits for this one.
            Thread.Sleep(2000);
            if (pause)
            {
                using (var bouyomi = new BouyomiChan())
                {
                    bouyomi.TalkStart();
                }
            }
        }

        private void Tell(string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }
            if (LiveParameter.StartLive && Settings.Default.GotouchiSESend)
            {
                PostMessage("/perm " + message);
            }
            else
            {
                Bouyomi(message, true, false);
            }
        }

        /// <summary>Population, men and women of the municipality code from Census&lt;year&gt;.db (table Census: Code, Name, Population, Man, Woman); null when absent.</summary>
        private static string[] Census(string code)
        {
            try
            {
                string file = Settings.Default.UserDataPath + "Census" + Settings.Default.CensusYear + ".db";
                if (string.IsNullOrEmpty(code) || !File.Exists(file))
                {
                    return null;
                }
                using (var connection = new SQLiteConnection("Data Source = '" + file + "'"))
                using (var command = new SQLiteCommand("SELECT Population, Man, Woman FROM Census WHERE Code = @p0", connection))
                {
                    command.Parameters.AddWithValue("@p0", code);
                    connection.Open();
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        return reader.Read() ? new[] { reader[0].ToString(), reader[1].ToString(), reader[2].ToString() } : null;
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        #endregion
    }
}
