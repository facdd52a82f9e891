/*
 * Loads one fixed layout preset into the application settings for the location display form: a 656
 * by 120 window, plus, for each display element, its font, color, position, size and visibility.
 * Text elements in fixed panels also get a scroll flag, and most other text elements get an align
 * flag. Jacket and weather icon entries carry only position, size and visibility, and the three
 * time entries carry no align or scroll flag. The method only writes Settings.Default values in
 * sequence and does not save them. It then records the preset name and calls JacketReset and View,
 * so both run after every value has been written.
 */
using Broadcast.Properties;
using CoordinateSharp;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Management;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class LocationDisplay : Form
    {
        /// <summary>
        /// Overwrites every layout value this preset covers, whatever was set before, so any
        /// earlier per-element edits are lost. A field added to the form but not assigned here
        /// keeps its previous value when this preset is applied.
        /// </summary>
        public void Skin2Reset()
        {
            // Visible elements below reach at most x 644 (music time at 564 plus width 80) and y
            // 80 (bottom row at 63 plus height 17), so the 656 by 120 window holds them with
            // margin on the right and bottom.
            Settings.Default.LocationDisplaySize = new Size(656, 120);
            // Both grayscale switches are cleared, so the preset always shows colored output even
            // if the user had turned grayscale on.
            Settings.Default.GrayScale = false;
            Settings.Default.WeatherIconGrayScale = false;

            // Every font in this preset uses the same family name. If that family is not
            // installed, the GDI+ Font constructor substitutes a default family rather than
            // failing, so the layout still loads with different glyph widths.
            Settings.Default.LocationDisplayAddressFont = new Font("メイリオ", 14, FontStyle.Bold);
            Settings.Default.LocationDisplayAddressFontColor = Color.FromArgb(255, 255, 162);
            // The address panel spans x 4 to 444 on the top row, and the route panel starts at x
            // 450, leaving a 6 pixel gap. Widening the address panel past 446 would run it into
            // the route text.
            Settings.Default.LocationDisplayAddressLocation = new Point(4, 1);
            Settings.Default.LocationDisplayAddressPanelSize = new Size(440, 28);
            // Scrolling is enabled for the address panel because it is a fixed 440 pixel wide box,
            // and long text would otherwise be clipped.
            Settings.Default.LocationDisplayAddressScrollCheck = true;
            Settings.Default.LocationDisplayAddressView = true;

            Settings.Default.LocationDisplayRouteFont = new Font("メイリオ", 10, FontStyle.Bold);
            Settings.Default.LocationDisplayRouteFontColor = Color.FromArgb(255, 255, 162);
            // Route ends at x 634 (450 plus 184), matching the right edge of the information line
            // and the music title panel.
            Settings.Default.LocationDisplayRouteLocation = new Point(450, 5);
            Settings.Default.LocationDisplayRoutePanelSize = new Size(184, 20);
            Settings.Default.LocationDisplayRouteScrollCheck = true;
            Settings.Default.LocationDisplayRouteView = true;

            Settings.Default.LocationDisplayInformationFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayInformationFontColor = Color.White;
            // The information line runs from x 5 to 634 (629 wide) across the full content width,
            // starting at y 24. Unlike the address and route panels, it does not scroll.
            Settings.Default.LocationDisplayInformationLocation = new Point(5, 24);
            Settings.Default.LocationDisplayInformationPanelSize = new Size(629, 14);
            Settings.Default.LocationDisplayInformationScrollCheck = false;
            Settings.Default.LocationDisplayInformationView = true;

            Settings.Default.LocationDisplayWeatherFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayWeatherFontColor = Color.White;
            // Weather, its icon, temperature, humidity, precipitation and wind are all hidden in
            // this preset. Their positions are left at 0,0 and only the sizes and fonts are set,
            // so turning one on later puts it at the top-left corner until it is moved.
            Settings.Default.LocationDisplayWeatherLocation = new Point(0, 0);
            Settings.Default.LocationDisplayWeatherSize = new Size(130, 17);
            Settings.Default.LocationDisplayWeatherView = false;
            // The align flags differ per element. Weather, humidity, precipitation and wind get
            // true, while temperature gets false.
            Settings.Default.LocationDisplayWeatherAlign = true;

            Settings.Default.LocationDisplayWeatherIconLocation = new Point(0, 0);
            Settings.Default.LocationDisplayWeatherIconSize = new Size(24, 24);
            Settings.Default.LocationDisplayWeatherIconView = false;

            Settings.Default.LocationDisplayTemperatureFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayTemperatureFontColor = Color.White;
            Settings.Default.LocationDisplayTemperatureLocation = new Point(0, 0);
            Settings.Default.LocationDisplayTemperatureSize = new Size(42, 17);
            Settings.Default.LocationDisplayTemperatureView = false;
            Settings.Default.LocationDisplayTemperatureAlign = false;

            Settings.Default.LocationDisplayHumidityFont = new Font("メイリオ", 16, FontStyle.Bold);
            Settings.Default.LocationDisplayHumidityFontColor = Color.White;
            Settings.Default.LocationDisplayHumidityLocation = new Point(0, 0);
            Settings.Default.LocationDisplayHumiditySize = new Size(85, 32);
            Settings.Default.LocationDisplayHumidityView = false;
            Settings.Default.LocationDisplayHumidityAlign = true;

            Settings.Default.LocationDisplayPrecipitationFont = new Font("メイリオ", 16, FontStyle.Bold);
            Settings.Default.LocationDisplayPrecipitationFontColor = Color.White;
            Settings.Default.LocationDisplayPrecipitationLocation = new Point(0, 0);
            Settings.Default.LocationDisplayPrecipitationSize = new Size(127, 32);
            Settings.Default.LocationDisplayPrecipitationView = false;
            Settings.Default.LocationDisplayPrecipitationAlign = true;

            Settings.Default.LocationDisplayWindFont = new Font("メイリオ", 16, FontStyle.Bold);
            Settings.Default.LocationDisplayWindFontColor = Color.White;
            Settings.Default.LocationDisplayWindLocation = new Point(0, 0);
            Settings.Default.LocationDisplayWindSize = new Size(188, 32);
            Settings.Default.LocationDisplayWindView = false;
            Settings.Default.LocationDisplayWindAlign = true;

            // Elapsed, end and current time make up the left block. Elapsed time spans x 4 to 110
            // at y 41, end time starts at x 108 at y 46, and current time sits below at y 63 from
            // x 5 to 139.
            Settings.Default.LocationDisplayElapsedTimeFont = new Font("メイリオ", 14, FontStyle.Bold);
            Settings.Default.LocationDisplayElapsedTimeFontColor = Color.FromArgb(255, 255, 162);
            Settings.Default.LocationDisplayElapsedTimeLocation = new Point(4, 41);
            Settings.Default.LocationDisplayElapsedTimeSize = new Size(106, 24);
            Settings.Default.LocationDisplayElapsedTimeView = true;

            Settings.Default.LocationDisplayEndTimeFont = new Font("メイリオ", 9, FontStyle.Bold);
            // End time is the only element given this orange color. Most other highlighted text
            // uses the pale yellow 255,255,162 shared with address, route, elapsed time and music
            // title.
            Settings.Default.LocationDisplayEndTimeFontColor = Color.FromArgb(250, 192, 61);
            Settings.Default.LocationDisplayEndTimeLocation = new Point(108, 46);
            Settings.Default.LocationDisplayEndTimeSize = new Size(66, 17);
            Settings.Default.LocationDisplayEndTimeView = true;

            Settings.Default.LocationDisplayNowTimeFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayNowTimeFontColor = Color.White;
            Settings.Default.LocationDisplayNowTimeLocation = new Point(5, 63);
            Settings.Default.LocationDisplayNowTimeSize = new Size(134, 17);
            Settings.Default.LocationDisplayNowTimeView = true;

            Settings.Default.LocationDisplayCountFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayCountFontColor = Color.White;
            // Count and comment are hidden with 0,0 locations, like the weather group, so only
            // their fonts and sizes are meaningful until they are enabled.
            Settings.Default.LocationDisplayCountLocation = new Point(0, 0);
            Settings.Default.LocationDisplayCountSize = new Size(65, 17);
            Settings.Default.LocationDisplayCountView = false;
            Settings.Default.LocationDisplayCountAlign = true;

            Settings.Default.LocationDisplayCommentFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayCommentFontColor = Color.White;
            Settings.Default.LocationDisplayCommentLocation = new Point(0, 0);
            Settings.Default.LocationDisplayCommentSize = new Size(62, 17);
            Settings.Default.LocationDisplayCommentView = false;
            Settings.Default.LocationDisplayCommentAlign = true;

            // Upload and download speeds sit side by side at y 44, spanning x 180 to 280 and 290
            // to 390. Each gets its own light tint, blue for up and a pink-orange for down, so the
            // two can be told apart.
            Settings.Default.LocationDisplayUpSpeedFont = new Font("メイリオ", 11, FontStyle.Bold);
            Settings.Default.LocationDisplayUpSpeedFontColor = Color.FromArgb(186, 227, 249);
            Settings.Default.LocationDisplayUpSpeedLocation = new Point(180, 44);
            Settings.Default.LocationDisplayUpSpeedSize = new Size(100, 23);
            Settings.Default.LocationDisplayUpSpeedView = true;
            Settings.Default.LocationDisplayUpSpeedAlign = true;

            Settings.Default.LocationDisplayDownSpeedFont = new Font("メイリオ", 11, FontStyle.Bold);
            Settings.Default.LocationDisplayDownSpeedFontColor = Color.FromArgb(248, 197, 172);
            Settings.Default.LocationDisplayDownSpeedLocation = new Point(290, 44);
            Settings.Default.LocationDisplayDownSpeedSize = new Size(100, 23);
            Settings.Default.LocationDisplayDownSpeedView = true;
            Settings.Default.LocationDisplayDownSpeedAlign = true;

            // The bottom row at y 63 is laid out left to right. Direction at 148, altitude-style
            // high value at 224, CPU at 296, battery at 348, artist at 438 and music time at 564,
            // each 17 pixels high.
            Settings.Default.LocationDisplayDirectionFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayDirectionFontColor = Color.White;
            Settings.Default.LocationDisplayDirectionLocation = new Point(148, 63);
            Settings.Default.LocationDisplayDirectionSize = new Size(69, 17);
            Settings.Default.LocationDisplayDirectionView = true;
            Settings.Default.LocationDisplayDirectionAlign = false;

            Settings.Default.LocationDisplaySpeedFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplaySpeedFontColor = Color.White;
            // Speed is hidden here, so the slot between direction and the high value is left to
            // those two fields.
            Settings.Default.LocationDisplaySpeedLocation = new Point(0, 0);
            Settings.Default.LocationDisplaySpeedSize = new Size(73, 17);
            Settings.Default.LocationDisplaySpeedView = false;
            Settings.Default.LocationDisplaySpeedAlign = true;

            Settings.Default.LocationDisplayHighFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayHighFontColor = Color.White;
            Settings.Default.LocationDisplayHighLocation = new Point(224, 63);
            Settings.Default.LocationDisplayHighSize = new Size(62, 17);
            Settings.Default.LocationDisplayHighView = true;
            Settings.Default.LocationDisplayHighAlign = true;

            Settings.Default.LocationDisplayCPUFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayCPUFontColor = Color.White;
            // CPU and battery are both 42 pixels wide with a 10 pixel step between them (296 to
            // 338, then 348 to 390). Their right edge lines up with the download speed above at
            // 390.
            Settings.Default.LocationDisplayCPULocation = new Point(296, 63);
            Settings.Default.LocationDisplayCPUSize = new Size(42, 17);
            Settings.Default.LocationDisplayCPUView = true;
            Settings.Default.LocationDisplayCPUAlign = true;

            Settings.Default.LocationDisplayBatteryFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayBatteryFontColor = Color.White;
            Settings.Default.LocationDisplayBatteryLocation = new Point(348, 63);
            Settings.Default.LocationDisplayBatterySize = new Size(42, 17);
            Settings.Default.LocationDisplayBatteryView = true;
            Settings.Default.LocationDisplayBatteryAlign = true;

            // The jacket image is 32 by 32 at x 401 to 433 and y 45 to 77. It sits just left of
            // the music title at x 437, so the title text begins 4 pixels after the image.
            Settings.Default.LocationDisplayJacketLocation = new Point(401, 45);
            Settings.Default.LocationDisplayJacketSize = new Size(32, 32);
            Settings.Default.LocationDisplayJacketView = true;

            Settings.Default.LocationDisplayMusicTitleFont = new Font("メイリオ", 11, FontStyle.Bold);
            Settings.Default.LocationDisplayMusicTitleFontColor = Color.FromArgb(255, 255, 162);
            // The music title panel spans x 437 to 634 and scrolls, because song titles commonly
            // exceed 197 pixels at this font size.
            Settings.Default.LocationDisplayMusicTitleLocation = new Point(437, 44);
            Settings.Default.LocationDisplayMusicTitlePanelSize = new Size(197, 23);
            Settings.Default.LocationDisplayMusicTitleScrollCheck = true;
            Settings.Default.LocationDisplayMusicTitleView = true;

            Settings.Default.LocationDisplayMusicArtistFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayMusicArtistFontColor = Color.White;
            Settings.Default.LocationDisplayMusicArtistLocation = new Point(438, 63);
            // Artist runs from x 438 to 565 and music time starts at 564, so the two bottom-right
            // fields meet with a single pixel of overlap.
            Settings.Default.LocationDisplayMusicArtistPanelSize = new Size(127, 17);
            Settings.Default.LocationDisplayMusicArtistScrollCheck = true;
            Settings.Default.LocationDisplayMusicArtistView = true;

            Settings.Default.LocationDisplayMusicAlbumFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayMusicAlbumFontColor = Color.White;
            // Album and next track are hidden in this preset, with the same scroll and size
            // settings as artist, so enabling either only needs a position.
            Settings.Default.LocationDisplayMusicAlbumLocation = new Point(0, 0);
            Settings.Default.LocationDisplayMusicAlbumPanelSize = new Size(127, 17);
            Settings.Default.LocationDisplayMusicAlbumScrollCheck = true;
            Settings.Default.LocationDisplayMusicAlbumView = false;

            Settings.Default.LocationDisplayMusicNextFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayMusicNextFontColor = Color.White;
            Settings.Default.LocationDisplayMusicNextLocation = new Point(0, 0);
            Settings.Default.LocationDisplayMusicNextPanelSize = new Size(127, 17);
            Settings.Default.LocationDisplayMusicNextScrollCheck = true;
            Settings.Default.LocationDisplayMusicNextView = false;

            Settings.Default.LocationDisplayMusicTimeFont = new Font("メイリオ", 8, FontStyle.Bold);
            Settings.Default.LocationDisplayMusicTimeFontColor = Color.White;
            Settings.Default.LocationDisplayMusicTimeLocation = new Point(564, 63);
            Settings.Default.LocationDisplayMusicTimeSize = new Size(80, 17);
            Settings.Default.LocationDisplayMusicTimeView = true;
            // Music time is one of the few visible elements with align turned off, along with
            // direction.
            Settings.Default.LocationDisplayMusicTimeAlign = false;

            // Stores which preset is active, so other code that reads LocationDisplayFile can tell
            // this layout was applied.
            Settings.Default.LocationDisplayFile = "Skin2";
            // JacketReset and View are called only after every setting above is written. Calling
            // them earlier would make any value they read from Settings.Default come from the
            // previous layout.
            JacketReset();
            View();
        }
    }
}
