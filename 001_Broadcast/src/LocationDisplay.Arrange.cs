/*
 * Holds a flat set of per-element settings as one record with no behaviour of its own: no methods,
 * no constructor and no validation. Each element gets a block of public fields, with text values
 * for font, font colour, location and size, and flags for visibility plus either alignment or
 * scrolling. Because nothing here parses or checks the values, whatever code fills or reads an
 * Arrange instance sets the string formats and the order in which fields are assigned.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Net.Http;
using System.Drawing.Drawing2D;
using System.Device.Location;
using System.Media;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using CoordinateSharp;
using Microsoft.WindowsAPICodePack.Taskbar;
using FlacLibSharp;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Runtime.CompilerServices;
using System.Management;

namespace Broadcast
{
    public partial class LocationDisplay: System.Windows.Forms.Form
    {
        /// <summary>
        /// The class is nested inside the form but declared public, so other code reaches it as
        /// LocationDisplay.Arrange. It has only the default constructor, so a new instance starts
        /// with Size as an empty string, every other string null and every flag false.
        /// </summary>
        public class Arrange
        {
            /// <summary>
            /// These are two separate flags, so setting one leaves the other unchanged, and both
            /// read false until assigned.
            /// </summary>
            public bool GrayScale;
            public bool WeatherIconGrayScale;

            /// <summary>
            /// Font and colour are kept as raw strings rather than Font or Color values. A
            /// malformed value is stored as given, and an unset one stays null.
            /// </summary>
            public string UserAddressFont;
            public string UserAddressFontColor;


            /// <summary>
            /// Blocks that use PanelSize and ScrollCheck differ from the later blocks that use Size
            /// and Align. Code that handles both kinds must pick the matching pair of field names
            /// for each element.
            /// </summary>
            public string UserAddressLocation;
            public string UserAddressPanelSize;
            /// <summary>
            /// Both the scroll flag and the view flag read false until something assigns them.
            /// </summary>
            public bool UserAddressScrollCheck;
            public bool UserAddressView;

            public string UserRouteFont;
            public string UserRouteFontColor;
            public string UserRouteLocation;
            public string UserRoutePanelSize;
            public bool UserRouteScrollCheck;
            public bool UserRouteView;

            public string UserInformationFont;
            public string UserInformationFontColor;
            public string UserInformationLocation;
            public string UserInformationPanelSize;
            public bool UserInformationScrollCheck;
            public bool UserInformationView;

            /// <summary>
            /// From this block on, most elements use Size and an Align flag in place of PanelSize
            /// and ScrollCheck.
            /// </summary>
            public string UserWeatherFont;
            public string UserWeatherFontColor;
            public string UserWeatherLocation;
            public string UserWeatherSize;
            public bool UserWeatherView;
            public bool UserWeatherAlign;

            /// <summary>
            /// The icon block has no font or colour fields, only location, size and visibility.
            /// </summary>
            public string UserWeatherIconLocation;
            public string UserWeatherIconSize;
            public bool UserWeatherIconView;

            public string UserTemperatureFont;
            public string UserTemperatureFontColor;
            public string UserTemperatureLocation;
            public string UserTemperatureSize;
            public bool UserTemperatureView;
            public bool UserTemperatureAlign;

            public string UserHumidityFont;
            public string UserHumidityFontColor;
            public string UserHumidityLocation;
            public string UserHumiditySize;
            public bool UserHumidityView;
            public bool UserHumidityAlign;

            public string UserPrecipitationFont;
            public string UserPrecipitationFontColor;
            public string UserPrecipitationLocation;
            public string UserPrecipitationSize;
            public bool UserPrecipitationView;
            public bool UserPrecipitationAlign;

            public string UserWindFont;
            public string UserWindFontColor;
            public string UserWindLocation;
            public string UserWindSize;
            public bool UserWindView;
            public bool UserWindAlign;

            /// <summary>
            /// The three time blocks carry Size and View but no Align flag, unlike the blocks on
            /// either side of them.
            /// </summary>
            public string UserElapsedTimeFont;
            public string UserElapsedTimeFontColor;
            public string UserElapsedTimeLocation;
            public string UserElapsedTimeSize;
            public bool UserElapsedTimeView;


            public string UserEndTimeFont;
            public string UserEndTimeFontColor;
            public string UserEndTimeLocation;
            public string UserEndTimeSize;
            public bool UserEndTimeView;

            public string UserNowTimeFont;
            public string UserNowTimeFontColor;
            public string UserNowTimeLocation;
            public string UserNowTimeSize;
            public bool UserNowTimeView;

            public string UserCountFont;
            public string UserCountFontColor;
            public string UserCountLocation;
            public string UserCountSize;
            public bool UserCountView;
            public bool UserCountAlign;

            public string UserCommentFont;
            public string UserCommentFontColor;
            public string UserCommentLocation;
            public string UserCommentSize;
            public bool UserCommentView;
            public bool UserCommentAlign;


          



            /// <summary>
            /// The up and down speed blocks follow the same six-field shape as the count and
            /// comment blocks.
            /// </summary>
            public string UserUpSpeedFont;
            public string UserUpSpeedFontColor;
            public string UserUpSpeedLocation;
            public string UserUpSpeedSize;
            public bool UserUpSpeedView;
            public bool UserUpSpeedAlign;

            public string UserDownSpeedFont;
            public string UserDownSpeedFontColor;
            public string UserDownSpeedLocation;
            public string UserDownSpeedSize;
            public bool UserDownSpeedView;
            public bool UserDownSpeedAlign;

            public string UserDirectionFont;
            public string UserDirectionFontColor;
            public string UserDirectionLocation;
            public string UserDirectionSize;
            public bool UserDirectionView;
            public bool UserDirectionAlign;

            public string UserSpeedFont;
            public string UserSpeedFontColor;
            public string UserSpeedLocation;
            public string UserSpeedSize;
            public bool UserSpeedView;
            public bool UserSpeedAlign;

            public string UserHighFont;
            public string UserHighFontColor;
            public string UserHighLocation;
            public string UserHighSize;
            public bool UserHighView;
            public bool UserHighAlign;

            public string UserCPUFont;
            public string UserCPUFontColor;
            public string UserCPULocation;
            public string UserCPUSize;
            public bool UserCPUView;
            public bool UserCPUAlign;

            public string UserBatteryFont;
            public string UserBatteryFontColor;
            public string UserBatteryLocation;
            public string UserBatterySize;
            public bool UserBatteryView;
            public bool UserBatteryAlign;

            /// <summary>
            /// Like the weather icon, this block has no font or colour fields.
            /// </summary>
            public string UserJacketLocation;
            public string UserJacketSize;
            public bool UserJacketView;

            /// <summary>
            /// The music text blocks go back to the PanelSize and ScrollCheck pattern used by the
            /// address, route and information blocks.
            /// </summary>
            public string UserMusicTitleFont;
            public string UserMusicTitleFontColor;
            public string UserMusicTitleLocation;
            public string UserMusicTitlePanelSize;
            public bool UserMusicTitleScrollCheck;
            public bool UserMusicTitleView;

            public string UserMusicArtistFont;
            public string UserMusicArtistFontColor;
            public string UserMusicArtistLocation;
            public string UserMusicArtistPanelSize;
            public bool UserMusicArtistScrollCheck;
            public bool UserMusicArtistView;

            public string UserMusicAlbumFont;
            public string UserMusicAlbumFontColor;
            public string UserMusicAlbumLocation;
            public string UserMusicAlbumPanelSize;
            public bool UserMusicAlbumScrollCheck;
            public bool UserMusicAlbumView;

            public string UserMusicNextFont;
            public string UserMusicNextFontColor;
            public string UserMusicNextLocation;
            public string UserMusicNextPanelSize;
            public bool UserMusicNextScrollCheck;
            public bool UserMusicNextView;

            /// <summary>
            /// Music time uses Size and Align, matching the weather-style blocks rather than the
            /// other music fields.
            /// </summary>
            public string UserMusicTimeFont;
            public string UserMusicTimeFontColor;
            public string UserMusicTimeLocation;
            public string UserMusicTimeSize;
            public bool UserMusicTimeView;
            public bool UserMusicTimeAlign;

            /// <summary>
            /// Size is the only field with an initialiser. It starts as an empty string while every
            /// other string field starts null, so a null check alone cannot show whether Size was
            /// ever set.
            /// </summary>
            public string Size = "";

            /// <summary>
            /// This field belongs to none of the per-element blocks. With no initialiser, it reads
            /// null until assigned.
            /// </summary>
            public string UserDisplayFile;
        }
    }
}
