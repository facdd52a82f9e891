/*
 * Runs the form's GPS background work and several toolbar and status-bar handlers. Three endless
 * worker loops share the current position, kept as strings in Class.LiveParameter.Lat and Lon. One
 * restarts the receiver when the position stops changing. One turns the position into address,
 * road and landmark labels plus a height value. One posts the position, with gpsH, gpsD and gpsV,
 * to a tracking endpoint every ImakokoInterval seconds. GetSpeed derives gpsV from successive
 * fixes, WriteAsKML saves the LogKML track as KML or GPX, and the remaining handlers toggle UI
 * state and keep the main form and any open comment viewer in step.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Xml.XPath;
using System.Device;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using System.Net.Http;
using System.IO.Compression;
using System.Web;
using System.Management;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using Microsoft.Web.WebView2.Core;
using Microsoft.WindowsAPICodePack.Taskbar;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AuUsb;
using Point = System.Drawing.Point;


namespace Broadcast
{
    public partial class Broadcast:Form
    {
        /// <summary>
        /// Polls once a second for the whole life of the worker; any exception in a tick is
        /// swallowed and the loop carries on with the next tick.
        /// </summary>
        private void GPSConnectCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    // Only watches while ObrarioLogger is set and the GPSoff menu item is
                    // unchecked; otherwise OldNum and the stored coordinates are left untouched.
                    if (ObrarioLogger && !GPSoff.Checked)
                    {
                        // A tick counts as stalled only when nothing is being viewed, no settings
                        // window (_Setting) is open, and both coordinate strings equal the ones
                        // stored on the previous tick.
                        if ((bViewing == false) && OldLat == Class.LiveParameter.Lat && OldLon == Class.LiveParameter.Lon && _Setting == null)
                        {
                            // OldNum counts consecutive stalled ticks: it reaches 30 on the 30th
                            // and the restart fires on the 31st, so about 31 seconds of an
                            // unchanged position restarts GPS.
                            if (OldNum == 30)
                            {
                                OldNum = 0;
                                OffGPS();
                                // Gives the receiver a second to shut down before it is started
                                // again.
                                Thread.Sleep(1000);
                                StartGPS();
                            }
                            else
                            {
                                OldNum += 1;
                            }
                        }
                        else
                        {
                            // Any movement, viewing or open settings window starts the stall count
                            // over.
                            OldNum = 0;
                        }

                        // The stored pair is refreshed on every watched tick, so the next
                        // comparison is always against the previous second's values.
                        OldLat = Class.LiveParameter.Lat;
                        OldLon = Class.LiveParameter.Lon;
                    }
                }
                catch
                {
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Treats the position as usable only when both strings parse and are strictly positive; a
        /// failed parse leaves 0, so blank or malformed text gives false, and so does any southern
        /// or western coordinate.
        /// </summary>
        private bool PostLocationCheck()
        {
            var Checked = false;
            try
            {
                double lat;
                double lon;

                double.TryParse(Class.LiveParameter.Lat, out lat);
                double.TryParse(Class.LiveParameter.Lon, out lon);
                if (lat > 0 && lon > 0)
                {                  
                    Checked = true;
                }
            }
            catch
            {
            }

            return Checked;
        }


        /// <summary>
        /// Estimates speed in km/h from the distance between the last stored fix (OldLatSpeed,
        /// OldLonSpeed) and the current one, divided by the time since SpeedTime; results of 1000
        /// or more are discarded so gpsV keeps its previous value.
        /// </summary>
        private void GetSpeed()
        {
            try
            {

                TimeSpan sa;
                sa = new TimeSpan();
                // The difference is taken before SpeedTime is checked, so sa holds the full
                // interval since the last accepted fix.
                sa = DateTime.Now - SpeedTime;

                if (SpeedTime != DateTime.Now)
                {
                    var ido = System.Convert.ToDouble(Class.LiveParameter.Lat);
                    // North–south distance in metres: the latitude change in radians times
                    // 6378137, the equatorial Earth radius in metres. A 0.0001° change gives about
                    // 11.13 m.
                    var y = 6378137 * (OldLatSpeed - ido) * Math.PI / 180;

                    var keio = System.Convert.ToDouble(Class.LiveParameter.Lon);
                    // East–west distance uses the same conversion scaled by cos(latitude), because
                    // meridians converge; at 35° a 0.0001° longitude change gives about 9.12 m.
                    var x = 6378137 * (OldLonSpeed - keio) * Math.PI / 180 * Math.Cos(ido * Math.PI / 180);

                    // sa.TotalSeconds is the whole length of the interval. If it
                    // is 0, the division gives Infinity or NaN, neither passes the < 1000 check,
                    // and gpsV keeps its old value. Example: 10 m over 2 s gives 10 * 3600 / 1000 /
                    // 2 = 18.
                    var a = Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2)) * 3600 / 1000 / sa.TotalSeconds;
                    if (a < 1000)
                    {
                        gpsV = a;
                    }

                    // The current fix becomes the base for the next call; if either coordinate
                    // fails to convert, the catch leaves the old base and time in place.
                    SpeedTime = DateTime.Now;
                    OldLatSpeed = System.Convert.ToDouble(Class.LiveParameter.Lat);
                    OldLonSpeed = System.Convert.ToDouble(Class.LiveParameter.Lon);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the whole LogKML track to a new file in GPSLogPath, named from the year…second
        /// fields, as a KML line string when the KML setting is on, otherwise as a GPX track; any
        /// exception is swallowed.
        /// </summary>
        public void WriteAsKML()
        {
            try
            { 
            var LogFile = Properties.Settings.Default.GPSLogPath;
            //ディレクトリの作成
            if (!Directory.Exists(LogFile))
            {
                // The directory is created before either writer opens a file inside it.
                Directory.CreateDirectory(LogFile);
            }

            // The fields are concatenated with no separators, e.g. "2024","05","01","12","30","45"
            // gives "20240501123045".
            var Filename = year + month + day + hour + minute + second;

            if (Properties.Settings.Default.KML)
            {
                // The false argument overwrites an existing file of the same name instead of
                // appending to it.
                using (var _writer = new System.IO.StreamWriter(LogFile + "/" + Filename + ".kml", false, enc))
                { 
                _writer.WriteLine(
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"+"\r\n"+
                    "<kml xmlns=\"http://earth.google.com/kml/2.0\">"
                    + "\r\n" +
                "  <Document>"+"\r\n"+
                "    <Style id=\"Line\">"+"\r\n"+
                "      <LineStyle>"+"\r\n"+
                "        <color>ff0000ff</color>"+"\r\n"+
                "        <width>4</width>"
                + "\r\n" +
                "      </LineStyle>"
                + "\r\n" +
                "    </Style>"
                + "\r\n" +
                "    <Folder>"
                + "\r\n" +
                "      <Placemark>");
                _writer.WriteLine("        <name>" + year + "/" + month + "/" + day + " " + hour + ":" + minute + ":" + second + "</name>");
                
                _writer.WriteLine(
                "        <styleUrl>#Line</styleUrl>"+"\r\n"+
                "        <LineString>"+"\r\n"+
                "          <extrude>1</extrude>"+"\r\n"+
                "          <tessellate>1</tessellate>"+"\r\n"+
                "          <altitudeMode>relativeToGround</altitudeMode>"+"\r\n"+
                "          <coordinates>");

                        // Each LogKML entry is a comma-separated record read as lat, lon,
                        // elevation and, for GPX, time.
                        foreach (var url in LogKML)
                        {
                            var item = url.Split(',');
                            // KML coordinates are written in lon,lat,alt order, so the first two
                            // fields are swapped; "35.1,139.2,20" becomes "139.2,35.1,20".
                            _writer.WriteLine("            " + item[1] + "," + item[0] + "," + item[2]);
                        }

                _writer.WriteLine(
                "          </coordinates>"+"\r\n"+
                "        </LineString>"
                + "\r\n" +
                "      </Placemark>"
                + "\r\n" +
                "    </Folder>"
                + "\r\n" +
                "  </Document>"
                + "\r\n" +
                "</kml>" + "\r\n");
                }
                    
            }
            else
            {
                // An entry with fewer than four fields throws inside the loop; the catch swallows
                // it and the file keeps whatever had been written up to that point.
                using (var _writer = new System.IO.StreamWriter(LogFile + "/" + Filename + ".gpx", false, enc))
                {
                    _writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\"?>\n");
                    _writer.Write("<gpx version=\"1.1\" creator=\"https://tracker.example\" xmlns=\"http://www.topografix.com/GPX/1/1\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"http://www.topografix.com/GPX/1/1 http://www.topografix.com/GPX/1/1/gpx.xsd\">\n");
                    _writer.Write("<trk>\n<name>" + Filename + "</name>\n");
                    _writer.Write("<trkseg>\n");                    
                    foreach (var url in LogKML)
                    {
                        var item = url.Split(',');
                        // GPX keeps lat and lon as attributes, and the elevation and time fields
                        // go into child elements in the order they appear in the record.
                        _writer.Write("<trkpt lat=\""+ item[0]+"\" lon=\""+ item[1] + "\">\n  <ele>"+ item[2]+ "</ele>\n  <time>"+ item[3] + "</time>\n</trkpt>\n");
                    }
                    _writer.Write("</trkseg>\n</trk>\n</gpx>\n");
                }                   
            }
            }

            catch
            {
            }
        }

        
        /// <summary>
        /// Loops forever, sleeping ImakokoInterval seconds between passes; each pass with GPS on
        /// and a usable position may reverse-geocode it into the address fields and always
        /// refreshes gpsH.
        /// </summary>
        private void GPSAddTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (GPS)
                    {
                        if (PostLocationCheck())
                        {
                            // Non-short-circuit operators with & binding tighter than |, so this
                            // reads (not TransmissionGPS and ConnectNetwork) or bViewing; viewing
                            // alone is enough to geocode.
                            if (!(TransmissionGPS) & Class.LiveParameter.ConnectNetwork | bViewing)                            
                            {
                                using (var addressAccess = new AddressAccess())
                                {

                                    // The geocoding host setting and the two coordinate strings
                                    // are substituted into the AddName format.
                                    var url = string.Format(_URL.AddName, Properties.Settings.Default.GeocodingHostName, Class.LiveParameter.Lat, Class.LiveParameter.Lon);
                                    var Address = addressAccess.GetAddressPage(url);
                                    // The reply is read with plain regexes; "." does not match a
                                    // newline, so each tag must open and close on one line to be
                                    // picked up.
                                    if (!string.IsNullOrEmpty(Regex.Match(Address, @"<pname>(.*?)</pname>").Groups[1].Value))
                                    {
                                        straddress1 = Regex.Match(Address, @"<pname>(.*?)</pname>").Groups[1].Value;
                                        straddress2 = Regex.Match(Address, @"<mname>(.*?)</mname>").Groups[1].Value;
                                        straddress3 = Regex.Match(Address, @"<section>(.*?)</section>").Groups[1].Value;

                                        mcode = Regex.Match(Address, @"<mcode>(.*?)</mcode>").Groups[1].Value;

                                        // Left-pads mcode with zeros to five characters: "123"
                                        // becomes "00123". An empty code stays empty, and codes of
                                        // five or more characters are left as they are.
                                        if (mcode.Length == 1)
                                        {
                                            mcode = "0000" + mcode;
                                        }
                                        else
                                        {
                                            if (mcode.Length == 2)
                                            {
                                                mcode = "000" + mcode;
                                            }
                                            else
                                            {
                                                if (mcode.Length == 3)
                                                {
                                                    mcode = "00" + mcode;
                                                }
                                                else
                                                {
                                                    if (mcode.Length == 4)
                                                    {
                                                        mcode = "0" + mcode;
                                                    }
                                                }
                                            }
                                        }

                                        // When the reply has no section, the generic name tag is
                                        // used as the third address part instead.
                                        if (string.IsNullOrEmpty(straddress3))
                                        {
                                            straddress3 = Regex.Match(Address, @"<name>(.*?)</name>").Groups[1].Value;
                                        }

                                        // The literal full-width-bracketed marker is stripped so
                                        // it never reaches the displayed address.
                                        straddress3 = straddress3.Replace("（大字なし）", "");

                                        // Labels are only rebuilt when the municipality part is
                                        // present; otherwise the previous Address, AddressLD,
                                        // SeAddress and Route values stay.
                                        if (!string.IsNullOrEmpty(straddress2))
                                        {
                                            var a = (straddress1 + straddress2 + straddress3).Replace(" ", "");
                                            this.Address = a;
                                            AddressLD = a;
                                            var SeA = (straddress1 + straddress2).Replace(" ", "");
                                            SeAddress = SeA;

                                            string LocationSignal = "";
                                            string Road = "";
                                            // The raw geocode reply is passed in as GetRoadname's
                                            // first argument so its own roadname tag can serve as
                                            // a fallback.
                                            GetRoadname(Address, Class.LiveParameter.Lat,
                                                Class.LiveParameter.Lon, ref LocationSignal, ref Road);

                                            string x = "";
                                            if (!string.IsNullOrEmpty(LocationSignal))
                                            {
                                                x = "（" + LocationSignal + "）";
                                            }

                                            // DoWork runs off the UI thread, so the label is set
                                            // through Invoke on the form's thread.
                                            Invoke(new Action(() => LocationDisplay.Text = a + x));
                                            // y feeds Route and z feeds SendLocationDisplay; both
                                            // start as LocationDisplayOffline2 and stay so when
                                            // neither out value is filled.
                                            string y = LocationDisplayOffline2;
                                            string z = LocationDisplayOffline2;

                                            if (!string.IsNullOrEmpty(LocationSignal))
                                            {
                                                y = LocationSignal;
                                                z = LocationSignal;
                                            }

                                            // With both values set, y becomes "A B" and z becomes
                                            // "A B付近"; the later single-value branch only applies
                                            // when LocationSignal is empty.
                                            if (!string.IsNullOrEmpty(LocationSignal) & !string.IsNullOrEmpty(Road))
                                            {
                                                y = LocationSignal + " " + Road;
                                                z = LocationSignal + " " + Road + "付近";
                                            }

                                            if (string.IsNullOrEmpty(LocationSignal) & !string.IsNullOrEmpty(Road))
                                            {
                                                y = Road;
                                                z = Road + "付近";
                                            }

                                            SendLocationDisplay(a,z);

                                            // Route is cleared when y still equals the default,
                                            // meaning neither value was found; otherwise it
                                            // becomes the bracketed y, e.g. "（A B）".
                                            if (y == LocationDisplayOffline2)
                                            {
                                                Route = "";
                                            }
                                            else
                                            {
                                                Route = "（" + y + "）";

                                            }
                                        }
                                    }
                                }
                            }

                            // Runs whenever the position is usable, even if geocoding was skipped.
                            // The "m" suffix is removed before parsing, and a failed parse sets
                            // gpsH to 0.
                            double.TryParse(GetHigh(Class.LiveParameter.Lat, Class.LiveParameter.Lon).Replace("m", ""), out gpsH);
                        }
                    }
                }
                catch
                {
                }

                // The pass interval is ImakokoInterval seconds; a value of 0 makes the loop spin
                // with no pause.
                Thread.Sleep((int)Properties.Settings.Default.ImakokoInterval * 1000);
            }
        }

        /// <summary>
        /// Fills Roadname from a web lookup or, failing that, from the roadname tag in the page
        /// passed as Road, then cleans it. Signal is filled from up to six place results, but only
        /// when the YahooAPI setting is non-empty and a lookup reply was received.
        /// </summary>
        private void GetRoadname(string Road, string Lat, string Lon, ref string Roadname, ref string Signal)
        {
            string LD = "";

            using (var addressAccess = new AddressAccess())
            {
                // With an API key the PlaceInfo reply is kept in LD for the Signal search below;
                // without one LD stays empty and Signal always ends up "".
                if (!string.IsNullOrEmpty(Properties.Settings.Default.YahooAPI))
                {
                    LD = addressAccess.GetAddressPage(string.Format(_URL.PlaceInfo, Lat, Lon, Properties.Settings.Default.YahooAPI));

                    // An error reply is replaced by the AddName query against _URL.Geocoding, and
                    // that reply then serves as LD.
                    if (LD.Contains("<Error>"))
                    {
                        LD = addressAccess.GetAddressPage(string.Format(_URL.AddName, _URL.Geocoding, Lat, Lon));
                    }

                    Roadname = Regex.Match(LD, @"<Roadname>(.*?)</Roadname>").Groups[1].Value;
                }
                else
                if ((Properties.Settings.Default.GeocodingHostName.StartsWith(_URL.Geocoding)))
                {
                    // Without an API key, a second query is made only when the configured
                    // geocoding host begins with _URL.Geocoding.
                    var url = addressAccess.GetAddressPage(string.Format(_URL.AddName, _URL.Geocoding, Lat, Lon));
                    Roadname = Regex.Match(url, @"<Roadname>(.*?)</Roadname>").Groups[1].Value;
                }
            }

            // Tag matching is case-sensitive, so the capitalised Roadname tag of the extra lookup
            // and the lower-case roadname tag of the passed page are distinct fallbacks.
            if (string.IsNullOrEmpty(Roadname))
            {
                Roadname = Regex.Match(Road, @"<roadname>(.*?)</roadname>").Groups[1].Value; ;
            }


            if (!string.IsNullOrEmpty(Roadname))
            {
                // The literal "UnnamedRoad" is turned into an empty name instead of being shown.
                if (Roadname != "UnnamedRoad")
                {
                    // Cuts the name at the first full-width, then ASCII, opening bracket:
                    // "国道1号（東海道）" becomes "国道1号". A bracket at position 0 is kept because the
                    // check is i > 0.
                    var i = Roadname.IndexOf("（");

                    if (i > 0)
                    {
                        Roadname = Roadname.Remove(i);
                    }

                    i = Roadname.IndexOf("(");

                    if (i > 0)
                    {
                        Roadname = Roadname.Remove(i);
                    }

                    // Runs of full-width digits, letters, colon, hyphen and ideographic space are
                    // passed through ToNarrow.
                    Regex regex = new Regex("[０-９Ａ-Ｚａ-ｚ：－\u3000]+");
                    // ToNarrow is called once per matched run and its return value replaces that
                    // run.
                    Roadname = regex.Replace(Roadname, ToNarrow);
                }
                else
                {
                    Roadname = "";
                }
            }
            else
            {
                Roadname = "";
            }

            // Signal is reset before the search, so it stays "" whenever the search is skipped or
            // finds nothing.
            Signal = "";

            if (!string.IsNullOrEmpty(LD))
            {
                if (!string.IsNullOrEmpty(Properties.Settings.Default.YahooAPI))
                {
                    // Removing line breaks and spaces lets one result span a single line for the
                    // regex below; it also removes spaces inside names.
                    LD = LD.Replace("\n", "").Replace("\r", "").Replace(" ", "");

                    // The lazy match takes each result from its opening Name tag to the first
                    // closing Category tag after it.
                    Regex rgx = new Regex(@"<Result><Name>(.*?)</Category>");

                    var No = 0;

                    // Results are checked in reply order; the first result that satisfies a rule
                    // sets Signal and ends the loop.
                    for (Match ry = rgx.Match(LD); ry.Success; ry = ry.NextMatch())
                    {
                        var na = Regex.Match(ry.Value, @"<Result><Name>(.*?)</Name>").Groups[1].Value;
                        var yu = Regex.Match(ry.Value, @"<Category>(.*?)</Category>").Groups[1].Value;

                        var i = na.IndexOf("（");

                        if (i > 0)
                        {
                            na = na.Remove(i);
                        }

                        i = na.IndexOf("(");

                        if (i > 0)
                        {
                            na = na.Remove(i);
                        }

                        // A roadside-station or sightseeing-spot category wins at once, whatever
                        // the road type.
                        if (yu == "道の駅" || yu == "名所・観光地等")
                        {
                            Signal = na;
                            break;

                        }

                        // On an expressway, shown by the category or by motorway words in the road
                        // name, only names ending in IC, SA, PA or JCT are accepted.
                        if (yu.Contains("高速道路") || Roadname.Contains("自動車道") || Roadname.Contains("高速"))
                        {
                            if (na.EndsWith("IC") || na.EndsWith("SA") || na.EndsWith("PA") || na.EndsWith("JCT"))
                            {
                                Signal = na;
                                break;
                            }
                        }

                        // Off expressways only the plain place-name category is accepted.
                        if (! yu.Contains("高速道路")  && !Roadname.Contains("自動車道") && !Roadname.Contains("高速") && yu == "地点名")
                        {
                            Signal = na;
                            break;
                        }

                        Signal = "";
                  
                        // No starts at 0 and the break comes after the sixth result, so at most
                        // six results are examined.
                        if (No == 5)
                        {
                            break;
                        }

                        No += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether both coordinate strings parse as decimal; the parsed value is not kept.
        /// </summary>
        private bool TryParseDecimal()
        {
            decimal val;
            bool lat = decimal.TryParse(Class.LiveParameter.Lat, out val);
            bool lon = decimal.TryParse(Class.LiveParameter.Lon, out val);

            return lat && lon;
        }

        /// <summary>
        /// Ticks once a second and posts the position to the tracking site once
        /// ObrarioPostInterval reaches ImakokoInterval, which makes the interval a number of
        /// one-second ticks. The counter goes back to 0 whether or not a post is sent.
        /// </summary>
        private void GPSTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (ObrarioPostInterval >= Properties.Settings.Default.ImakokoInterval)
                    {
                        ObrarioPostInterval = 0;

                        // Breaking here ends the loop for good, so nothing more is posted until
                        // the worker is started again. && binds tighter than ||, so this reads
                        // (not viewing and a different user) or (ObrarioSmart and ImakokoWeb).
                        if ((bViewing == false) & (ObrarioUser != Properties.Settings.Default.ImakokoUser) || ObrarioSmart && Properties.Settings.Default.ImakokoWeb)
                        {
                            break;
                        }

                        if (GPS)
                        { 
                            // A post is only sent with activation on, a usable position, the
                            // server item unchecked, no TransmissionGPS, and a non-empty
                            // ImakokoUser.
                            if (Properties.Settings.Default.ObrarioActivation && PostLocationCheck() && !ToolStripServer.Checked && !TransmissionGPS && !string.IsNullOrEmpty(Properties.Settings.Default.ImakokoUser))
                            {
                                var des = "";

                                // The destination is only attached when the option is on and
                                // neither field holds 0 or its dashed placeholder text.
                                if (Properties.Settings.Default.DestinationCheck && DesLat.Text != "0" && DesLon.Text != "0" && DesLat.Text != "--.-------" && DesLon.Text != "---.------" )
                                {
                                    des = "&ObrarioID=" + Properties.Settings.Default.ImakokoUser + "&DestinationLat=" + DesLat.Text + "&DestinationLon=" + DesLon.Text;
                                }

                                    using (var networkAccess3 = new DorakokoAccess())

                                {
                                    // The reply is not used; values are appended straight into the
                                    // query string, with gpsH, gpsD and gpsV from the other loops
                                    // and GetSpeed.
                                    var Post = networkAccess3.GetDorakokoPage(_URL.Obrario + "Receiver.cgi?AppID=" + Properties.Settings.Default.AppID + "&Lat=" + Class.LiveParameter.Lat + "&Lon=" + Class.LiveParameter.Lon + "&High=" + gpsH + "&Direction=" + gpsD + "&Speed=" + gpsV + "&ID=Broadcast2" + des + "").Replace(" ", "");
                                }
                                  
                            }
                        }
                    }

                    // Starting from 0 after a due tick, the counter reaches ImakokoInterval again
                    // on the ImakokoInterval-th following tick, so a post falls due every
                    // ImakokoInterval seconds.
                    ObrarioPostInterval += 1;
                }
                catch
                {
                }

                Thread.Sleep(1000);


            }
        }

        /// <summary>
        /// Copies the saved visibility flags onto the status-bar menu items; when a value differs
        /// from the current one, setting Checked raises the matching CheckedChanged handler below,
        /// which shows or hides the items.
        /// </summary>
        private void SettingStatus()
        {
           
            try
            {
                StatusMenuLanLon.Checked = Properties.Settings.Default.StatusMenuLanLon;
                StatusMenuDirection.Checked = Properties.Settings.Default.StatusMenuDirection;
                StatusMenuHigh.Checked = Properties.Settings.Default.StatusMenuHigh;
                StatusMenuSpeed.Checked = Properties.Settings.Default.StatusMenuSpeed;
                StatusMenuSatellite.Checked = Properties.Settings.Default.StatusMenuSatellite;
                StatusMenuBattery.Checked = Properties.Settings.Default.StatusMenuBattery;
                StatusMenuCPU.Checked = Properties.Settings.Default.StatusMenuCPU;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each of these handlers shows or hides a status-bar item together with its separator and
        /// writes the new state back to the setting of the same name, so SettingStatus restores it.
        /// </summary>
        private void StatusMenuLanLon_CheckedChanged(object sender, EventArgs e)
        {
            if (StatusMenuLanLon.Checked)
            {
                StatusLat.Visible = true;
                Separator1.Visible = true;
                StatusLon.Visible = true;
                Separator2.Visible = true;
            }
            else
            {
                StatusLat.Visible = false;
                Separator1.Visible = false;
                StatusLon.Visible = false;
                Separator2.Visible = false;
            }

            Properties.Settings.Default.StatusMenuLanLon = StatusMenuLanLon.Checked;
        }

        private void StatusMenuDirection_CheckedChanged(object sender, EventArgs e)
        {
            if (StatusMenuDirection.Checked)
            {
                StatusDirection.Visible = true;
                Separator9.Visible = true;
            }
            else
            {
                StatusDirection.Visible = false;
                Separator9.Visible = false;
            }

            Properties.Settings.Default.StatusMenuDirection = StatusMenuDirection.Checked;
        }

        private void StatusMenuHigh_CheckedChanged(object sender, EventArgs e)
        {
            if (StatusMenuHigh.Checked)
            {
                StatusHigh.Visible = true;
                Separator3.Visible = true;
            }
            else
            {
                StatusHigh.Visible = false;
                Separator3.Visible = false;
            }

            Properties.Settings.Default.StatusMenuHigh = StatusMenuHigh.Checked;
        }

        private void StatusMenuSpeed_CheckedChanged(object sender, EventArgs e)
        {
            if (StatusMenuSpeed.Checked)
            {
                StatusSpeed.Visible = true;
                Separator4.Visible = true;
            }
            else
            {
                StatusSpeed.Visible = false;
                Separator4.Visible = false;
            }

            Properties.Settings.Default.StatusMenuSpeed = StatusMenuSpeed.Checked;
        }

        private void StatusMenuSatellite_CheckedChanged(object sender, EventArgs e)
        {
            if (StatusMenuSatellite.Checked)
            {
                StatusSatellite.Visible = true;
                Separator5.Visible = true;
            }
            else
            {
                StatusSatellite.Visible = false;
                Separator5.Visible = false;
            }

            Properties.Settings.Default.StatusMenuSatellite = StatusMenuSatellite.Checked;
        }

        private void StatusMenuBattery_CheckedChanged(object sender, EventArgs e)
        {
            if (StatusMenuBattery.Checked)
            {
                StatusBattery.Visible = true;
                Separator6.Visible = true;
            }
            else
            {
                StatusBattery.Visible = false;
                Separator6.Visible = false;
            }

            Properties.Settings.Default.StatusMenuBattery = StatusMenuBattery.Checked;
        }

        private void StatusMenuCPU_CheckedChanged(object sender, EventArgs e)
        {
            if (StatusMenuCPU.Checked)
            {
                StatusCPU.Visible = true;
                Separator7.Visible = true;
            }
            else
            {
                StatusCPU.Visible = false;
                Separator7.Visible = false;
            }

            Properties.Settings.Default.StatusMenuCPU = StatusMenuCPU.Checked;
        }

        /// <summary>
        /// Toggles the Alert setting and shows the matching icon; the image is set through Invoke
        /// so the handler also works when called from another thread.
        /// </summary>
        public void StatusAlert_Click(object sender, System.EventArgs e)
        {
            if (Properties.Settings.Default.Alert)
            {
                Properties.Settings.Default.Alert = false;
                this.Invoke(new Action(() =>
                {
                    StatusAlert.Image = Properties.Resources.Alert_Off;
                }));
            }
            else
            {
                Properties.Settings.Default.Alert = true;
                this.Invoke(new Action(() =>
                {
                    StatusAlert.Image = Properties.Resources.Alert_On;
                }));
            }
        }

        /// <summary>
        /// Toggles Scrolling and mirrors it onto the comment viewer when one is open. The icon is
        /// the downward variant when CommentViewerSort is on.
        /// </summary>
        private void CommentScroll_Click(object sender, EventArgs e)
        {
            this.Invoke(new Action(() =>
            {
                if (Scrolling == true)
                {
                    Scrolling = false;

                    if (Properties.Settings.Default.CommentViewerSort)
                    {
                        CommentScroll.Image = Properties.Resources.ScrollDown_Off;
                    }
                    else
                    {
                        CommentScroll.Image = Properties.Resources.Scroll_Off;
                    }

                    if (_CommentViewer != null)
                    {
                        _CommentViewer.Scrolling = false;


                        if (Properties.Settings.Default.CommentViewerSort)
                        {
                            _CommentViewer.CommentScroll.Image = Properties.Resources.ScrollDown_Off;
                        }
                        else
                        {
                            _CommentViewer.CommentScroll.Image = Properties.Resources.Scroll_Off;
                        }
                    }
                }
                else
                {
                    Scrolling = true;
                    if (Properties.Settings.Default.CommentViewerSort)
                    {
                        CommentScroll.Image = Properties.Resources.ScrollDown_On;
                    }
                    else
                    {
                        CommentScroll.Image = Properties.Resources.Scroll_On;
                    }

                    if (_CommentViewer != null)
                    {
                        _CommentViewer.Scrolling = true;
                        if (Properties.Settings.Default.CommentViewerSort)
                        {
                            _CommentViewer.CommentScroll.Image = Properties.Resources.ScrollDown_On;
                        }
                        else
                        {
                            _CommentViewer.CommentScroll.Image = Properties.Resources.Scroll_On;
                        }
                    }

                    // CommentViewStart is only called when scrolling is switched on.
                    CommentViewStart();
                }
            }));

            // StartView runs after the toggle in both directions, outside the Invoke.
            StartView();
        }

        public void Speaker_Click(object sender, EventArgs e)
        {
            Mute();
        }

        /// <summary>
        /// Toggles MasterVolumeMute and keeps Class.LiveParameter.MasterVolumeMute, the BouyomiChan
        /// check box and the speaker icons in step with it.
        /// </summary>
        public void Mute()
        {
            if (MasterVolumeMute == false)
            {
                // The jukebox label text selects the case: when it reads "音量" the jukebox volume
                // and play handlers run before muting.
                if (JukeboxVolume.Text == "音量")
                {
                    JukeboxVolume_Click(this, EventArgs.Empty);
                    JukeboxPlay_Click(this, EventArgs.Empty);
                }

                this.Invoke(new Action(() =>
                {
                    Speaker.Image = Properties.Resources.Speaker_off;
                    ToolStripSpeaker.Image = Properties.Resources.Speaker_off;

                    if (_CommentViewer != null)
                    {
                        _CommentViewer.Speaker.Image = Properties.Resources.Speaker_off;
                    }
                }));

                // Muting also unchecks BouyomiChan, and unmuting checks it again.
                BouyomiChan.Checked = false;

                MasterVolumeMute = true;
                Class.LiveParameter.MasterVolumeMute = true;
                VolumeMute();
            }
            else
            {
                this.Invoke(new Action(() =>
                {
                    Speaker.Image = Properties.Resources.Speaker_on;
                    ToolStripSpeaker.Image = Properties.Resources.Speaker_off;

                    if (_CommentViewer != null)
                    {
                        _CommentViewer.Speaker.Image = Properties.Resources.Speaker_off;
                    }
                }));

                BouyomiChan.Checked = true;
                MasterVolumeMute = false;
                Class.LiveParameter.MasterVolumeMute = false;
                VolumeUnMute();

                // When the jukebox label reads "戻る" after unmuting, its volume handler runs once
                // more.
                if (JukeboxVolume.Text == "戻る")
                {
                    JukeboxVolume_Click(this, EventArgs.Empty);
                }
            }

        }

        /// <summary>
        /// Sends the system mute command as a WM_APPCOMMAND message to this window's handle.
        /// </summary>
        public void VolumeMute()
        {
            NativeMethods.SendMessage(Handle, NativeMethods.WM_APPCOMMAND, Handle, (IntPtr)APPCOMMAND_VOLUME_MUTE);
        }

        /// <summary>
        /// Sends one volume-down followed by one volume-up command, so the level is stepped down
        /// and back up.
        /// </summary>
        public void VolumeUnMute()
        {
            NativeMethods.SendMessage(Handle, NativeMethods.WM_APPCOMMAND, Handle, (IntPtr)APPCOMMAND_VOLUME_DOWN);
            NativeMethods.SendMessage(Handle, NativeMethods.WM_APPCOMMAND, Handle, (IntPtr)APPCOMMAND_VOLUME_UP);
        }

        /// <summary>
        /// Toggles MasterMicrophone, where true means the off icon is shown, then sends one hotkey
        /// to the first configured broadcasting app.
        /// </summary>
        public void Microphone_Click(object sender, EventArgs e)
        {
            if (MasterMicrophone == false)
            {
                MasterMicrophone = true;

                this.Invoke(new Action(() =>
                {
                    Microphone.Image = Properties.Resources.Microphone_off;
                    ToolStripMicrophone.Image = Properties.Resources.Microphone_off;

                    if (_CommentViewer != null)
                    {
                        _CommentViewer.Microphone.Image = Properties.Resources.Microphone_off;
                    }
                }));
            }
            else
            {
                MasterMicrophone = false;

                this.Invoke(new Action(() =>
                {
                    Microphone.Image = Properties.Resources.Microphone_on;
                    ToolStripMicrophone.Image = Properties.Resources.Microphone_off;

                    if (_CommentViewer != null)
                    {
                        _CommentViewer.Microphone.Image = Properties.Resources.Microphone_off;
                    }
                }));
            }

            // NAir, Xsplit and OBS are tried in that order, each only when its radio setting is on
            // and its path is non-empty; the same key is sent in both directions.
            if (Properties.Settings.Default.NAir_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.NAirPath))
            {
                HotKey("NAir", 0xD);
            }
            else if (Properties.Settings.Default.Xsplit_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitPath))
            {
                HotKey("Xsplit", 0xD);
            }
            else if (Properties.Settings.Default.OBS_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.OBSPath))
            {
                HotKey("OBS", 0xD);
            }

        }

        /// <summary>
        /// While live this stops the broadcast; otherwise it looks up the user's current programme
        /// and stores its ID in ChangeLiveID.
        /// </summary>
        public void ToolStripStart_Click(object sender, EventArgs e)
        {
            if (Class.LiveParameter.StartLive)
            {
                StopClick();
            }
            else
            {
                var ID = "";

                using (var oauth = new OAuth())
                {
                    try
                    {
                        // Queries the on-air endpoint with the configured UserID; the raw reply
                        // goes to DebugLog before it is parsed.
                        var st = oauth.GetNicoPage(string.Format(_URL.OAuthAPI + _URL.Onairs, Properties.Settings.Default.UserID), 10);

                        DebugLog(st);

                        // The programme ID is only read when ErrCodeCheck accepts the reply; a
                        // parse failure is swallowed and ID stays empty.
                        if (_JsonErrCodeCheck.ErrCodeCheck(st))
                        {
                            var json = JObject.Parse(st);
                            ID = json["data"]["programId"].ToString();
                        }

                    }
                    catch
                    {
                    }
                }

                //IDが見つからなければ放送IDが変わっているのでデータベースからIDを探す              
                if (string.IsNullOrEmpty(ID))
                {
                    // With no ID from the lookup, the OwnerLiveID value stored in the database is
                    // used instead.
                    Class.LiveParameter.ChangeLiveID = Class.Database.LoadSettings("OwnerLiveID");

                }
                else
                {
                    Class.LiveParameter.ChangeLiveID = ID;
                }
            }
        }

        /// <summary>
        /// Marks the live session as ended, closes the socket and both players, and blanks the
        /// embedded browsers.
        /// </summary>
        public void StopClick()
        {
            ConnectedLive = false;
            OnLiveStop(false);
            WebSocketClose();
            ChangeState("");
            ClosePlayer();
            webBrowser1.Visible = false;
            webBrowser1.Navigate("about:blank");

            if (_Player != null)
            {
                _Player.ClosePlayer();

                _Player.webBrowser1.Visible = false;
                _Player.webBrowser1.Navigate("about:blank");
            }

            if(_MoviePlay != null)
            {
                MoviePlayer(false);
            }

            // After 1.2 seconds, if still not connected, recording view is cleared and the players
            // are closed again, covering anything reopened during the stop.
            Task.Run(() =>
            {
                try
                {
                    System.Threading.Thread.Sleep(1200);

                    if (IsConnected == false)
                    {
                        RecView = false;
                        ClosePlayer();

                        if (_Player != null)
                        {

                            _Player.ClosePlayer();
                            _Player.RecView = false;
                        }
                    }
                }
                catch
                {
                }
            });
        }

        /// <summary>
        /// Brings the form forward, shows the button's text as a hint unless Hint is set, shows a
        /// hand cursor and flashes the window using fInfo; the other MouseEnter handlers follow
        /// this pattern with fixed hint texts.
        /// </summary>
        private void ToolStripStart_MouseEnter(object sender, EventArgs e)
        {
            Activate();

            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState(this.ToolStripStart.Text);
            }

            this.Cursor = Cursors.Hand;
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Clears the hint unless Hint is set and restores the default cursor; the other MouseLeave
        /// handlers do the same.
        /// </summary>
        private void ToolStripStart_MouseLeave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("");
            }
            this.Cursor = Cursors.Default;
        }

        private void CommentScroll_MouseEnter(object sender, EventArgs e)
        {
            Activate();

            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("コメントスクロール");
            }

            this.Cursor = Cursors.Hand;
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void CommentScroll_MouseLeave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("");
            }
            this.Cursor = Cursors.Default;
        }
        private void Microphone_MouseEnter(object sender, EventArgs e)
        {
            Activate();

            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("マイク音量");
            }

            this.Cursor = Cursors.Hand;
            NativeMethods.FlashWindowEx(ref fInfo);

        }

        private void Microphone_MouseLeave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("");
            }

            this.Cursor = Cursors.Default;
        }

        private void Speaker_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("スピーカー音量");
            }

            this.Cursor = Cursors.Hand;
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Speaker_MouseLeave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("");
            }

            this.Cursor = Cursors.Default;
        }

        private void StatusAlert_MouseEnter(object sender, EventArgs e)
        {
            Activate();

            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("ニコ生アラート");
            }

            this.Cursor = Cursors.Hand;
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void StatusAlert_MouseLeave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("");
            }
            this.Cursor = Cursors.Default;
        }
        private void GPSchange_MouseEnter(object sender, EventArgs e)
        {
            Activate();

            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("GPSメニュー");
            }

            this.Cursor = Cursors.Default;
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void GPSchange_MouseLeave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Unlike the toolbar buttons, this panel and the player-view button neither activate the
        /// form nor change the cursor; they only show the hint and flash the window.
        /// </summary>
        private void ChangeColorPanel_MouseEnter(object sender, EventArgs e)
        {          
            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("表示色・フォント変更");
            }

            NativeMethods.FlashWindowEx(ref fInfo);

        }
        private void ChangeColorPanel_MouseLeave(object sender, EventArgs e)
        {
                if (Properties.Settings.Default.Hint == false)
                {
                    ChangeState("");
                }
            
        }

        private void PlayViewButton_MouseEnter(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("受信画面表示切り替え");
            }

            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void PlayViewButton_MouseLeave(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Hint == false)
            {
                ChangeState("");
            }
        }

        private void ToolStripNormal_Click(object sender, EventArgs e)
        {
            NormalMode();
        }
    }
}
