/*
 * Loads a skin layout from an XML file into the application settings and then refreshes this
 * information window. It also keeps the jacket and weather-icon placeholders in step with the
 * gray-scale flags, opens and closes the layout designer from a right-click, and adds a
 * window-position reset to the system menu while enforcing a position lock. Import deserializes an
 * Arrange object and copies each of its values into Settings.Default; only then does it call
 * JacketReset and View, which read those settings. The designer is tracked by a single field that
 * is set when it opens and cleared by its FormClosed handler. Taskmenu inserts the reset item
 * whose ID WndProc watches for, and WndProc reads LocationWindowLock on every message to decide
 * whether sizing and moving are allowed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Broadcast.Properties;

namespace Broadcast
{
    /// <summary>
    /// 情報表示ウィンドウ
    /// </summary>
    public partial class LocationDisplay : Form
    {
        /// <summary>
        /// スキン設定の読込
        /// </summary>
        public void Import()
        {
            // The using block disposes the dialog when Import leaves it, whether a file was chosen
            // or the dialog was cancelled.
            using (OpenFileDialog Dialog = new OpenFileDialog())
            {
                // Only the suggested name is preset here; the user can pick any file the filter
                // shows, and only the file actually chosen is read.
                Dialog.FileName = "skin.xml";
                Dialog.Filter = "xmlファイル(*.xml)|*.xml";
                Dialog.FilterIndex = 2;
                Dialog.Title = "開くファイルを選択してください";
                // RestoreDirectory puts the process current directory back after the dialog
                // closes, so browsing to another folder does not leave it changed.
                Dialog.RestoreDirectory = true;
                /*  OKボタンがクリックされたとき、選択されたファイルを読み込む */
                if (Dialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = Dialog.FileName;
                    // XmlSerializer maps the root and child elements of the file onto the public
                    // members of Arrange; an element missing from the file leaves that member at
                    // whatever value Arrange's constructor set.
                    XmlSerializer Serializer = new XmlSerializer(typeof(Arrange));
                    // UTF8Encoding(false) only controls whether a byte-order mark is written; when
                    // reading, this StreamReader constructor still detects a mark, so files with
                    // or without one are read the same way.
                    var Reader = new StreamReader(fileName, new System.Text.UTF8Encoding(false));
                    // Deserialize throws InvalidOperationException on malformed XML or a root that
                    // does not match Arrange; this happens before any setting is assigned, so such
                    // a file leaves every setting as it was and the exception leaves Import.
                    var Arrange = (Arrange)Serializer.Deserialize(Reader);

                    // The reader is closed right after deserializing and before the settings are
                    // written, so the file is not held open during the long copy below.
                    Reader.Close();

                    // From here on values are copied field by field into Settings.Default. Import
                    // itself never calls Save, so these are in-memory setting values. Font, color,
                    // location and size values are not assigned directly but go through
                    // FontConvert, ColorConvert, PointConvert and SizeConvert to reach the type
                    // each setting holds.
                    global::Broadcast.Properties.Settings.Default.LocationDisplaySize = SizeConvert(Arrange.Size);

                    // The two gray-scale flags are stored here and applied later, when JacketReset
                    // runs ChangeWeatherIconGrayScale and ChangeGrayScale after the dialog closes.
                    global::Broadcast.Properties.Settings.Default.GrayScale = Arrange.GrayScale;
                    global::Broadcast.Properties.Settings.Default.WeatherIconGrayScale = Arrange.WeatherIconGrayScale;

                    // The address, route and information panels each take font, color, location,
                    // PanelSize, ScrollCheck and View; ScrollCheck and View are copied unchanged,
                    // so their Arrange and setting types must match.
                    global::Broadcast.Properties.Settings.Default.LocationDisplayAddressFont = FontConvert(Arrange.UserAddressFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayAddressFontColor = ColorConvert(Arrange.UserAddressFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayAddressLocation = PointConvert(Arrange.UserAddressLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayAddressPanelSize = SizeConvert(Arrange.UserAddressPanelSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayAddressScrollCheck = Arrange.UserAddressScrollCheck;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayAddressView = Arrange.UserAddressView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayRouteFont = FontConvert(Arrange.UserRouteFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayRouteFontColor = ColorConvert(Arrange.UserRouteFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayRouteLocation = PointConvert(Arrange.UserRouteLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayRoutePanelSize = SizeConvert(Arrange.UserRoutePanelSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayRouteScrollCheck = Arrange.UserRouteScrollCheck;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayRouteView = Arrange.UserRouteView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayInformationFont = FontConvert(Arrange.UserInformationFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayInformationFontColor = ColorConvert(Arrange.UserInformationFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayInformationLocation = PointConvert(Arrange.UserInformationLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayInformationPanelSize = SizeConvert(Arrange.UserInformationPanelSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayInformationScrollCheck = Arrange.UserInformationScrollCheck;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayInformationView = Arrange.UserInformationView;

                    // Elements from weather through wind carry an Align value instead of a scroll
                    // flag, and a plain Size instead of a PanelSize; a new element of this kind
                    // needs the same six settings.
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWeatherFont = FontConvert(Arrange.UserWeatherFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWeatherFontColor = ColorConvert(Arrange.UserWeatherFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWeatherLocation = PointConvert(Arrange.UserWeatherLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWeatherSize = SizeConvert(Arrange.UserWeatherSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWeatherView = Arrange.UserWeatherView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWeatherAlign = Arrange.UserWeatherAlign;
                    // The weather icon is an image slot, so only its location, size and view are
                    // copied; it has no font or color settings.
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWeatherIconLocation = PointConvert(Arrange.UserWeatherIconLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWeatherIconSize = SizeConvert(Arrange.UserWeatherIconSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWeatherIconView = Arrange.UserWeatherIconView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayTemperatureFont = FontConvert(Arrange.UserTemperatureFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayTemperatureFontColor = ColorConvert(Arrange.UserTemperatureFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayTemperatureLocation = PointConvert(Arrange.UserTemperatureLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayTemperatureSize = SizeConvert(Arrange.UserTemperatureSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayTemperatureView = Arrange.UserTemperatureView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayTemperatureAlign = Arrange.UserTemperatureAlign;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHumidityFont = FontConvert(Arrange.UserHumidityFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHumidityFontColor = ColorConvert(Arrange.UserHumidityFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHumidityLocation = PointConvert(Arrange.UserHumidityLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHumiditySize = SizeConvert(Arrange.UserHumiditySize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHumidityView = Arrange.UserHumidityView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHumidityAlign = Arrange.UserHumidityAlign;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayPrecipitationFont = FontConvert(Arrange.UserPrecipitationFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayPrecipitationFontColor = ColorConvert(Arrange.UserPrecipitationFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayPrecipitationLocation = PointConvert(Arrange.UserPrecipitationLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayPrecipitationSize = SizeConvert(Arrange.UserPrecipitationSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayPrecipitationView = Arrange.UserPrecipitationView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayPrecipitationAlign = Arrange.UserPrecipitationAlign;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWindFont = FontConvert(Arrange.UserWindFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWindFontColor = ColorConvert(Arrange.UserWindFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWindLocation = PointConvert(Arrange.UserWindLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWindSize = SizeConvert(Arrange.UserWindSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWindView = Arrange.UserWindView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayWindAlign = Arrange.UserWindAlign;

                    // ElapsedTime, EndTime and NowTime take no Align setting, while Count and
                    // Comment, which follow them, do.
                    global::Broadcast.Properties.Settings.Default.LocationDisplayElapsedTimeFont = FontConvert(Arrange.UserElapsedTimeFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayElapsedTimeFontColor = ColorConvert(Arrange.UserElapsedTimeFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayElapsedTimeLocation = PointConvert(Arrange.UserElapsedTimeLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayElapsedTimeSize = SizeConvert(Arrange.UserElapsedTimeSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayElapsedTimeView = Arrange.UserElapsedTimeView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayEndTimeFont = FontConvert(Arrange.UserEndTimeFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayEndTimeFontColor = ColorConvert(Arrange.UserEndTimeFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayEndTimeLocation = PointConvert(Arrange.UserEndTimeLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayEndTimeSize = SizeConvert(Arrange.UserEndTimeSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayEndTimeView = Arrange.UserEndTimeView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayNowTimeFont = FontConvert(Arrange.UserNowTimeFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayNowTimeFontColor = ColorConvert(Arrange.UserNowTimeFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayNowTimeLocation = PointConvert(Arrange.UserNowTimeLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayNowTimeSize = SizeConvert(Arrange.UserNowTimeSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayNowTimeView = Arrange.UserNowTimeView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCountFont = FontConvert(Arrange.UserCountFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCountFontColor = ColorConvert(Arrange.UserCountFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCountLocation = PointConvert(Arrange.UserCountLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCountSize = SizeConvert(Arrange.UserCountSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCountView = Arrange.UserCountView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCountAlign = Arrange.UserCountAlign;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCommentFont = FontConvert(Arrange.UserCommentFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCommentFontColor = ColorConvert(Arrange.UserCommentFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCommentLocation = PointConvert(Arrange.UserCommentLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCommentSize = SizeConvert(Arrange.UserCommentSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCommentView = Arrange.UserCommentView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCommentAlign = Arrange.UserCommentAlign;

                    // The up and down speed elements use the same six-setting pattern with Align
                    // as the weather group.
                    global::Broadcast.Properties.Settings.Default.LocationDisplayUpSpeedFont = FontConvert(Arrange.UserUpSpeedFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayUpSpeedFontColor = ColorConvert(Arrange.UserUpSpeedFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayUpSpeedLocation = PointConvert(Arrange.UserUpSpeedLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayUpSpeedSize = SizeConvert(Arrange.UserUpSpeedSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayUpSpeedView = Arrange.UserUpSpeedView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayUpSpeedAlign = Arrange.UserUpSpeedAlign;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDownSpeedFont = FontConvert(Arrange.UserDownSpeedFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDownSpeedFontColor = ColorConvert(Arrange.UserDownSpeedFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDownSpeedLocation = PointConvert(Arrange.UserDownSpeedLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDownSpeedSize = SizeConvert(Arrange.UserDownSpeedSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDownSpeedView = Arrange.UserDownSpeedView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDownSpeedAlign = Arrange.UserDownSpeedAlign;

                    // Direction, speed, high, CPU and battery follow the same six-setting pattern
                    // with Align.
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDirectionFont = FontConvert(Arrange.UserDirectionFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDirectionFontColor = ColorConvert(Arrange.UserDirectionFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDirectionLocation = PointConvert(Arrange.UserDirectionLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDirectionSize = SizeConvert(Arrange.UserDirectionSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDirectionView = Arrange.UserDirectionView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayDirectionAlign = Arrange.UserDirectionAlign;
                    global::Broadcast.Properties.Settings.Default.LocationDisplaySpeedFont = FontConvert(Arrange.UserSpeedFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplaySpeedFontColor = ColorConvert(Arrange.UserSpeedFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplaySpeedLocation = PointConvert(Arrange.UserSpeedLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplaySpeedSize = SizeConvert(Arrange.UserSpeedSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplaySpeedView = Arrange.UserSpeedView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplaySpeedAlign = Arrange.UserSpeedAlign;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHighFont = FontConvert(Arrange.UserHighFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHighFontColor = ColorConvert(Arrange.UserHighFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHighLocation = PointConvert(Arrange.UserHighLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHighSize = SizeConvert(Arrange.UserHighSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHighView = Arrange.UserHighView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayHighAlign = Arrange.UserHighAlign;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCPUFont = FontConvert(Arrange.UserCPUFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCPUFontColor = ColorConvert(Arrange.UserCPUFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCPULocation = PointConvert(Arrange.UserCPULocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCPUSize = SizeConvert(Arrange.UserCPUSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCPUView = Arrange.UserCPUView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayCPUAlign = Arrange.UserCPUAlign;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayBatteryFont = FontConvert(Arrange.UserBatteryFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayBatteryFontColor = ColorConvert(Arrange.UserBatteryFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayBatteryLocation = PointConvert(Arrange.UserBatteryLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayBatterySize = SizeConvert(Arrange.UserBatterySize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayBatteryView = Arrange.UserBatteryView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayBatteryAlign = Arrange.UserBatteryAlign;

                    // Like the weather icon, the jacket only has location, size and view; its
                    // image itself is refreshed by JacketReset once the dialog has closed.
                    global::Broadcast.Properties.Settings.Default.LocationDisplayJacketLocation = PointConvert(Arrange.UserJacketLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayJacketSize = SizeConvert(Arrange.UserJacketSize);

                    global::Broadcast.Properties.Settings.Default.LocationDisplayJacketView = Arrange.UserJacketView;
                    // Music title, artist, album and next use PanelSize and ScrollCheck like the
                    // address group, while MusicTime below uses Size and Align.
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTitleFont = FontConvert(Arrange.UserMusicTitleFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTitleFontColor = ColorConvert(Arrange.UserMusicTitleFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTitleLocation = PointConvert(Arrange.UserMusicTitleLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTitlePanelSize = SizeConvert(Arrange.UserMusicTitlePanelSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTitleScrollCheck = Arrange.UserMusicTitleScrollCheck;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTitleView = Arrange.UserMusicTitleView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicArtistFont = FontConvert(Arrange.UserMusicArtistFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicArtistFontColor = ColorConvert(Arrange.UserMusicArtistFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicArtistLocation = PointConvert(Arrange.UserMusicArtistLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicArtistPanelSize = SizeConvert(Arrange.UserMusicArtistPanelSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicArtistScrollCheck = Arrange.UserMusicArtistScrollCheck;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicArtistView = Arrange.UserMusicArtistView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicAlbumFont = FontConvert(Arrange.UserMusicAlbumFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicAlbumFontColor = ColorConvert(Arrange.UserMusicAlbumFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicAlbumLocation = PointConvert(Arrange.UserMusicAlbumLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize = SizeConvert(Arrange.UserMusicAlbumPanelSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicAlbumScrollCheck = Arrange.UserMusicAlbumScrollCheck;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicAlbumView = Arrange.UserMusicAlbumView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicNextFont = FontConvert(Arrange.UserMusicNextFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicNextFontColor = ColorConvert(Arrange.UserMusicNextFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicNextLocation = PointConvert(Arrange.UserMusicNextLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicNextPanelSize = SizeConvert(Arrange.UserMusicNextPanelSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicNextScrollCheck = Arrange.UserMusicNextScrollCheck;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicNextView = Arrange.UserMusicNextView;
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTimeFont = FontConvert(Arrange.UserMusicTimeFont);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTimeFontColor = ColorConvert(Arrange.UserMusicTimeFontColor);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTimeLocation = PointConvert(Arrange.UserMusicTimeLocation);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTimeSize = SizeConvert(Arrange.UserMusicTimeSize);
                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTimeView = Arrange.UserMusicTimeView;

                    global::Broadcast.Properties.Settings.Default.LocationDisplayMusicTimeAlign = Arrange.UserMusicTimeAlign;

                    global::Broadcast.Properties.Settings.Default.LocationDisplayFile = Arrange.UserDisplayFile;

                }
            }
            // JacketReset and View run even when the dialog is cancelled, so closing it without a
            // file re-applies the current settings to the window.
            JacketReset();
            // View runs after JacketReset, so it sees the placeholder images and timer values that
            // method has just set.
            View();
        }

        /// <summary>
        /// ジャケット画像を再読込
        /// </summary>
        private void JacketReset()
        {
            // The weather icon is handled before the jacket. Any exception is swallowed, and one
            // thrown by ChangeWeatherIconGrayScale skips ChangeGrayScale for this call, leaving
            // the jacket image as it was.
            try
            {
                ChangeWeatherIconGrayScale();
                ChangeGrayScale();
            }
            catch
            {
            }
        }

        /// <summary>
        /// ジャケットのグレーモードを切り替え
        /// </summary>
        public void ChangeGrayScale()
        {
            // The dark placeholder is used when GrayScale is on and the normal one otherwise; both
            // come from the embedded resources.
            if (global::Broadcast.Properties.Settings.Default.GrayScale)
            {
                _Broadcast1.JacketIcon = Resources.NoImage_Black;
               
            }
            else
            {
                _Broadcast1.JacketIcon = Resources.NoImage;
            }
            // Stores the current DateTime.Now.Ticks as a decimal string; ticks count
            // 100-nanosecond units, so the stored value differs on successive calls.
            global::Broadcast.Properties.Settings.Default.LocationDisplayJacketTimer = DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// 天気アイコンのグレーモードを切り替え
        /// </summary>
        public void ChangeWeatherIconGrayScale()
        {
            // Same choice as ChangeGrayScale, but driven by the separate WeatherIconGrayScale
            // flag, so the two images can differ.
            if (global::Broadcast.Properties.Settings.Default.WeatherIconGrayScale)
            {
                _Broadcast1.WeatherIcon = Resources.NoImage_Black;

            }
            else
            {
                _Broadcast1.WeatherIcon = Resources.NoImage;
            }
            // A fresh tick string is stored for the weather icon too, independent of the jacket's
            // timer setting.
            global::Broadcast.Properties.Settings.Default.LocationDisplayWeatherIconTimer = DateTime.Now.Ticks.ToString();
            // Called after the WeatherIcon property is assigned, so this call sees the placeholder
            // just chosen.
            _Broadcast1.SaveWeatherIcon();

            // The on-screen WeatherIcon control is updated last, from the same property, so it
            // shows the same image.
            WeatherIcon.Image = _Broadcast1.WeatherIcon;
        }

        /// <summary>
        /// デザイナを表示
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Opening the menu toggles the designer, and setting Cancel afterwards stops the menu
            // from appearing, so a right-click acts only as a show/hide toggle.
            OpenDesigner();
            e.Cancel = true;
        }

        /// <summary>
        /// デザイナを（非）表示
        /// </summary>
        private void OpenDesigner()
        {
            // The field is the only record of an open designer: null means none is open, so a new
            // one is created, wired to clear the field on close, and shown modeless.
            if (LocationDisplayDesigner == null)
            {
                LocationDisplayDesigner = new LocationDisplayDesigner(this);
                // Subscribing before Show makes sure the field is reset however the designer
                // closes, including by its own close button or by LocationDisplay_FormClosing.
                LocationDisplayDesigner.FormClosed += LocationDisplayDesigner_FormClosed;
                LocationDisplayDesigner.Show();
            }
            else
            {
                // Closing raises FormClosed, whose handler sets the field to null, so the next
                // call creates a fresh designer instead of reusing the closed one.
                LocationDisplayDesigner.Close();
            }
        }

        /// <summary>
        /// デザイナが閉じられた
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void LocationDisplayDesigner_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this reset, the next OpenDesigner would find a non-null field and take the
            // Close branch instead of opening a new designer.
            LocationDisplayDesigner = null;
        }

        /// <summary>
        /// 情報表示ウィンドウを閉じようとした
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void LocationDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes an open designer together with this window; the null-conditional call does
            // nothing when none is open.
            LocationDisplayDesigner?.Close();
        }

        /// <summary>
        /// タスクメニューにウィンドウ位置リセットを追加
        /// </summary>
        private void Taskmenu()
        {
            //システムメニューのハンドルを取得
            var hMenu = NativeMethods.GetSystemMenu(Handle, 0);

            // GetSystemMenu with 0 as its second argument returns the window's own menu for
            // editing. Every MENUITEMINFO must carry its struct size in cbSize; the separator only
            // needs fMask and fType on top of that.
            NativeMethods.MENUITEMINFO lpMenuItemInfoSeparate = new NativeMethods.MENUITEMINFO
            {
                cbSize = (uint)Marshal.SizeOf(typeof(NativeMethods.MENUITEMINFO)),
                fMask = MIIM_FTYPE,
                fType = MFT_SEPARATOR,
            };
            // 5 と 6 の間に セパレータ を挿入
            NativeMethods.InsertMenuItem(hMenu, 5, true, ref lpMenuItemInfoSeparate);

            //システムメニューに「ウィンドウ位置リセット」を追加
            var lpMenuItemInfo = new NativeMethods.MENUITEMINFO()
            {
                cbSize = (uint)Marshal.SizeOf(typeof(NativeMethods.MENUITEMINFO)),
                fMask = NativeMethods.MIIM_ID | NativeMethods.MIIM_TYPE,
                wID = MENU_ID_01,
                dwTypeData = "ウィンドウ位置リセット",
            };

            // Inserted by position (third argument true) at 6, right after the separator placed at
            // 5, so the two stay adjacent. The wID MENU_ID_01 is the value WndProc compares
            // against.
            NativeMethods.InsertMenuItem(hMenu, 6, true, ref lpMenuItemInfo);
        }

        /// <summary>
        /// ウィンドウメッセージ受信処理
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The reset item is handled here without returning, so the same message still goes
            // through the lock logic below and reaches base.WndProc.
            if (m.Msg == WM_SYSCOMMAND)
            {
                // ユーザーがタスクメニューから選択したのであればメニューのIDが 1〜 数字で飛んでくる
                // デフォルトのタスクメニューの ID はすべて 4桁で下4桁は使用されないため 1つの判定で イベントを分ける
                Int32 iCOMMAND = (m.WParam.ToInt32() & 0xffff); // LOWORD
                // MENU_ID_01 is the wID given to the reset item in Taskmenu. System commands such as
                // SC_MOVE sit at 0xF000 and above, so their low word never equals it.
                if (iCOMMAND == MENU_ID_01)
                {
                    // No owner window is passed; with DefaultDesktopOnly the box appears on the
                    // active desktop. Only a Yes answer resets the position.
                    if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        // The reset clears the lock, so for this same message the check below
                        // takes the unlocked branch and passes it straight to base.WndProc.
                        WindowLocationReset();
                    }
                }
            }

            // While locked, hit-test results are rewritten to stop edge resizing, and size and
            // move commands are dropped. When unlocked, every message gets default handling.
            if (Settings.Default.LocationWindowLock == true)
            {
                if (m.Msg == WM_NCHITTEST)
                {
                    // Default processing must run first so the hit code it computes can be
                    // inspected and rewritten.
                    base.WndProc(ref m);

                    // Win32 numbers the eight sizing hit codes consecutively from HTLEFT to
                    // HTBOTTOMRIGHT, hence the range HTLEFT to HTLEFT+7. Mapping them to HTBORDER
                    // shows no resize cursor and starts no edge drag. A caption hit is outside the
                    // range, so it becomes an SC_MOVE command that the branch below drops.
                    Int32 iResult = m.Result.ToInt32();

                    // 枠の場合 
                    if ((HTLEFT <= iResult) && (iResult <= (HTLEFT + 7)))
                    {
                        // 枠なしと判定
                        m.Result = (IntPtr)HTBORDER;
                    }
                    // Returns without another base call, so the rewritten Result is what the
                    // system receives.
                    return;
                }
                else if (m.Msg == WM_SYSCOMMAND)
                {
                    // Win32 uses the low four bits of wParam internally; a caption drag, for
                    // example, sends 0xF012, which masks to 0xF010, the SC_MOVE value, so the case
                    // labels match.
                    Int32 cmd = (m.WParam.ToInt32() & 0xFFF0); // 下4ビットはマスク
                    switch (cmd)
                    {
                        // Returning without calling base.WndProc discards the command, so sizing
                        // never starts, whether from the system menu or the keyboard.
                        case SC_SIZE:
                            // サイズ変更の禁止
                            return;
                        // Dropped the same way, which also covers caption drags through the mask
                        // above.
                        case SC_MOVE:
                            // 画面位置の移動の禁止
                            return;
                    }
                    // Every other system command while locked, including the reset item, keeps
                    // default handling.
                    base.WndProc(ref m);
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// ウィンドウ位置をリセット
        /// </summary>
        private void WindowLocationReset()
        {

            // The lock is cleared first so the window can be moved again right after the reset,
            // and so WndProc no longer drops moves.
            Settings.Default.LocationWindowLock = false;
            // The new origin is written to the setting and then applied from it, so the form and
            // the setting both hold (0,0).
            Settings.Default.LocationDisplayLocation = new Point(0, 0);
            Location = Settings.Default.LocationDisplayLocation;
            // A minimized or maximized window is returned to normal so it is shown at the new
            // position.
            WindowState = FormWindowState.Normal;

            // An open designer has its lock check box set from the setting, so it does not keep
            // showing the old locked state.
            if (LocationDisplayDesigner != null)
            {
                LocationDisplayDesigner.LocationWindowLock.Checked = Settings.Default.LocationWindowLock;
            }
        }

        /// <summary>
        /// 後始末
        /// </summary>
        /// <param name="disposing">マネージオブジェクトを開放する場合はtrue</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from the finalizer, and only
            // if it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base call is always made so the form releases its own window and resources
            // whether or not components existed.
            base.Dispose(disposing);
        }

    }
}
