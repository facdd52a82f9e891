using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Broadcast.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx. The images are blank placeholders; the text
    /// entries are the overlay page and style sheet that FileCopy writes, and the change log.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Broadcast.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap Alert
        {
            get { return (Bitmap)ResourceManager.GetObject("Alert", resourceCulture); }
        }

        internal static Bitmap Alert_Off
        {
            get { return (Bitmap)ResourceManager.GetObject("Alert_Off", resourceCulture); }
        }

        internal static Bitmap Alert_On
        {
            get { return (Bitmap)ResourceManager.GetObject("Alert_On", resourceCulture); }
        }

        internal static Bitmap AutoExtend
        {
            get { return (Bitmap)ResourceManager.GetObject("AutoExtend", resourceCulture); }
        }

        internal static Bitmap AutoNextLive
        {
            get { return (Bitmap)ResourceManager.GetObject("AutoNextLive", resourceCulture); }
        }

        internal static Bitmap Back
        {
            get { return (Bitmap)ResourceManager.GetObject("Back", resourceCulture); }
        }

        internal static Bitmap BackgroungImage
        {
            get { return (Bitmap)ResourceManager.GetObject("BackgroungImage", resourceCulture); }
        }

        internal static Bitmap Bouyomi
        {
            get { return (Bitmap)ResourceManager.GetObject("Bouyomi", resourceCulture); }
        }

        internal static Bitmap Closed_On
        {
            get { return (Bitmap)ResourceManager.GetObject("Closed_On", resourceCulture); }
        }

        internal static Bitmap ColorChangeBack
        {
            get { return (Bitmap)ResourceManager.GetObject("ColorChangeBack", resourceCulture); }
        }

        internal static Bitmap Community
        {
            get { return (Bitmap)ResourceManager.GetObject("Community", resourceCulture); }
        }

        internal static Bitmap Connect_Black
        {
            get { return (Bitmap)ResourceManager.GetObject("Connect_Black", resourceCulture); }
        }

        internal static Bitmap DefaultPageBackImage
        {
            get { return (Bitmap)ResourceManager.GetObject("DefaultPageBackImage", resourceCulture); }
        }

        internal static Bitmap Edit
        {
            get { return (Bitmap)ResourceManager.GetObject("Edit", resourceCulture); }
        }

        internal static Bitmap Editstream
        {
            get { return (Bitmap)ResourceManager.GetObject("Editstream", resourceCulture); }
        }

        internal static Bitmap Favorite
        {
            get { return (Bitmap)ResourceManager.GetObject("Favorite", resourceCulture); }
        }

        internal static Bitmap Follow
        {
            get { return (Bitmap)ResourceManager.GetObject("Follow", resourceCulture); }
        }

        internal static Bitmap Follow_Off
        {
            get { return (Bitmap)ResourceManager.GetObject("Follow_Off", resourceCulture); }
        }

        internal static Bitmap Follow_On
        {
            get { return (Bitmap)ResourceManager.GetObject("Follow_On", resourceCulture); }
        }

        internal static Bitmap Format
        {
            get { return (Bitmap)ResourceManager.GetObject("Format", resourceCulture); }
        }

        internal static Bitmap Forward
        {
            get { return (Bitmap)ResourceManager.GetObject("Forward", resourceCulture); }
        }

        internal static Bitmap GPS
        {
            get { return (Bitmap)ResourceManager.GetObject("GPS", resourceCulture); }
        }

        internal static Bitmap GPS_Acti
        {
            get { return (Bitmap)ResourceManager.GetObject("GPS_Acti", resourceCulture); }
        }

        internal static Bitmap GPSon
        {
            get { return (Bitmap)ResourceManager.GetObject("GPSon", resourceCulture); }
        }

        internal static Bitmap LiveStop
        {
            get { return (Bitmap)ResourceManager.GetObject("LiveStop", resourceCulture); }
        }

        internal static Bitmap Maintenance
        {
            get { return (Bitmap)ResourceManager.GetObject("Maintenance", resourceCulture); }
        }

        internal static Bitmap Menu
        {
            get { return (Bitmap)ResourceManager.GetObject("Menu", resourceCulture); }
        }

        internal static Bitmap Microphone_off
        {
            get { return (Bitmap)ResourceManager.GetObject("Microphone_off", resourceCulture); }
        }

        internal static Bitmap Microphone_on
        {
            get { return (Bitmap)ResourceManager.GetObject("Microphone_on", resourceCulture); }
        }

        internal static Bitmap MyPage
        {
            get { return (Bitmap)ResourceManager.GetObject("MyPage", resourceCulture); }
        }

        internal static Bitmap NAir
        {
            get { return (Bitmap)ResourceManager.GetObject("NAir", resourceCulture); }
        }

        internal static Bitmap NextWaku
        {
            get { return (Bitmap)ResourceManager.GetObject("NextWaku", resourceCulture); }
        }

        internal static Bitmap NoCoImage
        {
            get { return (Bitmap)ResourceManager.GetObject("NoCoImage", resourceCulture); }
        }

        internal static Bitmap NoImage
        {
            get { return (Bitmap)ResourceManager.GetObject("NoImage", resourceCulture); }
        }

        internal static Bitmap NoImage_Black
        {
            get { return (Bitmap)ResourceManager.GetObject("NoImage_Black", resourceCulture); }
        }

        internal static Bitmap NowLoading
        {
            get { return (Bitmap)ResourceManager.GetObject("NowLoading", resourceCulture); }
        }

        internal static Bitmap NullImage
        {
            get { return (Bitmap)ResourceManager.GetObject("NullImage", resourceCulture); }
        }

        internal static Bitmap OBS
        {
            get { return (Bitmap)ResourceManager.GetObject("OBS", resourceCulture); }
        }

        internal static Bitmap Panel_Back_MainTimer
        {
            get { return (Bitmap)ResourceManager.GetObject("Panel_Back_MainTimer", resourceCulture); }
        }

        internal static Bitmap Pen
        {
            get { return (Bitmap)ResourceManager.GetObject("Pen", resourceCulture); }
        }

        internal static Bitmap Pin
        {
            get { return (Bitmap)ResourceManager.GetObject("Pin", resourceCulture); }
        }

        internal static Bitmap PlayListOnServer_Off
        {
            get { return (Bitmap)ResourceManager.GetObject("PlayListOnServer_Off", resourceCulture); }
        }

        internal static Bitmap PlayListOnServer_On
        {
            get { return (Bitmap)ResourceManager.GetObject("PlayListOnServer_On", resourceCulture); }
        }

        internal static Bitmap PlayView_off
        {
            get { return (Bitmap)ResourceManager.GetObject("PlayView_off", resourceCulture); }
        }

        internal static Bitmap PlayView_on
        {
            get { return (Bitmap)ResourceManager.GetObject("PlayView_on", resourceCulture); }
        }

        internal static Bitmap Premium_On
        {
            get { return (Bitmap)ResourceManager.GetObject("Premium_On", resourceCulture); }
        }

        internal static Bitmap Refresh
        {
            get { return (Bitmap)ResourceManager.GetObject("Refresh", resourceCulture); }
        }

        internal static Bitmap Reload
        {
            get { return (Bitmap)ResourceManager.GetObject("Reload", resourceCulture); }
        }

        internal static Bitmap Save
        {
            get { return (Bitmap)ResourceManager.GetObject("Save", resourceCulture); }
        }

        internal static Bitmap ScrollDown_Off
        {
            get { return (Bitmap)ResourceManager.GetObject("ScrollDown_Off", resourceCulture); }
        }

        internal static Bitmap ScrollDown_On
        {
            get { return (Bitmap)ResourceManager.GetObject("ScrollDown_On", resourceCulture); }
        }

        internal static Bitmap Scroll_Off
        {
            get { return (Bitmap)ResourceManager.GetObject("Scroll_Off", resourceCulture); }
        }

        internal static Bitmap Scroll_On
        {
            get { return (Bitmap)ResourceManager.GetObject("Scroll_On", resourceCulture); }
        }

        internal static Bitmap Setting
        {
            get { return (Bitmap)ResourceManager.GetObject("Setting", resourceCulture); }
        }

        internal static Bitmap Setting_White
        {
            get { return (Bitmap)ResourceManager.GetObject("Setting_White", resourceCulture); }
        }

        internal static Bitmap Speaker_off
        {
            get { return (Bitmap)ResourceManager.GetObject("Speaker_off", resourceCulture); }
        }

        internal static Bitmap Speaker_on
        {
            get { return (Bitmap)ResourceManager.GetObject("Speaker_on", resourceCulture); }
        }

        internal static Bitmap SplashScreen
        {
            get { return (Bitmap)ResourceManager.GetObject("SplashScreen", resourceCulture); }
        }

        internal static Bitmap Start_on
        {
            get { return (Bitmap)ResourceManager.GetObject("Start_on", resourceCulture); }
        }

        internal static Bitmap Start_on_Black
        {
            get { return (Bitmap)ResourceManager.GetObject("Start_on_Black", resourceCulture); }
        }

        internal static Bitmap Stop_on
        {
            get { return (Bitmap)ResourceManager.GetObject("Stop_on", resourceCulture); }
        }

        internal static Bitmap Stop_on_Black
        {
            get { return (Bitmap)ResourceManager.GetObject("Stop_on_Black", resourceCulture); }
        }

        internal static Bitmap User
        {
            get { return (Bitmap)ResourceManager.GetObject("User", resourceCulture); }
        }

        internal static Bitmap Wakutori
        {
            get { return (Bitmap)ResourceManager.GetObject("Wakutori", resourceCulture); }
        }

        internal static Bitmap Window
        {
            get { return (Bitmap)ResourceManager.GetObject("Window", resourceCulture); }
        }

        internal static Bitmap Xsplit
        {
            get { return (Bitmap)ResourceManager.GetObject("Xsplit", resourceCulture); }
        }

        internal static Bitmap blank
        {
            get { return (Bitmap)ResourceManager.GetObject("blank", resourceCulture); }
        }

        internal static Bitmap info_left
        {
            get { return (Bitmap)ResourceManager.GetObject("info_left", resourceCulture); }
        }

        internal static Bitmap info_right
        {
            get { return (Bitmap)ResourceManager.GetObject("info_right", resourceCulture); }
        }

        internal static Bitmap tv
        {
            get { return (Bitmap)ResourceManager.GetObject("tv", resourceCulture); }
        }

        internal static Bitmap スキン1
        {
            get { return (Bitmap)ResourceManager.GetObject("スキン1", resourceCulture); }
        }

        internal static Bitmap スキン2
        {
            get { return (Bitmap)ResourceManager.GetObject("スキン2", resourceCulture); }
        }

        internal static Bitmap スキン3
        {
            get { return (Bitmap)ResourceManager.GetObject("スキン3", resourceCulture); }
        }

        internal static Bitmap スキン4
        {
            get { return (Bitmap)ResourceManager.GetObject("スキン4", resourceCulture); }
        }

        internal static Bitmap スキン5
        {
            get { return (Bitmap)ResourceManager.GetObject("スキン5", resourceCulture); }
        }

        internal static string LocationDisplayCSS
        {
            get { return ResourceManager.GetString("LocationDisplayCSS", resourceCulture); }
        }

        internal static string LocationDisplayHTML
        {
            get { return ResourceManager.GetString("LocationDisplayHTML", resourceCulture); }
        }

        internal static string _更新履歴
        {
            get { return ResourceManager.GetString("_更新履歴", resourceCulture); }
        }
    }
}
