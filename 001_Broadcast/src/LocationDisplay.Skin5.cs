/*
 * Resets the location display to one fixed preset layout by overwriting shared
 * Properties.Settings.Default values for the on-screen elements, then hands off to JacketReset and
 * View. Skin5Reset gives each text element a font, a white text color, a position, a size and a
 * visibility flag, and some also get a scroll or alignment flag; the weather icon and the jacket
 * image get only position, size and visibility. It computes nothing and reads no current setting,
 * so calling it replaces any earlier values of these keys. Elements hidden here are placed at (0,
 * 0), so turning one back on without also moving it shows it in the top-left corner. The weather
 * icon's Y, the temperature's Y and the upload speed's X come from the HTLEFT and HTTOP members
 * rather than literals, so changing those members moves these three elements.
 */
using System.Windows.Forms;
using WindowsInput;
using CoordinateSharp;
using Newtonsoft.Json;
using System.Drawing;
using Microsoft.Win32;
using System.Timers;
using WebSocket4Net;
using System.Device.Location;

namespace Broadcast {
    public partial class LocationDisplay : Form {

        //スキン5
        public void Skin5Reset()
        {

            //画面サイズ
            Properties.Settings.Default.LocationDisplaySize = new System.Drawing.Size(1296, 167);

            #region 全体

            // Both grayscale flags are set to true for this preset. They are separate settings, so
            // a skin that wants the weather icon handled differently from the rest of the display
            // has to set WeatherIconGrayScale by itself.
            Properties.Settings.Default.GrayScale = true;
            // Of the weather group, only the 24×24 icon and the temperature readout are made
            // visible further down. Weather text, humidity, precipitation and wind are all hidden
            // and parked at (0, 0).
            Properties.Settings.Default.WeatherIconGrayScale = true;

            #endregion

            #region 住所

            //フォント
            Properties.Settings.Default.LocationDisplayAddressFont = new System.Drawing.Font("メイリオ", 24F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayAddressFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayAddressLocation = new System.Drawing.Point(244, 9);

            //パネルサイズ
            Properties.Settings.Default.LocationDisplayAddressPanelSize = new System.Drawing.Size(641, 42);

            //自動スクロール
            Properties.Settings.Default.LocationDisplayAddressScrollCheck = true;

            //表示
            Properties.Settings.Default.LocationDisplayAddressView = true;

            #endregion

            #region 道路

            //フォント
            Properties.Settings.Default.LocationDisplayRouteFont = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayRouteFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayRouteLocation = new System.Drawing.Point(245, 49);

            //パネルサイズ
            Properties.Settings.Default.LocationDisplayRoutePanelSize = new System.Drawing.Size(641, 34);

            //自動スクロール
            Properties.Settings.Default.LocationDisplayRouteScrollCheck = true;

            //表示
            Properties.Settings.Default.LocationDisplayRouteView = true;

            #endregion

            #region 案内

            //フォント
            Properties.Settings.Default.LocationDisplayInformationFont = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayInformationFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayInformationLocation = new System.Drawing.Point(0, 0);

            //パネルサイズ
            Properties.Settings.Default.LocationDisplayInformationPanelSize = new System.Drawing.Size(641, 34);

            //自動スクロール
            Properties.Settings.Default.LocationDisplayInformationScrollCheck = false;

            //表示
            Properties.Settings.Default.LocationDisplayInformationView = false;

            #endregion

            #region 天気

            //フォント
            Properties.Settings.Default.LocationDisplayWeatherFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayWeatherFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayWeatherLocation = new System.Drawing.Point(0, 0);

            //サイズ
            Properties.Settings.Default.LocationDisplayWeatherSize = new System.Drawing.Size(151, 32);

            //表示
            Properties.Settings.Default.LocationDisplayWeatherView = false;

            //左右
            Properties.Settings.Default.LocationDisplayWeatherAlign = true;

            #endregion

            #region 天気アイコン

            //位置
            Properties.Settings.Default.LocationDisplayWeatherIconLocation = new System.Drawing.Point(1182, HTLEFT);

            //サイズ
            Properties.Settings.Default.LocationDisplayWeatherIconSize = new System.Drawing.Size(24, 24);

            //表示
            Properties.Settings.Default.LocationDisplayWeatherIconView = true;

            #endregion

            #region 温度

            //フォント
            Properties.Settings.Default.LocationDisplayTemperatureFont = new System.Drawing.Font("メイリオ", 11F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayTemperatureFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayTemperatureLocation = new System.Drawing.Point(1211, HTTOP);

            //サイズ
            Properties.Settings.Default.LocationDisplayTemperatureSize = new System.Drawing.Size(58, 21);

            //表示
            Properties.Settings.Default.LocationDisplayTemperatureView = true;

            //左右
            Properties.Settings.Default.LocationDisplayTemperatureAlign = false;

            #endregion

            #region 湿度

            //フォント
            Properties.Settings.Default.LocationDisplayHumidityFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayHumidityFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayHumidityLocation = new System.Drawing.Point(0, 0);

            //サイズ
            Properties.Settings.Default.LocationDisplayHumiditySize = new System.Drawing.Size(85, 32);

            //表示
            Properties.Settings.Default.LocationDisplayHumidityView = false;

            //左右
            Properties.Settings.Default.LocationDisplayHumidityAlign = true;

            #endregion

            #region 降水量

            //フォント
            Properties.Settings.Default.LocationDisplayPrecipitationFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayPrecipitationFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayPrecipitationLocation = new System.Drawing.Point(0, 0);

            //サイズ
            Properties.Settings.Default.LocationDisplayPrecipitationSize = new System.Drawing.Size(127, 32);

            //表示
            Properties.Settings.Default.LocationDisplayPrecipitationView = false;

            //左右
            Properties.Settings.Default.LocationDisplayPrecipitationAlign = true;

            #endregion

            #region 風速

            //フォント
            Properties.Settings.Default.LocationDisplayWindFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayWindFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayWindLocation = new System.Drawing.Point(0, 0);

            //サイズ
            Properties.Settings.Default.LocationDisplayWindSize = new System.Drawing.Size(188, 32);

            //表示
            Properties.Settings.Default.LocationDisplayWindView = false;

            //左右
            Properties.Settings.Default.LocationDisplayWindAlign = true;

            #endregion

            #region 経過時間

            //フォント
            Properties.Settings.Default.LocationDisplayElapsedTimeFont = new System.Drawing.Font("メイリオ", 26F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayElapsedTimeFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayElapsedTimeLocation = new System.Drawing.Point(23, 6);

            //サイズ
            Properties.Settings.Default.LocationDisplayElapsedTimeSize = new System.Drawing.Size(195, 48);

            //表示
            Properties.Settings.Default.LocationDisplayElapsedTimeView = true;

            #endregion

            #region 予定終了時間

            //フォント
            Properties.Settings.Default.LocationDisplayEndTimeFont = new System.Drawing.Font("メイリオ", 20F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayEndTimeFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayEndTimeLocation = new System.Drawing.Point(48, 46);

            //サイズ
            Properties.Settings.Default.LocationDisplayEndTimeSize = new System.Drawing.Size(148, 34);

            //表示
            Properties.Settings.Default.LocationDisplayEndTimeView = true;

            #endregion

            #region 現在時刻

            //フォント
            Properties.Settings.Default.LocationDisplayNowTimeFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayNowTimeFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayNowTimeLocation = new System.Drawing.Point(923, 6);


            //サイズ
            Properties.Settings.Default.LocationDisplayNowTimeSize = new System.Drawing.Size(276, 32);

            //表示
            Properties.Settings.Default.LocationDisplayNowTimeView = true;

            #endregion

            #region カウント

            //フォント
            Properties.Settings.Default.LocationDisplayCountFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayCountFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayCountLocation = new System.Drawing.Point(768, 92);


            //サイズ
            Properties.Settings.Default.LocationDisplayCountSize = new System.Drawing.Size(126, 32);

            //表示
            Properties.Settings.Default.LocationDisplayCountView = true;

            //左右
            Properties.Settings.Default.LocationDisplayCountAlign = true;

            #endregion

            #region コメント

            //フォント
            Properties.Settings.Default.LocationDisplayCommentFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayCommentFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayCommentLocation = new System.Drawing.Point(0, 0);

            //サイズ
            Properties.Settings.Default.LocationDisplayCommentSize = new System.Drawing.Size(136, 32);

            //表示
            Properties.Settings.Default.LocationDisplayCommentView = false;

            //左右
            Properties.Settings.Default.LocationDisplayCommentAlign = true;

            #endregion

            #region アップ速度

            //フォント
            Properties.Settings.Default.LocationDisplayUpSpeedFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayUpSpeedFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayUpSpeedLocation = new System.Drawing.Point(HTTOP, 92);

            //サイズ
            Properties.Settings.Default.LocationDisplayUpSpeedSize = new System.Drawing.Size(141, 32);

            //表示
            Properties.Settings.Default.LocationDisplayUpSpeedView = true;

            //左右
            Properties.Settings.Default.LocationDisplayUpSpeedAlign = true;

            #endregion

            #region ダウン速度

            //フォント
            Properties.Settings.Default.LocationDisplayDownSpeedFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayDownSpeedFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayDownSpeedLocation = new System.Drawing.Point(160, 92);

            //サイズ
            Properties.Settings.Default.LocationDisplayDownSpeedSize = new System.Drawing.Size(141, 32);

            //表示
            Properties.Settings.Default.LocationDisplayDownSpeedView = true;

            //左右
            Properties.Settings.Default.LocationDisplayDownSpeedAlign = true;

            #endregion

            #region 方向

            //フォント
            Properties.Settings.Default.LocationDisplayDirectionFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayDirectionFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayDirectionLocation = new System.Drawing.Point(406, 92);

            //サイズ
            Properties.Settings.Default.LocationDisplayDirectionSize = new System.Drawing.Size(136, 32);

            //表示
            Properties.Settings.Default.LocationDisplayDirectionView = true;

            //左右
            Properties.Settings.Default.LocationDisplayDirectionAlign = false;

            #endregion

            #region 速度

            //フォント
            Properties.Settings.Default.LocationDisplaySpeedFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplaySpeedFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplaySpeedLocation = new System.Drawing.Point(0, 0);

            //サイズ
            Properties.Settings.Default.LocationDisplaySpeedSize = new System.Drawing.Size(130, 32);

            //表示
            Properties.Settings.Default.LocationDisplaySpeedView = false;

            //左右
            Properties.Settings.Default.LocationDisplaySpeedAlign = true;

            #endregion

            #region ハイスピード

            //フォント
            Properties.Settings.Default.LocationDisplayHighFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayHighFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayHighLocation = new System.Drawing.Point(543, 92);

            //サイズ
            Properties.Settings.Default.LocationDisplayHighSize = new System.Drawing.Size(126, 32);

            //表示
            Properties.Settings.Default.LocationDisplayHighView = true;

            //左右
            Properties.Settings.Default.LocationDisplayHighAlign = true;

            #endregion

            #region CPU使用率

            //フォント
            Properties.Settings.Default.LocationDisplayCPUFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayCPUFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayCPULocation = new System.Drawing.Point(308, 92);

            //サイズ
            Properties.Settings.Default.LocationDisplayCPUSize = new System.Drawing.Size(85, 32);

            //表示
            Properties.Settings.Default.LocationDisplayCPUView = true;

            //左右
            Properties.Settings.Default.LocationDisplayCPUAlign = true;

            #endregion

            #region バッテリー

            //フォント
            Properties.Settings.Default.LocationDisplayBatteryFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayBatteryFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayBatteryLocation = new System.Drawing.Point(676, 92);

            //サイズ
            Properties.Settings.Default.LocationDisplayBatterySize = new System.Drawing.Size(85, 32);

            //表示
            Properties.Settings.Default.LocationDisplayBatteryView = true;

            //左右
            Properties.Settings.Default.LocationDisplayBatteryAlign = true;

            #endregion

            #region 画像

            //位置
            Properties.Settings.Default.LocationDisplayJacketLocation = new System.Drawing.Point(914, 52);

            //サイズ
            Properties.Settings.Default.LocationDisplayJacketSize = new System.Drawing.Size(62, 62);

            //表示
            Properties.Settings.Default.LocationDisplayJacketView = true;

            #endregion

            #region タイトル

            //フォント
            Properties.Settings.Default.LocationDisplayMusicTitleFont = new System.Drawing.Font("メイリオ", 22F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayMusicTitleFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayMusicTitleLocation = new System.Drawing.Point(984, 48);

            //サイズ
            Properties.Settings.Default.LocationDisplayMusicTitlePanelSize = new System.Drawing.Size(283, 42);

            //自動スクロール
            Properties.Settings.Default.LocationDisplayMusicTitleScrollCheck = true;

            //表示
            Properties.Settings.Default.LocationDisplayMusicTitleView = true;

            #endregion

            #region アーティスト

            //フォント
            Properties.Settings.Default.LocationDisplayMusicArtistFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayMusicArtistFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayMusicArtistLocation = new System.Drawing.Point(984, 88);

            //サイズ
            Properties.Settings.Default.LocationDisplayMusicArtistPanelSize = new System.Drawing.Size(155, 32);

            //自動スクロール
            Properties.Settings.Default.LocationDisplayMusicArtistScrollCheck = true;

            //表示
            Properties.Settings.Default.LocationDisplayMusicArtistView = true;

            #endregion
            #region アルバム

            //フォント
            Properties.Settings.Default.LocationDisplayMusicAlbumFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayMusicAlbumFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayMusicAlbumLocation = new System.Drawing.Point(0, 0);

            //サイズ
            Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize = new System.Drawing.Size(200, 32);

            //自動スクロール
            Properties.Settings.Default.LocationDisplayMusicAlbumScrollCheck = true;

            //表示
            Properties.Settings.Default.LocationDisplayMusicAlbumView = false;

            #endregion
            #region 次の曲

            //フォント
            Properties.Settings.Default.LocationDisplayMusicNextFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayMusicNextFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayMusicNextLocation = new System.Drawing.Point(0, 0);

            //サイズ
            Properties.Settings.Default.LocationDisplayMusicNextPanelSize = new System.Drawing.Size(200, 32);

            //自動スクロール
            Properties.Settings.Default.LocationDisplayMusicNextScrollCheck = true;

            //表示
            Properties.Settings.Default.LocationDisplayMusicNextView = false;

            #endregion

            #region 再生時間

            //フォント
            Properties.Settings.Default.LocationDisplayMusicTimeFont = new System.Drawing.Font("メイリオ", 16F, System.Drawing.FontStyle.Bold);

            //色
            Properties.Settings.Default.LocationDisplayMusicTimeFontColor = Color.White;

            //位置
            Properties.Settings.Default.LocationDisplayMusicTimeLocation = new System.Drawing.Point(1131, 88);

            //サイズ
            Properties.Settings.Default.LocationDisplayMusicTimeSize = new System.Drawing.Size(170, 32);

            //表示
            Properties.Settings.Default.LocationDisplayMusicTimeView = true;

            //左右
            Properties.Settings.Default.LocationDisplayMusicTimeAlign = false;

            #endregion

            //ファイル
            Properties.Settings.Default.LocationDisplayFile = "Skin5";

            //全体
            JacketReset();
            // JacketReset and View run only after every key above has been assigned, so anything
            // they read from Properties.Settings.Default already holds the Skin5 values. For
            // example, the bottom row at y = 92 packs download speed at 160–301, CPU at 308–393,
            // direction at 406–542, high speed at 543–669, battery at 676–761 and count at
            // 768–894. The 62×62 jacket image follows at x = 914.
            View();
            
        }
    }
}
