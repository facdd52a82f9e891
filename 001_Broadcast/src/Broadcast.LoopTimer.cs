/*
 * Runs two endless once-per-second polling loops as BackgroundWorker DoWork handlers for the main
 * form. LoopTimer_DoWork starts periodic network tasks on the thread pool. It then marshals onto
 * the UI thread to refresh the GPS, heading, CPU and battery texts and to collect a KML position
 * log. MapChangeTimer_DoWork pushes the current position, heading and user lists into two WebView2
 * maps and the _Dorakoko window through the NurunuruMapChange methods, which escape every value
 * with ToScriptLiteral. The loops share form fields such as gpsD, AllUserFlag and LiveParameter,
 * and the heading written by the first loop is read by the second.
 */
using Broadcast.Class;
using Broadcast.Properties;
using CoordinateSharp;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using OpenAI_API;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
namespace Broadcast
{
    public partial class Broadcast : Form
    {
        /// <summary>
        /// Never returns: it polls the clock every 100 ms and acts only when the second value
        /// differs from the last one handled, so each block runs at most once per wall-clock
        /// second. A second skipped by a slow pass is lost, so the Sec == 55 and Sec == 30 checks
        /// can miss a minute.
        /// </summary>
        private void LoopTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // Lat10/Lon10 are the reference point for the 10 m movement test; starting at latitude
            // -90 puts the first comparison far from any likely fix, so the first heading during a
            // live broadcast is not suppressed.
            string Lat10 = "-90";
            string Lon10 = "0";
            // -1 can never equal a real second (0–59), so the first pass acts immediately.
            int Sec1 = -1;
            // num is the last minute seen, so per-minute work fires on minute changes; num2 counts
            // those changes for the periodic user download.
            int num = DateTime.Now.Minute;
            int num2 = 0;
            while (true)
            {
                int second = DateTime.Now.Second;
                if (second != Sec1)
                {
                    // Marks this second as handled; Sec is the value every per-second check below
                    // tests.
                    int Sec = (Sec1 = second);
                    // An exception here abandons the remaining scheduling checks for this second
                    // but not the loop.
                    try
                    {
                        _ = DateTime.Now.Hour;
                        int minute = DateTime.Now.Minute;
                        // At seconds 0, 10, …, 50 while connected, location info is fetched on a
                        // thread-pool task so the loop is not held up.
                        if (Sec % 10 == 0 && LiveParameter.ConnectNetwork)
                        {
                            Task.Run(delegate
                            {
                                LocationInfo();
                            });
                        }
                        // Remote-control polling shares the 10 s rhythm but also needs the tag
                        // list setting, the Request box checked and push mode off.
                        if (Sec % 10 == 0 && LiveParameter.ConnectNetwork && Settings.Default.OpenTagList && Request.Checked && !JukeboxPushServer)
                        {
                            Task.Run(delegate
                            {
                                JukeBoxRemoteControl();
                            });
                        }
                        if (Settings.Default.BouyomiTalk && Sec % 20 == 0)
                        {
                            Task.Run(delegate
                            {
                                BouyomiErrorLog();
                            });
                        }
                        // At second 55 only, sunrise data is refreshed synchronously on this
                        // worker thread, and only in automatic coordinate mode with GPS on and
                        // posting allowed.
                        if (Sec == 55 && GPS && PostLocationCheck() && comboBox1.Text == "座標を自動取得")
                        {
                            GetSunrise(LiveParameter.Lat, LiveParameter.Lon);
                        }
                        // Once per minute change the background colour is updated; at minute 0
                        // user info is fetched in the background.
                        if (minute != num)
                        {
                            num = minute;
                            BackColorChange();
                            if (minute == 0)
                            {
                                Task.Run(delegate
                                {
                                    GetUserInfo(LiveParameter.OwnerID);
                                });
                            }
                            // num2 is tested before it is incremented, so the first download comes
                            // on the 361st minute change; after the reset to 0 and increment to 1,
                            // it repeats every 360th change, about every six hours.
                            if (num2 == 360)
                            {
                                num2 = 0;
                                DorakokoUserDownload();
                            }
                            num2++;
                        }
                    }
                    catch
                    {
                    }
                    // Outside the try above, this runs on every new second while the radio-button
                    // setting and path are set, so an exception from NAirLogin is not caught by
                    // that try.
                    if (Settings.Default.NAir_radioButton && !string.IsNullOrEmpty(Settings.Default.NAirPath))
                    {
                        _NAir.NAirLogin();
                    }
                    // Invoke runs the delegate on the UI thread and blocks this worker until it
                    // completes, so all control updates happen there and the 100 ms sleep starts
                    // only afterwards.
                    Invoke(new Action(delegate
                    {
                        try
                        {
                            if (GPSon.Checked)
                            {
                                // Coordinates are kept as strings; one that fails to parse leaves
                                // the old label. Rounding to six places with the 00.000000 format
                                // turns 35.6812345 into 35.681235, and a value that rounds to
                                // exactly zero gets a fixed zero text.
                                if (double.TryParse(LiveParameter.Lat, out var lat))
                                {
                                    if (Math.Round(lat, 6) == 0.0)
                                    {
                                        StatusLat.Text = "緯度 00.000000";
                                    }
                                    else
                                    {
                                        StatusLat.Text = "緯度 " + Math.Round(lat, 6).ToString("00.000000");
                                    }
                                }
                                if (double.TryParse(LiveParameter.Lon, out var lon))
                                {
                                    if (Math.Round(lon, 6) == 0.0)
                                    {
                                        StatusLon.Text = "経度 000.000000";
                                    }
                                    else
                                    {
                                        StatusLon.Text = "経度 " + Math.Round(lon, 6).ToString("000.000000");
                                    }
                                }
                                // Altitude and speed show one decimal, e.g. 12.345 → 12.3.
                                StatusHigh.Text = "高度 " + Math.Round(gpsH, 1).ToString("0.0") + " m";
                                StatusSpeed.Text = "速度 " + Math.Round(gpsV, 1).ToString("0.0") + " km/h";
                                StatusSatellite.Text = "衛星捕捉数 " + gpsC.ToString() + " 機";
                                // The heading and its reference point are handled only when
                                // TryParseDecimal succeeds.
                                if (TryParseDecimal())
                                {
                                    // flag decides whether the heading is recomputed; outside a
                                    // live broadcast it stays true.
                                    bool flag = true;
                                    if (LiveParameter.StartLive)
                                    {
                                        // double.Parse throws on an unparsable coordinate, and the
                                        // catch below then skips the rest of the GPS block for
                                        // this tick, KML logging included.
                                        Coordinate From = new Coordinate(double.Parse(LiveParameter.Lat), double.Parse(LiveParameter.Lon));
                                        Coordinate to = new Coordinate(double.Parse(Lat10), double.Parse(Lon10));
                                        // A move of less than 10 m (spherical distance) from the
                                        // reference point suppresses the heading update, so jitter
                                        // while stationary does not swing the direction; only a
                                        // move of 10 m or more advances the reference point.
                                        if (new Distance(From, to, Shape.Sphere).Meters < 10.0)
                                        {
                                            flag = false;
                                        }
                                        else
                                        {
                                            Lat10 = LiveParameter.Lat;
                                            Lon10 = LiveParameter.Lon;
                                        }
                                    }
                                    // Both the latitude and the longitude strings must differ from
                                    // the previous fix; if either string is unchanged, the heading
                                    // is not updated.
                                    if (flag && LiveParameter.Lat != PreLat && LiveParameter.Lon != PreLon)
                                    {
                                        // A string that fails to parse leaves 0 in its result.
                                        double.TryParse(PreLat, out var result);
                                        double.TryParse(LiveParameter.Lat, out var result2);
                                        double.TryParse(PreLon, out var result3);
                                        double.TryParse(LiveParameter.Lon, out var result4);
                                        double num3 = Radians(result);
                                        double value = Radians(result2);
                                        double num4 = Radians(result3);
                                        double value2 = Radians(result4);
                                        // Initial great-circle bearing from the previous fix to
                                        // the current one: atan2(sin Δλ·cos φ2, cos φ1·sin φ2 −
                                        // sin φ1·cos φ2·cos Δλ), in degrees, then shifted from
                                        // (−180, 180] to [0, 360). Example: moving east along the
                                        // equator gives y = sin Δλ > 0 and x = 0, hence 90°.
                                        double y = Math.Sin(value2 - num4) * Math.Cos(value);
                                        double x = Math.Cos(num3) * Math.Sin(value) - Math.Sin(num3) * Math.Cos(value) * Math.Cos(value2 - num4);
                                        double num5 = Math.Atan2(y, x) * 180.0 / Math.PI;
                                        gpsD = (num5 + 360.0) % 360.0;
                                        // The current fix becomes the origin of the next bearing
                                        // only when a heading is computed.
                                        PreLat = LiveParameter.Lat;
                                        PreLon = LiveParameter.Lon;
                                        // Splits the circle into 22.5° slots, giving index 0–15.
                                        // The tables pair the slots so each of eight directions
                                        // covers 45° centred on its compass point, and slots 0 and
                                        // 15 are both North. Example: gpsD = 100 → 4.44 → index 4
                                        // → East; gpsD = 350 → 15.56 → index 15 → North.
                                        double num6 = (gpsD + 360.0) % 360.0 / 22.5;
                                        string[] array = new string[17]
                                        {
                                            "北",
                                            "北東",
                                            "北東",
                                            "東",
                                            "東",
                                            "南東",
                                            "南東",
                                            "南",
                                            "南",
                                            "南西",
                                            "南西",
                                            "西",
                                            "西",
                                            "北西",
                                            "北西",
                                            "北",
                                            "北"
                                        };
                                        string[] array2 = new string[17]
                                        {
                                            "North",
                                            "Northeast",
                                            "Northeast",
                                            "East",
                                            "East",
                                            "Southeast",
                                            "Southeast",
                                            "South",
                                            "South",
                                            "Southwest",
                                            "Southwest",
                                            "West",
                                            "West",
                                            "Northwest",
                                            "Northwest",
                                            "North",
                                            "North"
                                        };
                                        // The status bar gets the Japanese word; EnglishDirection
                                        // gets the English or the Japanese word depending on the
                                        // setting.
                                        StatusDirection.Text = array[(int)num6];
                                        if (Settings.Default.EnglishDirection)
                                        {
                                            EnglishDirection = array2[(int)num6];
                                        }
                                        else
                                        {
                                            EnglishDirection = array[(int)num6];
                                        }
                                    }
                                }
                                DateTime now = DateTime.UtcNow;
                                // One log record holds latitude, longitude, altitude and the UTC
                                // time in ISO 8601 form, separated by commas.
                                string content = LiveParameter.Lat + "," + LiveParameter.Lon + "," + gpsH + "," + now.ToString("yyyy-MM-ddTHH:mm:ssZ");
                                string text = LiveParameter.Lat + "," + LiveParameter.Lon;
                                // Logging needs a position text that changed since the last check,
                                // no viewing and posting allowed. OldLogKML is updated even when
                                // the interval test below skips the record, so a change that falls
                                // between interval seconds is never logged.
                                if (Settings.Default.LogKML && text != OldLogKML && !bViewing && PostLocationCheck())
                                {
                                    // Records only on seconds divisible by GPSSaveInterval, e.g. 5
                                    // → seconds 0, 5, …, 55; the HashSet drops identical records.
                                    // An interval of 0 throws DivideByZeroException, which the
                                    // catch swallows.
                                    if (DateTime.Now.Second % (int)Settings.Default.GPSSaveInterval == 0)
                                    {
                                        LogKML.Add(content);
                                    }
                                    // The cap is one day of samples at that interval, e.g. 86400 /
                                    // 5 = 17280 records. Going over it writes the set out as KML
                                    // and starts a new set, so WriteAsKML reads LogKML before the
                                    // reassignment.
                                    if (LogKML.Count > 86400 / (int)Settings.Default.GPSSaveInterval)
                                    {
                                        WriteAsKML();
                                        LogKML = new HashSet<string>();
                                    }
                                    OldLogKML = text;
                                }
                            }
                            else
                            {
                                // With the GPS display off, the GPS values are reset on every
                                // tick.
                                ResetGPS();
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            // NextValue is truncated to an integer, and the result is shown only
                            // if it parses as one: on the main status bar and, when open, in the
                            // comment viewer.
                            CPU = ((int)performanceCounter1.NextValue()).ToString();
                            if (int.TryParse(CPU, out var _))
                            {
                                StatusCPU.Text = "CPU " + CPU + " %";
                                if (_CommentViewer != null)
                                {
                                    _CommentViewer.CPU.Text = "CPU " + CPU + " %";
                                }
                            }
                        }
                        catch
                        {
                        }
                        // Power status is sampled once a minute, at second 30.
                        if (Sec == 30)
                        {
                            try
                            {
                                PowerStatus powerStatus = SystemInformation.PowerStatus;
                                PowerLineStatus powerLineStatus = powerStatus.PowerLineStatus;
                                // Online sets BatteryPower true and runs BatteryUpCheck; Offline
                                // sets it false and runs BatteryCheck; Unknown shows a fixed text
                                // and counts as 100 % on power. Any other status changes nothing.
                                if (powerLineStatus != PowerLineStatus.Online)
                                {
                                    if (powerLineStatus != PowerLineStatus.Offline)
                                    {
                                        if (powerLineStatus == PowerLineStatus.Unknown)
                                        {
                                            StatusBattery.Text = "バッテリー残量 不明";
                                            BatteryPercent = 100;
                                            BatteryPower = true;
                                        }
                                    }
                                    else
                                    {
                                        // BatteryLifePercent is a 0–1 fraction scaled to a
                                        // percentage string and parsed into BatteryPercent; a
                                        // string that does not parse as an integer leaves 0.
                                        // BatteryCheck runs after the field is set.
                                        int.TryParse((powerStatus.BatteryLifePercent * 100f).ToString(), out BatteryPercent);
                                        StatusBattery.Text = "バッテリー残量 " + BatteryPercent + "%";
                                        BatteryPower = false;
                                        BatteryCheck();
                                    }
                                }
                                else
                                {
                                    int.TryParse((powerStatus.BatteryLifePercent * 100f).ToString(), out BatteryPercent);
                                    StatusBattery.Text = "バッテリー残量 " + BatteryPercent + "%";
                                    BatteryPower = true;
                                    BatteryUpCheck();
                                }
                            }
                            catch
                            {
                            }
                        }
                    }));
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Never returns: num2 counts handled seconds, so the maps reload after 43200 of them (12
        /// hours). Each new second it also decides whether to push position data to the maps, and
        /// exceptions are swallowed per tick.
        /// </summary>
        private void MapChangeTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            int num = -1;
            int num2 = 0;
            while (true)
            {
                int second = DateTime.Now.Second;
                if (second != num)
                {
                    num = second;
                    num2++;
                    try
                    {
                        // With the map disabled, it is closed on every tick and nothing else runs.
                        if (Settings.Default.DorakokoMapNone)
                        {
                            MapClose();
                        }
                        else if (LiveParameter.ConnectNetwork)
                        {
                            // When TransmissionGPS is set but the Transmission setting is off,
                            // AllUserFlag is raised and the update block below is skipped for that
                            // tick; otherwise the update block runs.
                            if (TransmissionGPS && !Settings.Default.Transmission)
                            {
                                AllUserFlag = true;
                            }
                            if ((TransmissionGPS && Settings.Default.Transmission) || !TransmissionGPS)
                            {
                                if (num2 == 43200)
                                {
                                    num2 = 0;
                                    MapReload();
                                }
                                // Update period: every 20 s while viewing, or in smart mode
                                // without location posting; otherwise every second. Example: num3
                                // = 20 → seconds 0, 20 and 40. Updates pause while the user list
                                // is visible.
                                int num3 = ((bViewing || (Settings.Default.ImakokoSmart && !OnLocationPostGPS)) ? 20 : 1);
                                if (DateTime.Now.Second % num3 == 0 && !DorakokoUserList.Visible)
                                {
                                    // The heading is floored to whole degrees, e.g. 123.9 → "123",
                                    // and all three targets get the same values.
                                    NurunuruMapChange1(LiveParameter.Lat, LiveParameter.Lon, Math.Floor(gpsD).ToString(), DorakokoName);
                                    NurunuruMapChange2(LiveParameter.Lat, LiveParameter.Lon, Math.Floor(gpsD).ToString(), DorakokoName);
                                    NurunuruMapChange3(LiveParameter.Lat, LiveParameter.Lon, Math.Floor(gpsD).ToString(), DorakokoName);
                                }
                                // Outside viewing the flag is cleared after each update, so a
                                // raised flag lasts only into the next update.
                                if (!bViewing)
                                {
                                    AllUserFlag = false;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs on the UI thread via Invoke and writes each value into a text element of the
        /// webView5 page, only after that page has loaded and while the network is connected. The
        /// scripts are sent without awaiting their completion.
        /// </summary>
        private void NurunuruMapChange1(string Lati, string Long, string Direction, string Name)
        {
            Invoke(new Action(delegate
            {
                try
                {
                    if (DorakokoMapLoadCompleted && LiveParameter.ConnectNetwork)
                    {
                        webView5.ExecuteScriptAsync("document.getElementById('RAM').textContent = " + ToScriptLiteral(LiveParameter.MapUserList) + ";");
                        webView5.ExecuteScriptAsync("document.getElementById('Lat').textContent = " + ToScriptLiteral(Lati) + ";");
                        webView5.ExecuteScriptAsync("document.getElementById('Lon').textContent = " + ToScriptLiteral(Long) + ";");
                        webView5.ExecuteScriptAsync("document.getElementById('Direction').textContent = " + ToScriptLiteral(Direction) + ";");
                        webView5.ExecuteScriptAsync("document.getElementById('Name').textContent = " + ToScriptLiteral(Name) + ";");
                        webView5.ExecuteScriptAsync("document.getElementById('Transmission').textContent = " + ToScriptLiteral(TransmissionGPS) + ";");
                        // The AllUser element first receives MapUserListWeb1 and is then
                        // overwritten with AllUser or an empty string, depending on AllUserFlag.
                        webView5.ExecuteScriptAsync("document.getElementById('AllUser').textContent = " + ToScriptLiteral(LiveParameter.MapUserListWeb1) + ";");
                        if (AllUserFlag)
                        {
                            webView5.ExecuteScriptAsync("document.getElementById('AllUser').textContent = " + ToScriptLiteral(AllUser) + ";");
                        }
                        else
                        {
                            webView5.ExecuteScriptAsync("document.getElementById('AllUser').textContent = '';");
                        }
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Performs the same element updates on webView4, also gated on the map not being disabled;
        /// here RAM receives MapUserListWeb1 instead of MapUserList.
        /// </summary>
        private void NurunuruMapChange2(string Lati, string Long, string Direction, string Name)
        {
            Invoke(new Action(delegate
            {
                try
                {
                    if (!Settings.Default.DorakokoMapNone && CustomMapLoadCompleted && LiveParameter.ConnectNetwork)
                    {
                        webView4.ExecuteScriptAsync("document.getElementById('RAM').textContent = " + ToScriptLiteral(LiveParameter.MapUserListWeb1) + ";");
                        webView4.ExecuteScriptAsync("document.getElementById('Lat').textContent = " + ToScriptLiteral(Lati) + ";");
                        webView4.ExecuteScriptAsync("document.getElementById('Lon').textContent = " + ToScriptLiteral(Long) + ";");
                        webView4.ExecuteScriptAsync("document.getElementById('Direction').textContent = " + ToScriptLiteral(Direction) + ";");
                        webView4.ExecuteScriptAsync("document.getElementById('Name').textContent = " + ToScriptLiteral(Name) + ";");
                        webView4.ExecuteScriptAsync("document.getElementById('Transmission').textContent = " + ToScriptLiteral(TransmissionGPS) + ";");
                        webView4.ExecuteScriptAsync("document.getElementById('AllUser').textContent = " + ToScriptLiteral(LiveParameter.MapUserListWeb1) + ";");
                        if (AllUserFlag)
                        {
                            webView4.ExecuteScriptAsync("document.getElementById('AllUser').textContent = " + ToScriptLiteral(AllUser) + ";");
                        }
                        else
                        {
                            webView4.ExecuteScriptAsync("document.getElementById('AllUser').textContent = '';");
                        }
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Turns any value into a JavaScript string literal. Convert.ToString gives the text (empty
        /// for null), and JSON serialization adds the quotes and escapes inner quotes, backslashes
        /// and control characters, so the value stays inside the string. Example: true → "True";
        /// a"b → "a\"b".
        /// </summary>
        private static string ToScriptLiteral(object value)
        {
            return JsonConvert.SerializeObject(Convert.ToString(value));
        }

        /// <summary>
        /// Passes the same values to the _Dorakoko window when it exists and the network is
        /// connected, calling it directly on the calling thread rather than through Invoke.
        /// </summary>
        private void NurunuruMapChange3(string Lati, string Long, string Direction, string Name)
        {
            if (_Dorakoko != null && LiveParameter.ConnectNetwork)
            {
                _Dorakoko.ChangeNurunuru(LiveParameter.MapUserList, Lati, Long, Direction, Name, AllUser, AllUserFlag, TransmissionGPS);
            }
        }
    }
}
