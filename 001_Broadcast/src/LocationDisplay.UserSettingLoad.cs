/*
 * Restores the location display layout from the user-saved values by copying each User-prefixed
 * setting in Properties.Settings.Default onto its LocationDisplay-prefixed counterpart, with one
 * block of assignments per on-screen item. Every read and write goes through the single shared
 * Properties.Settings.Default instance. The User keys therefore act as a stored snapshot, and the
 * LocationDisplay keys as the working values. JacketReset and then View are called only after the
 * last copy, so they run against a fully replaced set rather than a mix. Nothing here validates,
 * saves or reverts the values: whatever the user keys hold, including defaults, is copied as it
 * is.
 */
using System.Windows.Forms;

namespace Broadcast
{
    public partial class LocationDisplay : Form
    {
        /// <summary>
        /// ユーザー設定
        /// </summary>
        public void UserSettingLoad()
        {
            // ロケーションディスプレイ
            Properties.Settings.Default.LocationDisplaySize = Properties.Settings.Default.UserSize;
            // The window location is read from LocationDisplayUserLocation rather than a key of
            // the form User plus suffix, so source names do not all follow one pattern. Check each
            // source name against the settings definitions when adding or renaming a key here.
            Properties.Settings.Default.LocationDisplayLocation = Properties.Settings.Default.LocationDisplayUserLocation;
            // Both grayscale flags are restored at window level. The weather icon block further
            // down therefore carries only location, size and view keys.
            Properties.Settings.Default.GrayScale = Properties.Settings.Default.UserGrayScale;
            Properties.Settings.Default.WeatherIconGrayScale = Properties.Settings.Default.UserWeatherIconGrayScale;

            // 住所
            Properties.Settings.Default.LocationDisplayAddressFont = Properties.Settings.Default.UserAddressFont;
            // Text blocks like this one use PanelSize and ScrollCheck in place of Size and Align.
            // The same six-key shape repeats for route, information and the four music text blocks
            // (title, artist, album, next). A key added to that shape has to be copied in each of
            // those blocks to be restored everywhere.
            Properties.Settings.Default.LocationDisplayAddressFontColor = Properties.Settings.Default.UserAddressFontColor;
            Properties.Settings.Default.LocationDisplayAddressLocation = Properties.Settings.Default.UserAddressLocation;
            Properties.Settings.Default.LocationDisplayAddressPanelSize = Properties.Settings.Default.UserAddressPanelSize;
            // Each line restores one setting independently of the others. Leaving a line out keeps
            // that LocationDisplay value as it was before the call, so the display ends up mixing
            // current and user values.
            Properties.Settings.Default.LocationDisplayAddressScrollCheck = Properties.Settings.Default.UserAddressScrollCheck;
            // View is last in each block, but order inside a block carries no dependency, because
            // each line only assigns one property from another.
            Properties.Settings.Default.LocationDisplayAddressView = Properties.Settings.Default.UserAddressView;

            // 行程
            Properties.Settings.Default.LocationDisplayRouteFont = Properties.Settings.Default.UserRouteFont;
            // The route block matches the address block key for key. Keep the two lists edited
            // together so both items restore the same set of properties.
            Properties.Settings.Default.LocationDisplayRouteFontColor = Properties.Settings.Default.UserRouteFontColor;
            Properties.Settings.Default.LocationDisplayRouteLocation = Properties.Settings.Default.UserRouteLocation;
            Properties.Settings.Default.LocationDisplayRoutePanelSize = Properties.Settings.Default.UserRoutePanelSize;
            Properties.Settings.Default.LocationDisplayRouteScrollCheck = Properties.Settings.Default.UserRouteScrollCheck;
            // Like every text block, route has no Align key, so its alignment is not part of what
            // this method restores.
            Properties.Settings.Default.LocationDisplayRouteView = Properties.Settings.Default.UserRouteView;

            // 情報
            Properties.Settings.Default.LocationDisplayInformationFont = Properties.Settings.Default.UserInformationFont;
            // The information block is the third text block with the PanelSize and ScrollCheck
            // shape.
            Properties.Settings.Default.LocationDisplayInformationFontColor = Properties.Settings.Default.UserInformationFontColor;
            Properties.Settings.Default.LocationDisplayInformationLocation = Properties.Settings.Default.UserInformationLocation;
            Properties.Settings.Default.LocationDisplayInformationPanelSize = Properties.Settings.Default.UserInformationPanelSize;
            Properties.Settings.Default.LocationDisplayInformationScrollCheck = Properties.Settings.Default.UserInformationScrollCheck;
            // Information is the last block of the PanelSize shape before the music section; the
            // blocks between here and there use Size instead.
            Properties.Settings.Default.LocationDisplayInformationView = Properties.Settings.Default.UserInformationView;

            // 天気
            Properties.Settings.Default.LocationDisplayWeatherFont = Properties.Settings.Default.UserWeatherFont;
            // From weather onward, most blocks use Size and Align in place of PanelSize and
            // ScrollCheck, still giving six keys per block.
            Properties.Settings.Default.LocationDisplayWeatherFontColor = Properties.Settings.Default.UserWeatherFontColor;
            Properties.Settings.Default.LocationDisplayWeatherLocation = Properties.Settings.Default.UserWeatherLocation;
            Properties.Settings.Default.LocationDisplayWeatherSize = Properties.Settings.Default.UserWeatherSize;
            Properties.Settings.Default.LocationDisplayWeatherView = Properties.Settings.Default.UserWeatherView;
            // Align appears only in Size-based blocks, and not in all of them. The elapsed, end
            // and current time blocks further down omit it.
            Properties.Settings.Default.LocationDisplayWeatherAlign = Properties.Settings.Default.UserWeatherAlign;

            // 天気アイコン
            Properties.Settings.Default.LocationDisplayWeatherIconLocation = Properties.Settings.Default.UserWeatherIconLocation;
            // The weather icon block has no font or font colour keys, only location, size and
            // view. Its grayscale flag was already copied at the top.
            Properties.Settings.Default.LocationDisplayWeatherIconSize = Properties.Settings.Default.UserWeatherIconSize;
            Properties.Settings.Default.LocationDisplayWeatherIconView = Properties.Settings.Default.UserWeatherIconView;

            // 気温
            Properties.Settings.Default.LocationDisplayTemperatureFont = Properties.Settings.Default.UserTemperatureFont;
            // Temperature uses the same six keys as weather: font, colour, location, size, view
            // and align.
            Properties.Settings.Default.LocationDisplayTemperatureFontColor = Properties.Settings.Default.UserTemperatureFontColor;
            Properties.Settings.Default.LocationDisplayTemperatureLocation = Properties.Settings.Default.UserTemperatureLocation;
            Properties.Settings.Default.LocationDisplayTemperatureSize = Properties.Settings.Default.UserTemperatureSize;
            Properties.Settings.Default.LocationDisplayTemperatureView = Properties.Settings.Default.UserTemperatureView;
            // Align is copied as part of the temperature block, so restoring the user layout also
            // restores this item's alignment.
            Properties.Settings.Default.LocationDisplayTemperatureAlign = Properties.Settings.Default.UserTemperatureAlign;

            // 湿度
            Properties.Settings.Default.LocationDisplayHumidityFont = Properties.Settings.Default.UserHumidityFont;
            // Humidity repeats the weather shape. A property added to one of these measurement
            // blocks is not restored for the others unless a line is added to each.
            Properties.Settings.Default.LocationDisplayHumidityFontColor = Properties.Settings.Default.UserHumidityFontColor;
            Properties.Settings.Default.LocationDisplayHumidityLocation = Properties.Settings.Default.UserHumidityLocation;
            Properties.Settings.Default.LocationDisplayHumiditySize = Properties.Settings.Default.UserHumiditySize;
            Properties.Settings.Default.LocationDisplayHumidityView = Properties.Settings.Default.UserHumidityView;
            Properties.Settings.Default.LocationDisplayHumidityAlign = Properties.Settings.Default.UserHumidityAlign;

            // 降水量
            Properties.Settings.Default.LocationDisplayPrecipitationFont = Properties.Settings.Default.UserPrecipitationFont;
            // Precipitation repeats the six-key weather shape.
            Properties.Settings.Default.LocationDisplayPrecipitationFontColor = Properties.Settings.Default.UserPrecipitationFontColor;
            Properties.Settings.Default.LocationDisplayPrecipitationLocation = Properties.Settings.Default.UserPrecipitationLocation;
            Properties.Settings.Default.LocationDisplayPrecipitationSize = Properties.Settings.Default.UserPrecipitationSize;
            Properties.Settings.Default.LocationDisplayPrecipitationView = Properties.Settings.Default.UserPrecipitationView;
            // Align closes the precipitation block, matching temperature and humidity above.
            Properties.Settings.Default.LocationDisplayPrecipitationAlign = Properties.Settings.Default.UserPrecipitationAlign;

            // 風速
            Properties.Settings.Default.LocationDisplayWindFont = Properties.Settings.Default.UserWindFont;
            // Wind is the last of the weather-related blocks and uses the same six keys.
            Properties.Settings.Default.LocationDisplayWindFontColor = Properties.Settings.Default.UserWindFontColor;
            Properties.Settings.Default.LocationDisplayWindLocation = Properties.Settings.Default.UserWindLocation;
            Properties.Settings.Default.LocationDisplayWindSize = Properties.Settings.Default.UserWindSize;
            Properties.Settings.Default.LocationDisplayWindView = Properties.Settings.Default.UserWindView;
            Properties.Settings.Default.LocationDisplayWindAlign = Properties.Settings.Default.UserWindAlign;

            // 経過時間
            Properties.Settings.Default.LocationDisplayElapsedTimeFont = Properties.Settings.Default.UserElapsedTimeFont;
            // The elapsed time block carries five keys with no Align, so no user alignment is
            // restored for this item.
            Properties.Settings.Default.LocationDisplayElapsedTimeFontColor = Properties.Settings.Default.UserElapsedTimeFontColor;
            Properties.Settings.Default.LocationDisplayElapsedTimeLocation = Properties.Settings.Default.UserElapsedTimeLocation;
            Properties.Settings.Default.LocationDisplayElapsedTimeSize = Properties.Settings.Default.UserElapsedTimeSize;
            // View closes the block in place of Align; the end time and current time blocks below
            // have this same five-key shape.
            Properties.Settings.Default.LocationDisplayElapsedTimeView = Properties.Settings.Default.UserElapsedTimeView;

            // 終了時刻
            Properties.Settings.Default.LocationDisplayEndTimeFont = Properties.Settings.Default.UserEndTimeFont;
            // End time matches elapsed time key for key.
            Properties.Settings.Default.LocationDisplayEndTimeFontColor = Properties.Settings.Default.UserEndTimeFontColor;
            Properties.Settings.Default.LocationDisplayEndTimeLocation = Properties.Settings.Default.UserEndTimeLocation;
            Properties.Settings.Default.LocationDisplayEndTimeSize = Properties.Settings.Default.UserEndTimeSize;
            Properties.Settings.Default.LocationDisplayEndTimeView = Properties.Settings.Default.UserEndTimeView;

            // 現在時刻
            Properties.Settings.Default.LocationDisplayNowTimeFont = Properties.Settings.Default.UserNowTimeFont;
            // The current time block is the third and last of the five-key time blocks.
            Properties.Settings.Default.LocationDisplayNowTimeFontColor = Properties.Settings.Default.UserNowTimeFontColor;
            Properties.Settings.Default.LocationDisplayNowTimeLocation = Properties.Settings.Default.UserNowTimeLocation;
            Properties.Settings.Default.LocationDisplayNowTimeSize = Properties.Settings.Default.UserNowTimeSize;
            // View closes this block with no Align line, matching the two time blocks above.
            Properties.Settings.Default.LocationDisplayNowTimeView = Properties.Settings.Default.UserNowTimeView;

            // カウント
            Properties.Settings.Default.LocationDisplayCountFont = Properties.Settings.Default.UserCountFont;
            // The count block returns to the six-key shape, with Align included.
            Properties.Settings.Default.LocationDisplayCountFontColor = Properties.Settings.Default.UserCountFontColor;
            Properties.Settings.Default.LocationDisplayCountLocation = Properties.Settings.Default.UserCountLocation;
            Properties.Settings.Default.LocationDisplayCountSize = Properties.Settings.Default.UserCountSize;
            Properties.Settings.Default.LocationDisplayCountView = Properties.Settings.Default.UserCountView;
            // Count alignment is restored here, unlike the time blocks just above.
            Properties.Settings.Default.LocationDisplayCountAlign = Properties.Settings.Default.UserCountAlign;

            // コメント
            Properties.Settings.Default.LocationDisplayCommentFont = Properties.Settings.Default.UserCommentFont;
            // The comment block uses the six-key shape with Align.
            Properties.Settings.Default.LocationDisplayCommentFontColor = Properties.Settings.Default.UserCommentFontColor;
            Properties.Settings.Default.LocationDisplayCommentLocation = Properties.Settings.Default.UserCommentLocation;
            Properties.Settings.Default.LocationDisplayCommentSize = Properties.Settings.Default.UserCommentSize;
            Properties.Settings.Default.LocationDisplayCommentView = Properties.Settings.Default.UserCommentView;
            // Align closes the comment block, matching count above.
            Properties.Settings.Default.LocationDisplayCommentAlign = Properties.Settings.Default.UserCommentAlign;

            // 速度平均（上段）
            Properties.Settings.Default.LocationDisplayUpSpeedFont = Properties.Settings.Default.UserUpSpeedFont;
            // The upper and lower average speed blocks are separate groups with identical keys.
            // Changing one leaves the other untouched.
            Properties.Settings.Default.LocationDisplayUpSpeedFontColor = Properties.Settings.Default.UserUpSpeedFontColor;
            Properties.Settings.Default.LocationDisplayUpSpeedLocation = Properties.Settings.Default.UserUpSpeedLocation;
            Properties.Settings.Default.LocationDisplayUpSpeedSize = Properties.Settings.Default.UserUpSpeedSize;
            Properties.Settings.Default.LocationDisplayUpSpeedView = Properties.Settings.Default.UserUpSpeedView;
            // This Align belongs to the upper line only; the lower line has its own Align below.
            Properties.Settings.Default.LocationDisplayUpSpeedAlign = Properties.Settings.Default.UserUpSpeedAlign;

            // 速度平均（下段）
            Properties.Settings.Default.LocationDisplayDownSpeedFont = Properties.Settings.Default.UserDownSpeedFont;
            // The lower average speed block is copied from its own User keys, never from the upper
            // block's values.
            Properties.Settings.Default.LocationDisplayDownSpeedFontColor = Properties.Settings.Default.UserDownSpeedFontColor;
            Properties.Settings.Default.LocationDisplayDownSpeedLocation = Properties.Settings.Default.UserDownSpeedLocation;
            Properties.Settings.Default.LocationDisplayDownSpeedSize = Properties.Settings.Default.UserDownSpeedSize;
            Properties.Settings.Default.LocationDisplayDownSpeedView = Properties.Settings.Default.UserDownSpeedView;
            // Align closes the lower speed block, mirroring the upper one.
            Properties.Settings.Default.LocationDisplayDownSpeedAlign = Properties.Settings.Default.UserDownSpeedAlign;

            // 方位
            Properties.Settings.Default.LocationDisplayDirectionFont = Properties.Settings.Default.UserDirectionFont;
            // The direction block follows the six-key shape with Align.
            Properties.Settings.Default.LocationDisplayDirectionFontColor = Properties.Settings.Default.UserDirectionFontColor;
            Properties.Settings.Default.LocationDisplayDirectionLocation = Properties.Settings.Default.UserDirectionLocation;
            Properties.Settings.Default.LocationDisplayDirectionSize = Properties.Settings.Default.UserDirectionSize;
            Properties.Settings.Default.LocationDisplayDirectionView = Properties.Settings.Default.UserDirectionView;
            Properties.Settings.Default.LocationDisplayDirectionAlign = Properties.Settings.Default.UserDirectionAlign;

            // 速度
            Properties.Settings.Default.LocationDisplaySpeedFont = Properties.Settings.Default.UserSpeedFont;
            // The speed block is separate from the two average speed blocks above and has its own
            // six keys.
            Properties.Settings.Default.LocationDisplaySpeedFontColor = Properties.Settings.Default.UserSpeedFontColor;
            Properties.Settings.Default.LocationDisplaySpeedLocation = Properties.Settings.Default.UserSpeedLocation;
            Properties.Settings.Default.LocationDisplaySpeedSize = Properties.Settings.Default.UserSpeedSize;
            Properties.Settings.Default.LocationDisplaySpeedView = Properties.Settings.Default.UserSpeedView;
            // Speed alignment is copied independently of the average speed blocks' Align values.
            Properties.Settings.Default.LocationDisplaySpeedAlign = Properties.Settings.Default.UserSpeedAlign;

            // 標高
            Properties.Settings.Default.LocationDisplayHighFont = Properties.Settings.Default.UserHighFont;
            // The elevation block uses the same six keys as speed and direction.
            Properties.Settings.Default.LocationDisplayHighFontColor = Properties.Settings.Default.UserHighFontColor;
            Properties.Settings.Default.LocationDisplayHighLocation = Properties.Settings.Default.UserHighLocation;
            Properties.Settings.Default.LocationDisplayHighSize = Properties.Settings.Default.UserHighSize;
            Properties.Settings.Default.LocationDisplayHighView = Properties.Settings.Default.UserHighView;
            Properties.Settings.Default.LocationDisplayHighAlign = Properties.Settings.Default.UserHighAlign;

            // CPU稼働率
            Properties.Settings.Default.LocationDisplayCPUFont = Properties.Settings.Default.UserCPUFont;
            // The CPU block follows the six-key shape.
            Properties.Settings.Default.LocationDisplayCPUFontColor = Properties.Settings.Default.UserCPUFontColor;
            Properties.Settings.Default.LocationDisplayCPULocation = Properties.Settings.Default.UserCPULocation;
            Properties.Settings.Default.LocationDisplayCPUSize = Properties.Settings.Default.UserCPUSize;
            Properties.Settings.Default.LocationDisplayCPUView = Properties.Settings.Default.UserCPUView;
            // CPU alignment is restored together with the rest of the CPU block.
            Properties.Settings.Default.LocationDisplayCPUAlign = Properties.Settings.Default.UserCPUAlign;

            // システムバッテリー
            Properties.Settings.Default.LocationDisplayBatteryFont = Properties.Settings.Default.UserBatteryFont;
            // The battery block is the last of the six-key measurement blocks.
            Properties.Settings.Default.LocationDisplayBatteryFontColor = Properties.Settings.Default.UserBatteryFontColor;
            Properties.Settings.Default.LocationDisplayBatteryLocation = Properties.Settings.Default.UserBatteryLocation;
            Properties.Settings.Default.LocationDisplayBatterySize = Properties.Settings.Default.UserBatterySize;
            Properties.Settings.Default.LocationDisplayBatteryView = Properties.Settings.Default.UserBatteryView;
            // Align closes the battery block; the jacket block that follows has no text keys at
            // all.
            Properties.Settings.Default.LocationDisplayBatteryAlign = Properties.Settings.Default.UserBatteryAlign;

            // ジャケット
            Properties.Settings.Default.LocationDisplayJacketLocation = Properties.Settings.Default.UserJacketLocation;
            // The jacket block has only location, size and view, like the weather icon block.
            // JacketReset at the end runs after these values are in place.
            Properties.Settings.Default.LocationDisplayJacketSize = Properties.Settings.Default.UserJacketSize;
            Properties.Settings.Default.LocationDisplayJacketView = Properties.Settings.Default.UserJacketView;

            // 音楽タイトル
            Properties.Settings.Default.LocationDisplayMusicTitleFont = Properties.Settings.Default.UserMusicTitleFont;
            // Music title opens the music section with the PanelSize and ScrollCheck text shape
            // used by address, route and information.
            Properties.Settings.Default.LocationDisplayMusicTitleFontColor = Properties.Settings.Default.UserMusicTitleFontColor;
            Properties.Settings.Default.LocationDisplayMusicTitleLocation = Properties.Settings.Default.UserMusicTitleLocation;
            Properties.Settings.Default.LocationDisplayMusicTitlePanelSize = Properties.Settings.Default.UserMusicTitlePanelSize;
            Properties.Settings.Default.LocationDisplayMusicTitleScrollCheck = Properties.Settings.Default.UserMusicTitleScrollCheck;
            // View closes the title block with no Align, as in every text block.
            Properties.Settings.Default.LocationDisplayMusicTitleView = Properties.Settings.Default.UserMusicTitleView;

            // 音楽アーティスト
            Properties.Settings.Default.LocationDisplayMusicArtistFont = Properties.Settings.Default.UserMusicArtistFont;
            // Music artist matches the title block key for key.
            Properties.Settings.Default.LocationDisplayMusicArtistFontColor = Properties.Settings.Default.UserMusicArtistFontColor;
            Properties.Settings.Default.LocationDisplayMusicArtistLocation = Properties.Settings.Default.UserMusicArtistLocation;
            Properties.Settings.Default.LocationDisplayMusicArtistPanelSize = Properties.Settings.Default.UserMusicArtistPanelSize;
            Properties.Settings.Default.LocationDisplayMusicArtistScrollCheck = Properties.Settings.Default.UserMusicArtistScrollCheck;
            Properties.Settings.Default.LocationDisplayMusicArtistView = Properties.Settings.Default.UserMusicArtistView;

            // 音楽アルバム
            Properties.Settings.Default.LocationDisplayMusicAlbumFont = Properties.Settings.Default.UserMusicAlbumFont;
            // Music album has the same six-key text shape.
            Properties.Settings.Default.LocationDisplayMusicAlbumFontColor = Properties.Settings.Default.UserMusicAlbumFontColor;
            Properties.Settings.Default.LocationDisplayMusicAlbumLocation = Properties.Settings.Default.UserMusicAlbumLocation;
            Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize = Properties.Settings.Default.UserMusicAlbumPanelSize;
            Properties.Settings.Default.LocationDisplayMusicAlbumScrollCheck = Properties.Settings.Default.UserMusicAlbumScrollCheck;
            Properties.Settings.Default.LocationDisplayMusicAlbumView = Properties.Settings.Default.UserMusicAlbumView;

            // 音楽次の曲
            Properties.Settings.Default.LocationDisplayMusicNextFont = Properties.Settings.Default.UserMusicNextFont;
            // The next-track block is the last one with the text shape.
            Properties.Settings.Default.LocationDisplayMusicNextFontColor = Properties.Settings.Default.UserMusicNextFontColor;
            Properties.Settings.Default.LocationDisplayMusicNextLocation = Properties.Settings.Default.UserMusicNextLocation;
            Properties.Settings.Default.LocationDisplayMusicNextPanelSize = Properties.Settings.Default.UserMusicNextPanelSize;
            Properties.Settings.Default.LocationDisplayMusicNextScrollCheck = Properties.Settings.Default.UserMusicNextScrollCheck;
            // View closes the next-track block; the music time block after it switches to the Size
            // and Align shape.
            Properties.Settings.Default.LocationDisplayMusicNextView = Properties.Settings.Default.UserMusicNextView;

            // 音楽時間
            Properties.Settings.Default.LocationDisplayMusicTimeFont = Properties.Settings.Default.UserMusicTimeFont;
            // Music time is the only music block with Size and Align instead of PanelSize and
            // ScrollCheck.
            Properties.Settings.Default.LocationDisplayMusicTimeFontColor = Properties.Settings.Default.UserMusicTimeFontColor;
            Properties.Settings.Default.LocationDisplayMusicTimeLocation = Properties.Settings.Default.UserMusicTimeLocation;
            Properties.Settings.Default.LocationDisplayMusicTimeSize = Properties.Settings.Default.UserMusicTimeSize;
            Properties.Settings.Default.LocationDisplayMusicTimeView = Properties.Settings.Default.UserMusicTimeView;
            // This is the last per-item copy; only the display file key remains before the calls
            // below.
            Properties.Settings.Default.LocationDisplayMusicTimeAlign = Properties.Settings.Default.UserMusicTimeAlign;

            // 外部参照
            Properties.Settings.Default.LocationDisplayFile = Properties.Settings.Default.UserDisplayFile;

            // JacketReset runs after every copy, including the jacket keys and the
            // LocationDisplayFile key copied from UserDisplayFile just above. Any of these it
            // reads are therefore already the user values.
            JacketReset();
            // View is called last, after JacketReset, so it runs after any changes JacketReset
            // makes. The method never calls Settings.Default.Save, so the copied values persist
            // beyond the running instance only if Save is called elsewhere.
            View();
        }
    }
}
