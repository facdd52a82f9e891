/*
 * Saves the form's current layout as a skin file chosen by the user. It reads the font, colour,
 * position and size of each overlay element from the live controls and takes the view, scroll and
 * alignment flags from application settings. It gathers all of these into an Arrange object,
 * writes the background image as a JPEG next to the chosen file, and serializes the Arrange to
 * UTF-8 XML without a byte-order mark. The four private helpers at the end parse the same
 * converter text forms back into Font, Color, Point and Size values.
 */
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using System.Drawing;
using CoordinateSharp;
using WindowsInput;
using System.Data.SQLite;
using System.Net.Sockets;
using WebSocket4Net;
using Broadcast.Properties;
using System.Device.Location;

namespace Broadcast
{
    public partial class LocationDisplay : Form
    {
        /// <summary>
        /// Does nothing if the dialog is dismissed with anything other than OK. A failure while
        /// saving the image is swallowed, but an exception from opening or serializing the XML file
        /// propagates to the caller.
        /// </summary>
        public void Export()
        {
            // The using block disposes the dialog when Export returns, whether the user confirmed
            // or cancelled.
            using (SaveFileDialog ExportDialog = new SaveFileDialog())
            {
                // ファイル保存ダイアログの設定
                ExportDialog.FileName = "skin.xml";
                ExportDialog.Filter = "xmlファイル(*.xml)|*.xml";
                ExportDialog.FilterIndex = 2;
                ExportDialog.Title = "保存先のファイルを選択してください";
                // Setting RestoreDirectory makes the dialog put the process's current directory
                // back after it closes, so browsing to another folder does not change how relative
                // paths resolve elsewhere in the program.
                ExportDialog.RestoreDirectory = true;

                // 保存ダイアログを表示し、保存場所のフォルダを取得
                if (ExportDialog.ShowDialog() == DialogResult.OK)
                {
                    // This full path is used both for the XML file and, after its extension is
                    // swapped, for the background image. For example, D:\out\night.xml yields
                    // D:\out\night.jpg.
                    string ExportFile = ExportDialog.FileName;

                    // エクスポートクラスに入力
                    Arrange Data = new Arrange();

                    // One instance of each converter is reused for every element. ConvertToString
                    // formats with the current culture, so a Point at (12, 40) becomes "12, 40"
                    // under a culture whose list separator is a comma.
                    FontConverter fc = new FontConverter();
                    ColorConverter cc = new ColorConverter();
                    SizeConverter sc = new SizeConverter();
                    PointConverter pc = new PointConverter();

                    // This is the form's own size, not a child control's, so the exported skin
                    // records the whole window dimensions.
                    Data.Size = sc.ConvertToString(Size);
                    // The two grayscale flags come only from settings and are copied as they are;
                    // nothing on the form is inspected for them.
                    Data.GrayScale = Settings.Default.GrayScale;
                    Data.WeatherIconGrayScale = Settings.Default.WeatherIconGrayScale;
                    // For Address, Route, Information and the four music text entries, the font
                    // and colour come from the text control, but the location and size come from
                    // its enclosing panel. These are the entries that carry a ScrollCheck flag
                    // instead of an Align value.
                    Data.UserAddressFont = fc.ConvertToString(Address.Font);
                    Data.UserAddressFontColor = cc.ConvertToString(Address.ForeColor);
                    Data.UserAddressLocation = pc.ConvertToString(AddressPanel.Location);
                    Data.UserAddressPanelSize = sc.ConvertToString(AddressPanel.Size);
                    Data.UserAddressScrollCheck = Settings.Default.LocationDisplayAddressScrollCheck;
                    Data.UserAddressView = Settings.Default.LocationDisplayAddressView;
                    Data.UserRouteFont = fc.ConvertToString(Route.Font);
                    Data.UserRouteFontColor = cc.ConvertToString(Route.ForeColor);
                    Data.UserRouteLocation = pc.ConvertToString(RoutePanel.Location);
                    Data.UserRoutePanelSize = sc.ConvertToString(RoutePanel.Size);
                    Data.UserRouteScrollCheck = Settings.Default.LocationDisplayRouteScrollCheck;
                    Data.UserRouteView = Settings.Default.LocationDisplayRouteView;
                    Data.UserInformationFont = fc.ConvertToString(Information.Font);
                    Data.UserInformationFontColor = cc.ConvertToString(Information.ForeColor);
                    Data.UserInformationLocation = pc.ConvertToString(InformationPanel.Location);
                    Data.UserInformationPanelSize = sc.ConvertToString(InformationPanel.Size);
                    Data.UserInformationScrollCheck = Settings.Default.LocationDisplayInformationScrollCheck;
                    Data.UserInformationView = Settings.Default.LocationDisplayInformationView;
                    // From Weather onward, each element's location and size are read from the
                    // control itself rather than from a panel. Most of these entries also store an
                    // alignment setting.
                    Data.UserWeatherFont = fc.ConvertToString(Weather.Font);
                    Data.UserWeatherFontColor = cc.ConvertToString(Weather.ForeColor);
                    Data.UserWeatherLocation = pc.ConvertToString(Weather.Location);
                    Data.UserWeatherSize = sc.ConvertToString(Weather.Size);
                    Data.UserWeatherView = Settings.Default.LocationDisplayWeatherView;
                    Data.UserWeatherAlign = Settings.Default.LocationDisplayWeatherAlign;
                    Data.UserWeatherIconLocation = pc.ConvertToString(WeatherIcon.Location);
                    Data.UserWeatherIconSize = sc.ConvertToString(WeatherIcon.Size);
                    Data.UserWeatherIconView = Settings.Default.LocationDisplayWeatherIconView;
                    Data.UserTemperatureFont = fc.ConvertToString(Temperature.Font);
                    Data.UserTemperatureFontColor = cc.ConvertToString(Temperature.ForeColor);
                    Data.UserTemperatureLocation = pc.ConvertToString(Temperature.Location);
                    Data.UserTemperatureSize = sc.ConvertToString(Temperature.Size);
                    Data.UserTemperatureView = Settings.Default.LocationDisplayTemperatureView;
                    Data.UserTemperatureAlign = Settings.Default.LocationDisplayTemperatureAlign;
                    Data.UserHumidityFont = fc.ConvertToString(Humidity.Font);
                    Data.UserHumidityFontColor = cc.ConvertToString(Humidity.ForeColor);
                    Data.UserHumidityLocation = pc.ConvertToString(Humidity.Location);
                    Data.UserHumiditySize = sc.ConvertToString(Humidity.Size);
                    Data.UserHumidityView = Settings.Default.LocationDisplayHumidityView;
                    Data.UserHumidityAlign = Settings.Default.LocationDisplayHumidityAlign;
                    Data.UserPrecipitationFont = fc.ConvertToString(Precipitation.Font);
                    Data.UserPrecipitationFontColor = cc.ConvertToString(Precipitation.ForeColor);
                    Data.UserPrecipitationLocation = pc.ConvertToString(Precipitation.Location);
                    Data.UserPrecipitationSize = sc.ConvertToString(Precipitation.Size);
                    Data.UserPrecipitationView = Settings.Default.LocationDisplayPrecipitationView;
                    Data.UserPrecipitationAlign = Settings.Default.LocationDisplayPrecipitationAlign;
                    Data.UserWindFont = fc.ConvertToString(Wind.Font);
                    Data.UserWindFontColor = cc.ConvertToString(Wind.ForeColor);
                    Data.UserWindLocation = pc.ConvertToString(Wind.Location);
                    Data.UserWindSize = sc.ConvertToString(Wind.Size);
                    Data.UserWindView = Settings.Default.LocationDisplayWindView;
                    Data.UserWindAlign = Settings.Default.LocationDisplayWindAlign;
                    // ElapsedTime, EndTime and NowTime export font, colour, location, size and
                    // view only; no alignment setting is written for them.
                    Data.UserElapsedTimeFont = fc.ConvertToString(ElapsedTime.Font);
                    Data.UserElapsedTimeFontColor = cc.ConvertToString(ElapsedTime.ForeColor);
                    Data.UserElapsedTimeLocation = pc.ConvertToString(ElapsedTime.Location);
                    Data.UserElapsedTimeSize = sc.ConvertToString(ElapsedTime.Size);
                    Data.UserElapsedTimeView = Settings.Default.LocationDisplayElapsedTimeView;
                    Data.UserEndTimeFont = fc.ConvertToString(EndTime.Font);
                    Data.UserEndTimeFontColor = cc.ConvertToString(EndTime.ForeColor);
                    Data.UserEndTimeLocation = pc.ConvertToString(EndTime.Location);
                    Data.UserEndTimeSize = sc.ConvertToString(EndTime.Size);
                    Data.UserEndTimeView = Settings.Default.LocationDisplayEndTimeView;
                    Data.UserNowTimeFont = fc.ConvertToString(NowTime.Font);
                    Data.UserNowTimeFontColor = cc.ConvertToString(NowTime.ForeColor);
                    Data.UserNowTimeLocation = pc.ConvertToString(NowTime.Location);
                    Data.UserNowTimeSize = sc.ConvertToString(NowTime.Size);
                    Data.UserNowTimeView = Settings.Default.LocationDisplayNowTimeView;
                    Data.UserCountFont = fc.ConvertToString(Count.Font);
                    Data.UserCountFontColor = cc.ConvertToString(Count.ForeColor);
                    Data.UserCountLocation = pc.ConvertToString(Count.Location);
                    Data.UserCountSize = sc.ConvertToString(Count.Size);
                    Data.UserCountView = Settings.Default.LocationDisplayCountView;
                    Data.UserCountAlign = Settings.Default.LocationDisplayCountAlign;
                    // The Comment entries are filled from the control named Wakusu, so the XML
                    // field names and the control name differ here.
                    Data.UserCommentFont = fc.ConvertToString(Wakusu.Font);
                    Data.UserCommentFontColor = cc.ConvertToString(Wakusu.ForeColor);
                    Data.UserCommentLocation = pc.ConvertToString(Wakusu.Location);
                    Data.UserCommentSize = sc.ConvertToString(Wakusu.Size);
                    Data.UserCommentView = Settings.Default.LocationDisplayCommentView;
                    Data.UserCommentAlign = Settings.Default.LocationDisplayCommentAlign;
                    Data.UserUpSpeedFont = fc.ConvertToString(UpSpeed.Font);
                    Data.UserUpSpeedFontColor = cc.ConvertToString(UpSpeed.ForeColor);
                    Data.UserUpSpeedLocation = pc.ConvertToString(UpSpeed.Location);
                    Data.UserUpSpeedSize = sc.ConvertToString(UpSpeed.Size);
                    Data.UserUpSpeedView = Settings.Default.LocationDisplayUpSpeedView;
                    Data.UserUpSpeedAlign = Settings.Default.LocationDisplayUpSpeedAlign;
                    Data.UserDownSpeedFont = fc.ConvertToString(DownSpeed.Font);
                    Data.UserDownSpeedFontColor = cc.ConvertToString(DownSpeed.ForeColor);
                    Data.UserDownSpeedLocation = pc.ConvertToString(DownSpeed.Location);
                    Data.UserDownSpeedSize = sc.ConvertToString(DownSpeed.Size);
                    Data.UserDownSpeedView = Settings.Default.LocationDisplayDownSpeedView;
                    Data.UserDownSpeedAlign = Settings.Default.LocationDisplayDownSpeedAlign;
                    Data.UserDirectionFont = fc.ConvertToString(Direction.Font);
                    Data.UserDirectionFontColor = cc.ConvertToString(Direction.ForeColor);
                    Data.UserDirectionLocation = pc.ConvertToString(Direction.Location);
                    Data.UserDirectionSize = sc.ConvertToString(Direction.Size);
                    Data.UserDirectionView = Settings.Default.LocationDisplayDirectionView;
                    Data.UserDirectionAlign = Settings.Default.LocationDisplayDirectionAlign;
                    Data.UserSpeedFont = fc.ConvertToString(Speed.Font);
                    Data.UserSpeedFontColor = cc.ConvertToString(Speed.ForeColor);
                    Data.UserSpeedLocation = pc.ConvertToString(Speed.Location);
                    Data.UserSpeedSize = sc.ConvertToString(Speed.Size);
                    Data.UserSpeedView = Settings.Default.LocationDisplaySpeedView;
                    Data.UserSpeedAlign = Settings.Default.LocationDisplaySpeedAlign;
                    Data.UserHighFont = fc.ConvertToString(High.Font);
                    Data.UserHighFontColor = cc.ConvertToString(High.ForeColor);
                    Data.UserHighLocation = pc.ConvertToString(High.Location);
                    Data.UserHighSize = sc.ConvertToString(High.Size);
                    Data.UserHighView = Settings.Default.LocationDisplayHighView;
                    Data.UserHighAlign = Settings.Default.LocationDisplayHighAlign;
                    Data.UserCPUFont = fc.ConvertToString(CPU.Font);
                    Data.UserCPUFontColor = cc.ConvertToString(CPU.ForeColor);
                    Data.UserCPULocation = pc.ConvertToString(CPU.Location);
                    Data.UserCPUSize = sc.ConvertToString(CPU.Size);
                    Data.UserCPUView = Settings.Default.LocationDisplayCPUView;
                    Data.UserCPUAlign = Settings.Default.LocationDisplayCPUAlign;
                    Data.UserBatteryFont = fc.ConvertToString(Battery.Font);
                    Data.UserBatteryFontColor = cc.ConvertToString(Battery.ForeColor);
                    Data.UserBatteryLocation = pc.ConvertToString(Battery.Location);
                    Data.UserBatterySize = sc.ConvertToString(Battery.Size);
                    Data.UserBatteryView = Settings.Default.LocationDisplayBatteryView;
                    Data.UserBatteryAlign = Settings.Default.LocationDisplayBatteryAlign;
                    // Jacket exports only location, size and view, because no font or colour is
                    // read from it.
                    Data.UserJacketLocation = pc.ConvertToString(Jacket.Location);
                    Data.UserJacketSize = sc.ConvertToString(Jacket.Size);
                    Data.UserJacketView = Settings.Default.LocationDisplayJacketView;
                    Data.UserMusicTitleFont = fc.ConvertToString(MusicTitle.Font);
                    Data.UserMusicTitleFontColor = cc.ConvertToString(MusicTitle.ForeColor);
                    Data.UserMusicTitleLocation = pc.ConvertToString(MusicTitlePanel.Location);
                    Data.UserMusicTitlePanelSize = sc.ConvertToString(MusicTitlePanel.Size);
                    Data.UserMusicTitleScrollCheck = Settings.Default.LocationDisplayMusicTitleScrollCheck;
                    Data.UserMusicTitleView = Settings.Default.LocationDisplayMusicTitleView;
                    Data.UserMusicArtistFont = fc.ConvertToString(MusicArtist.Font);
                    Data.UserMusicArtistFontColor = cc.ConvertToString(MusicArtist.ForeColor);
                    Data.UserMusicArtistLocation = pc.ConvertToString(MusicArtistPanel.Location);
                    Data.UserMusicArtistPanelSize = sc.ConvertToString(MusicArtistPanel.Size);
                    Data.UserMusicArtistScrollCheck = Settings.Default.LocationDisplayMusicArtistScrollCheck;
                    Data.UserMusicArtistView = Settings.Default.LocationDisplayMusicArtistView;
                    Data.UserMusicAlbumFont = fc.ConvertToString(MusicAlbum.Font);
                    Data.UserMusicAlbumFontColor = cc.ConvertToString(MusicAlbum.ForeColor);
                    Data.UserMusicAlbumLocation = pc.ConvertToString(MusicAlbumPanel.Location);
                    Data.UserMusicAlbumPanelSize = sc.ConvertToString(MusicAlbumPanel.Size);
                    Data.UserMusicAlbumScrollCheck = Settings.Default.LocationDisplayMusicAlbumScrollCheck;
                    Data.UserMusicAlbumView = Settings.Default.LocationDisplayMusicAlbumView;
                    Data.UserMusicNextFont = fc.ConvertToString(MusicNext.Font);
                    Data.UserMusicNextFontColor = cc.ConvertToString(MusicNext.ForeColor);
                    Data.UserMusicNextLocation = pc.ConvertToString(MusicNextPanel.Location);
                    Data.UserMusicNextPanelSize = sc.ConvertToString(MusicNextPanel.Size);
                    Data.UserMusicNextScrollCheck = Settings.Default.LocationDisplayMusicNextScrollCheck;
                    Data.UserMusicNextView = Settings.Default.LocationDisplayMusicNextView;
                    Data.UserMusicTimeFont = fc.ConvertToString(MusicTime.Font);
                    Data.UserMusicTimeFontColor = cc.ConvertToString(MusicTime.ForeColor);
                    Data.UserMusicTimeLocation = pc.ConvertToString(MusicTime.Location);
                    Data.UserMusicTimeSize = sc.ConvertToString(MusicTime.Size);
                    Data.UserMusicTimeView = Settings.Default.LocationDisplayMusicTimeView;
                    Data.UserMusicTimeAlign = Settings.Default.LocationDisplayMusicTimeAlign;

                    // 背景画像の指定
                    if (BackgroundImage == Resources.スキン1)
                    {
                        // The == comparison on Image objects compares references. A built-in skin
                        // is recorded by the short name Skin1 to Skin5 only when the form holds
                        // that same resource object.
                        Data.UserDisplayFile = "Skin1";
                    }
                    else if (BackgroundImage == Resources.スキン2)
                    {
                        Data.UserDisplayFile = "Skin2";
                    }
                    else if (BackgroundImage == Resources.スキン3)
                    {
                        Data.UserDisplayFile = "Skin3";
                    }
                    else if (BackgroundImage == Resources.スキン4)
                    {
                        Data.UserDisplayFile = "Skin4";
                    }
                    else if (BackgroundImage == Resources.スキン5)
                    {
                        Data.UserDisplayFile = "Skin5";
                    }
                    else
                    {
                        // Any other background falls back to the LocationDisplayFile setting,
                        // which is written to the XML unchanged.
                        Data.UserDisplayFile = Settings.Default.LocationDisplayFile;
                    }

                    // The image is written before the XML file is opened, and the empty catch
                    // means a failed image save does not stop the XML from being written. A
                    // failure can come from a null BackgroundImage or an unwritable folder, for
                    // example.
                    try
                    {
                        // The image is always encoded as JPEG, even for built-in skins, and it
                        // takes the XML file's base name in the same folder. The StreamWriter
                        // below is opened with append set to false, so an existing XML file at the
                        // chosen path is truncated and replaced.
                        BackgroundImage.Save(Path.GetDirectoryName(ExportFile) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension(ExportFile) + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    catch
                    {

                    }

                    // xmlシリアライザを作成する
                    var serializer = new XmlSerializer(typeof(Arrange));

                    // 出力用のファイルを開く（UTF-8 BOMなし）
                    using (StreamWriter sw = new StreamWriter(ExportFile, false, new UTF8Encoding(false)))
                    {
                        // シリアル化し、XMLファイルに保存する
                        serializer.Serialize(sw, Data);
                    }
                }
            }
        }

        // フォントへの変換
        private Font FontConvert(string Font)
        {
            // Parses text in the form FontConverter.ConvertToString produces, using the current
            // culture through the Font type converter. Each call creates a new Font object. Text
            // the converter cannot parse raises an exception to the caller.
            return (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(Font);
        }

        // カラーへの変換
        private Color ColorConvert(string Color)
        {
            // Accepts either a colour name such as "Red" or comma-separated components such as
            // "255, 128, 0", which gives an orange with those red, green and blue values. The
            // result is unboxed from object, so a converter failure surfaces as an exception
            // rather than a default colour.
            return (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString(Color);
        }

        // ポイントへの変換
        private Point PointConvert(string Point)
        {
            // Reverses PointConverter output. For example, "12, 40" splits on the culture's list
            // separator into X = 12 and Y = 40. Text with the wrong number of parts makes the
            // converter throw.
            return (Point)TypeDescriptor.GetConverter(typeof(Point)).ConvertFromString(Point);
        }

        // サイズへの変換
        private Size SizeConvert(string Size)
        {
            // Reverses SizeConverter output in the same way. For example, "320, 240" becomes a
            // Size with Width 320 and Height 240. It uses the current culture, so the text must
            // match the separator of the culture that wrote it.
            return (Size)TypeDescriptor.GetConverter(typeof(Size)).ConvertFromString(Size);
        }
    }
}
