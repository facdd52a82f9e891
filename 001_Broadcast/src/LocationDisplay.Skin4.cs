/*
 * Resets the location overlay to its fourth skin preset by writing a full set of layout values
 * into Settings.Default. Those values are the canvas size, the grayscale switches, and for each
 * display item its font, colour, position, size, visibility and, where the item has one, an
 * alignment or scroll flag. Every text item uses the same bold font family in white, at sizes from
 * 8 to 16. Visible items form a top band (clock block, address, route, announcement) and one
 * status row at y 55, and unused items are hidden and parked at (0,0). Only after all values are
 * written does it set the file key to "Skin4" and call JacketReset and View, so both of them see
 * the new values.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Net.Http;
using System.Device.Location;
using System.Management;
using System.IO.Compression;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WindowsInput;
using Broadcast.Properties;

namespace Broadcast
{
    public partial class LocationDisplay : Form
    {
        #region 設定

        //スキン4
        public void Skin4Reset()
        {
            //サイズ
            Settings.Default.LocationDisplaySize = new Size(816, 115);
            // Both grayscale switches are cleared here, so a grayscale choice left by a previously
            // applied skin does not carry over into this one.
            Settings.Default.GrayScale = false;
            Settings.Default.WeatherIconGrayScale = false;

            //住所
            Settings.Default.LocationDisplayAddressFont = new Font("メイリオ", 16, FontStyle.Bold);
            Settings.Default.LocationDisplayAddressFontColor = Color.White;
            // The address runs from x 214 to 614 on the first line. Starting at 214 leaves room
            // for the clock block on the left, which ends at x 204 (EndTime at 122 plus its width
            // of 82).
            Settings.Default.LocationDisplayAddressLocation = new Point(214, 4);
            Settings.Default.LocationDisplayAddressPanelSize = new Size(400, 32);
            // Address and route scroll inside their panels. Items with a ScrollCheck flag are
            // sized through PanelSize keys, while fixed labels use Size keys.
            Settings.Default.LocationDisplayAddressScrollCheck = true;
            Settings.Default.LocationDisplayAddressView = true;

            //高速道路
            Settings.Default.LocationDisplayRouteFont = new Font("メイリオ", 10, FontStyle.Bold);
            Settings.Default.LocationDisplayRouteFontColor = Color.White;
            // The route sits to the right of the address, with an 11-pixel gap after 614, and ends
            // at 625 + 154 = 779, inside the 816-pixel width set above.
            Settings.Default.LocationDisplayRouteLocation = new Point(625, 9);
            Settings.Default.LocationDisplayRoutePanelSize = new Size(154, 20);
            Settings.Default.LocationDisplayRouteScrollCheck = true;
            Settings.Default.LocationDisplayRouteView = true;

            //アナウンス
            Settings.Default.LocationDisplayInformationFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayInformationFontColor = Color.White;
            // The announcement line starts one pixel right of the address, at y 31, and runs to
            // 215 + 568 = 783. That spans the address and route columns above it.
            Settings.Default.LocationDisplayInformationLocation = new Point(215, 31);
            Settings.Default.LocationDisplayInformationPanelSize = new Size(568, 20);
            // This is the only top-band text item with scrolling turned off.
            Settings.Default.LocationDisplayInformationScrollCheck = false;
            Settings.Default.LocationDisplayInformationView = true;

            //天気
            Settings.Default.LocationDisplayWeatherFont = new Font("メイリオ", 8f, FontStyle.Bold);
            Settings.Default.LocationDisplayWeatherFontColor = Color.White;
            // Weather, weather icon, temperature, humidity, precipitation and wind are all hidden
            // in this skin. Their positions are parked at the origin but their sizes are still
            // written, so switching one on later starts from these sizes at the top-left corner.
            Settings.Default.LocationDisplayWeatherLocation = new Point(0, 0);
            Settings.Default.LocationDisplayWeatherSize = new Size(130, 17);
            Settings.Default.LocationDisplayWeatherView = false;
            Settings.Default.LocationDisplayWeatherAlign = true;

            //天気アイコン
            Settings.Default.LocationDisplayWeatherIconLocation = new Point(0, 0);
            Settings.Default.LocationDisplayWeatherIconSize = new Size(24, 24);
            Settings.Default.LocationDisplayWeatherIconView = false;

            //気温
            Settings.Default.LocationDisplayTemperatureFont = new Font("メイリオ", 8f, FontStyle.Bold);
            Settings.Default.LocationDisplayTemperatureFontColor = Color.White;
            Settings.Default.LocationDisplayTemperatureLocation = new Point(0, 0);
            Settings.Default.LocationDisplayTemperatureSize = new Size(46, 17);
            Settings.Default.LocationDisplayTemperatureView = false;
            // Temperature is one of three items with Align false in this preset; Direction and
            // MusicTime are the other two. Every other item that has an Align key gets true.
            Settings.Default.LocationDisplayTemperatureAlign = false;

            //湿度
            Settings.Default.LocationDisplayHumidityFont = new Font("メイリオ", 16, FontStyle.Bold);
            Settings.Default.LocationDisplayHumidityFontColor = Color.White;
            Settings.Default.LocationDisplayHumidityLocation = new Point(0, 0);
            Settings.Default.LocationDisplayHumiditySize = new Size(85, 32);
            Settings.Default.LocationDisplayHumidityView = false;
            Settings.Default.LocationDisplayHumidityAlign = true;

            //降水量
            Settings.Default.LocationDisplayPrecipitationFont = new Font("メイリオ", 16, FontStyle.Bold);
            Settings.Default.LocationDisplayPrecipitationFontColor = Color.White;
            Settings.Default.LocationDisplayPrecipitationLocation = new Point(0, 0);
            Settings.Default.LocationDisplayPrecipitationSize = new Size(127, 32);
            Settings.Default.LocationDisplayPrecipitationView = false;
            Settings.Default.LocationDisplayPrecipitationAlign = true;

            //風
            Settings.Default.LocationDisplayWindFont = new Font("メイリオ", 16, FontStyle.Bold);
            Settings.Default.LocationDisplayWindFontColor = Color.White;
            Settings.Default.LocationDisplayWindLocation = new Point(0, 0);
            Settings.Default.LocationDisplayWindSize = new Size(188, 32);
            Settings.Default.LocationDisplayWindView = false;
            Settings.Default.LocationDisplayWindAlign = true;

            //経過時間
            Settings.Default.LocationDisplayElapsedTimeFont = new Font("メイリオ", 16, FontStyle.Bold);
            Settings.Default.LocationDisplayElapsedTimeFontColor = Color.White;
            // The clock block in the top-left uses three items: NowTime at (11,7), ElapsedTime at
            // (10,20) and EndTime at (122,26). Together they cover x 10 to 204 of the top band.
            Settings.Default.LocationDisplayElapsedTimeLocation = new Point(10, 20);
            Settings.Default.LocationDisplayElapsedTimeSize = new Size(116, 31);
            Settings.Default.LocationDisplayElapsedTimeView = true;

            //放送残り時間
            Settings.Default.LocationDisplayEndTimeFont = new Font("メイリオ", 11f, FontStyle.Bold);
            Settings.Default.LocationDisplayEndTimeFontColor = Color.White;
            Settings.Default.LocationDisplayEndTimeLocation = new Point(122, 26);
            Settings.Default.LocationDisplayEndTimeSize = new Size(82, 23);
            Settings.Default.LocationDisplayEndTimeView = true;

            //現在時刻
            Settings.Default.LocationDisplayNowTimeFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayNowTimeFontColor = Color.White;
            Settings.Default.LocationDisplayNowTimeLocation = new Point(11, 7);
            Settings.Default.LocationDisplayNowTimeSize = new Size(153, 18);
            Settings.Default.LocationDisplayNowTimeView = true;

            //人数
            Settings.Default.LocationDisplayCountFont = new Font("メイリオ", 8f, FontStyle.Bold);
            Settings.Default.LocationDisplayCountFontColor = Color.White;
            Settings.Default.LocationDisplayCountLocation = new Point(0, 0);
            Settings.Default.LocationDisplayCountSize = new Size(65, 17);
            // The Count and Comment items are hidden and parked at the origin, the same as the
            // weather group.
            Settings.Default.LocationDisplayCountView = false;
            Settings.Default.LocationDisplayCountAlign = true;

            //コメント
            Settings.Default.LocationDisplayCommentFont = new Font("メイリオ", 8f, FontStyle.Bold);
            Settings.Default.LocationDisplayCommentFontColor = Color.White;
            Settings.Default.LocationDisplayCommentLocation = new Point(0, 0);
            Settings.Default.LocationDisplayCommentSize = new Size(62, 17);
            Settings.Default.LocationDisplayCommentView = false;
            Settings.Default.LocationDisplayCommentAlign = true;

            //通信速度・送信
            Settings.Default.LocationDisplayUpSpeedFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayUpSpeedFontColor = Color.White;
            // The status row at y 55 runs left to right: UpSpeed 6–81, DownSpeed 90–165, CPU
            // 173–219, Battery 227–273, Direction 283–358, High 375–439, MusicTitle 453–583,
            // MusicArtist 593–708 and MusicTime 710–800. Changing one width means checking its
            // neighbour's start.
            Settings.Default.LocationDisplayUpSpeedLocation = new Point(6, 55);
            Settings.Default.LocationDisplayUpSpeedSize = new Size(75, 18);
            Settings.Default.LocationDisplayUpSpeedView = true;
            Settings.Default.LocationDisplayUpSpeedAlign = true;

            //通信速度・受信
            Settings.Default.LocationDisplayDownSpeedFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayDownSpeedFontColor = Color.White;
            // DownSpeed starts 9 pixels after UpSpeed ends at 81 and has the same 75x18 box, so
            // the two speed readings line up.
            Settings.Default.LocationDisplayDownSpeedLocation = new Point(90, 55);
            Settings.Default.LocationDisplayDownSpeedSize = new Size(75, 18);
            Settings.Default.LocationDisplayDownSpeedView = true;
            Settings.Default.LocationDisplayDownSpeedAlign = true;

            //方向
            Settings.Default.LocationDisplayDirectionFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayDirectionFontColor = Color.White;
            Settings.Default.LocationDisplayDirectionLocation = new Point(283, 55);
            Settings.Default.LocationDisplayDirectionSize = new Size(75, 18);
            Settings.Default.LocationDisplayDirectionView = true;
            Settings.Default.LocationDisplayDirectionAlign = false;

            //速度
            Settings.Default.LocationDisplaySpeedFont = new Font("メイリオ", 8f, FontStyle.Bold);
            Settings.Default.LocationDisplaySpeedFontColor = Color.White;
            Settings.Default.LocationDisplaySpeedLocation = new Point(0, 0);
            Settings.Default.LocationDisplaySpeedSize = new Size(73, 17);
            // Speed is hidden, while High stays on the status row at x 375.
            Settings.Default.LocationDisplaySpeedView = false;
            Settings.Default.LocationDisplaySpeedAlign = true;

            //最高速
            Settings.Default.LocationDisplayHighFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayHighFontColor = Color.White;
            Settings.Default.LocationDisplayHighLocation = new Point(375, 55);
            Settings.Default.LocationDisplayHighSize = new Size(64, 18);
            Settings.Default.LocationDisplayHighView = true;
            Settings.Default.LocationDisplayHighAlign = true;

            //CPU使用率
            Settings.Default.LocationDisplayCPUFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayCPUFontColor = Color.White;
            Settings.Default.LocationDisplayCPULocation = new Point(173, 55);
            Settings.Default.LocationDisplayCPUSize = new Size(46, 18);
            // CPU and Battery share a 46x18 box and sit 8 pixels apart (219 to 227).
            Settings.Default.LocationDisplayCPUView = true;
            Settings.Default.LocationDisplayCPUAlign = true;

            //バッテリー
            Settings.Default.LocationDisplayBatteryFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayBatteryFontColor = Color.White;
            Settings.Default.LocationDisplayBatteryLocation = new Point(227, 55);
            Settings.Default.LocationDisplayBatterySize = new Size(46, 18);
            Settings.Default.LocationDisplayBatteryView = true;
            Settings.Default.LocationDisplayBatteryAlign = true;

            //ジャケット
            Settings.Default.LocationDisplayJacketLocation = new Point(0, 0);
            Settings.Default.LocationDisplayJacketSize = new Size(36, 36);
            // The jacket is hidden in this skin. JacketReset runs at the end, after this flag has
            // been written.
            Settings.Default.LocationDisplayJacketView = false;

            //楽曲名
            Settings.Default.LocationDisplayMusicTitleFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayMusicTitleFontColor = Color.White;
            Settings.Default.LocationDisplayMusicTitleLocation = new Point(453, 55);
            // The music title panel is 23 pixels tall, taller than the 18 of its row neighbours.
            // The row's lowest edge is therefore 55 + 23 = 78, well inside the 115-pixel height.
            Settings.Default.LocationDisplayMusicTitlePanelSize = new Size(130, 23);
            Settings.Default.LocationDisplayMusicTitleScrollCheck = true;
            Settings.Default.LocationDisplayMusicTitleView = true;

            //アーティスト
            Settings.Default.LocationDisplayMusicArtistFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayMusicArtistFontColor = Color.White;
            Settings.Default.LocationDisplayMusicArtistLocation = new Point(593, 55);
            Settings.Default.LocationDisplayMusicArtistPanelSize = new Size(115, 17);
            // The artist panel spans 593 to 708 and ends two pixels before MusicTime starts at
            // 710.
            Settings.Default.LocationDisplayMusicArtistScrollCheck = true;
            Settings.Default.LocationDisplayMusicArtistView = true;

            //アルバム
            Settings.Default.LocationDisplayMusicAlbumFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayMusicAlbumFontColor = Color.White;
            Settings.Default.LocationDisplayMusicAlbumLocation = new Point(0, 0);
            // Album and next-track items are hidden. They keep scrolling on and a 115x17 panel
            // matching the artist panel's size.
            Settings.Default.LocationDisplayMusicAlbumPanelSize = new Size(115, 17);
            Settings.Default.LocationDisplayMusicAlbumScrollCheck = true;
            Settings.Default.LocationDisplayMusicAlbumView = false;

            //次の曲
            Settings.Default.LocationDisplayMusicNextFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayMusicNextFontColor = Color.White;
            Settings.Default.LocationDisplayMusicNextLocation = new Point(0, 0);
            // Next-track is parked at the origin like the album, so if both were shown together
            // they would overlap until moved.
            Settings.Default.LocationDisplayMusicNextPanelSize = new Size(115, 17);
            Settings.Default.LocationDisplayMusicNextScrollCheck = true;
            Settings.Default.LocationDisplayMusicNextView = false;

            //楽曲経過時間
            Settings.Default.LocationDisplayMusicTimeFont = new Font("メイリオ", 9f, FontStyle.Bold);
            Settings.Default.LocationDisplayMusicTimeFontColor = Color.White;
            // MusicTime closes the status row at 710 + 90 = 800, 16 pixels inside the 816 width.
            Settings.Default.LocationDisplayMusicTimeLocation = new Point(710, 55);
            Settings.Default.LocationDisplayMusicTimeSize = new Size(90, 18);
            Settings.Default.LocationDisplayMusicTimeView = true;
            Settings.Default.LocationDisplayMusicTimeAlign = false;

            //ファイル名
            Settings.Default.LocationDisplayFile = "Skin4";

            //ジャケットリセット
            JacketReset();

            //表示
            View();
        }

        #endregion
    }
}
