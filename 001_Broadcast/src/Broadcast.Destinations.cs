/*
 * Manages the six destination slots, the background poll of nearby users, and following another
 * user on the map pages, all as handlers of the main form. A destination picked in
 * DestinationListBox is copied into the fields and persisted in Settings for every checked
 * Des1–Des6 slot. Checking a slot reloads the list and restores that slot's saved values.
 * UserLocationTimer_DoWork keeps polling the location feed, rebuilding the nearby-user HTML tables
 * and the AllUser string, and deciding whether this user's own point is present.
 * DorakokoUserTimer_DoWork repeatedly redraws a selected user's marker until DorakokoUserFlag is
 * cleared.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Dynamic;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Policy;
using System.ServiceModel;
using System.ServiceModel.Syndication;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;
using Broadcast.Class;
using Broadcast.Properties;
using CoordinateSharp;
using FlacLibSharp;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32.SafeHandles;
using Newtonsoft.Json;
using WindowsInput;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        /// <summary>
        /// Copies the selected row of DestinationList into the lat/lon/red/remarks fields, then
        /// stores it into the Settings slot of each checked Des radio, so the choice survives a
        /// restart. The selected index is used directly as the DestinationList row, so the two must
        /// stay in the same order.
        /// </summary>
        public void DestinationListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int a = DestinationListBox.SelectedIndex;
            // Row layout as used here: [0] is the tooltip text, [1] latitude, [2] longitude, [3]
            // red value, [4] remarks.
            DesLat.Text = DestinationList[a][1];
            DesLon.Text = DestinationList[a][2];
            DesRed.Text = DestinationList[a][3];
            DesRemarks.Text = DestinationList[a][4];
            // Each block reads the field values just set above, not the row, so a slot always gets
            // exactly what the fields now show.
            if (Des1.Checked)
            {
                toolTip1.SetToolTip(Des1, DestinationList[a][0]);
                Settings.Default.Des1Name = DestinationListBox.Text;
                Settings.Default.Des1Lat = DesLat.Text;
                Settings.Default.Des1Lon = DesLon.Text;
                Settings.Default.Des1Red = DesRed.Text;
                Settings.Default.Des1Remarks = DesRemarks.Text;
                // _Destination is a separate window that may not be open; its slot label is
                // prefixed with a space.
                if (_Destination != null)
                {
                    _Destination.Des1.Text = " " + Settings.Default.Des1Name;
                }
            }
            if (Des2.Checked)
            {
                toolTip1.SetToolTip(Des2, DestinationList[a][0]);
                Settings.Default.Des2Name = DestinationListBox.Text;
                Settings.Default.Des2Lat = DesLat.Text;
                Settings.Default.Des2Lon = DesLon.Text;
                Settings.Default.Des2Red = DesRed.Text;
                Settings.Default.Des2Remarks = DesRemarks.Text;
                if (_Destination != null)
                {
                    _Destination.Des2.Text = " " + Settings.Default.Des2Name;
                }
            }
            if (Des3.Checked)
            {
                toolTip1.SetToolTip(Des3, DestinationList[a][0]);
                Settings.Default.Des3Name = DestinationListBox.Text;
                Settings.Default.Des3Lat = DesLat.Text;
                Settings.Default.Des3Lon = DesLon.Text;
                Settings.Default.Des3Red = DesRed.Text;
                Settings.Default.Des3Remarks = DesRemarks.Text;
                if (_Destination != null)
                {
                    _Destination.Des3.Text = " " + Settings.Default.Des3Name;
                }
            }
            if (Des4.Checked)
            {
                toolTip1.SetToolTip(Des4, DestinationList[a][0]);
                Settings.Default.Des4Name = DestinationListBox.Text;
                Settings.Default.Des4Lat = DesLat.Text;
                Settings.Default.Des4Lon = DesLon.Text;
                Settings.Default.Des4Red = DesRed.Text;
                Settings.Default.Des4Remarks = DesRemarks.Text;
                if (_Destination != null)
                {
                    _Destination.Des4.Text = " " + Settings.Default.Des4Name;
                }
            }
            if (Des5.Checked)
            {
                toolTip1.SetToolTip(Des5, DestinationList[a][0]);
                Settings.Default.Des5Name = DestinationListBox.Text;
                Settings.Default.Des5Lat = DesLat.Text;
                Settings.Default.Des5Lon = DesLon.Text;
                Settings.Default.Des5Red = DesRed.Text;
                Settings.Default.Des5Remarks = DesRemarks.Text;
                if (_Destination != null)
                {
                    _Destination.Des5.Text = " " + Settings.Default.Des5Name;
                }
            }
            if (Des6.Checked)
            {
                toolTip1.SetToolTip(Des6, DestinationList[a][0]);
                Settings.Default.Des6Name = DestinationListBox.Text;
                Settings.Default.Des6Lat = DesLat.Text;
                Settings.Default.Des6Lon = DesLon.Text;
                Settings.Default.Des6Red = DesRed.Text;
                Settings.Default.Des6Remarks = DesRemarks.Text;
            }
        }

        /// <summary>
        /// Widens the drop-down to fit its longest item without going below the box's own width or
        /// beyond the screen's working area.
        /// </summary>
        private void DestinationListBox_DropDown(object sender, EventArgs e)
        {
            DestinationListBox.DropDownWidth = DestinationListBox.Width;
            using (Graphics g = CreateGraphics())
            {
                float WidthSize = 0;
                foreach (var item in DestinationListBox.Items)
                {
                    // Width is measured in this form's font, so a ComboBox font that differs would
                    // size it differently.
                    WidthSize = Math.Max(WidthSize, g.MeasureString(item.ToString(), Font).Width);
                }
                // Adds 25 pixels of room. Example: longest item 180.4 becomes 205.4, rounded to
                // 205.
                WidthSize += 25;
                int Size = (int)decimal.Round((decimal)WidthSize, 0);
                // Clamps to the working area of the screen holding this form, so a very long name
                // cannot push the list off-screen.
                if (Size > Screen.GetWorkingArea(this).Width)
                {
                    Size = Screen.GetWorkingArea(this).Width;
                }
                // Only widens; the reset on entry already guarantees the box width as the minimum.
                if (Size > DestinationListBox.DropDownWidth)
                {
                    DestinationListBox.DropDownWidth = Size;
                }
            }
        }

        /// <summary>
        /// Clears the active destination state (flag number -1, GPS transmission off) and rebuilds
        /// the destination data and list before a slot's own values are applied.
        /// </summary>
        private void ResetActiveDestination()
        {
            DestinationFlagNo = -1;
            TransmissionGPS = false;
            LoadDestination();
            MakeDestinationList();
            // Placeholder text shown until a distance and direction are computed again.
            Distance.Text = "--,---,---";
            Direction.Text = "---------";
        }

        /// <summary>
        /// Runs when Des1 becomes checked; the event also fires on uncheck, which is ignored by the
        /// test below.
        /// </summary>
        private void Des1_CheckedChanged(object sender, EventArgs e)
        {
            if (Des1.Checked)
            {
                // DesLastCheck is zero-based: Des1 stores 0, Des6 stores 5.
                Settings.Default.DesLastCheck = 0;
                ResetActiveDestination();
                // The saved name is restored only if it is non-empty and still an item of the
                // reloaded list; a name no longer present resets the slot.
                if (DestinationListBox.Items.Contains(Settings.Default.Des1Name) && !string.IsNullOrEmpty(Settings.Default.Des1Name))
                {
                    DestinationListBox.Text = Settings.Default.Des1Name;
                    DesLat.Text = Settings.Default.Des1Lat;
                    DesLon.Text = Settings.Default.Des1Lon;
                    DesRed.Text = Settings.Default.Des1Red;
                    DesRemarks.Text = Settings.Default.Des1Remarks;
                }
                else
                {
                    // Resets the slot to the same placeholders ClearDestinationInputs writes into
                    // the fields, keeping Settings and UI consistent.
                    Settings.Default.Des1Name = "";
                    Settings.Default.Des1Lat = "--.-------";
                    Settings.Default.Des1Lon = "---.------";
                    Settings.Default.Des1Red = "0";
                    Settings.Default.Des1Remarks = "";
                    toolTip1.SetToolTip(Des1, "");
                    ClearDestinationInputs();
                }
                // Keeps the separate destination window's radio in step with this one.
                if (_Destination != null)
                {
                    _Destination.Des1.Checked = true;
                }
            }
        }
        /// <summary>
        /// Same as Des1_CheckedChanged for slot 2, storing index 1 in DesLastCheck.
        /// </summary>
        private void Des2_CheckedChanged(object sender, EventArgs e)
        {
            if (Des2.Checked)
            {
                Settings.Default.DesLastCheck = 1;
                ResetActiveDestination();
                if (DestinationListBox.Items.Contains(Settings.Default.Des2Name) && !string.IsNullOrEmpty(Settings.Default.Des2Name))
                {
                    DestinationListBox.Text = Settings.Default.Des2Name;
                    DesLat.Text = Settings.Default.Des2Lat;
                    DesLon.Text = Settings.Default.Des2Lon;
                    DesRed.Text = Settings.Default.Des2Red;
                    DesRemarks.Text = Settings.Default.Des2Remarks;
                }
                else
                {
                    Settings.Default.Des2Name = "";
                    Settings.Default.Des2Lat = "--.-------";
                    Settings.Default.Des2Lon = "---.------";
                    Settings.Default.Des2Red = "0";
                    Settings.Default.Des2Remarks = "";
                    toolTip1.SetToolTip(Des2, "");
                    ClearDestinationInputs();
                }
                if (_Destination != null)
                {
                    _Destination.Des2.Checked = true;
                }
            }
        }
        /// <summary>
        /// Same as Des1_CheckedChanged for slot 3, storing index 2.
        /// </summary>
        private void Des3_CheckedChanged(object sender, EventArgs e)
        {
            if (Des3.Checked)
            {
                Settings.Default.DesLastCheck = 2;
                ResetActiveDestination();
                if (DestinationListBox.Items.Contains(Settings.Default.Des3Name) && !string.IsNullOrEmpty(Settings.Default.Des3Name))
                {
                    DestinationListBox.Text = Settings.Default.Des3Name;
                    DesLat.Text = Settings.Default.Des3Lat;
                    DesLon.Text = Settings.Default.Des3Lon;
                    DesRed.Text = Settings.Default.Des3Red;
                    DesRemarks.Text = Settings.Default.Des3Remarks;
                }
                else
                {
                    Settings.Default.Des3Name = "";
                    Settings.Default.Des3Lat = "--.-------";
                    Settings.Default.Des3Lon = "---.------";
                    Settings.Default.Des3Red = "0";
                    Settings.Default.Des3Remarks = "";
                    toolTip1.SetToolTip(Des3, "");
                    ClearDestinationInputs();
                }
                if (_Destination != null)
                {
                    _Destination.Des3.Checked = true;
                }
            }
        }
        /// <summary>
        /// Same as Des1_CheckedChanged for slot 4, storing index 3.
        /// </summary>
        private void Des4_CheckedChanged(object sender, EventArgs e)
        {
            if (Des4.Checked)
            {
                Settings.Default.DesLastCheck = 3;
                ResetActiveDestination();
                if (DestinationListBox.Items.Contains(Settings.Default.Des4Name) && !string.IsNullOrEmpty(Settings.Default.Des4Name))
                {
                    DestinationListBox.Text = Settings.Default.Des4Name;
                    DesLat.Text = Settings.Default.Des4Lat;
                    DesLon.Text = Settings.Default.Des4Lon;
                    DesRed.Text = Settings.Default.Des4Red;
                    DesRemarks.Text = Settings.Default.Des4Remarks;
                }
                else
                {
                    Settings.Default.Des4Name = "";
                    Settings.Default.Des4Lat = "--.-------";
                    Settings.Default.Des4Lon = "---.------";
                    Settings.Default.Des4Red = "0";
                    Settings.Default.Des4Remarks = "";
                    toolTip1.SetToolTip(Des4, "");
                    ClearDestinationInputs();
                }
                if (_Destination != null)
                {
                    _Destination.Des4.Checked = true;
                }
            }
        }
        /// <summary>
        /// Same as Des1_CheckedChanged for slot 5, storing index 4.
        /// </summary>
        private void Des5_CheckedChanged(object sender, EventArgs e)
        {
            if (Des5.Checked)
            {
                Settings.Default.DesLastCheck = 4;
                ResetActiveDestination();
                if (DestinationListBox.Items.Contains(Settings.Default.Des5Name) && !string.IsNullOrEmpty(Settings.Default.Des5Name))
                {
                    DestinationListBox.Text = Settings.Default.Des5Name;
                    DesLat.Text = Settings.Default.Des5Lat;
                    DesLon.Text = Settings.Default.Des5Lon;
                    DesRed.Text = Settings.Default.Des5Red;
                    DesRemarks.Text = Settings.Default.Des5Remarks;
                }
                else
                {
                    Settings.Default.Des5Name = "";
                    Settings.Default.Des5Lat = "--.-------";
                    Settings.Default.Des5Lon = "---.------";
                    Settings.Default.Des5Red = "0";
                    Settings.Default.Des5Remarks = "";
                    toolTip1.SetToolTip(Des5, "");
                    ClearDestinationInputs();
                }
                if (_Destination != null)
                {
                    _Destination.Des5.Checked = true;
                }
            }
        }
        /// <summary>
        /// Same as Des1_CheckedChanged for slot 6, storing index 5.
        /// </summary>
        private void Des6_CheckedChanged(object sender, EventArgs e)
        {
            if (Des6.Checked)
            {
                Settings.Default.DesLastCheck = 5;
                ResetActiveDestination();
                if (DestinationListBox.Items.Contains(Settings.Default.Des6Name) && !string.IsNullOrEmpty(Settings.Default.Des6Name))
                {
                    DestinationListBox.Text = Settings.Default.Des6Name;
                    DesLat.Text = Settings.Default.Des6Lat;
                    DesLon.Text = Settings.Default.Des6Lon;
                    DesRed.Text = Settings.Default.Des6Red;
                    DesRemarks.Text = Settings.Default.Des6Remarks;
                }
                else
                {
                    Settings.Default.Des6Name = "";
                    Settings.Default.Des6Lat = "--.-------";
                    Settings.Default.Des6Lon = "---.------";
                    Settings.Default.Des6Red = "0";
                    Settings.Default.Des6Remarks = "";
                    toolTip1.SetToolTip(Des6, "");
                    ClearDestinationInputs();
                }
                if (_Destination != null)
                {
                    _Destination.Des6.Checked = true;
                }
            }
        }

        /// <summary>
        /// Puts the placeholder values into the fields; the lat and lon dashes match the text
        /// written into Settings on reset.
        /// </summary>
        private void ClearDestinationInputs()
        {
            DesLat.Text = "--.-------";
            DesLon.Text = "---.------";
            DesRed.Text = "0";
            DesRemarks.Text = "";
            // Index -1 leaves the box with no selected item.
            DestinationListBox.SelectedIndex = -1;
        }
        /// <summary>
        /// Opens or closes the user-location window to follow the menu check mark.
        /// </summary>
        private void UserLocationToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (UserLocationToolStripMenuItem.Checked)
            {
                OpenUserLocation();
            }
            else
            {
                UserLocation_Close();
            }
        }

        /// <summary>
        /// Keeps at most one UserLocation window; while _UserLocation is set, a second open does
        /// nothing.
        /// </summary>
        private void OpenUserLocation()
        {
            if (_UserLocation == null)
            {
                _UserLocation = new UserLocation();
                // The FormClosed hook is what clears _UserLocation, however the window gets
                // closed.
                _UserLocation.FormClosed += new FormClosedEventHandler(UserLocation_FormClosed);
                _UserLocation.Show();
            }
        }

        private void UserLocation_Close()
        {
            if (_UserLocation != null)
            {
                _UserLocation.Close();
            }
        }

        /// <summary>
        /// Clears the reference and unchecks the menu item; unchecking re-enters
        /// UserLocation_Close, which then finds null and does nothing, so no loop arises.
        /// </summary>
        private void UserLocation_FormClosed(object sender, FormClosedEventArgs e)
        {
            _UserLocation = null;
            UserLocationToolStripMenuItem.Checked = false;
            WindowResize();
        }

        /// <summary>
        /// Background loop that never returns: each round fetches the location feed, parses it into
        /// userLocation, rebuilds the nearby-user tables and AllUser, and detects whether this
        /// user's own point is listed. UI changes go through Invoke because this runs off the UI
        /// thread.
        /// </summary>
        private void UserLocationTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // Polls every 100 ms until the network is marked connected, then waits 5 seconds more
            // before the first fetch.
            while (!LiveParameter.ConnectNetwork)
            {
                Thread.Sleep(100);
            }
            Thread.Sleep(5000);
            while (true)
            {
                try
                {
                    // Stays empty when the network is down, so the Contains test below fails and
                    // the round is skipped.
                    string a = "";
                    if (LiveParameter.ConnectNetwork)
                    {
                        using (var NetworkAccess = new DorakokoAccess())
                        {
                            a = NetworkAccess.GetDorakokoPage(_URL.Dorakoko + "dorakokonow.txt");
                        }
                    }
                    // A reply without "points" is treated as no data and leaves userLocation as it
                    // was.
                    if (a.Contains("points"))
                    {
                        if (userLocation != null)
                        {
                            // Keeps the previous snapshot before it is replaced.
                            prevLocation = userLocation;
                        }
                        // Line breaks are stripped before JSON parsing.
                        userLocation = JsonConvert.DeserializeObject<LatestPoints>(a.Replace("\n", "").Replace("\r", ""));
                        // Nothing is processed while the settings window is open (_Setting not
                        // null).
                        if (userLocation != null && _Setting == null)
                        {
                            if (bViewing)
                            {
                                SetOtherDorakokoName();
                            }
                            // The near-user tables are built only with GPS on, posting allowed,
                            // and both the near alert and on-map list enabled.
                            if (GPS && PostLocationCheck() && Settings.Default.UseNearAlert && Settings.Default.OnMapUserList)
                            {
                                Convert.ToDouble(LiveParameter.Lat);
                                Convert.ToDouble(LiveParameter.Lon);
                                // Key is an HTML fragment of the distance text and the
                                // HTML-encoded nickname; value is the ellipsoid distance in whole
                                // meters used for sorting and colouring.
                                Dictionary<string, int> dic = new Dictionary<string, int>();
                                foreach (DorakokoPoint dp in userLocation.points)
                                {
                                    try
                                    {
                                        // Users flagged "NgUser" and this user's own entry are
                                        // left out.
                                        string NgCkeck = CheckUserLocationNG(dp.nickname, false);
                                        if (dp.user != DorakokoUser && NgCkeck != "NgUser")
                                        {
                                            string WarningDistance = DistanceBetweenPlaces(LiveParameter.Lat, LiveParameter.Lon, dp.lat.ToString(), dp.lon.ToString());
                                            Coordinate Point1 = new Coordinate(Double.Parse(LiveParameter.Lat), Double.Parse(LiveParameter.Lon));
                                            Coordinate Point2 = new Coordinate(Double.Parse(dp.lat.ToString()), Double.Parse(dp.lon.ToString()));
                                            CoordinateSharp.Distance Dis = new CoordinateSharp.Distance(Point1, Point2, CoordinateSharp.Shape.Ellipsoid);
                                            // A duplicate key, or a coordinate that fails to
                                            // parse, throws here and the empty catch just skips
                                            // that point.
                                            dic.Add($"{WarningDistance}</td><td style=font-size:11px;color:#f0f0f0;><font color=#f0f0f0>： </font>{WebUtility.HtmlEncode(dp.nickname)}", (int)Dis.Meters);
                                        }
                                    }
                                    catch
                                    { }
                                }
                                // Ascending by meters, so the nearest user comes first.
                                var Lst = new List<KeyValuePair<string, int>>(dic);
                                Lst.Sort(CompareKeyValuePair);
                                string MapUserListCommon = "<div style=font-size:12px;text-align:center;background-color:#4e4e4e;color:#f0f0f0;>近接ユーザー情報<hr style=height:1px;background-color:#f0f0f0;border:none;color:#f0f0f0;><table style=margin-top:3px;>";
                                // Both tables start from the same header; MapUserList and
                                // MapUserListWeb1 differ only in how many rows they take.
                                LiveParameter.MapUserList = MapUserListCommon;
                                LiveParameter.MapUserListWeb1 = MapUserListCommon;
                                int k = 1;
                                int w = 1;
                                foreach (KeyValuePair<string, int> pair in Lst)
                                {
                                    string Font1 = "font-weight:bold;";
                                    string Color = "color:#f0f0f0;";
                                    // Colour tiers by distance: under 1 km, 5 km and 10 km are
                                    // bold in deepening orange, under 15 km is a pale plain shade,
                                    // anything farther keeps the default colour.
                                    if (pair.Value < 1000)
                                    {
                                        Color = "color:#ff8c00;" + Font1;
                                    }
                                    else if (pair.Value < 5000)
                                    {
                                        Color = "color:#ffa639;" + Font1;
                                    }
                                    else if (pair.Value < 10000)
                                    {
                                        Color = "color:#ffc886;" + Font1;
                                    }
                                    else if (pair.Value < 15000)
                                    {
                                        Color = "color:#ffe5c6;";
                                    }
                                    // The tier colour replaces every default colour token,
                                    // including the separator. Example: 1234 m is shown as
                                    // "1.2km".
                                    string OnMaplist = ("<tr><td style=font-size:11px;color:#f0f0f0;text-align:right;>" + (Convert.ToDouble(pair.Value) / 1000).ToString("F1") + "km <font color=#4e4e4e>/</font></td><td style=font-size:11px;color:#f0f0f0;text-align:center;>" + pair.Key + "</td></tr>").Replace("color:#f0f0f0;", Color).Replace("color=#4e4e4e", Color);
                                    // w runs 1, 2, 3, 4 inside this test, so the web table holds
                                    // at most four rows.
                                    if (w < 5)
                                    {
                                        LiveParameter.MapUserListWeb1 = LiveParameter.MapUserListWeb1 + OnMaplist;
                                    }
                                    w++;
                                    LiveParameter.MapUserList = LiveParameter.MapUserList + OnMaplist;
                                    // Stops after OnMapUserListNum rows; if that setting is zero
                                    // or negative, k never equals it and every row is added.
                                    if (k == Settings.Default.OnMapUserListNum)
                                    {
                                        break;
                                    }
                                    k++;
                                }
                                LiveParameter.MapUserListWeb1 = LiveParameter.MapUserListWeb1 + "</table></div>";
                                LiveParameter.MapUserList = LiveParameter.MapUserList + "</table></div>";
                            }
                            // First build still includes this user's own point; it is rebuilt
                            // after the point is removed below.
                            MakeAllUser();
                            myLocation = FindUser(userLocation.points, DorakokoUser);
                            if (myLocation != null)
                            {
                                // Switches the GPS button image on the UI thread, only when it
                                // differs.
                                Invoke(new Action(() =>
                                {
                                    if (GPSchange.Image != Resources.GPSon)
                                    {
                                        GPSchange.Image = Resources.GPSon;
                                    }
                                }));
                                // When the position is not posted from local GPS (smart mode with
                                // web posting) or while viewing, the server's own point becomes
                                // the live position.
                                if ((DorakokoSmart == true && Settings.Default.ImakokoWeb == true && OnLocationPostGPS == false) || bViewing)
                                {
                                    if (!string.IsNullOrEmpty(myLocation.lat.ToString()))
                                    {
                                        LiveParameter.Lat = myLocation.lat.ToString();
                                    }
                                    if (!string.IsNullOrEmpty(myLocation.lon.ToString()))
                                    {
                                        LiveParameter.Lon = myLocation.lon.ToString();
                                    }
                                    if (!string.IsNullOrEmpty(myLocation.dir.ToString()))
                                    {
                                        double.TryParse(myLocation.dir.ToString(), out gpsD);
                                    }
                                    // Altitude is taken from the feed only when no YahooAPI
                                    // setting is present.
                                    if (string.IsNullOrEmpty(Settings.Default.YahooAPI) && !string.IsNullOrEmpty(myLocation.altitude.ToString()))
                                    {
                                        double.TryParse(myLocation.altitude.ToString(), out gpsH);
                                    }
                                    if (!string.IsNullOrEmpty(myLocation.velocity.ToString()))
                                    {
                                        double.TryParse(myLocation.velocity.ToString(), out gpsV);
                                    }
                                    DorakokoName = OtherDorakokoName;
                                }
                                // Removes the own point so the list and warnings that follow cover
                                // other users only.
                                List<DorakokoPoint> points = new List<DorakokoPoint>(userLocation.points);
                                points.Remove(myLocation);
                                userLocation.points = points.ToArray();
                                MakeAllUser();
                                // Clearing ResetFlag lets the next loss of the own point trigger
                                // ResetGPS again.
                                ResetFlag = false;
                                if (_UserLocation != null)
                                {
                                    Invoke(new Action(() => _UserLocation.SetStatusText.Text = "近接ユーザーの情報を取得しました。"));
                                }
                            }
                            else
                            {
                                Invoke(new Action(() =>
                                {
                                    if (GPSchange.Image != Resources.GPS)
                                    {
                                        GPSchange.Image = Resources.GPS;
                                    }
                                }));
                                // Own point absent: GPS image off, name and map state restored.
                                SetDorakokoName();
                                RecoveryDorakoko(false);
                                // ResetFlag makes ResetGPS run once per loss of the own point, not
                                // on every poll.
                                if (bViewing && PostLocationCheck() && !ResetFlag)
                                {
                                    ResetFlag = true;
                                    ResetGPS();
                                }
                            }
                            // Fills distance and direction for every remaining point, then
                            // CheckWarning evaluates them; skipped while a destination GPS
                            // transmission is active.
                            if (GPS && !TransmissionGPS && PostLocationCheck() && userLocation != null && Settings.Default.UseNearAlert)
                            {
                                foreach (DorakokoPoint dorakokoPoint in userLocation.points)
                                {
                                    GetKyoriHoui(Convert.ToDouble(LiveParameter.Lat), Convert.ToDouble(LiveParameter.Lon), dorakokoPoint.lat, dorakokoPoint.lon, out dorakokoPoint.distance, out dorakokoPoint.direction);
                                }
                                CheckWarning();
                            }
                        }
                        else
                        {
                            // A feed containing "points" that still deserialises to null only
                            // updates the status text.
                            if (_UserLocation != null)
                            {
                                Invoke(new Action(() => _UserLocation.SetStatusText.Text = "近接ユーザー情報の取得に失敗しました。"));
                            }
                        }
                    }
                }
                catch { }
                // Interval is in seconds; an ImakokoInterval of 30 sleeps 30000 ms. Any exception
                // above is swallowed so the loop continues.
                Thread.Sleep((int)Settings.Default.ImakokoInterval * 1000);
            }
        }

        /// <summary>
        /// Sorts ascending by distance in meters.
        /// </summary>
        private static int CompareKeyValuePair(KeyValuePair<string, int> x, KeyValuePair<string, int> y)
        {
            //値で比較する場合
            return x.Value - y.Value;
        }

        /// <summary>
        /// Computes a distance in meters (Kyori) and a compass sector (Houi) between two points;
        /// the first argument of each pair is latitude as called from this form. Any null input
        /// yields Kyori -1 and Houi 0.
        /// </summary>
        public static void GetKyoriHoui(double? Mypx, double? Mypy, double? Topx, double? Topy, out double? Kyori, out double? Houi)
        {
            if (Mypx == null || Mypy == null || Topx == null || Topy == null)
            {
                Kyori = -1;
                Houi = 0;
                return;
            }
            try
            {
                // Flat-earth approximation on a 6378137 m radius, scaling the longitude difference
                // by the cosine of the first latitude, rounded up. Example: latitudes differing by
                // 0.01° with equal longitude give 1113.19 m, reported as 1114.
                double dlon = 6378137 * ((double)Topx - (double)Mypx) * Math.PI / 180;
                double dlat = 6378137 * ((double)Topy - (double)Mypy) * Math.PI / 180 * (Math.Cos((double)Mypx * Math.PI / 180));
                Kyori = Math.Ceiling(Math.Sqrt(dlat * dlat + dlon * dlon));
                // Initial great-circle bearing from the first point to the second, in degrees from
                // atan2.
                double τ1 = Radians((double)Mypx);
                double φ1 = Radians((double)Mypy);
                double τ2 = Radians((double)Topx);
                double φ2 = Radians((double)Topy);
                double Y = Math.Sin(φ2 - φ1) * Math.Cos(τ2);
                double X = Math.Cos(τ1) * Math.Sin(τ2) - Math.Sin(τ1) * Math.Cos(τ2) * Math.Cos(φ2 - φ1);
                double D = (Math.Atan2(Y, X)) * 180 / Math.PI;
                // Normalises the bearing to 0–360 and divides by 22.5, giving a value in 0 to
                // under 16 for sixteen compass sectors; east (90°) gives 4.
                Houi = ((D + 360) % 360) / 22.5;
            }
            catch
            {
                Kyori = -1;
                Houi = 0;
            }
        }

        /// <summary>
        /// Rebuilds AllUser and UserLocationList from the current userLocation, one entry per
        /// nickname.
        /// </summary>
        private void MakeAllUser()
        {
            AllUser = "";
            UserLocationList = new HashSet<string>();
            HashSet<string> NameAndTypeList = new HashSet<string>();
            try
            {
                if (userLocation != null)
                {
                    foreach (DorakokoPoint Location in userLocation.points)
                    {
                        // Nicknames for which the database check returns true are excluded.
                        if (!Database.UserLocation(Location.nickname, "UserLocation"))
                        {
                            NameAndTypeList.Add(Location.nickname);
                        }
                    }
                    foreach (DorakokoPoint Location in userLocation.points)
                    {
                        // A nickname seen twice keeps only its first point.
                        if (NameAndTypeList.Contains(Location.nickname) && !UserLocationList.Contains(Location.nickname))
                        {
                            // Each entry is "nickname,lat,lon,dir&" with the direction floored, so
                            // 123.7 becomes 123.
                            AllUser = AllUser + Location.nickname + "," + Location.lat + "," + Location.lon + "," + Math.Floor((decimal)Location.dir) + "&";
                            UserLocationList.Add(Location.nickname);
                        }
                    }
                    // Drops the trailing "&". When no point qualifies, AllUser is empty,
                    // Remove(-1) throws, and the catch leaves AllUserFlag unchanged.
                    AllUser = AllUser.Remove(AllUser.Length - 1);
                    AllUserFlag = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Toggles the user list panel; the arrow text shows which way it will move.
        /// </summary>
        private void DorakokoUserListButton_Click(object sender, EventArgs e)
        {
            if (DorakokoUserList.Visible)
            {
                // Clearing the flag ends the loop in DorakokoUserTimer_DoWork after its current
                // sleep.
                DorakokoUserFlag = false;
                toolStrip1.Focus();
                DorakokoUserList.Visible = false;
                DorakokoUserListButton.Text = "◀";
                // With no feed yet, points is null and FindUser receives null.
                myLocation = FindUser(userLocation?.points, DorakokoUser);
                if (myLocation == null)
                {
                    RemoveMarker();
                    SetDorakokoName();
                    ChangeMap();
                }
            }
            else
            {
                toolStrip1.Focus();
                DorakokoUserList.Visible = true;
                DorakokoUserListButton.Text = "▶";
                // Repopulated from UserLocationList, as last built by MakeAllUser, each time the
                // panel opens.
                DorakokoUserListBox.Items.Clear();
                foreach (string buf in UserLocationList)
                {
                    DorakokoUserListBox.Items.Add(buf);
                }
                RemoveMarker();
            }
        }

        /// <summary>
        /// Starts following the chosen user; a cleared selection does nothing.
        /// </summary>
        private void DorakokoUserListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DorakokoUserListBox.SelectedItem == null)
            {
                return;
            }
            OtherUser = DorakokoUserListBox.SelectedItem.ToString();
            // Turns on the map when maps are enabled but none is loaded and the Dorakoko window is
            // closed.
            if (!Settings.Default.DorakokoMapNone && !DorakokoMapLoadCompleted && !CustomMapLoadCompleted && _Dorakoko == null)
            {
                Map.Checked = true;
            }
            DorakokoUserFlag = true;
            // A new worker is started for every selection, each looping while DorakokoUserFlag
            // stays true.
            DorakokoUserTimer = new BackgroundWorker();
            DorakokoUserTimer.DoWork += new DoWorkEventHandler(DorakokoUserTimer_DoWork);
            DorakokoUserTimer.RunWorkerAsync();
        }

        /// <summary>
        /// Loads the followed user's point, points the custom map at it if that map is not already
        /// on the Dorakoko map page, then keeps moving the markers each interval.
        /// </summary>
        private void DorakokoUserTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                DorakokoUserPoint();
                string url1 = _URL.Dorakoko + "map";
                // AllUserFlag is true for the first marker round and cleared after it.
                AllUserFlag = true;
                if (!Settings.Default.DorakokoMapNone)
                {
                    if (CustomMapLoadCompleted && !webView4.Source.ToString().StartsWith(url1))
                    {
                        string T = "false";
                        if (Settings.Default.Congestion)
                        {
                            T = "true";
                        }
                        string C = "false";
                        if (Settings.Default.NightMode)
                        {
                            C = "true";
                        }
                        // The user's GoogleAPI setting overrides the built-in key decoded with
                        // enc.
                        string K = enc.GetString(_URL.GoogleKey);
                        if (!string.IsNullOrEmpty(Settings.Default.GoogleAPI))
                        {
                            K = Settings.Default.GoogleAPI;
                        }
                        // Query carries position, zoom, traffic and night flags as "true"/"false"
                        // strings, and the map key.
                        string url = url1 + ".cgi?Lat=" + DorakokoLat + "&Lon=" + DorakokoLon + "&Zoom=" + Settings.Default.ZoomNum.ToString() + "&Traffic=" + T + "&Night=" + C + "&googlekey=" + K;
                        ChangeURL(url);
                    }
                }
                RemoveMarker();
            }
            catch { }
            // Each round refreshes the followed user's point and pushes it to the three map views;
            // errors are swallowed so following continues.
            while (DorakokoUserFlag)
            {
                try
                {
                    DorakokoUserPoint();
                    NurunuruMapChange1(DorakokoLat, DorakokoLon, DorakokoDirection, OtherUser);
                    NurunuruMapChange2(DorakokoLat, DorakokoLon, DorakokoDirection, OtherUser);
                    NurunuruMapChange3(DorakokoLat, DorakokoLon, DorakokoDirection, OtherUser);
                    AllUserFlag = false;
                }
                catch { }
                Thread.Sleep((int)Settings.Default.ImakokoInterval * 1000);
            }
        }

        /// <summary>
        /// Clears all markers on each loaded map page by clicking its "RemoveAll" element; nothing
        /// happens when maps are disabled.
        /// </summary>
        private void RemoveMarker()
        {
            // Runs on the UI thread because the web views are touched from worker threads.
            Invoke(new Action(() =>
            {
                if (!Settings.Default.DorakokoMapNone)
                {
                    if (DorakokoMapLoadCompleted)
                    {
                        webView5.ExecuteScriptAsync("document.getElementById('RemoveAll').click();");
                    }
                    if (CustomMapLoadCompleted)
                    {
                        webView4.ExecuteScriptAsync("document.getElementById('RemoveAll').click();");
                    }
                    // The Dorakoko window is only scripted while the network is connected.
                    if (_Dorakoko != null)
                    {
                        if (LiveParameter.ConnectNetwork)
                        {
                            _Dorakoko.webView1.ExecuteScriptAsync("document.getElementById('RemoveAll').click();");
                        }
                    }
                }
            }));
        }
    }
}
