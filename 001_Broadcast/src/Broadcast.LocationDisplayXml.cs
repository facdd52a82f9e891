/*
 * Builds one XML string whose root is LocationDisplay and returns it for the caller to send or
 * store. For each display item it first writes the item's current value, taken from form fields or
 * from the Text of form controls. It then writes that item's styling and placement from
 * Properties.Settings.Default, in a fixed sequence of child elements. Text values are HTML-encoded
 * and some get a unit suffix; colours are written as hex and font sizes are scaled. The one side
 * effect is that FLDImageChane is reported and then cleared. Any exception makes the method return
 * an empty string instead of a partial document.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Management;
using System.Xml;
using System.Device.Location;
using System.Globalization;
using Microsoft.Web.WebView2.Core;
using System.Security.Principal;
using System.Web;
using System.Runtime.Remoting.Contexts;
using System.Security.Cryptography;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using WebSocket4Net;
using OpenAI_API.Completions;
using VoiceTextWebAPI.Client;
using System.Data.SQLite;
using System.Net.Http;
using System.Media;
using WindowsInput;
using System.Windows.Interop;
using Microsoft.WindowsAPICodePack.Shell;
using System.Windows.Forms.VisualStyles;
namespace Broadcast
{
    public partial class Broadcast : Form
    {
        /// <summary>
        /// Produces the whole LocationDisplay document in one pass and returns it as a single
        /// string with no line breaks or indentation between elements. Each element holds one
        /// value, and its tag name says which item it belongs to and which attribute it carries,
        /// for example Address_X or Wind_Color. Apart from clearing FLDImageChane, the method
        /// changes no state, so calling it repeatedly only produces fresh snapshots. Even then,
        /// NowTime and ImageFile change on every call.
        /// </summary>
        private string LocationDisplayMakeXml()
        {
            // Xml is assigned only in the concatenation loop after every row has been added. An
            // exception thrown while a row is being built therefore leaves it empty.
            string Xml = "";
            // Every row is built inside this block. A failure while reading any setting, field or
            // control falls into the empty catch below. The caller then gets an empty string, with
            // no error reported and no partial XML.
            try
            {
                // The LCID of the en-US culture is passed to FontFamily.GetName for every font
                // element. A family whose name is localized on this machine is therefore written
                // under its English name, not its display-language name. The receiver gets the
                // same name whatever language the system runs in.
                int lcid = CultureInfo.GetCultureInfo("en-us").LCID;
                // Rows collect in a set and are joined at the end. Every row starts with a
                // different tag name, so no two rows can be equal strings and none is dropped as a
                // duplicate. If two rows ever became identical, the set would keep only the first
                // one. The closing tag would then lose its pair, or a value would go missing.
                System.Collections.Generic.HashSet<string> SendXmlRowRows = new System.Collections.Generic.HashSet<string>();
                // The opening root tag is added first, and its closing partner is added last,
                // after every item's rows. Any new item must be added between the two, or it ends
                // up outside the root element.
                SendXmlRowRows.Add("<LocationDisplay>");

                // Free text goes through HttpUtility.HtmlEncode so that markup characters cannot
                // break the element. For example, an address of "A & B <east>" is written as "A
                // &amp; B &lt;east&gt;". A null field encodes to null, and concatenation turns
                // that into an empty element rather than an exception.
                SendXmlRowRows.Add(@"<Address>" + HttpUtility.HtmlEncode(AddressLD) + "</Address>");
                // Only the family name of the stored Font is sent. The receiver gets size, bold
                // and italic as separate elements, not as part of this value.
                SendXmlRowRows.Add(@"<Address_Font>" + Properties.Settings.Default.LocationDisplayAddressFont.FontFamily.GetName(lcid) + "</Address_Font>");
                // The stored Font.Size is multiplied by 1.33357 and written with ToString under
                // the current culture. A 12 pt setting gives 12 × 1.33357 = 16.00284, written as
                // "16.00284". Under a culture that uses a comma as its decimal separator, the same
                // value is written as "16,00284".
                SendXmlRowRows.Add(@"<Address_Size>" + (Properties.Settings.Default.LocationDisplayAddressFont.Size * (1.33357)).ToString() + "</Address_Size>");
                // Bold and Italic are bool values written by ToString, so the element text is
                // "True" or "False" with a capital first letter.
                SendXmlRowRows.Add(@"<Address_Bold>" + Properties.Settings.Default.LocationDisplayAddressFont.Bold.ToString() + "</Address_Bold>");
                SendXmlRowRows.Add(@"<Address_Italic>" + Properties.Settings.Default.LocationDisplayAddressFont.Italic.ToString() + "</Address_Italic>");
                // X and Y come from the stored location of this item. They are written as plain
                // integers, so negative or very large values pass through unchanged.
                SendXmlRowRows.Add(@"<Address_X>" + Properties.Settings.Default.LocationDisplayAddressLocation.X.ToString() + "</Address_X>");
                SendXmlRowRows.Add(@"<Address_Y>" + Properties.Settings.Default.LocationDisplayAddressLocation.Y.ToString() + "</Address_Y>");
                // Address, Route, Information and the four music items take width and height from
                // a PanelSize setting. The other items use a Size setting, so a new text item must
                // be wired to the right setting pair.
                SendXmlRowRows.Add(@"<Address_Width>" + Properties.Settings.Default.LocationDisplayAddressPanelSize.Width.ToString() + "</Address_Width>");
                SendXmlRowRows.Add(@"<Address_Height>" + Properties.Settings.Default.LocationDisplayAddressPanelSize.Height.ToString() + "</Address_Height>");
                // The colour is written as "0x" followed by two upper-case hex digits each for
                // red, green and blue. Red 255, green 128 and blue 0 give "0xFF8000". The colour's
                // alpha component is not included, so transparency set on the colour does not
                // reach the receiver.
                SendXmlRowRows.Add(@"<Address_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayAddressFontColor.R,
                    Properties.Settings.Default.LocationDisplayAddressFontColor.G,
                    Properties.Settings.Default.LocationDisplayAddressFontColor.B) + "</Address_Color>");
                // ScrollCheck is written as "True" or "False" from the stored bool. It appears
                // only for items that also carry a Scroll element: Address, Route, Information,
                // MusicTitle, MusicArtist, MusicAlbum and MusicRequest.
                SendXmlRowRows.Add(@"<Address_ScrollCheck>" + Properties.Settings.Default.LocationDisplayAddressScrollCheck.ToString() + "</Address_ScrollCheck>");
                // The Scroll element takes the same panel width as Address_Width. A panel 400 wide
                // therefore sends 400 in both elements, and changing the panel width changes both.
                SendXmlRowRows.Add(@"<Address_Scroll>" + Properties.Settings.Default.LocationDisplayAddressPanelSize.Width.ToString() + "</Address_Scroll>");
                // View is the stored setting converted with ToString. A bool gives "True" or
                // "False", and any other type gives its own ToString form.
                SendXmlRowRows.Add(@"<Address_View>" + Properties.Settings.Default.LocationDisplayAddressView.ToString() + "</Address_View>");

                // Route follows exactly the same element sequence as Address: text, font, size,
                // style, position, panel size, colour, scroll flag, scroll width and view. Each
                // value comes from the Route settings.
                SendXmlRowRows.Add(@"<Route>" + HttpUtility.HtmlEncode(RouteLD) + "</Route>");
                SendXmlRowRows.Add(@"<Route_Font>" + Properties.Settings.Default.LocationDisplayRouteFont.FontFamily.GetName(lcid) + "</Route_Font>");
                SendXmlRowRows.Add(@"<Route_Size>" + (Properties.Settings.Default.LocationDisplayRouteFont.Size * (1.33357)).ToString() + "</Route_Size>");
                SendXmlRowRows.Add(@"<Route_Bold>" + Properties.Settings.Default.LocationDisplayRouteFont.Bold.ToString() + "</Route_Bold>");
                SendXmlRowRows.Add(@"<Route_Italic>" + Properties.Settings.Default.LocationDisplayRouteFont.Italic.ToString() + "</Route_Italic>");
                SendXmlRowRows.Add(@"<Route_X>" + Properties.Settings.Default.LocationDisplayRouteLocation.X.ToString() + "</Route_X>");
                SendXmlRowRows.Add(@"<Route_Y>" + Properties.Settings.Default.LocationDisplayRouteLocation.Y.ToString() + "</Route_Y>");
                SendXmlRowRows.Add(@"<Route_Width>" + Properties.Settings.Default.LocationDisplayRoutePanelSize.Width.ToString() + "</Route_Width>");
                SendXmlRowRows.Add(@"<Route_Height>" + Properties.Settings.Default.LocationDisplayRoutePanelSize.Height.ToString() + "</Route_Height>");
                SendXmlRowRows.Add(@"<Route_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayRouteFontColor.R,
                    Properties.Settings.Default.LocationDisplayRouteFontColor.G,
                    Properties.Settings.Default.LocationDisplayRouteFontColor.B) + "</Route_Color>");
                SendXmlRowRows.Add(@"<Route_ScrollCheck>" + Properties.Settings.Default.LocationDisplayRouteScrollCheck.ToString() + "</Route_ScrollCheck>");
                SendXmlRowRows.Add(@"<Route_Scroll>" + Properties.Settings.Default.LocationDisplayRoutePanelSize.Width.ToString() + "</Route_Scroll>");
                SendXmlRowRows.Add(@"<Route_View>" + Properties.Settings.Default.LocationDisplayRouteView.ToString() + "</Route_View>");

                // Information uses the same scrolling-panel layout as Address and Route. Its text
                // comes from the InformationLD field and is HTML-encoded the same way.
                SendXmlRowRows.Add(@"<Information>" + HttpUtility.HtmlEncode(InformationLD) + "</Information>");
                SendXmlRowRows.Add(@"<Information_Font>" + Properties.Settings.Default.LocationDisplayInformationFont.FontFamily.GetName(lcid) + "</Information_Font>");
                SendXmlRowRows.Add(@"<Information_Size>" + (Properties.Settings.Default.LocationDisplayInformationFont.Size * (1.33357)).ToString() + "</Information_Size>");
                SendXmlRowRows.Add(@"<Information_Bold>" + Properties.Settings.Default.LocationDisplayInformationFont.Bold.ToString() + "</Information_Bold>");
                SendXmlRowRows.Add(@"<Information_Italic>" + Properties.Settings.Default.LocationDisplayInformationFont.Italic.ToString() + "</Information_Italic>");
                SendXmlRowRows.Add(@"<Information_X>" + Properties.Settings.Default.LocationDisplayInformationLocation.X.ToString() + "</Information_X>");
                SendXmlRowRows.Add(@"<Information_Y>" + Properties.Settings.Default.LocationDisplayInformationLocation.Y.ToString() + "</Information_Y>");
                SendXmlRowRows.Add(@"<Information_Width>" + Properties.Settings.Default.LocationDisplayInformationPanelSize.Width.ToString() + "</Information_Width>");
                SendXmlRowRows.Add(@"<Information_Height>" + Properties.Settings.Default.LocationDisplayInformationPanelSize.Height.ToString() + "</Information_Height>");
                SendXmlRowRows.Add(@"<Information_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayInformationFontColor.R,
                    Properties.Settings.Default.LocationDisplayInformationFontColor.G,
                    Properties.Settings.Default.LocationDisplayInformationFontColor.B) + "</Information_Color>");
                SendXmlRowRows.Add(@"<Information_ScrollCheck>" + Properties.Settings.Default.LocationDisplayInformationScrollCheck.ToString() + "</Information_ScrollCheck>");
                SendXmlRowRows.Add(@"<Information_Scroll>" + Properties.Settings.Default.LocationDisplayInformationPanelSize.Width.ToString() + "</Information_Scroll>");
                SendXmlRowRows.Add(@"<Information_View>" + Properties.Settings.Default.LocationDisplayInformationView.ToString() + "</Information_View>");

                // Weather uses a Size setting rather than a PanelSize one and has no scroll
                // elements. Instead it ends with an Align element after View, which marks it as a
                // fixed box whose text is aligned rather than scrolled.
                SendXmlRowRows.Add(@"<Weather>" + HttpUtility.HtmlEncode(Weather) + "</Weather>");
                SendXmlRowRows.Add(@"<Weather_Font>" + Properties.Settings.Default.LocationDisplayWeatherFont.FontFamily.GetName(lcid) + "</Weather_Font>");
                SendXmlRowRows.Add(@"<Weather_Size>" + (Properties.Settings.Default.LocationDisplayWeatherFont.Size * (1.33357)).ToString() + "</Weather_Size>");
                SendXmlRowRows.Add(@"<Weather_Bold>" + Properties.Settings.Default.LocationDisplayWeatherFont.Bold.ToString() + "</Weather_Bold>");
                SendXmlRowRows.Add(@"<Weather_Italic>" + Properties.Settings.Default.LocationDisplayWeatherFont.Italic.ToString() + "</Weather_Italic>");
                SendXmlRowRows.Add(@"<Weather_X>" + Properties.Settings.Default.LocationDisplayWeatherLocation.X.ToString() + "</Weather_X>");
                SendXmlRowRows.Add(@"<Weather_Y>" + Properties.Settings.Default.LocationDisplayWeatherLocation.Y.ToString() + "</Weather_Y>");
                SendXmlRowRows.Add(@"<Weather_Width>" + Properties.Settings.Default.LocationDisplayWeatherSize.Width.ToString() + "</Weather_Width>");
                SendXmlRowRows.Add(@"<Weather_Height>" + Properties.Settings.Default.LocationDisplayWeatherSize.Height.ToString() + "</Weather_Height>");
                SendXmlRowRows.Add(@"<Weather_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayWeatherFontColor.R,
                    Properties.Settings.Default.LocationDisplayWeatherFontColor.G,
                    Properties.Settings.Default.LocationDisplayWeatherFontColor.B) + "</Weather_Color>");
                // For the fixed-box items, View is written before Align. The receiver sees these
                // two last in each group, after the colour.
                SendXmlRowRows.Add(@"<Weather_View>" + Properties.Settings.Default.LocationDisplayWeatherView.ToString() + "</Weather_View>");
                // Align is the stored setting's ToString form, which for an enum is the member
                // name. The receiver must recognise the same names the settings use.
                SendXmlRowRows.Add(@"<Weather_Align>" + Properties.Settings.Default.LocationDisplayWeatherAlign.ToString() + "</Weather_Align>");

                // The weather icon has no text, font or colour elements, only a timer value plus
                // position, size and view. The timer setting is a string and is HTML-encoded, so
                // any markup characters in it are escaped rather than breaking the document.
                SendXmlRowRows.Add(@"<WeatherIcon_Timer>" + HttpUtility.HtmlEncode(Properties.Settings.Default.LocationDisplayWeatherIconTimer) + "</WeatherIcon_Timer>");
                SendXmlRowRows.Add(@"<WeatherIcon_X>" + Properties.Settings.Default.LocationDisplayWeatherIconLocation.X.ToString() + "</WeatherIcon_X>");
                SendXmlRowRows.Add(@"<WeatherIcon_Y>" + Properties.Settings.Default.LocationDisplayWeatherIconLocation.Y.ToString() + "</WeatherIcon_Y>");
                SendXmlRowRows.Add(@"<WeatherIcon_Width>" + Properties.Settings.Default.LocationDisplayWeatherIconSize.Width.ToString() + "</WeatherIcon_Width>");
                SendXmlRowRows.Add(@"<WeatherIcon_Height>" + Properties.Settings.Default.LocationDisplayWeatherIconSize.Height.ToString() + "</WeatherIcon_Height>");
                SendXmlRowRows.Add(@"<WeatherIcon_View>" + Properties.Settings.Default.LocationDisplayWeatherIconView.ToString() + "</WeatherIcon_View>");

                // The unit is appended after encoding, so it is never escaped. A Celsius value of
                // "21.5" gives "21.5℃", and an empty value still gives "℃" alone.
                SendXmlRowRows.Add(@"<Temperature>" + HttpUtility.HtmlEncode(Celsius) + "℃</Temperature>");
                SendXmlRowRows.Add(@"<Temperature_Font>" + Properties.Settings.Default.LocationDisplayTemperatureFont.FontFamily.GetName(lcid) + "</Temperature_Font>");
                SendXmlRowRows.Add(@"<Temperature_Size>" + (Properties.Settings.Default.LocationDisplayTemperatureFont.Size * (1.33357)).ToString() + "</Temperature_Size>");
                SendXmlRowRows.Add(@"<Temperature_Bold>" + Properties.Settings.Default.LocationDisplayTemperatureFont.Bold.ToString() + "</Temperature_Bold>");
                SendXmlRowRows.Add(@"<Temperature_Italic>" + Properties.Settings.Default.LocationDisplayTemperatureFont.Italic.ToString() + "</Temperature_Italic>");
                SendXmlRowRows.Add(@"<Temperature_X>" + Properties.Settings.Default.LocationDisplayTemperatureLocation.X.ToString() + "</Temperature_X>");
                SendXmlRowRows.Add(@"<Temperature_Y>" + Properties.Settings.Default.LocationDisplayTemperatureLocation.Y.ToString() + "</Temperature_Y>");
                SendXmlRowRows.Add(@"<Temperature_Width>" + Properties.Settings.Default.LocationDisplayTemperatureSize.Width.ToString() + "</Temperature_Width>");
                SendXmlRowRows.Add(@"<Temperature_Height>" + Properties.Settings.Default.LocationDisplayTemperatureSize.Height.ToString() + "</Temperature_Height>");
                SendXmlRowRows.Add(@"<Temperature_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayTemperatureFontColor.R,
                    Properties.Settings.Default.LocationDisplayTemperatureFontColor.G,
                    Properties.Settings.Default.LocationDisplayTemperatureFontColor.B) + "</Temperature_Color>");

                SendXmlRowRows.Add(@"<Temperature_View>" + Properties.Settings.Default.LocationDisplayTemperatureView.ToString() + "</Temperature_View>");
                SendXmlRowRows.Add(@"<Temperature_Align>" + Properties.Settings.Default.LocationDisplayTemperatureAlign.ToString() + "</Temperature_Align>");

                // The percent sign is appended outside the encoded value. A humidity of "60" is
                // sent as "60%", and an empty field is sent as a bare "%".
                SendXmlRowRows.Add(@"<Humidity>" + HttpUtility.HtmlEncode(Humidity) + "%</Humidity>");
                SendXmlRowRows.Add(@"<Humidity_Font>" + Properties.Settings.Default.LocationDisplayHumidityFont.FontFamily.GetName(lcid) + "</Humidity_Font>");
                SendXmlRowRows.Add(@"<Humidity_Size>" + (Properties.Settings.Default.LocationDisplayHumidityFont.Size * (1.33357)).ToString() + "</Humidity_Size>");
                SendXmlRowRows.Add(@"<Humidity_Bold>" + Properties.Settings.Default.LocationDisplayHumidityFont.Bold.ToString() + "</Humidity_Bold>");
                SendXmlRowRows.Add(@"<Humidity_Italic>" + Properties.Settings.Default.LocationDisplayHumidityFont.Italic.ToString() + "</Humidity_Italic>");
                SendXmlRowRows.Add(@"<Humidity_X>" + Properties.Settings.Default.LocationDisplayHumidityLocation.X.ToString() + "</Humidity_X>");
                SendXmlRowRows.Add(@"<Humidity_Y>" + Properties.Settings.Default.LocationDisplayHumidityLocation.Y.ToString() + "</Humidity_Y>");
                SendXmlRowRows.Add(@"<Humidity_Width>" + Properties.Settings.Default.LocationDisplayHumiditySize.Width.ToString() + "</Humidity_Width>");
                SendXmlRowRows.Add(@"<Humidity_Height>" + Properties.Settings.Default.LocationDisplayHumiditySize.Height.ToString() + "</Humidity_Height>");
                SendXmlRowRows.Add(@"<Humidity_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayHumidityFontColor.R,
                    Properties.Settings.Default.LocationDisplayHumidityFontColor.G,
                    Properties.Settings.Default.LocationDisplayHumidityFontColor.B) + "</Humidity_Color>");
                SendXmlRowRows.Add(@"<Humidity_View>" + Properties.Settings.Default.LocationDisplayHumidityView.ToString() + "</Humidity_View>");
                SendXmlRowRows.Add(@"<Humidity_Align>" + Properties.Settings.Default.LocationDisplayHumidityAlign.ToString() + "</Humidity_Align>");

                // Precipitation is written with "mm" appended, so "0.5" becomes "0.5mm". The
                // numeric text itself comes unchanged from the Precipitation field.
                SendXmlRowRows.Add(@"<Precipitation>" + HttpUtility.HtmlEncode(Precipitation) + "mm</Precipitation>");
                SendXmlRowRows.Add(@"<Precipitation_Font>" + Properties.Settings.Default.LocationDisplayPrecipitationFont.FontFamily.GetName(lcid) + "</Precipitation_Font>");
                SendXmlRowRows.Add(@"<Precipitation_Size>" + (Properties.Settings.Default.LocationDisplayPrecipitationFont.Size * (1.33357)).ToString() + "</Precipitation_Size>");
                SendXmlRowRows.Add(@"<Precipitation_Bold>" + Properties.Settings.Default.LocationDisplayPrecipitationFont.Bold.ToString() + "</Precipitation_Bold>");
                SendXmlRowRows.Add(@"<Precipitation_Italic>" + Properties.Settings.Default.LocationDisplayPrecipitationFont.Italic.ToString() + "</Precipitation_Italic>");
                SendXmlRowRows.Add(@"<Precipitation_X>" + Properties.Settings.Default.LocationDisplayPrecipitationLocation.X.ToString() + "</Precipitation_X>");
                SendXmlRowRows.Add(@"<Precipitation_Y>" + Properties.Settings.Default.LocationDisplayPrecipitationLocation.Y.ToString() + "</Precipitation_Y>");
                SendXmlRowRows.Add(@"<Precipitation_Width>" + Properties.Settings.Default.LocationDisplayPrecipitationSize.Width.ToString() + "</Precipitation_Width>");
                SendXmlRowRows.Add(@"<Precipitation_Height>" + Properties.Settings.Default.LocationDisplayPrecipitationSize.Height.ToString() + "</Precipitation_Height>");
                SendXmlRowRows.Add(@"<Precipitation_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayPrecipitationFontColor.R,
                    Properties.Settings.Default.LocationDisplayPrecipitationFontColor.G,
                    Properties.Settings.Default.LocationDisplayPrecipitationFontColor.B) + "</Precipitation_Color>");
                SendXmlRowRows.Add(@"<Precipitation_View>" + Properties.Settings.Default.LocationDisplayPrecipitationView.ToString() + "</Precipitation_View>");
                SendXmlRowRows.Add(@"<Precipitation_Align>" + Properties.Settings.Default.LocationDisplayPrecipitationAlign.ToString() + "</Precipitation_Align>");

                // Wind text gets "m/s" appended, for example "3.2" becomes "3.2m/s". Its style
                // elements include Align like the other fixed-box items.
                SendXmlRowRows.Add(@"<Wind>" + HttpUtility.HtmlEncode(Wind) + "m/s</Wind>");
                SendXmlRowRows.Add(@"<Wind_Font>" + Properties.Settings.Default.LocationDisplayWindFont.FontFamily.GetName(lcid) + "</Wind_Font>");
                SendXmlRowRows.Add(@"<Wind_Size>" + (Properties.Settings.Default.LocationDisplayWindFont.Size * (1.33357)).ToString() + "</Wind_Size>");
                SendXmlRowRows.Add(@"<Wind_Bold>" + Properties.Settings.Default.LocationDisplayWindFont.Bold.ToString() + "</Wind_Bold>");
                SendXmlRowRows.Add(@"<Wind_Italic>" + Properties.Settings.Default.LocationDisplayWindFont.Italic.ToString() + "</Wind_Italic>");
                SendXmlRowRows.Add(@"<Wind_X>" + Properties.Settings.Default.LocationDisplayWindLocation.X.ToString() + "</Wind_X>");
                SendXmlRowRows.Add(@"<Wind_Y>" + Properties.Settings.Default.LocationDisplayWindLocation.Y.ToString() + "</Wind_Y>");
                SendXmlRowRows.Add(@"<Wind_Width>" + Properties.Settings.Default.LocationDisplayWindSize.Width.ToString() + "</Wind_Width>");
                SendXmlRowRows.Add(@"<Wind_Height>" + Properties.Settings.Default.LocationDisplayWindSize.Height.ToString() + "</Wind_Height>");
                SendXmlRowRows.Add(@"<Wind_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayWindFontColor.R,
                    Properties.Settings.Default.LocationDisplayWindFontColor.G,
                    Properties.Settings.Default.LocationDisplayWindFontColor.B) + "</Wind_Color>");
                SendXmlRowRows.Add(@"<Wind_View>" + Properties.Settings.Default.LocationDisplayWindView.ToString() + "</Wind_View>");
                SendXmlRowRows.Add(@"<Wind_Align>" + Properties.Settings.Default.LocationDisplayWindAlign.ToString() + "</Wind_Align>");

                // ElapsedTime, EndTime, Count, Comment and the music title, artist and time values
                // are read from the Text of form controls, not from fields. Reading a control's
                // Text from a thread other than the one that created it can raise
                // InvalidOperationException. The catch then turns that into an empty result.
                SendXmlRowRows.Add(@"<ElapsedTime>" + HttpUtility.HtmlEncode(StartTimes.Text) + "</ElapsedTime>");
                SendXmlRowRows.Add(@"<ElapsedTime_Font>" + Properties.Settings.Default.LocationDisplayElapsedTimeFont.FontFamily.GetName(lcid) + "</ElapsedTime_Font>");
                SendXmlRowRows.Add(@"<ElapsedTime_Size>" + (Properties.Settings.Default.LocationDisplayElapsedTimeFont.Size * (1.33357)).ToString() + "</ElapsedTime_Size>");
                SendXmlRowRows.Add(@"<ElapsedTime_Bold>" + Properties.Settings.Default.LocationDisplayElapsedTimeFont.Bold.ToString() + "</ElapsedTime_Bold>");
                SendXmlRowRows.Add(@"<ElapsedTime_Italic>" + Properties.Settings.Default.LocationDisplayElapsedTimeFont.Italic.ToString() + "</ElapsedTime_Italic>");
                SendXmlRowRows.Add(@"<ElapsedTime_X>" + Properties.Settings.Default.LocationDisplayElapsedTimeLocation.X.ToString() + "</ElapsedTime_X>");
                SendXmlRowRows.Add(@"<ElapsedTime_Y>" + Properties.Settings.Default.LocationDisplayElapsedTimeLocation.Y.ToString() + "</ElapsedTime_Y>");
                SendXmlRowRows.Add(@"<ElapsedTime_Width>" + Properties.Settings.Default.LocationDisplayElapsedTimeSize.Width.ToString() + "</ElapsedTime_Width>");
                SendXmlRowRows.Add(@"<ElapsedTime_Height>" + Properties.Settings.Default.LocationDisplayElapsedTimeSize.Height.ToString() + "</ElapsedTime_Height>");
                SendXmlRowRows.Add(@"<ElapsedTime_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayElapsedTimeFontColor.R,
                    Properties.Settings.Default.LocationDisplayElapsedTimeFontColor.G,
                    Properties.Settings.Default.LocationDisplayElapsedTimeFontColor.B) + "</ElapsedTime_Color>");
                SendXmlRowRows.Add(@"<ElapsedTime_View>" + Properties.Settings.Default.LocationDisplayElapsedTimeView.ToString() + "</ElapsedTime_View>");

                // EndTime copies the EndTimes control text as it appears, so its format is
                // whatever that control shows. Like ElapsedTime and NowTime, it has no Align
                // element.
                SendXmlRowRows.Add(@"<EndTime>" + HttpUtility.HtmlEncode(EndTimes.Text) + "</EndTime>");
                SendXmlRowRows.Add(@"<EndTime_Font>" + Properties.Settings.Default.LocationDisplayEndTimeFont.FontFamily.GetName(lcid) + "</EndTime_Font>");
                SendXmlRowRows.Add(@"<EndTime_Size>" + (Properties.Settings.Default.LocationDisplayEndTimeFont.Size * (1.33357)).ToString() + "</EndTime_Size>");
                SendXmlRowRows.Add(@"<EndTime_Bold>" + Properties.Settings.Default.LocationDisplayEndTimeFont.Bold.ToString() + "</EndTime_Bold>");
                SendXmlRowRows.Add(@"<EndTime_Italic>" + Properties.Settings.Default.LocationDisplayEndTimeFont.Italic.ToString() + "</EndTime_Italic>");
                SendXmlRowRows.Add(@"<EndTime_X>" + Properties.Settings.Default.LocationDisplayEndTimeLocation.X.ToString() + "</EndTime_X>");
                SendXmlRowRows.Add(@"<EndTime_Y>" + Properties.Settings.Default.LocationDisplayEndTimeLocation.Y.ToString() + "</EndTime_Y>");
                SendXmlRowRows.Add(@"<EndTime_Width>" + Properties.Settings.Default.LocationDisplayEndTimeSize.Width.ToString() + "</EndTime_Width>");
                SendXmlRowRows.Add(@"<EndTime_Height>" + Properties.Settings.Default.LocationDisplayEndTimeSize.Height.ToString() + "</EndTime_Height>");
                SendXmlRowRows.Add(@"<EndTime_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayEndTimeFontColor.R,
                    Properties.Settings.Default.LocationDisplayEndTimeFontColor.G,
                    Properties.Settings.Default.LocationDisplayEndTimeFontColor.B) + "</EndTime_Color>");
                SendXmlRowRows.Add(@"<EndTime_View>" + Properties.Settings.Default.LocationDisplayEndTimeView.ToString() + "</EndTime_View>");

                // The current local time is formatted with the pattern yyyy/MM/dd HH:mm:ss, using
                // a 24-hour clock and zero-padded fields. In a custom format, "/" is the culture's
                // date separator, so a culture with another separator changes that character in
                // the output. The value is taken fresh on each call.
                SendXmlRowRows.Add(@"<NowTime>" + HttpUtility.HtmlEncode(DateAndTime.Now.ToString("yyyy/MM/dd HH:mm:ss")) + "</NowTime>");
                SendXmlRowRows.Add(@"<NowTime_Font>" + Properties.Settings.Default.LocationDisplayNowTimeFont.FontFamily.GetName(lcid) + "</NowTime_Font>");
                SendXmlRowRows.Add(@"<NowTime_Size>" + (Properties.Settings.Default.LocationDisplayNowTimeFont.Size * (1.33357)).ToString() + "</NowTime_Size>");
                SendXmlRowRows.Add(@"<NowTime_Bold>" + Properties.Settings.Default.LocationDisplayNowTimeFont.Bold.ToString() + "</NowTime_Bold>");
                SendXmlRowRows.Add(@"<NowTime_Italic>" + Properties.Settings.Default.LocationDisplayNowTimeFont.Italic.ToString() + "</NowTime_Italic>");
                SendXmlRowRows.Add(@"<NowTime_X>" + Properties.Settings.Default.LocationDisplayNowTimeLocation.X.ToString() + "</NowTime_X>");
                SendXmlRowRows.Add(@"<NowTime_Y>" + Properties.Settings.Default.LocationDisplayNowTimeLocation.Y.ToString() + "</NowTime_Y>");
                SendXmlRowRows.Add(@"<NowTime_Width>" + Properties.Settings.Default.LocationDisplayNowTimeSize.Width.ToString() + "</NowTime_Width>");
                SendXmlRowRows.Add(@"<NowTime_Height>" + Properties.Settings.Default.LocationDisplayNowTimeSize.Height.ToString() + "</NowTime_Height>");
                SendXmlRowRows.Add(@"<NowTime_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayNowTimeFontColor.R,
                    Properties.Settings.Default.LocationDisplayNowTimeFontColor.G,
                    Properties.Settings.Default.LocationDisplayNowTimeFontColor.B) + "</NowTime_Color>");
                SendXmlRowRows.Add(@"<NowTime_View>" + Properties.Settings.Default.LocationDisplayNowTimeView.ToString() + "</NowTime_View>");

                // The count text gets the counter character 名 appended after encoding. A control
                // showing "15" therefore sends "15名".
                SendXmlRowRows.Add(@"<Count>" + HttpUtility.HtmlEncode(Watch_Count.Text) + "名</Count>");
                SendXmlRowRows.Add(@"<Count_Font>" + Properties.Settings.Default.LocationDisplayCountFont.FontFamily.GetName(lcid) + "</Count_Font>");
                SendXmlRowRows.Add(@"<Count_Size>" + (Properties.Settings.Default.LocationDisplayCountFont.Size * (1.33357)).ToString() + "</Count_Size>");
                SendXmlRowRows.Add(@"<Count_Bold>" + Properties.Settings.Default.LocationDisplayCountFont.Bold.ToString() + "</Count_Bold>");
                SendXmlRowRows.Add(@"<Count_Italic>" + Properties.Settings.Default.LocationDisplayCountFont.Italic.ToString() + "</Count_Italic>");
                SendXmlRowRows.Add(@"<Count_X>" + Properties.Settings.Default.LocationDisplayCountLocation.X.ToString() + "</Count_X>");
                SendXmlRowRows.Add(@"<Count_Y>" + Properties.Settings.Default.LocationDisplayCountLocation.Y.ToString() + "</Count_Y>");
                SendXmlRowRows.Add(@"<Count_Width>" + Properties.Settings.Default.LocationDisplayCountSize.Width.ToString() + "</Count_Width>");
                SendXmlRowRows.Add(@"<Count_Height>" + Properties.Settings.Default.LocationDisplayCountSize.Height.ToString() + "</Count_Height>");
                SendXmlRowRows.Add(@"<Count_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayCountFontColor.R,
                    Properties.Settings.Default.LocationDisplayCountFontColor.G,
                    Properties.Settings.Default.LocationDisplayCountFontColor.B) + "</Count_Color>");
                SendXmlRowRows.Add(@"<Count_View>" + Properties.Settings.Default.LocationDisplayCountView.ToString() + "</Count_View>");
                SendXmlRowRows.Add(@"<Count_Align>" + Properties.Settings.Default.LocationDisplayCountAlign.ToString() + "</Count_Align>");

                // The comment count gets 個 appended in the same way. Because the suffix is added
                // outside the encoded part, it is never escaped.
                SendXmlRowRows.Add(@"<Comment>" + HttpUtility.HtmlEncode(CommentCount.Text) + "個</Comment>");
                SendXmlRowRows.Add(@"<Comment_Font>" + Properties.Settings.Default.LocationDisplayCommentFont.FontFamily.GetName(lcid) + "</Comment_Font>");
                SendXmlRowRows.Add(@"<Comment_Size>" + (Properties.Settings.Default.LocationDisplayCommentFont.Size * (1.33357)).ToString() + "</Comment_Size>");
                SendXmlRowRows.Add(@"<Comment_Bold>" + Properties.Settings.Default.LocationDisplayCommentFont.Bold.ToString() + "</Comment_Bold>");
                SendXmlRowRows.Add(@"<Comment_Italic>" + Properties.Settings.Default.LocationDisplayCommentFont.Italic.ToString() + "</Comment_Italic>");
                SendXmlRowRows.Add(@"<Comment_X>" + Properties.Settings.Default.LocationDisplayCommentLocation.X.ToString() + "</Comment_X>");
                SendXmlRowRows.Add(@"<Comment_Y>" + Properties.Settings.Default.LocationDisplayCommentLocation.Y.ToString() + "</Comment_Y>");
                SendXmlRowRows.Add(@"<Comment_Width>" + Properties.Settings.Default.LocationDisplayCommentSize.Width.ToString() + "</Comment_Width>");
                SendXmlRowRows.Add(@"<Comment_Height>" + Properties.Settings.Default.LocationDisplayCommentSize.Height.ToString() + "</Comment_Height>");
                SendXmlRowRows.Add(@"<Comment_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayCommentFontColor.R,
                    Properties.Settings.Default.LocationDisplayCommentFontColor.G,
                    Properties.Settings.Default.LocationDisplayCommentFontColor.B) + "</Comment_Color>");
                SendXmlRowRows.Add(@"<Comment_View>" + Properties.Settings.Default.LocationDisplayCommentView.ToString() + "</Comment_View>");
                SendXmlRowRows.Add(@"<Comment_Align>" + Properties.Settings.Default.LocationDisplayCommentAlign.ToString() + "</Comment_Align>");

                // Upload speed text is sent with "kbps" appended. For example, a field value of
                // "2500" becomes "2500kbps".
                SendXmlRowRows.Add(@"<UpSpeed>" + HttpUtility.HtmlEncode(UpSpeed) + "kbps</UpSpeed>");
                SendXmlRowRows.Add(@"<UpSpeed_Font>" + Properties.Settings.Default.LocationDisplayUpSpeedFont.FontFamily.GetName(lcid) + "</UpSpeed_Font>");
                SendXmlRowRows.Add(@"<UpSpeed_Size>" + (Properties.Settings.Default.LocationDisplayUpSpeedFont.Size * (1.33357)).ToString() + "</UpSpeed_Size>");
                SendXmlRowRows.Add(@"<UpSpeed_Bold>" + Properties.Settings.Default.LocationDisplayUpSpeedFont.Bold.ToString() + "</UpSpeed_Bold>");
                SendXmlRowRows.Add(@"<UpSpeed_Italic>" + Properties.Settings.Default.LocationDisplayUpSpeedFont.Italic.ToString() + "</UpSpeed_Italic>");
                SendXmlRowRows.Add(@"<UpSpeed_X>" + Properties.Settings.Default.LocationDisplayUpSpeedLocation.X.ToString() + "</UpSpeed_X>");
                SendXmlRowRows.Add(@"<UpSpeed_Y>" + Properties.Settings.Default.LocationDisplayUpSpeedLocation.Y.ToString() + "</UpSpeed_Y>");
                SendXmlRowRows.Add(@"<UpSpeed_Width>" + Properties.Settings.Default.LocationDisplayUpSpeedSize.Width.ToString() + "</UpSpeed_Width>");
                SendXmlRowRows.Add(@"<UpSpeed_Height>" + Properties.Settings.Default.LocationDisplayUpSpeedSize.Height.ToString() + "</UpSpeed_Height>");
                SendXmlRowRows.Add(@"<UpSpeed_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayUpSpeedFontColor.R,
                    Properties.Settings.Default.LocationDisplayUpSpeedFontColor.G,
                    Properties.Settings.Default.LocationDisplayUpSpeedFontColor.B) + "</UpSpeed_Color>");
                SendXmlRowRows.Add(@"<UpSpeed_View>" + Properties.Settings.Default.LocationDisplayUpSpeedView.ToString() + "</UpSpeed_View>");
                SendXmlRowRows.Add(@"<UpSpeed_Align>" + Properties.Settings.Default.LocationDisplayUpSpeedAlign.ToString() + "</UpSpeed_Align>");

                // Download speed mirrors upload speed, with the same suffix and element sequence
                // but taken from the DownSpeed settings.
                SendXmlRowRows.Add(@"<DownSpeed>" + HttpUtility.HtmlEncode(DownSpeed) + "kbps</DownSpeed>");
                SendXmlRowRows.Add(@"<DownSpeed_Font>" + Properties.Settings.Default.LocationDisplayDownSpeedFont.FontFamily.GetName(lcid) + "</DownSpeed_Font>");
                SendXmlRowRows.Add(@"<DownSpeed_Size>" + (Properties.Settings.Default.LocationDisplayDownSpeedFont.Size * (1.33357)).ToString() + "</DownSpeed_Size>");
                SendXmlRowRows.Add(@"<DownSpeed_Bold>" + Properties.Settings.Default.LocationDisplayDownSpeedFont.Bold.ToString() + "</DownSpeed_Bold>");
                SendXmlRowRows.Add(@"<DownSpeed_Italic>" + Properties.Settings.Default.LocationDisplayDownSpeedFont.Italic.ToString() + "</DownSpeed_Italic>");
                SendXmlRowRows.Add(@"<DownSpeed_X>" + Properties.Settings.Default.LocationDisplayDownSpeedLocation.X.ToString() + "</DownSpeed_X>");
                SendXmlRowRows.Add(@"<DownSpeed_Y>" + Properties.Settings.Default.LocationDisplayDownSpeedLocation.Y.ToString() + "</DownSpeed_Y>");
                SendXmlRowRows.Add(@"<DownSpeed_Width>" + Properties.Settings.Default.LocationDisplayDownSpeedSize.Width.ToString() + "</DownSpeed_Width>");
                SendXmlRowRows.Add(@"<DownSpeed_Height>" + Properties.Settings.Default.LocationDisplayDownSpeedSize.Height.ToString() + "</DownSpeed_Height>");
                SendXmlRowRows.Add(@"<DownSpeed_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayDownSpeedFontColor.R,
                    Properties.Settings.Default.LocationDisplayDownSpeedFontColor.G,
                    Properties.Settings.Default.LocationDisplayDownSpeedFontColor.B) + "</DownSpeed_Color>");
                SendXmlRowRows.Add(@"<DownSpeed_View>" + Properties.Settings.Default.LocationDisplayDownSpeedView.ToString() + "</DownSpeed_View>");
                SendXmlRowRows.Add(@"<DownSpeed_Align>" + Properties.Settings.Default.LocationDisplayDownSpeedAlign.ToString() + "</DownSpeed_Align>");


                // The element prefix is Directions, but the settings read here are the
                // LocationDisplayDirection ones. The value comes from the EnglishDirection field,
                // so renaming either side must keep this pairing.
                SendXmlRowRows.Add(@"<Directions>" + HttpUtility.HtmlEncode(EnglishDirection) + "</Directions>");
                SendXmlRowRows.Add(@"<Directions_Font>" + Properties.Settings.Default.LocationDisplayDirectionFont.FontFamily.GetName(lcid) + "</Directions_Font>");
                SendXmlRowRows.Add(@"<Directions_Size>" + (Properties.Settings.Default.LocationDisplayDirectionFont.Size * (1.33357)).ToString() + "</Directions_Size>");
                SendXmlRowRows.Add(@"<Directions_Bold>" + Properties.Settings.Default.LocationDisplayDirectionFont.Bold.ToString() + "</Directions_Bold>");
                SendXmlRowRows.Add(@"<Directions_Italic>" + Properties.Settings.Default.LocationDisplayDirectionFont.Italic.ToString() + "</Directions_Italic>");
                SendXmlRowRows.Add(@"<Directions_X>" + Properties.Settings.Default.LocationDisplayDirectionLocation.X.ToString() + "</Directions_X>");
                SendXmlRowRows.Add(@"<Directions_Y>" + Properties.Settings.Default.LocationDisplayDirectionLocation.Y.ToString() + "</Directions_Y>");
                SendXmlRowRows.Add(@"<Directions_Width>" + Properties.Settings.Default.LocationDisplayDirectionSize.Width.ToString() + "</Directions_Width>");
                SendXmlRowRows.Add(@"<Directions_Height>" + Properties.Settings.Default.LocationDisplayDirectionSize.Height.ToString() + "</Directions_Height>");
                SendXmlRowRows.Add(@"<Directions_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayDirectionFontColor.R,
                    Properties.Settings.Default.LocationDisplayDirectionFontColor.G,
                    Properties.Settings.Default.LocationDisplayDirectionFontColor.B) + "</Directions_Color>");
                SendXmlRowRows.Add(@"<Directions_View>" + Properties.Settings.Default.LocationDisplayDirectionView.ToString() + "</Directions_View>");
                SendXmlRowRows.Add(@"<Directions_Align>" + Properties.Settings.Default.LocationDisplayDirectionAlign.ToString() + "</Directions_Align>");


                // The GPS speed is rounded to one decimal before it is turned into text.
                // Math.Round uses round-half-to-even by default, so 42.36 gives "42.4" and 2.25
                // gives "2.2". The text is then sent with "km/h" appended.
                SendXmlRowRows.Add(@"<Speed>" + HttpUtility.HtmlEncode(Math.Round(gpsV, 1).ToString()) + "km/h</Speed>");
                SendXmlRowRows.Add(@"<Speed_Font>" + Properties.Settings.Default.LocationDisplaySpeedFont.FontFamily.GetName(lcid) + "</Speed_Font>");
                SendXmlRowRows.Add(@"<Speed_Size>" + (Properties.Settings.Default.LocationDisplaySpeedFont.Size * (1.33357)).ToString() + "</Speed_Size>");
                SendXmlRowRows.Add(@"<Speed_Bold>" + Properties.Settings.Default.LocationDisplaySpeedFont.Bold.ToString() + "</Speed_Bold>");
                SendXmlRowRows.Add(@"<Speed_Italic>" + Properties.Settings.Default.LocationDisplaySpeedFont.Italic.ToString() + "</Speed_Italic>");
                SendXmlRowRows.Add(@"<Speed_X>" + Properties.Settings.Default.LocationDisplaySpeedLocation.X.ToString() + "</Speed_X>");
                SendXmlRowRows.Add(@"<Speed_Y>" + Properties.Settings.Default.LocationDisplaySpeedLocation.Y.ToString() + "</Speed_Y>");
                SendXmlRowRows.Add(@"<Speed_Width>" + Properties.Settings.Default.LocationDisplaySpeedSize.Width.ToString() + "</Speed_Width>");
                SendXmlRowRows.Add(@"<Speed_Height>" + Properties.Settings.Default.LocationDisplaySpeedSize.Height.ToString() + "</Speed_Height>");
                SendXmlRowRows.Add(@"<Speed_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplaySpeedFontColor.R,
                    Properties.Settings.Default.LocationDisplaySpeedFontColor.G,
                    Properties.Settings.Default.LocationDisplaySpeedFontColor.B) + "</Speed_Color>");
                SendXmlRowRows.Add(@"<Speed_View>" + Properties.Settings.Default.LocationDisplaySpeedView.ToString() + "</Speed_View>");
                SendXmlRowRows.Add(@"<Speed_Align>" + Properties.Settings.Default.LocationDisplaySpeedAlign.ToString() + "</Speed_Align>");

                // Altitude from gpsH is rounded to one decimal in the same way as speed, with "m"
                // appended. For example, 105.04 becomes "105m" because ToString drops the trailing
                // zero of 105.0.
                SendXmlRowRows.Add(@"<High>" + HttpUtility.HtmlEncode(Math.Round(gpsH, 1).ToString()) + "m</High>");
                SendXmlRowRows.Add(@"<High_Font>" + Properties.Settings.Default.LocationDisplayHighFont.FontFamily.GetName(lcid) + "</High_Font>");
                SendXmlRowRows.Add(@"<High_Size>" + (Properties.Settings.Default.LocationDisplayHighFont.Size * (1.33357)).ToString() + "</High_Size>");
                SendXmlRowRows.Add(@"<High_Bold>" + Properties.Settings.Default.LocationDisplayHighFont.Bold.ToString() + "</High_Bold>");
                SendXmlRowRows.Add(@"<High_Italic>" + Properties.Settings.Default.LocationDisplayHighFont.Italic.ToString() + "</High_Italic>");
                SendXmlRowRows.Add(@"<High_X>" + Properties.Settings.Default.LocationDisplayHighLocation.X.ToString() + "</High_X>");
                SendXmlRowRows.Add(@"<High_Y>" + Properties.Settings.Default.LocationDisplayHighLocation.Y.ToString() + "</High_Y>");
                SendXmlRowRows.Add(@"<High_Width>" + Properties.Settings.Default.LocationDisplayHighSize.Width.ToString() + "</High_Width>");
                SendXmlRowRows.Add(@"<High_Height>" + Properties.Settings.Default.LocationDisplayHighSize.Height.ToString() + "</High_Height>");
                SendXmlRowRows.Add(@"<High_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayHighFontColor.R,
                    Properties.Settings.Default.LocationDisplayHighFontColor.G,
                    Properties.Settings.Default.LocationDisplayHighFontColor.B) + "</High_Color>");
                SendXmlRowRows.Add(@"<High_View>" + Properties.Settings.Default.LocationDisplayHighView.ToString() + "</High_View>");
                SendXmlRowRows.Add(@"<High_Align>" + Properties.Settings.Default.LocationDisplayHighAlign.ToString() + "</High_Align>");

                // CPU text gets a percent sign appended, so "37" is sent as "37%". It uses the
                // same fixed-box layout with Align.
                SendXmlRowRows.Add(@"<CPU>" + HttpUtility.HtmlEncode(CPU) + "%</CPU>");
                SendXmlRowRows.Add(@"<CPU_Font>" + Properties.Settings.Default.LocationDisplayCPUFont.FontFamily.GetName(lcid) + "</CPU_Font>");
                SendXmlRowRows.Add(@"<CPU_Size>" + (Properties.Settings.Default.LocationDisplayCPUFont.Size * (1.33357)).ToString() + "</CPU_Size>");
                SendXmlRowRows.Add(@"<CPU_Bold>" + Properties.Settings.Default.LocationDisplayCPUFont.Bold.ToString() + "</CPU_Bold>");
                SendXmlRowRows.Add(@"<CPU_Italic>" + Properties.Settings.Default.LocationDisplayCPUFont.Italic.ToString() + "</CPU_Italic>");
                SendXmlRowRows.Add(@"<CPU_X>" + Properties.Settings.Default.LocationDisplayCPULocation.X.ToString() + "</CPU_X>");
                SendXmlRowRows.Add(@"<CPU_Y>" + Properties.Settings.Default.LocationDisplayCPULocation.Y.ToString() + "</CPU_Y>");
                SendXmlRowRows.Add(@"<CPU_Width>" + Properties.Settings.Default.LocationDisplayCPUSize.Width.ToString() + "</CPU_Width>");
                SendXmlRowRows.Add(@"<CPU_Height>" + Properties.Settings.Default.LocationDisplayCPUSize.Height.ToString() + "</CPU_Height>");
                SendXmlRowRows.Add(@"<CPU_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayCPUFontColor.R,
                    Properties.Settings.Default.LocationDisplayCPUFontColor.G,
                    Properties.Settings.Default.LocationDisplayCPUFontColor.B) + "</CPU_Color>");
                SendXmlRowRows.Add(@"<CPU_View>" + Properties.Settings.Default.LocationDisplayCPUView.ToString() + "</CPU_View>");
                SendXmlRowRows.Add(@"<CPU_Align>" + Properties.Settings.Default.LocationDisplayCPUAlign.ToString() + "</CPU_Align>");

                // BatteryPercent is converted with ToString before encoding and then gets a
                // percent sign. A value of 80 gives "80%".
                SendXmlRowRows.Add(@"<Battery>" + HttpUtility.HtmlEncode(BatteryPercent.ToString()) + "%</Battery>");
                SendXmlRowRows.Add(@"<Battery_Font>" + Properties.Settings.Default.LocationDisplayBatteryFont.FontFamily.GetName(lcid) + "</Battery_Font>");
                SendXmlRowRows.Add(@"<Battery_Size>" + (Properties.Settings.Default.LocationDisplayBatteryFont.Size * (1.33357)).ToString() + "</Battery_Size>");
                SendXmlRowRows.Add(@"<Battery_Bold>" + Properties.Settings.Default.LocationDisplayBatteryFont.Bold.ToString() + "</Battery_Bold>");
                SendXmlRowRows.Add(@"<Battery_Italic>" + Properties.Settings.Default.LocationDisplayBatteryFont.Italic.ToString() + "</Battery_Italic>");
                SendXmlRowRows.Add(@"<Battery_X>" + Properties.Settings.Default.LocationDisplayBatteryLocation.X.ToString() + "</Battery_X>");
                SendXmlRowRows.Add(@"<Battery_Y>" + Properties.Settings.Default.LocationDisplayBatteryLocation.Y.ToString() + "</Battery_Y>");
                SendXmlRowRows.Add(@"<Battery_Width>" + Properties.Settings.Default.LocationDisplayBatterySize.Width.ToString() + "</Battery_Width>");
                SendXmlRowRows.Add(@"<Battery_Height>" + Properties.Settings.Default.LocationDisplayBatterySize.Height.ToString() + "</Battery_Height>");
                SendXmlRowRows.Add(@"<Battery_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayBatteryFontColor.R,
                    Properties.Settings.Default.LocationDisplayBatteryFontColor.G,
                    Properties.Settings.Default.LocationDisplayBatteryFontColor.B) + "</Battery_Color>");
                SendXmlRowRows.Add(@"<Battery_View>" + Properties.Settings.Default.LocationDisplayBatteryView.ToString() + "</Battery_View>");
                SendXmlRowRows.Add(@"<Battery_Align>" + Properties.Settings.Default.LocationDisplayBatteryAlign.ToString() + "</Battery_Align>");

                // The jacket image, like the weather icon, carries only a timer string, a
                // position, a size and a view flag. It has no font or colour, and the timer string
                // is HTML-encoded.
                SendXmlRowRows.Add(@"<Jacket_Timer>" + HttpUtility.HtmlEncode(Properties.Settings.Default.LocationDisplayJacketTimer) + "</Jacket_Timer>");
                SendXmlRowRows.Add(@"<Jacket_X>" + Properties.Settings.Default.LocationDisplayJacketLocation.X.ToString() + "</Jacket_X>");
                SendXmlRowRows.Add(@"<Jacket_Y>" + Properties.Settings.Default.LocationDisplayJacketLocation.Y.ToString() + "</Jacket_Y>");
                SendXmlRowRows.Add(@"<Jacket_Width>" + Properties.Settings.Default.LocationDisplayJacketSize.Width.ToString() + "</Jacket_Width>");
                SendXmlRowRows.Add(@"<Jacket_Height>" + Properties.Settings.Default.LocationDisplayJacketSize.Height.ToString() + "</Jacket_Height>");
                SendXmlRowRows.Add(@"<Jacket_View>" + Properties.Settings.Default.LocationDisplayJacketView.ToString() + "</Jacket_View>");

                // Music title, artist, album and request use the scrolling-panel layout: PanelSize
                // for width and height, then ScrollCheck and a Scroll value equal to the panel
                // width. None of them has an Align element.
                SendXmlRowRows.Add(@"<MusicTitle>" + HttpUtility.HtmlEncode(JukeboxTitle.Text) + "</MusicTitle>");
                SendXmlRowRows.Add(@"<MusicTitle_Font>" + Properties.Settings.Default.LocationDisplayMusicTitleFont.FontFamily.GetName(lcid) + "</MusicTitle_Font>");
                SendXmlRowRows.Add(@"<MusicTitle_Size>" + (Properties.Settings.Default.LocationDisplayMusicTitleFont.Size * (1.33357)).ToString() + "</MusicTitle_Size>");
                SendXmlRowRows.Add(@"<MusicTitle_Bold>" + Properties.Settings.Default.LocationDisplayMusicTitleFont.Bold.ToString() + "</MusicTitle_Bold>");
                SendXmlRowRows.Add(@"<MusicTitle_Italic>" + Properties.Settings.Default.LocationDisplayMusicTitleFont.Italic.ToString() + "</MusicTitle_Italic>");
                SendXmlRowRows.Add(@"<MusicTitle_X>" + Properties.Settings.Default.LocationDisplayMusicTitleLocation.X.ToString() + "</MusicTitle_X>");
                SendXmlRowRows.Add(@"<MusicTitle_Y>" + Properties.Settings.Default.LocationDisplayMusicTitleLocation.Y.ToString() + "</MusicTitle_Y>");
                SendXmlRowRows.Add(@"<MusicTitle_Width>" + Properties.Settings.Default.LocationDisplayMusicTitlePanelSize.Width.ToString() + "</MusicTitle_Width>");
                SendXmlRowRows.Add(@"<MusicTitle_Height>" + Properties.Settings.Default.LocationDisplayMusicTitlePanelSize.Height.ToString() + "</MusicTitle_Height>");
                SendXmlRowRows.Add(@"<MusicTitle_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayMusicTitleFontColor.R,
                    Properties.Settings.Default.LocationDisplayMusicTitleFontColor.G,
                    Properties.Settings.Default.LocationDisplayMusicTitleFontColor.B) + "</MusicTitle_Color>");
                SendXmlRowRows.Add(@"<MusicTitle_ScrollCheck>" + Properties.Settings.Default.LocationDisplayMusicTitleScrollCheck.ToString() + "</MusicTitle_ScrollCheck>");
                SendXmlRowRows.Add(@"<MusicTitle_Scroll>" + Properties.Settings.Default.LocationDisplayMusicTitlePanelSize.Width.ToString() + "</MusicTitle_Scroll>");
                SendXmlRowRows.Add(@"<MusicTitle_View>" + Properties.Settings.Default.LocationDisplayMusicTitleView.ToString() + "</MusicTitle_View>");

                // The artist text comes from the JukeboxArtist control and is encoded before it is
                // placed in the element.
                SendXmlRowRows.Add(@"<MusicArtist>" + HttpUtility.HtmlEncode(JukeboxArtist.Text) + "</MusicArtist>");
                SendXmlRowRows.Add(@"<MusicArtist_Font>" + Properties.Settings.Default.LocationDisplayMusicArtistFont.FontFamily.GetName(lcid) + "</MusicArtist_Font>");
                SendXmlRowRows.Add(@"<MusicArtist_Size>" + (Properties.Settings.Default.LocationDisplayMusicArtistFont.Size * (1.33357)).ToString() + "</MusicArtist_Size>");
                SendXmlRowRows.Add(@"<MusicArtist_Bold>" + Properties.Settings.Default.LocationDisplayMusicArtistFont.Bold.ToString() + "</MusicArtist_Bold>");
                SendXmlRowRows.Add(@"<MusicArtist_Italic>" + Properties.Settings.Default.LocationDisplayMusicArtistFont.Italic.ToString() + "</MusicArtist_Italic>");
                SendXmlRowRows.Add(@"<MusicArtist_X>" + Properties.Settings.Default.LocationDisplayMusicArtistLocation.X.ToString() + "</MusicArtist_X>");
                SendXmlRowRows.Add(@"<MusicArtist_Y>" + Properties.Settings.Default.LocationDisplayMusicArtistLocation.Y.ToString() + "</MusicArtist_Y>");
                SendXmlRowRows.Add(@"<MusicArtist_Width>" + Properties.Settings.Default.LocationDisplayMusicArtistPanelSize.Width.ToString() + "</MusicArtist_Width>");
                SendXmlRowRows.Add(@"<MusicArtist_Height>" + Properties.Settings.Default.LocationDisplayMusicArtistPanelSize.Height.ToString() + "</MusicArtist_Height>");
                SendXmlRowRows.Add(@"<MusicArtist_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayMusicArtistFontColor.R,
                    Properties.Settings.Default.LocationDisplayMusicArtistFontColor.G,
                    Properties.Settings.Default.LocationDisplayMusicArtistFontColor.B) + "</MusicArtist_Color>");
                SendXmlRowRows.Add(@"<MusicArtist_ScrollCheck>" + Properties.Settings.Default.LocationDisplayMusicArtistScrollCheck.ToString() + "</MusicArtist_ScrollCheck>");
                SendXmlRowRows.Add(@"<MusicArtist_Scroll>" + Properties.Settings.Default.LocationDisplayMusicArtistPanelSize.Width.ToString() + "</MusicArtist_Scroll>");
                SendXmlRowRows.Add(@"<MusicArtist_View>" + Properties.Settings.Default.LocationDisplayMusicArtistView.ToString() + "</MusicArtist_View>");

                // The album text comes from the Album field rather than a control, but otherwise
                // follows the same sequence as title and artist.
                SendXmlRowRows.Add(@"<MusicAlbum>" + HttpUtility.HtmlEncode(Album) + "</MusicAlbum>");
                SendXmlRowRows.Add(@"<MusicAlbum_Font>" + Properties.Settings.Default.LocationDisplayMusicAlbumFont.FontFamily.GetName(lcid) + "</MusicAlbum_Font>");
                SendXmlRowRows.Add(@"<MusicAlbum_Size>" + (Properties.Settings.Default.LocationDisplayMusicAlbumFont.Size * (1.33357)).ToString() + "</MusicAlbum_Size>");
                SendXmlRowRows.Add(@"<MusicAlbum_Bold>" + Properties.Settings.Default.LocationDisplayMusicAlbumFont.Bold.ToString() + "</MusicAlbum_Bold>");
                SendXmlRowRows.Add(@"<MusicAlbum_Italic>" + Properties.Settings.Default.LocationDisplayMusicAlbumFont.Italic.ToString() + "</MusicAlbum_Italic>");
                SendXmlRowRows.Add(@"<MusicAlbum_X>" + Properties.Settings.Default.LocationDisplayMusicAlbumLocation.X.ToString() + "</MusicAlbum_X>");
                SendXmlRowRows.Add(@"<MusicAlbum_Y>" + Properties.Settings.Default.LocationDisplayMusicAlbumLocation.Y.ToString() + "</MusicAlbum_Y>");
                SendXmlRowRows.Add(@"<MusicAlbum_Width>" + Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize.Width.ToString() + "</MusicAlbum_Width>");
                SendXmlRowRows.Add(@"<MusicAlbum_Height>" + Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize.Height.ToString() + "</MusicAlbum_Height>");
                SendXmlRowRows.Add(@"<MusicAlbum_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayMusicAlbumFontColor.R,
                    Properties.Settings.Default.LocationDisplayMusicAlbumFontColor.G,
                    Properties.Settings.Default.LocationDisplayMusicAlbumFontColor.B) + "</MusicAlbum_Color>");
                SendXmlRowRows.Add(@"<MusicAlbum_ScrollCheck>" + Properties.Settings.Default.LocationDisplayMusicAlbumScrollCheck.ToString() + "</MusicAlbum_ScrollCheck>");
                SendXmlRowRows.Add(@"<MusicAlbum_Scroll>" + Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize.Width.ToString() + "</MusicAlbum_Scroll>");
                SendXmlRowRows.Add(@"<MusicAlbum_View>" + Properties.Settings.Default.LocationDisplayMusicAlbumView.ToString() + "</MusicAlbum_View>");
                // The MusicRequest elements take their text from NextMusicTitle and their styling
                // from the LocationDisplayMusicNext settings. The tag name and the setting name
                // differ, so both must be kept in step when either changes.
                SendXmlRowRows.Add(@"<MusicRequest>" + HttpUtility.HtmlEncode(NextMusicTitle) + "</MusicRequest>");
                SendXmlRowRows.Add(@"<MusicRequest_Font>" + Properties.Settings.Default.LocationDisplayMusicNextFont.FontFamily.GetName(lcid) + "</MusicRequest_Font>");
                SendXmlRowRows.Add(@"<MusicRequest_Size>" + (Properties.Settings.Default.LocationDisplayMusicNextFont.Size * (1.33357)).ToString() + "</MusicRequest_Size>");
                SendXmlRowRows.Add(@"<MusicRequest_Bold>" + Properties.Settings.Default.LocationDisplayMusicNextFont.Bold.ToString() + "</MusicRequest_Bold>");
                SendXmlRowRows.Add(@"<MusicRequest_Italic>" + Properties.Settings.Default.LocationDisplayMusicNextFont.Italic.ToString() + "</MusicRequest_Italic>");
                SendXmlRowRows.Add(@"<MusicRequest_X>" + Properties.Settings.Default.LocationDisplayMusicNextLocation.X.ToString() + "</MusicRequest_X>");
                SendXmlRowRows.Add(@"<MusicRequest_Y>" + Properties.Settings.Default.LocationDisplayMusicNextLocation.Y.ToString() + "</MusicRequest_Y>");
                SendXmlRowRows.Add(@"<MusicRequest_Width>" + Properties.Settings.Default.LocationDisplayMusicNextPanelSize.Width.ToString() + "</MusicRequest_Width>");
                SendXmlRowRows.Add(@"<MusicRequest_Height>" + Properties.Settings.Default.LocationDisplayMusicNextPanelSize.Height.ToString() + "</MusicRequest_Height>");
                SendXmlRowRows.Add(@"<MusicRequest_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayMusicNextFontColor.R,
                    Properties.Settings.Default.LocationDisplayMusicNextFontColor.G,
                    Properties.Settings.Default.LocationDisplayMusicNextFontColor.B) + "</MusicRequest_Color>");
                SendXmlRowRows.Add(@"<MusicRequest_ScrollCheck>" + Properties.Settings.Default.LocationDisplayMusicNextScrollCheck.ToString() + "</MusicRequest_ScrollCheck>");
                SendXmlRowRows.Add(@"<MusicRequest_Scroll>" + Properties.Settings.Default.LocationDisplayMusicNextPanelSize.Width.ToString() + "</MusicRequest_Scroll>");
                SendXmlRowRows.Add(@"<MusicRequest_View>" + Properties.Settings.Default.LocationDisplayMusicNextView.ToString() + "</MusicRequest_View>");

                // Square brackets in the time text are replaced with full-width brackets before
                // encoding. For example, "[01:23/04:56]" is sent as "［01:23/04:56］". Other
                // characters pass through HtmlEncode as usual.
                SendXmlRowRows.Add(@"<MusicTime>" + HttpUtility.HtmlEncode(JukeboxTime.Text.Replace("[", "［").Replace("]", "］")) + "</MusicTime>");
                SendXmlRowRows.Add(@"<MusicTime_Font>" + Properties.Settings.Default.LocationDisplayMusicTimeFont.FontFamily.GetName(lcid) + "</MusicTime_Font>");
                SendXmlRowRows.Add(@"<MusicTime_Size>" + (Properties.Settings.Default.LocationDisplayMusicTimeFont.Size * (1.33357)).ToString() + "</MusicTime_Size>");
                SendXmlRowRows.Add(@"<MusicTime_Bold>" + Properties.Settings.Default.LocationDisplayMusicTimeFont.Bold.ToString() + "</MusicTime_Bold>");
                SendXmlRowRows.Add(@"<MusicTime_Italic>" + Properties.Settings.Default.LocationDisplayMusicTimeFont.Italic.ToString() + "</MusicTime_Italic>");
                SendXmlRowRows.Add(@"<MusicTime_X>" + Properties.Settings.Default.LocationDisplayMusicTimeLocation.X.ToString() + "</MusicTime_X>");
                SendXmlRowRows.Add(@"<MusicTime_Y>" + Properties.Settings.Default.LocationDisplayMusicTimeLocation.Y.ToString() + "</MusicTime_Y>");
                SendXmlRowRows.Add(@"<MusicTime_Width>" + Properties.Settings.Default.LocationDisplayMusicTimeSize.Width.ToString() + "</MusicTime_Width>");
                SendXmlRowRows.Add(@"<MusicTime_Height>" + Properties.Settings.Default.LocationDisplayMusicTimeSize.Height.ToString() + "</MusicTime_Height>");
                SendXmlRowRows.Add(@"<MusicTime_Color>0x" + string.Format("{0:X2}{1:X2}{2:X2}",
                    Properties.Settings.Default.LocationDisplayMusicTimeFontColor.R,
                    Properties.Settings.Default.LocationDisplayMusicTimeFontColor.G,
                    Properties.Settings.Default.LocationDisplayMusicTimeFontColor.B) + "</MusicTime_Color>");
                SendXmlRowRows.Add(@"<MusicTime_View>" + Properties.Settings.Default.LocationDisplayMusicTimeView.ToString() + "</MusicTime_View>");
                SendXmlRowRows.Add(@"<MusicTime_Align>" + Properties.Settings.Default.LocationDisplayMusicTimeAlign.ToString() + "</MusicTime_Align>");

                // The image-change flag is written before it is cleared on the next line. This
                // call therefore sends its current value, and later calls send "False" until
                // something sets the flag again.
                SendXmlRowRows.Add(@"<ImageChane>" + Properties.Settings.Default.FLDImageChane.ToString() + "</ImageChane>");
                // DateTime.Now.Ticks counts 100-nanosecond intervals and is written as a plain
                // integer. Two calls made at different moments therefore send different ImageFile
                // values.
                SendXmlRowRows.Add(@"<ImageFile>" + DateTime.Now.Ticks + "</ImageFile>");
                // Clearing the flag here makes its "True" state reach exactly one document. It
                // changes only the in-memory settings object, since nothing in this method saves
                // settings. If an earlier row threw, this line is skipped and the flag stays set.
                Properties.Settings.Default.FLDImageChane = false;

                // The closing root tag is added last, so on the success path the rows form one
                // well-nested LocationDisplay element.
                SendXmlRowRows.Add("</LocationDisplay>");
                // Rows are appended one after another with no separator. The result is a single
                // unbroken string of elements in the order the set yields them, and each row is
                // complete in itself, so every opening tag keeps its own closing tag.
                foreach (string Row in SendXmlRowRows)
                {
                    Xml += Row.ToString();
                }
            }
            catch
            {
            }
            // Returns the full document on success. If any step above failed, it returns the
            // initial empty string instead, so callers should check for an empty result before
            // sending.
            return Xml;
        }
    }
}
