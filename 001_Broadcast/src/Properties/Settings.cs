using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Broadcast.Properties
{
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Every property in this class follows one pattern. Each value is user-scoped, so it is
        /// stored per user and survives restarts only after Save is called on the settings
        /// instance. The DefaultSettingValue string is turned into the property type by that type's
        /// converter the first time no stored value exists.
        /// </summary>
        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 16pt, style=Bold")]
        public Font UserMusicAlbumFont
        {
            // The indexer key must match the property name exactly. The settings provider looks
            // values up by property name, so a key that differs would miss the stored value.
            get { return (Font)this["UserMusicAlbumFont"]; }
            // Assigning a value only changes the in-memory copy. Nothing is written to the user
            // config file until Save runs.
            set { this["UserMusicAlbumFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color UserMusicAlbumFontColor
        {
            // The default "White" is a colour name that ColorConverter can parse. A name it cannot
            // parse would make loading the default fail instead of falling back.
            get { return (Color)this["UserMusicAlbumFontColor"]; }
            set { this["UserMusicAlbumFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserMusicAlbumLocation
        {
            // "0, 0" parses to the top-left corner of the primary screen. Code that restores a
            // window from this value may want to check that the point is still on a connected
            // monitor.
            get { return (Point)this["UserMusicAlbumLocation"]; }
            set { this["UserMusicAlbumLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("200, 32")]
        public Size UserMusicAlbumPanelSize
        {
            // The default "200, 32" becomes a panel 200 pixels wide and 32 pixels high.
            get { return (Size)this["UserMusicAlbumPanelSize"]; }
            set { this["UserMusicAlbumPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMusicAlbumScrollCheck
        {
            // This flag and UserMusicAlbumView are stored separately, so scrolling stays enabled
            // by default even while the panel is hidden.
            get { return (bool)this["UserMusicAlbumScrollCheck"]; }
            set { this["UserMusicAlbumScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserMusicAlbumView
        {
            get { return (bool)this["UserMusicAlbumView"]; }
            set { this["UserMusicAlbumView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 16pt, style=Bold")]
        public Font UserMusicNextFont
        {
            // This has the same default as UserMusicAlbumFont but is a separate setting. Changing
            // one does not change the other.
            get { return (Font)this["UserMusicNextFont"]; }
            set { this["UserMusicNextFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color UserMusicNextFontColor
        {
            get { return (Color)this["UserMusicNextFontColor"]; }
            set { this["UserMusicNextFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserMusicNextLocation
        {
            get { return (Point)this["UserMusicNextLocation"]; }
            set { this["UserMusicNextLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("200, 32")]
        public Size UserMusicNextPanelSize
        {
            get { return (Size)this["UserMusicNextPanelSize"]; }
            set { this["UserMusicNextPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMusicNextScrollCheck
        {
            get { return (bool)this["UserMusicNextScrollCheck"]; }
            set { this["UserMusicNextScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserMusicNextView
        {
            get { return (bool)this["UserMusicNextView"]; }
            set { this["UserMusicNextView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LoggerAnalysisLocation
        {
            get { return (Point)this["LoggerAnalysisLocation"]; }
            set { this["LoggerAnalysisLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("500, 400")]
        public Size LoggerAnalysisSize
        {
            get { return (Size)this["LoggerAnalysisSize"]; }
            set { this["LoggerAnalysisSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point EnqueteLocation
        {
            get { return (Point)this["EnqueteLocation"]; }
            set { this["EnqueteLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("505, 324")]
        public Size EnqueteSize
        {
            get { return (Size)this["EnqueteSize"]; }
            set { this["EnqueteSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point MovieQuoteLocation
        {
            get { return (Point)this["MovieQuoteLocation"]; }
            set { this["MovieQuoteLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("529, 219")]
        public Size MovieQuoteSize
        {
            get { return (Size)this["MovieQuoteSize"]; }
            set { this["MovieQuoteSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point NameEditLocation
        {
            get { return (Point)this["NameEditLocation"]; }
            set { this["NameEditLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("500, 400")]
        public Size NameEditSize
        {
            get { return (Size)this["NameEditSize"]; }
            set { this["NameEditSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point StudyEditLocation
        {
            get { return (Point)this["StudyEditLocation"]; }
            set { this["StudyEditLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("650, 400")]
        public Size StudyEditSize
        {
            get { return (Size)this["StudyEditSize"]; }
            set { this["StudyEditSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point AnalyserLocation
        {
            get { return (Point)this["AnalyserLocation"]; }
            set { this["AnalyserLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("500, 400")]
        public Size AnalyserSize
        {
            get { return (Size)this["AnalyserSize"]; }
            set { this["AnalyserSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CommentWrite
        {
            get { return (bool)this["CommentWrite"]; }
            set { this["CommentWrite"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WatchCountEvery
        {
            get { return (bool)this["WatchCountEvery"]; }
            set { this["WatchCountEvery"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("来場者数が$Count名を超えました。")]
        public string WatchCountEveryRe
        {
            // The default template contains the token $Count. Any replacement text must keep that
            // token spelled the same way for the number to appear.
            get { return (string)this["WatchCountEveryRe"]; }
            set { this["WatchCountEveryRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("50")]
        public decimal WatchCountEveryNum
        {
            // This is decimal rather than int, so a value bound from a NumericUpDown can be
            // assigned directly. Callers that need an int must convert it.
            get { return (decimal)this["WatchCountEveryNum"]; }
            set { this["WatchCountEveryNum"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int WatchCountEveryNumOld
        {
            // This is int while WatchCountEveryNum is decimal. Comparing the two requires an
            // explicit conversion.
            get { return (int)this["WatchCountEveryNumOld"]; }
            set { this["WatchCountEveryNumOld"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StopCount
        {
            get { return (bool)this["StopCount"]; }
            set { this["StopCount"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("16")]
        public decimal NameLength
        {
            // This is decimal, like the other numeric settings here, and its default is 16.
            get { return (decimal)this["NameLength"]; }
            set { this["NameLength"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool DorakokoMapNone
        {
            get { return (bool)this["DorakokoMapNone"]; }
            set { this["DorakokoMapNone"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("650, 400")]
        public Size MessageFormatSize
        {
            get { return (Size)this["MessageFormatSize"]; }
            set { this["MessageFormatSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point MessageFormatLocation
        {
            get { return (Point)this["MessageFormatLocation"]; }
            set { this["MessageFormatLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string MoviePath
        {
            get { return (string)this["MoviePath"]; }
            set { this["MoviePath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DataSourceUserId
        {
            get { return (string)this["DataSourceUserId"]; }
            set { this["DataSourceUserId"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DataSourceMoviePlay
        {
            get { return (string)this["DataSourceMoviePlay"]; }
            set { this["DataSourceMoviePlay"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DataSourceReadOnly
        {
            get { return (string)this["DataSourceReadOnly"]; }
            set { this["DataSourceReadOnly"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DataSourceUserData
        {
            get { return (string)this["DataSourceUserData"]; }
            set { this["DataSourceUserData"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string UserDatabasePath
        {
            get { return (string)this["UserDatabasePath"]; }
            set { this["UserDatabasePath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ImagePath
        {
            get { return (string)this["ImagePath"]; }
            set { this["ImagePath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool TitleVersion
        {
            get { return (bool)this["TitleVersion"]; }
            set { this["TitleVersion"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string UserIdPath
        {
            get { return (string)this["UserIdPath"]; }
            set { this["UserIdPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool OBS_Restart
        {
            get { return (bool)this["OBS_Restart"]; }
            set { this["OBS_Restart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("180")]
        public decimal KeepaliveSec
        {
            // The default is 180. It is decimal, so converting it to milliseconds for a timer
            // needs a cast, for example 180 * 1000 = 180000.
            get { return (decimal)this["KeepaliveSec"]; }
            set { this["KeepaliveSec"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool KeepaliveRestart
        {
            get { return (bool)this["KeepaliveRestart"]; }
            set { this["KeepaliveRestart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CommandReplace
        {
            get { return (bool)this["CommandReplace"]; }
            set { this["CommandReplace"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("/gift,/cruise,/info 1,/info 2,/info 3,/info 4,/info 5,/info 6,/info 7,/info 8,/perm,/spi,/nicoad,/uadpoint,/coupon,/koukoku show2,/telop on,/telop show0,/telop show,/telop perm,/quote,/vote start")]
        public string CommandReplaceTag
        {
            // This is a single comma-separated string rather than a collection. Entries such as
            // "/info 1" contain spaces, so callers must split on commas only, not on whitespace.
            get { return (string)this["CommandReplaceTag"]; }
            set { this["CommandReplaceTag"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public decimal QuestionnaireStopSec
        {
            // The default is 1. It is decimal, like the other second-based values.
            get { return (decimal)this["QuestionnaireStopSec"]; }
            set { this["QuestionnaireStopSec"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("#keepalive")]
        public string KeepaliveRe
        {
            // The default keepalive text is "#keepalive".
            get { return (string)this["KeepaliveRe"]; }
            set { this["KeepaliveRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string CommunityName
        {
            get { return (string)this["CommunityName"]; }
            set { this["CommunityName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("$nameさんは「$address$route」付近に居ます。")]
        public string WhereRe
        {
            // The default template contains the tokens $name, $address and $route. Edited
            // templates must keep those names unchanged.
            get { return (string)this["WhereRe"]; }
            set { this["WhereRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StopApp
        {
            get { return (bool)this["StopApp"]; }
            set { this["StopApp"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Description
        {
            get { return (string)this["Description"]; }
            set { this["Description"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string UserID
        {
            get { return (string)this["UserID"]; }
            set { this["UserID"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("現在地は「$address$route」付近です。")]
        public string LocationNow
        {
            // This uses the same $address and $route tokens as WhereRe.
            get { return (string)this["LocationNow"]; }
            set { this["LocationNow"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string FormNicoID
        {
            get { return (string)this["FormNicoID"]; }
            set { this["FormNicoID"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("white")]
        public string CommentColorOwner
        {
            // This is a colour stored as a plain string, unlike the Color-typed settings, so no
            // ColorConverter check happens when it is loaded.
            get { return (string)this["CommentColorOwner"]; }
            set { this["CommentColorOwner"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OpenCameraProperty
        {
            get { return (bool)this["OpenCameraProperty"]; }
            set { this["OpenCameraProperty"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Hint
        {
            get { return (bool)this["Hint"]; }
            set { this["Hint"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CommentViewerFullScreen
        {
            get { return (bool)this["CommentViewerFullScreen"]; }
            set { this["CommentViewerFullScreen"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command17
        {
            get { return (bool)this["Command17"]; }
            set { this["Command17"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string UserInfo
        {
            get { return (string)this["UserInfo"]; }
            set { this["UserInfo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string InfoUserBackup
        {
            get { return (string)this["InfoUserBackup"]; }
            set { this["InfoUserBackup"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool SetPCTime
        {
            get { return (bool)this["SetPCTime"]; }
            set { this["SetPCTime"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TitleText
        {
            get { return (string)this["TitleText"]; }
            set { this["TitleText"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1123, 340")]
        public Size LiveConsoleSize
        {
            // The default size is 1123 pixels wide by 340 pixels high.
            get { return (Size)this["LiveConsoleSize"]; }
            set { this["LiveConsoleSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 617")]
        public Point LiveConsoleScroll
        {
            // Despite the Point type, this value is named as a scroll position. Its default is X
            // 0, Y 617.
            get { return (Point)this["LiveConsoleScroll"]; }
            set { this["LiveConsoleScroll"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://geocoding.example")]
        public string GeocodingHostName
        {
            get { return (string)this["GeocodingHostName"]; }
            set { this["GeocodingHostName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool PlayingTime
        {
            get { return (bool)this["PlayingTime"]; }
            set { this["PlayingTime"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public float JukeboxLastVolume
        {
            // This is float, not decimal. The default 1 is the upper end of a 0 to 1 volume range
            // if that is how it is used.
            get { return (float)this["JukeboxLastVolume"]; }
            set { this["JukeboxLastVolume"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool DestinationChange
        {
            get { return (bool)this["DestinationChange"]; }
            set { this["DestinationChange"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("目的地を「$NextDestination」に変更しました。")]
        public string NextDestination
        {
            // The template uses the token $NextDestination, which has the same spelling as this
            // property.
            get { return (string)this["NextDestination"]; }
            set { this["NextDestination"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("30")]
        public decimal DestinationRed
        {
            // The default is 30.
            get { return (decimal)this["DestinationRed"]; }
            set { this["DestinationRed"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool horoscope
        {
            // This property name is lower-case, and the indexer key matches it. Renaming either
            // one alone would lose the stored value.
            get { return (bool)this["horoscope"]; }
            set { this["horoscope"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("牡羊座")]
        public string SelectSign
        {
            // The default is the sign name written in Japanese. Code that compares against it must
            // use that exact text.
            get { return (string)this["SelectSign"]; }
            set { this["SelectSign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState PlayerWindowState
        {
            // "Normal" is parsed as a FormWindowState enum member name. Saving Minimized here
            // would reopen the window minimized unless callers filter it out.
            get { return (FormWindowState)this["PlayerWindowState"]; }
            set { this["PlayerWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 657, 436")]
        public Rectangle PlayerBounds
        {
            // The order is X, Y, Width, Height. "0, 0, 657, 436" gives a window 657 by 436 pixels
            // at the origin.
            get { return (Rectangle)this["PlayerBounds"]; }
            set { this["PlayerBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point PlayerLocation
        {
            // This stores a location separately from PlayerBounds, which also holds a location.
            // The two values can disagree.
            get { return (Point)this["PlayerLocation"]; }
            set { this["PlayerLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point MainLocation
        {
            get { return (Point)this["MainLocation"]; }
            set { this["MainLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("3")]
        public decimal OBS_RestartNum
        {
            // The default is 3. It is decimal, so it needs a conversion before being used as a
            // loop count.
            get { return (decimal)this["OBS_RestartNum"]; }
            set { this["OBS_RestartNum"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("2015")]
        public int CensusYear
        {
            // The default is 2015. It is int, unlike the decimal numeric settings.
            get { return (int)this["CensusYear"]; }
            set { this["CensusYear"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 1120, 721")]
        public Rectangle WakutoriBounds
        {
            // The order is X, Y, Width, Height, giving 1120 by 721 pixels at the origin by
            // default.
            get { return (Rectangle)this["WakutoriBounds"]; }
            set { this["WakutoriBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState WakutoriWindowState
        {
            get { return (FormWindowState)this["WakutoriWindowState"]; }
            set { this["WakutoriWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point WakutoriLocation
        {
            get { return (Point)this["WakutoriLocation"]; }
            set { this["WakutoriLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool InstallerUpdate
        {
            get { return (bool)this["InstallerUpdate"]; }
            set { this["InstallerUpdate"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string RestorationPath
        {
            get { return (string)this["RestorationPath"]; }
            set { this["RestorationPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelEnqueteView
        {
            get { return (bool)this["MenuPanelEnqueteView"]; }
            set { this["MenuPanelEnqueteView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelQuoteView
        {
            get { return (bool)this["MenuPanelQuoteView"]; }
            set { this["MenuPanelQuoteView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Brightness
        {
            get { return (bool)this["Brightness"]; }
            set { this["Brightness"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SpeechFilePath
        {
            get { return (string)this["SpeechFilePath"]; }
            set { this["SpeechFilePath"] = value; }
        }
    }
}
