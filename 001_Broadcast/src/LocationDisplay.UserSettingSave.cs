/*
 * Takes a snapshot of the location display's current look into a parallel set of "User" slots in
 * the application settings. The snapshot draws on two sources: live control properties (font, text
 * colour, position and size) read from the form's controls, and flags already held in the
 * settings, such as visibility, alignment, scroll and grayscale, which are copied from their
 * LocationDisplay or plain keys into the matching User keys. Each assignment is independent and
 * none reads a User key, so their order does not affect the result. The assignments change only
 * the in-memory settings object. Writing them to the user configuration file takes a call to Save,
 * which this method does not make.
 */
using System.Windows.Forms;

namespace Broadcast
{
    public partial class LocationDisplay : Form
    {
        /// <summary>
        /// Overwrites every User slot it names with the current state on each call, with no merge
        /// and no check for change. If the form's current values are unwanted, the earlier snapshot
        /// is lost. It works on the current form instance, so it should run after the controls
        /// reflect the layout to be kept. Point, Size and Color are value types, so the settings
        /// receive their values as they are at this moment, and later moves or resizes of the form
        /// do not alter them. Font is a reference type, so the stored value refers to a Font
        /// object, not a field-by-field copy.
        /// </summary>
        public void UserSettingSave()
        {
            // The form's outer size and screen position are stored as they stand. For example, a
            // form at 800 by 600 placed at (100, 50) yields UserSize 800x600 and
            // LocationDisplayUserLocation (100, 50). The location goes into a key that carries the
            // LocationDisplay prefix, unlike the other User keys.
            Properties.Settings.Default.UserSize = this.Size;
            Properties.Settings.Default.LocationDisplayUserLocation = this.Location;
            // The two grayscale flags are copied from other settings, not read from any control,
            // so the snapshot records whatever those flags hold right now.
            Properties.Settings.Default.UserGrayScale = Properties.Settings.Default.GrayScale;
            Properties.Settings.Default.UserWeatherIconGrayScale = Properties.Settings.Default.WeatherIconGrayScale;
            // For the scrolling text items (Address, Route, Information and the music title,
            // artist, album and next lines), font and colour come from the inner label. Position
            // and size come from its surrounding panel, because the panel is the part placed on
            // the form. If a label is 500 wide inside a 300-wide panel at (10, 20), the stored
            // size is 300 wide and the stored location is (10, 20).
            Properties.Settings.Default.UserAddressFont = this.Address.Font;
            Properties.Settings.Default.UserAddressFontColor = this.Address.ForeColor;
            Properties.Settings.Default.UserAddressLocation = this.AddressPanel.Location;
            Properties.Settings.Default.UserAddressPanelSize = this.AddressPanel.Size;
            // The scroll flag and view flag are copied straight from their LocationDisplay keys
            // into the User keys. The same pattern repeats for every panel-backed item below.
            Properties.Settings.Default.UserAddressScrollCheck = Properties.Settings.Default.LocationDisplayAddressScrollCheck;
            Properties.Settings.Default.UserAddressView = Properties.Settings.Default.LocationDisplayAddressView;
            Properties.Settings.Default.UserRouteFont = this.Route.Font;
            Properties.Settings.Default.UserRouteFontColor = this.Route.ForeColor;
            Properties.Settings.Default.UserRouteLocation = this.RoutePanel.Location;
            Properties.Settings.Default.UserRoutePanelSize = this.RoutePanel.Size;
            Properties.Settings.Default.UserRouteScrollCheck = Properties.Settings.Default.LocationDisplayRouteScrollCheck;
            Properties.Settings.Default.UserRouteView = Properties.Settings.Default.LocationDisplayRouteView;
            Properties.Settings.Default.UserInformationFont = this.Information.Font;
            Properties.Settings.Default.UserInformationFontColor = this.Information.ForeColor;
            Properties.Settings.Default.UserInformationLocation = this.InformationPanel.Location;
            Properties.Settings.Default.UserInformationPanelSize = this.InformationPanel.Size;
            Properties.Settings.Default.UserInformationScrollCheck = Properties.Settings.Default.LocationDisplayInformationScrollCheck;
            Properties.Settings.Default.UserInformationView = Properties.Settings.Default.LocationDisplayInformationView;
            // Weather, unlike the scrolling items, is read directly from its own control for
            // position and size, as is every other non-panel item from here on. These items also
            // carry an alignment flag copied from settings in place of a scroll flag.
            Properties.Settings.Default.UserWeatherFont = this.Weather.Font;
            Properties.Settings.Default.UserWeatherFontColor = this.Weather.ForeColor;
            Properties.Settings.Default.UserWeatherLocation = this.Weather.Location;
            Properties.Settings.Default.UserWeatherSize = this.Weather.Size;
            Properties.Settings.Default.UserWeatherView = Properties.Settings.Default.LocationDisplayWeatherView;
            Properties.Settings.Default.UserWeatherAlign = Properties.Settings.Default.LocationDisplayWeatherAlign;
            // The weather icon stores only position, size and visibility. No font or colour is
            // taken from it.
            Properties.Settings.Default.UserWeatherIconLocation = this.WeatherIcon.Location;
            Properties.Settings.Default.UserWeatherIconSize = this.WeatherIcon.Size;
            Properties.Settings.Default.UserWeatherIconView = Properties.Settings.Default.LocationDisplayWeatherIconView;
            Properties.Settings.Default.UserTemperatureFont = this.Temperature.Font;
            Properties.Settings.Default.UserTemperatureFontColor = this.Temperature.ForeColor;
            Properties.Settings.Default.UserTemperatureLocation = this.Temperature.Location;
            Properties.Settings.Default.UserTemperatureSize = this.Temperature.Size;
            Properties.Settings.Default.UserTemperatureView = Properties.Settings.Default.LocationDisplayTemperatureView;
            Properties.Settings.Default.UserTemperatureAlign = Properties.Settings.Default.LocationDisplayTemperatureAlign;
            Properties.Settings.Default.UserHumidityFont = this.Humidity.Font;
            Properties.Settings.Default.UserHumidityFontColor = this.Humidity.ForeColor;
            Properties.Settings.Default.UserHumidityLocation = this.Humidity.Location;
            Properties.Settings.Default.UserHumiditySize = this.Humidity.Size;
            Properties.Settings.Default.UserHumidityView = Properties.Settings.Default.LocationDisplayHumidityView;
            Properties.Settings.Default.UserHumidityAlign = Properties.Settings.Default.LocationDisplayHumidityAlign;
            Properties.Settings.Default.UserPrecipitationFont = this.Precipitation.Font;
            Properties.Settings.Default.UserPrecipitationFontColor = this.Precipitation.ForeColor;
            Properties.Settings.Default.UserPrecipitationLocation = this.Precipitation.Location;
            Properties.Settings.Default.UserPrecipitationSize = this.Precipitation.Size;
            Properties.Settings.Default.UserPrecipitationView = Properties.Settings.Default.LocationDisplayPrecipitationView;
            Properties.Settings.Default.UserPrecipitationAlign = Properties.Settings.Default.LocationDisplayPrecipitationAlign;
            Properties.Settings.Default.UserWindFont = this.Wind.Font;
            Properties.Settings.Default.UserWindFontColor = this.Wind.ForeColor;
            Properties.Settings.Default.UserWindLocation = this.Wind.Location;
            Properties.Settings.Default.UserWindSize = this.Wind.Size;
            Properties.Settings.Default.UserWindView = Properties.Settings.Default.LocationDisplayWindView;
            Properties.Settings.Default.UserWindAlign = Properties.Settings.Default.LocationDisplayWindAlign;
            // ElapsedTime, EndTime and NowTime store font, colour, position, size and visibility
            // but no alignment key, unlike the weather, count and sensor items around them.
            Properties.Settings.Default.UserElapsedTimeFont = this.ElapsedTime.Font;
            Properties.Settings.Default.UserElapsedTimeFontColor = this.ElapsedTime.ForeColor;
            Properties.Settings.Default.UserElapsedTimeLocation = this.ElapsedTime.Location;
            Properties.Settings.Default.UserElapsedTimeSize = this.ElapsedTime.Size;
            Properties.Settings.Default.UserElapsedTimeView = Properties.Settings.Default.LocationDisplayElapsedTimeView;
            Properties.Settings.Default.UserEndTimeFont = this.EndTime.Font;
            Properties.Settings.Default.UserEndTimeFontColor = this.EndTime.ForeColor;
            Properties.Settings.Default.UserEndTimeLocation = this.EndTime.Location;
            Properties.Settings.Default.UserEndTimeSize = this.EndTime.Size;
            Properties.Settings.Default.UserEndTimeView = Properties.Settings.Default.LocationDisplayEndTimeView;
            Properties.Settings.Default.UserNowTimeFont = this.NowTime.Font;
            Properties.Settings.Default.UserNowTimeFontColor = this.NowTime.ForeColor;
            Properties.Settings.Default.UserNowTimeLocation = this.NowTime.Location;
            Properties.Settings.Default.UserNowTimeSize = this.NowTime.Size;
            Properties.Settings.Default.UserNowTimeView = Properties.Settings.Default.LocationDisplayNowTimeView;
            Properties.Settings.Default.UserCountFont = this.Count.Font;
            Properties.Settings.Default.UserCountFontColor = this.Count.ForeColor;
            Properties.Settings.Default.UserCountLocation = this.Count.Location;
            Properties.Settings.Default.UserCountSize = this.Count.Size;
            Properties.Settings.Default.UserCountView = Properties.Settings.Default.LocationDisplayCountView;
            Properties.Settings.Default.UserCountAlign = Properties.Settings.Default.LocationDisplayCountAlign;
            // The Comment slots are filled from the control named Wakusu, so the setting keys and
            // the control name differ here.
            Properties.Settings.Default.UserCommentFont = this.Wakusu.Font;
            Properties.Settings.Default.UserCommentFontColor = this.Wakusu.ForeColor;
            Properties.Settings.Default.UserCommentLocation = this.Wakusu.Location;
            Properties.Settings.Default.UserCommentSize = this.Wakusu.Size;
            Properties.Settings.Default.UserCommentView = Properties.Settings.Default.LocationDisplayCommentView;
            Properties.Settings.Default.UserCommentAlign = Properties.Settings.Default.LocationDisplayCommentAlign;
            Properties.Settings.Default.UserUpSpeedFont = this.UpSpeed.Font;
            Properties.Settings.Default.UserUpSpeedFontColor = this.UpSpeed.ForeColor;
            Properties.Settings.Default.UserUpSpeedLocation = this.UpSpeed.Location;
            Properties.Settings.Default.UserUpSpeedSize = this.UpSpeed.Size;
            Properties.Settings.Default.UserUpSpeedView = Properties.Settings.Default.LocationDisplayUpSpeedView;
            Properties.Settings.Default.UserUpSpeedAlign = Properties.Settings.Default.LocationDisplayUpSpeedAlign;
            Properties.Settings.Default.UserDownSpeedFont = this.DownSpeed.Font;
            Properties.Settings.Default.UserDownSpeedFontColor = this.DownSpeed.ForeColor;
            Properties.Settings.Default.UserDownSpeedLocation = this.DownSpeed.Location;
            Properties.Settings.Default.UserDownSpeedSize = this.DownSpeed.Size;
            Properties.Settings.Default.UserDownSpeedView = Properties.Settings.Default.LocationDisplayDownSpeedView;
            Properties.Settings.Default.UserDownSpeedAlign = Properties.Settings.Default.LocationDisplayDownSpeedAlign;
            Properties.Settings.Default.UserDirectionFont = this.Direction.Font;
            Properties.Settings.Default.UserDirectionFontColor = this.Direction.ForeColor;
            Properties.Settings.Default.UserDirectionLocation = this.Direction.Location;
            Properties.Settings.Default.UserDirectionSize = this.Direction.Size;
            Properties.Settings.Default.UserDirectionView = Properties.Settings.Default.LocationDisplayDirectionView;
            Properties.Settings.Default.UserDirectionAlign = Properties.Settings.Default.LocationDisplayDirectionAlign;
            Properties.Settings.Default.UserSpeedFont = this.Speed.Font;
            Properties.Settings.Default.UserSpeedFontColor = this.Speed.ForeColor;
            Properties.Settings.Default.UserSpeedLocation = this.Speed.Location;
            Properties.Settings.Default.UserSpeedSize = this.Speed.Size;
            Properties.Settings.Default.UserSpeedView = Properties.Settings.Default.LocationDisplaySpeedView;
            Properties.Settings.Default.UserSpeedAlign = Properties.Settings.Default.LocationDisplaySpeedAlign;
            Properties.Settings.Default.UserHighFont = this.High.Font;
            Properties.Settings.Default.UserHighFontColor = this.High.ForeColor;
            Properties.Settings.Default.UserHighLocation = this.High.Location;
            Properties.Settings.Default.UserHighSize = this.High.Size;
            Properties.Settings.Default.UserHighView = Properties.Settings.Default.LocationDisplayHighView;
            Properties.Settings.Default.UserHighAlign = Properties.Settings.Default.LocationDisplayHighAlign;
            // CPU and Battery follow the same six-value pattern of font, colour, location, size,
            // view and align, with the view and align flags taken from their LocationDisplay keys.
            Properties.Settings.Default.UserCPUFont = this.CPU.Font;
            Properties.Settings.Default.UserCPUFontColor = this.CPU.ForeColor;
            Properties.Settings.Default.UserCPULocation = this.CPU.Location;
            Properties.Settings.Default.UserCPUSize = this.CPU.Size;
            Properties.Settings.Default.UserCPUView = Properties.Settings.Default.LocationDisplayCPUView;
            Properties.Settings.Default.UserCPUAlign = Properties.Settings.Default.LocationDisplayCPUAlign;
            Properties.Settings.Default.UserBatteryFont = this.Battery.Font;
            Properties.Settings.Default.UserBatteryFontColor = this.Battery.ForeColor;
            Properties.Settings.Default.UserBatteryLocation = this.Battery.Location;
            Properties.Settings.Default.UserBatterySize = this.Battery.Size;
            Properties.Settings.Default.UserBatteryView = Properties.Settings.Default.LocationDisplayBatteryView;
            Properties.Settings.Default.UserBatteryAlign = Properties.Settings.Default.LocationDisplayBatteryAlign;
            // The jacket stores only location, size and visibility. No font or colour is read from
            // it.
            Properties.Settings.Default.UserJacketLocation = this.Jacket.Location;
            Properties.Settings.Default.UserJacketSize = this.Jacket.Size;
            Properties.Settings.Default.UserJacketView = Properties.Settings.Default.LocationDisplayJacketView;
            // The music title, artist, album and next lines go back to the panel-backed pattern:
            // the label gives font and colour, while the panel gives location and size.
            Properties.Settings.Default.UserMusicTitleFont = this.MusicTitle.Font;
            Properties.Settings.Default.UserMusicTitleFontColor = this.MusicTitle.ForeColor;
            Properties.Settings.Default.UserMusicTitleLocation = this.MusicTitlePanel.Location;
            Properties.Settings.Default.UserMusicTitlePanelSize = this.MusicTitlePanel.Size;
            Properties.Settings.Default.UserMusicTitleScrollCheck = Properties.Settings.Default.LocationDisplayMusicTitleScrollCheck;
            Properties.Settings.Default.UserMusicTitleView = Properties.Settings.Default.LocationDisplayMusicTitleView;
            Properties.Settings.Default.UserMusicArtistFont = this.MusicArtist.Font;
            Properties.Settings.Default.UserMusicArtistFontColor = this.MusicArtist.ForeColor;
            Properties.Settings.Default.UserMusicArtistLocation = this.MusicArtistPanel.Location;
            Properties.Settings.Default.UserMusicArtistPanelSize = this.MusicArtistPanel.Size;
            Properties.Settings.Default.UserMusicArtistScrollCheck = Properties.Settings.Default.LocationDisplayMusicArtistScrollCheck;
            Properties.Settings.Default.UserMusicArtistView = Properties.Settings.Default.LocationDisplayMusicArtistView;
            Properties.Settings.Default.UserMusicAlbumFont = this.MusicAlbum.Font;
            Properties.Settings.Default.UserMusicAlbumFontColor = this.MusicAlbum.ForeColor;
            Properties.Settings.Default.UserMusicAlbumLocation = this.MusicAlbumPanel.Location;
            Properties.Settings.Default.UserMusicAlbumPanelSize = this.MusicAlbumPanel.Size;
            Properties.Settings.Default.UserMusicAlbumScrollCheck = Properties.Settings.Default.LocationDisplayMusicAlbumScrollCheck;
            Properties.Settings.Default.UserMusicAlbumView = Properties.Settings.Default.LocationDisplayMusicAlbumView;
            Properties.Settings.Default.UserMusicNextFont = this.MusicNext.Font;
            Properties.Settings.Default.UserMusicNextFontColor = this.MusicNext.ForeColor;
            Properties.Settings.Default.UserMusicNextLocation = this.MusicNextPanel.Location;
            Properties.Settings.Default.UserMusicNextPanelSize = this.MusicNextPanel.Size;
            Properties.Settings.Default.UserMusicNextScrollCheck = Properties.Settings.Default.LocationDisplayMusicNextScrollCheck;
            Properties.Settings.Default.UserMusicNextView = Properties.Settings.Default.LocationDisplayMusicNextView;
            // MusicTime is a plain control, not a panel-backed label, so its own location and size
            // are stored along with an alignment flag.
            Properties.Settings.Default.UserMusicTimeFont = this.MusicTime.Font;
            Properties.Settings.Default.UserMusicTimeFontColor = this.MusicTime.ForeColor;
            Properties.Settings.Default.UserMusicTimeLocation = this.MusicTime.Location;
            Properties.Settings.Default.UserMusicTimeSize = this.MusicTime.Size;
            Properties.Settings.Default.UserMusicTimeView = Properties.Settings.Default.LocationDisplayMusicTimeView;
            Properties.Settings.Default.UserMusicTimeAlign = Properties.Settings.Default.LocationDisplayMusicTimeAlign;
            // The last step copies the LocationDisplayFile setting into UserDisplayFile without
            // reading any control.
            Properties.Settings.Default.UserDisplayFile = Properties.Settings.Default.LocationDisplayFile;
        }
    }
}
