/*
 * Writes a fixed layout named Skin3 for the LocationDisplay form into Properties.Settings.Default
 * and then calls JacketReset and View. Skin3Reset runs straight through with no branches or reads,
 * so calling it twice leaves the same values. Each display element gets some mix of font, font
 * color, location, size and a View flag, set as one block per element. Text elements with a
 * PanelSize also get a ScrollCheck flag, while those with a plain Size get an Align flag. The skin
 * name and the two calls come last, after every value is assigned.
 */
using System.Drawing;
using System.Device.Location;
using System.Windows.Forms;
using System.Net.Http;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace Broadcast
{
    public partial class LocationDisplay : Form
    {
        /// <summary>
        /// Each assignment replaces whatever the user or another skin left in that setting, so
        /// after this call none of the settings it covers keep earlier values. Assignments to
        /// Properties.Settings.Default change only the in-memory values until Settings.Save is
        /// called, and this method does not call it. Apart from the last three statements, the
        /// order of the blocks does not matter, because no block reads a value that another one
        /// writes.
        /// </summary>
        public void Skin3Reset()
        {
            // The form is 657 by 93, and every visible element placed below fits inside it. For
            // example, the rightmost text element ends at 567 + 80 = 647, and the lowest one ends
            // at 36 + 17 = 53.
            Properties.Settings.Default.LocationDisplaySize = new System.Drawing.Size(657, 93);

            // Both gray-scale flags are cleared here, so this skin starts with them off no matter
            // what the previous skin set.
            Properties.Settings.Default.GrayScale = false;
            Properties.Settings.Default.WeatherIconGrayScale = false;

            // === アドレス表示 ===
            Properties.Settings.Default.LocationDisplayAddressFont = new System.Drawing.Font("メイリオ", 13.0f, System.Drawing.FontStyle.Bold);
            // The address panel spans x 113 to 113 + 342 = 455 and y 17 to 45. It is the widest
            // element in the second band of the layout.
            Properties.Settings.Default.LocationDisplayAddressFontColor = System.Drawing.Color.White;
            Properties.Settings.Default.LocationDisplayAddressLocation = new System.Drawing.Point(113, 17);
            Properties.Settings.Default.LocationDisplayAddressPanelSize = new System.Drawing.Size(342, 28);
            // Elements sized with PanelSize carry a ScrollCheck flag, while elements sized with
            // Size carry an Align flag instead. Keep that pairing when you add an element to this
            // skin.
            Properties.Settings.Default.LocationDisplayAddressScrollCheck = true;
            Properties.Settings.Default.LocationDisplayAddressView = true;

            // === 現在道路表示 ===
            Properties.Settings.Default.LocationDisplayRouteFont = new System.Drawing.Font("メイリオ", 10.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayRouteFontColor = System.Drawing.Color.White;
            // The route panel starts at x 458, 3 pixels after the address panel ends at 455.
            // Widening the address panel beyond 345 pixels, or moving it right, would make the two
            // overlap.
            Properties.Settings.Default.LocationDisplayRouteLocation = new System.Drawing.Point(458, 20);
            Properties.Settings.Default.LocationDisplayRoutePanelSize = new System.Drawing.Size(133, 20);
            Properties.Settings.Default.LocationDisplayRouteScrollCheck = true;
            Properties.Settings.Default.LocationDisplayRouteView = true;

            // === 情報表示 ===
            Properties.Settings.Default.LocationDisplayInformationFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            // Color.FromArgb with three arguments sets alpha to 255, so this and the other custom
            // colors in this method are fully opaque.
            Properties.Settings.Default.LocationDisplayInformationFontColor = System.Drawing.Color.FromArgb(136, 253, 199);
            Properties.Settings.Default.LocationDisplayInformationLocation = new System.Drawing.Point(69, 37);
            // The information strip spans x 69 to 69 + 528 = 597 and y 37 to 37 + 14 = 51. It runs
            // under both the address and route panels.
            Properties.Settings.Default.LocationDisplayInformationPanelSize = new System.Drawing.Size(528, 14);
            // Unlike the address and route panels, the information strip has ScrollCheck set to
            // false.
            Properties.Settings.Default.LocationDisplayInformationScrollCheck = false;
            Properties.Settings.Default.LocationDisplayInformationView = true;

            // === 天気予報表示 ===
            Properties.Settings.Default.LocationDisplayWeatherFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayWeatherFontColor = System.Drawing.Color.White;
            // In this skin, every element whose View flag is false sits at (0, 0), and only
            // visible elements get real coordinates. Turning one of these on therefore also needs
            // a Location here, or it will share the origin with the other parked elements.
            Properties.Settings.Default.LocationDisplayWeatherLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.LocationDisplayWeatherSize = new System.Drawing.Size(130, 17);
            // Hidden elements still get a full set of font, size and Align values, so every
            // setting this skin covers has a defined value.
            Properties.Settings.Default.LocationDisplayWeatherView = false;
            Properties.Settings.Default.LocationDisplayWeatherAlign = true;

            // === 天気予報アイコン表示 ===
            Properties.Settings.Default.LocationDisplayWeatherIconLocation = new System.Drawing.Point(0, 0);
            // The weather icon block has no font or color settings, only position, a 24 by 24 size
            // and visibility.
            Properties.Settings.Default.LocationDisplayWeatherIconSize = new System.Drawing.Size(24, 24);
            Properties.Settings.Default.LocationDisplayWeatherIconView = false;

            // === 体感温度表示 ===
            Properties.Settings.Default.LocationDisplayTemperatureFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayTemperatureFontColor = System.Drawing.Color.White;
            Properties.Settings.Default.LocationDisplayTemperatureLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.LocationDisplayTemperatureSize = new System.Drawing.Size(42, 17);
            Properties.Settings.Default.LocationDisplayTemperatureView = false;
            Properties.Settings.Default.LocationDisplayTemperatureAlign = false;

            // === 湿度表示 ===
            Properties.Settings.Default.LocationDisplayHumidityFont = new System.Drawing.Font("メイリオ", 16.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayHumidityFontColor = System.Drawing.Color.White;
            Properties.Settings.Default.LocationDisplayHumidityLocation = new System.Drawing.Point(0, 0);
            // The humidity, precipitation and wind blocks share a 16 point font with a height of
            // 32. All three are hidden in this skin.
            Properties.Settings.Default.LocationDisplayHumiditySize = new System.Drawing.Size(85, 32);
            Properties.Settings.Default.LocationDisplayHumidityView = false;
            Properties.Settings.Default.LocationDisplayHumidityAlign = true;

            // === 降水量表示 ===
            Properties.Settings.Default.LocationDisplayPrecipitationFont = new System.Drawing.Font("メイリオ", 16.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayPrecipitationFontColor = System.Drawing.Color.White;
            Properties.Settings.Default.LocationDisplayPrecipitationLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.LocationDisplayPrecipitationSize = new System.Drawing.Size(127, 32);
            Properties.Settings.Default.LocationDisplayPrecipitationView = false;
            Properties.Settings.Default.LocationDisplayPrecipitationAlign = true;

            // === 風速表示 ===
            Properties.Settings.Default.LocationDisplayWindFont = new System.Drawing.Font("メイリオ", 16.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayWindFontColor = System.Drawing.Color.White;
            Properties.Settings.Default.LocationDisplayWindLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.LocationDisplayWindSize = new System.Drawing.Size(188, 32);
            Properties.Settings.Default.LocationDisplayWindView = false;
            Properties.Settings.Default.LocationDisplayWindAlign = true;

            // === 経過時間表示 ===
            Properties.Settings.Default.LocationDisplayElapsedTimeFont = new System.Drawing.Font("メイリオ", 14.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayElapsedTimeFontColor = System.Drawing.Color.White;
            // The elapsed-time label spans x 3 to 3 + 106 = 109, which leaves a 4 pixel gap before
            // the address panel at 113.
            Properties.Settings.Default.LocationDisplayElapsedTimeLocation = new System.Drawing.Point(3, 15);
            Properties.Settings.Default.LocationDisplayElapsedTimeSize = new System.Drawing.Size(106, 24);
            Properties.Settings.Default.LocationDisplayElapsedTimeView = true;

            // === 終了(T-20)表示 ===
            Properties.Settings.Default.LocationDisplayEndTimeFont = new System.Drawing.Font("メイリオ", 9.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayEndTimeFontColor = System.Drawing.Color.FromArgb(239, 237, 128);
            // The end-time label starts at y 36 and ends at 36 + 17 = 53, the lowest bottom edge
            // of any visible element in this skin.
            Properties.Settings.Default.LocationDisplayEndTimeLocation = new System.Drawing.Point(6, 36);
            Properties.Settings.Default.LocationDisplayEndTimeSize = new System.Drawing.Size(66, 17);
            Properties.Settings.Default.LocationDisplayEndTimeView = true;

            // === 現在時表示 ===
            Properties.Settings.Default.LocationDisplayNowTimeFont = new System.Drawing.Font("メイリオ", 7.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayNowTimeFontColor = System.Drawing.Color.White;
            // The now-time, elapsed-time and end-time labels form the left column. Their x
            // positions are between 3 and 6, stacked at y 5, 15 and 36.
            Properties.Settings.Default.LocationDisplayNowTimeLocation = new System.Drawing.Point(5, 5);
            Properties.Settings.Default.LocationDisplayNowTimeSize = new System.Drawing.Size(128, 15);
            Properties.Settings.Default.LocationDisplayNowTimeView = true;

            // === 経過数表示 ===
            Properties.Settings.Default.LocationDisplayCountFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayCountFontColor = System.Drawing.Color.White;
            Properties.Settings.Default.LocationDisplayCountLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.LocationDisplayCountSize = new System.Drawing.Size(65, 17);
            Properties.Settings.Default.LocationDisplayCountView = false;
            Properties.Settings.Default.LocationDisplayCountAlign = true;

            // === コメント数表示 ===
            Properties.Settings.Default.LocationDisplayCommentFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayCommentFontColor = System.Drawing.Color.White;
            Properties.Settings.Default.LocationDisplayCommentLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.LocationDisplayCommentSize = new System.Drawing.Size(62, 17);
            Properties.Settings.Default.LocationDisplayCommentView = false;
            Properties.Settings.Default.LocationDisplayCommentAlign = true;

            // === 上り速度表示 ===
            Properties.Settings.Default.LocationDisplayUpSpeedFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayUpSpeedFontColor = System.Drawing.Color.FromArgb(145, 212, 243);
            // The up-speed label opens the top row at y 4. Down speed, high load, CPU, music
            // title, music artist and music time also use y 4, so changing that row's height means
            // editing all seven locations.
            Properties.Settings.Default.LocationDisplayUpSpeedLocation = new System.Drawing.Point(83, 4);
            Properties.Settings.Default.LocationDisplayUpSpeedSize = new System.Drawing.Size(100, 23);
            Properties.Settings.Default.LocationDisplayUpSpeedView = true;
            Properties.Settings.Default.LocationDisplayUpSpeedAlign = true;

            // === 下り速度表示 ===
            Properties.Settings.Default.LocationDisplayDownSpeedFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayDownSpeedFontColor = System.Drawing.Color.FromArgb(242, 169, 147);
            // The down-speed label starts at x 150, and its 100 pixel width carries it to 250,
            // just before the high-load label at 254.
            Properties.Settings.Default.LocationDisplayDownSpeedLocation = new System.Drawing.Point(150, 4);
            Properties.Settings.Default.LocationDisplayDownSpeedSize = new System.Drawing.Size(100, 23);
            Properties.Settings.Default.LocationDisplayDownSpeedView = true;
            Properties.Settings.Default.LocationDisplayDownSpeedAlign = true;

            // === 方角表示 ===
            Properties.Settings.Default.LocationDisplayDirectionFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayDirectionFontColor = System.Drawing.Color.White;
            Properties.Settings.Default.LocationDisplayDirectionLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.LocationDisplayDirectionSize = new System.Drawing.Size(69, 17);
            Properties.Settings.Default.LocationDisplayDirectionView = false;
            Properties.Settings.Default.LocationDisplayDirectionAlign = false;

            // === 速度表示 ===
            Properties.Settings.Default.LocationDisplaySpeedFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplaySpeedFontColor = System.Drawing.Color.White;
            Properties.Settings.Default.LocationDisplaySpeedLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.LocationDisplaySpeedSize = new System.Drawing.Size(73, 17);
            Properties.Settings.Default.LocationDisplaySpeedView = false;
            Properties.Settings.Default.LocationDisplaySpeedAlign = true;

            // === 高負荷(GIGA)表示 ===
            Properties.Settings.Default.LocationDisplayHighFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayHighFontColor = System.Drawing.Color.FromArgb(98, 240, 95);
            // The high-load label spans x 254 to 254 + 62 = 316, exactly where the CPU label
            // starts. Widening it without moving the CPU label makes the two touch or overlap.
            Properties.Settings.Default.LocationDisplayHighLocation = new System.Drawing.Point(254, 4);
            Properties.Settings.Default.LocationDisplayHighSize = new System.Drawing.Size(62, 14);
            Properties.Settings.Default.LocationDisplayHighView = true;
            Properties.Settings.Default.LocationDisplayHighAlign = true;

            // === CPU使用率表示 ===
            Properties.Settings.Default.LocationDisplayCPUFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayCPUFontColor = System.Drawing.Color.FromArgb(203, 202, 80);
            // The CPU label ends at 316 + 42 = 358, leaving 14 pixels before the music title at
            // 372.
            Properties.Settings.Default.LocationDisplayCPULocation = new System.Drawing.Point(316, 4);
            Properties.Settings.Default.LocationDisplayCPUSize = new System.Drawing.Size(42, 17);
            Properties.Settings.Default.LocationDisplayCPUView = true;
            Properties.Settings.Default.LocationDisplayCPUAlign = true;

            // === バッテリー表示 ===
            Properties.Settings.Default.LocationDisplayBatteryFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayBatteryFontColor = System.Drawing.Color.White;
            Properties.Settings.Default.LocationDisplayBatteryLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.LocationDisplayBatterySize = new System.Drawing.Size(42, 17);
            Properties.Settings.Default.LocationDisplayBatteryView = false;
            // The battery block follows the same pattern as the other hidden elements: it sits at
            // the origin and keeps Align set to true.
            Properties.Settings.Default.LocationDisplayBatteryAlign = true;

            // === ジャケットサイズ表示 ===
            Properties.Settings.Default.LocationDisplayJacketLocation = new System.Drawing.Point(604, 20);
            Properties.Settings.Default.LocationDisplayJacketSize = new System.Drawing.Size(30, 30);
            Properties.Settings.Default.LocationDisplayJacketView = true;

            // === 曲名表示 ===
            Properties.Settings.Default.LocationDisplayMusicTitleFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            // The music title, artist, album and next blocks all use the same color, (255, 255,
            // 128), so recoloring the music text means changing all four.
            Properties.Settings.Default.LocationDisplayMusicTitleFontColor = System.Drawing.Color.FromArgb(255, 255, 128);
            Properties.Settings.Default.LocationDisplayMusicTitleLocation = new System.Drawing.Point(372, 4);
            // The title panel spans x 372 to 372 + 95 = 467, leaving 12 pixels before the artist
            // panel at 479.
            Properties.Settings.Default.LocationDisplayMusicTitlePanelSize = new System.Drawing.Size(95, 23);
            Properties.Settings.Default.LocationDisplayMusicTitleScrollCheck = true;
            Properties.Settings.Default.LocationDisplayMusicTitleView = true;

            // === アーティスト表示 ===
            Properties.Settings.Default.LocationDisplayMusicArtistFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayMusicArtistFontColor = System.Drawing.Color.FromArgb(255, 255, 128);
            Properties.Settings.Default.LocationDisplayMusicArtistLocation = new System.Drawing.Point(479, 4);
            Properties.Settings.Default.LocationDisplayMusicArtistPanelSize = new System.Drawing.Size(95, 17);
            // Like the title, the artist panel scrolls, so text longer than its 95 pixel width is
            // handled by scrolling rather than by widening the panel.
            Properties.Settings.Default.LocationDisplayMusicArtistScrollCheck = true;
            Properties.Settings.Default.LocationDisplayMusicArtistView = true;

            // === アルバム表示 ===
            Properties.Settings.Default.LocationDisplayMusicAlbumFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayMusicAlbumFontColor = System.Drawing.Color.FromArgb(255, 255, 128);
            Properties.Settings.Default.LocationDisplayMusicAlbumLocation = new System.Drawing.Point(0, 0);
            // The album and next panels keep the same 95 by 17 size as the artist panel even
            // though both are hidden in this skin.
            Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize = new System.Drawing.Size(95, 17);
            Properties.Settings.Default.LocationDisplayMusicAlbumScrollCheck = true;
            Properties.Settings.Default.LocationDisplayMusicAlbumView = false;

            // === ネクスト表示 ===
            Properties.Settings.Default.LocationDisplayMusicNextFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayMusicNextFontColor = System.Drawing.Color.FromArgb(255, 255, 128);
            Properties.Settings.Default.LocationDisplayMusicNextLocation = new System.Drawing.Point(0, 0);
            Properties.Settings.Default.LocationDisplayMusicNextPanelSize = new System.Drawing.Size(95, 17);
            Properties.Settings.Default.LocationDisplayMusicNextScrollCheck = true;
            Properties.Settings.Default.LocationDisplayMusicNextView = false;

            // === 再生残り時間表示 ===
            Properties.Settings.Default.LocationDisplayMusicTimeFont = new System.Drawing.Font("メイリオ", 8.0f, System.Drawing.FontStyle.Bold);
            Properties.Settings.Default.LocationDisplayMusicTimeFontColor = System.Drawing.Color.FromArgb(250, 192, 61);
            // The music-time label at x 567 with width 80 ends at 647, 10 pixels inside the 657
            // pixel form width. It is the rightmost text element in this skin.
            Properties.Settings.Default.LocationDisplayMusicTimeLocation = new System.Drawing.Point(567, 4);
            Properties.Settings.Default.LocationDisplayMusicTimeSize = new System.Drawing.Size(80, 17);
            Properties.Settings.Default.LocationDisplayMusicTimeView = true;
            // Music time, temperature and direction are the only elements in this skin whose Align
            // flag is false.
            Properties.Settings.Default.LocationDisplayMusicTimeAlign = false;

            // === 使用スキン ===
            Properties.Settings.Default.LocationDisplayFile = "Skin3";
            // JacketReset and View run only after every setting above, including the skin name,
            // has been assigned. If they read these settings, they see this skin's complete set
            // rather than a mix of old and new values. Moving either call earlier would break that
            // ordering.
            JacketReset();
            // View is the last statement, so anything it does with these settings uses the final
            // values this method assigned.
            View();

        }

    }
}
