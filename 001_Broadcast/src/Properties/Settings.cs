using System.ComponentModel;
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
        [DefaultSettingValue("10")]
        public decimal QuestionnaireStopSec
        {
            // It is decimal, like the other second-based values.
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

        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono's provider writes a value that was never assigned (one still at its default) as an
        /// empty value, so each value is assigned itself before it is written.
        /// </summary>
        protected override void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            base.OnSettingsSaving(sender, e);
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AdBlock
        {
            get { return (bool)this["AdBlock"]; }
            set { this["AdBlock"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AdBlock_ID
        {
            get { return (string)this["AdBlock_ID"]; }
            set { this["AdBlock_ID"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Alert
        {
            get { return (bool)this["Alert"]; }
            set { this["Alert"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AlertAutoConnect
        {
            get { return (bool)this["AlertAutoConnect"]; }
            set { this["AlertAutoConnect"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AlertBackImagePath
        {
            get { return (string)this["AlertBackImagePath"]; }
            set { this["AlertBackImagePath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AlertComment
        {
            get { return (string)this["AlertComment"]; }
            set { this["AlertComment"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AlertMost
        {
            get { return (bool)this["AlertMost"]; }
            set { this["AlertMost"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AlertPath
        {
            get { return (string)this["AlertPath"]; }
            set { this["AlertPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AlertPopup
        {
            get { return (bool)this["AlertPopup"]; }
            set { this["AlertPopup"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AlertPostMessage
        {
            get { return (bool)this["AlertPostMessage"]; }
            set { this["AlertPostMessage"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public int AlertScreen
        {
            get { return (int)this["AlertScreen"]; }
            set { this["AlertScreen"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AlertSound
        {
            get { return (bool)this["AlertSound"]; }
            set { this["AlertSound"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AlertView
        {
            get { return (string)this["AlertView"]; }
            set { this["AlertView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public int AlertViewTime
        {
            get { return (int)this["AlertViewTime"]; }
            set { this["AlertViewTime"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int AlertVolume
        {
            get { return (int)this["AlertVolume"]; }
            set { this["AlertVolume"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppID
        {
            get { return (string)this["AppID"]; }
            set { this["AppID"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AppPath
        {
            get { return (string)this["AppPath"]; }
            set { this["AppPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Authentication
        {
            get { return (bool)this["Authentication"]; }
            set { this["Authentication"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoBackup
        {
            get { return (bool)this["AutoBackup"]; }
            set { this["AutoBackup"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoBouyomiStart
        {
            get { return (bool)this["AutoBouyomiStart"]; }
            set { this["AutoBouyomiStart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoBouyomiStop
        {
            get { return (bool)this["AutoBouyomiStop"]; }
            set { this["AutoBouyomiStop"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoCountUp
        {
            get { return (bool)this["AutoCountUp"]; }
            set { this["AutoCountUp"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoGetKey
        {
            get { return (bool)this["AutoGetKey"]; }
            set { this["AutoGetKey"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoNextLive
        {
            get { return (bool)this["AutoNextLive"]; }
            set { this["AutoNextLive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AutoNextOn
        {
            get { return (string)this["AutoNextOn"]; }
            set { this["AutoNextOn"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AutoNextWakuFailed
        {
            get { return (string)this["AutoNextWakuFailed"]; }
            set { this["AutoNextWakuFailed"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AutoNextWakuStart
        {
            get { return (string)this["AutoNextWakuStart"]; }
            set { this["AutoNextWakuStart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoNightMode
        {
            get { return (bool)this["AutoNightMode"]; }
            set { this["AutoNightMode"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoNotification
        {
            get { return (bool)this["AutoNotification"]; }
            set { this["AutoNotification"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoResponse
        {
            get { return (bool)this["AutoResponse"]; }
            set { this["AutoResponse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool AutoResponseAll
        {
            get { return (bool)this["AutoResponseAll"]; }
            set { this["AutoResponseAll"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AutoResponseFirstRe
        {
            get { return (string)this["AutoResponseFirstRe"]; }
            set { this["AutoResponseFirstRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AutoResponseOnceRe
        {
            get { return (string)this["AutoResponseOnceRe"]; }
            set { this["AutoResponseOnceRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AutoResponseOnlyRe
        {
            get { return (string)this["AutoResponseOnlyRe"]; }
            set { this["AutoResponseOnlyRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string AutoResponsePureRe
        {
            get { return (string)this["AutoResponsePureRe"]; }
            set { this["AutoResponsePureRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color BackColor
        {
            get { return (Color)this["BackColor"]; }
            set { this["BackColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color BackColor1
        {
            get { return (Color)this["BackColor1"]; }
            set { this["BackColor1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color BackColor2
        {
            get { return (Color)this["BackColor2"]; }
            set { this["BackColor2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Backup
        {
            get { return (string)this["Backup"]; }
            set { this["Backup"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BackupGPSsensor
        {
            get { return (bool)this["BackupGPSsensor"]; }
            set { this["BackupGPSsensor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BackupImakokoLogger
        {
            get { return (bool)this["BackupImakokoLogger"]; }
            set { this["BackupImakokoLogger"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BackupImakokoSmart
        {
            get { return (bool)this["BackupImakokoSmart"]; }
            set { this["BackupImakokoSmart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BackupPath
        {
            get { return (string)this["BackupPath"]; }
            set { this["BackupPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BackupStartGPS
        {
            get { return (bool)this["BackupStartGPS"]; }
            set { this["BackupStartGPS"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BackupTemp
        {
            get { return (string)this["BackupTemp"]; }
            set { this["BackupTemp"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BackupToolStripServer
        {
            get { return (bool)this["BackupToolStripServer"]; }
            set { this["BackupToolStripServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BatteryCheck
        {
            get { return (bool)this["BatteryCheck"]; }
            set { this["BatteryCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BatteryFull
        {
            get { return (string)this["BatteryFull"]; }
            set { this["BatteryFull"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public decimal BatteryPercent
        {
            get { return (decimal)this["BatteryPercent"]; }
            set { this["BatteryPercent"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BatteryRe
        {
            get { return (string)this["BatteryRe"]; }
            set { this["BatteryRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BlueSkyAppPass
        {
            get { return (string)this["BlueSkyAppPass"]; }
            set { this["BlueSkyAppPass"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BlueSkyFirstPost
        {
            get { return (bool)this["BlueSkyFirstPost"]; }
            set { this["BlueSkyFirstPost"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BlueSkyIdentifier
        {
            get { return (string)this["BlueSkyIdentifier"]; }
            set { this["BlueSkyIdentifier"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BlueSkyServer
        {
            get { return (string)this["BlueSkyServer"]; }
            set { this["BlueSkyServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BlueskyAppPass
        {
            get { return (string)this["BlueskyAppPass"]; }
            set { this["BlueskyAppPass"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BlueskyFirstPost
        {
            get { return (bool)this["BlueskyFirstPost"]; }
            set { this["BlueskyFirstPost"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BlueskyIdentifier
        {
            get { return (string)this["BlueskyIdentifier"]; }
            set { this["BlueskyIdentifier"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BlueskySendMessage
        {
            get { return (string)this["BlueskySendMessage"]; }
            set { this["BlueskySendMessage"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BlueskyServer
        {
            get { return (string)this["BlueskyServer"]; }
            set { this["BlueskyServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BluetoothConnect
        {
            get { return (bool)this["BluetoothConnect"]; }
            set { this["BluetoothConnect"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BouyomiHTTP
        {
            get { return (bool)this["BouyomiHTTP"]; }
            set { this["BouyomiHTTP"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BouyomiPath
        {
            get { return (string)this["BouyomiPath"]; }
            set { this["BouyomiPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string BouyomiPort
        {
            get { return (string)this["BouyomiPort"]; }
            set { this["BouyomiPort"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool BouyomiTalk
        {
            get { return (bool)this["BouyomiTalk"]; }
            set { this["BouyomiTalk"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public decimal BrightnessDay
        {
            get { return (decimal)this["BrightnessDay"]; }
            set { this["BrightnessDay"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public decimal BrightnessNight
        {
            get { return (decimal)this["BrightnessNight"]; }
            set { this["BrightnessNight"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ButtonReset
        {
            get { return (bool)this["ButtonReset"]; }
            set { this["ButtonReset"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ButtonRestart
        {
            get { return (bool)this["ButtonRestart"]; }
            set { this["ButtonRestart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ButtonScene
        {
            get { return (bool)this["ButtonScene"]; }
            set { this["ButtonScene"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ButtonSkip
        {
            get { return (bool)this["ButtonSkip"]; }
            set { this["ButtonSkip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ButtonSpeech
        {
            get { return (bool)this["ButtonSpeech"]; }
            set { this["ButtonSpeech"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Red")]
        public Color CasterCommentColor
        {
            get { return (Color)this["CasterCommentColor"]; }
            set { this["CasterCommentColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Red")]
        public Color CasterCommentColor1
        {
            get { return (Color)this["CasterCommentColor1"]; }
            set { this["CasterCommentColor1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkOrange")]
        public Color CasterCommentColor2
        {
            get { return (Color)this["CasterCommentColor2"]; }
            set { this["CasterCommentColor2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CensusFlag
        {
            get { return (bool)this["CensusFlag"]; }
            set { this["CensusFlag"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ChangeMapURL
        {
            get { return (string)this["ChangeMapURL"]; }
            set { this["ChangeMapURL"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CharColor
        {
            get { return (bool)this["CharColor"]; }
            set { this["CharColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ChatGPT
        {
            get { return (bool)this["ChatGPT"]; }
            set { this["ChatGPT"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ChatGPT_ApiKey
        {
            get { return (string)this["ChatGPT_ApiKey"]; }
            set { this["ChatGPT_ApiKey"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ChatGPT_System
        {
            get { return (string)this["ChatGPT_System"]; }
            set { this["ChatGPT_System"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ChatNameOmitted
        {
            get { return (bool)this["ChatNameOmitted"]; }
            set { this["ChatNameOmitted"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CheckDPI
        {
            get { return (bool)this["CheckDPI"]; }
            set { this["CheckDPI"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Clipboard
        {
            get { return (bool)this["Clipboard"]; }
            set { this["Clipboard"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ColorChangeTimer
        {
            get { return (bool)this["ColorChangeTimer"]; }
            set { this["ColorChangeTimer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ColorChangeTimerDay
        {
            get { return (bool)this["ColorChangeTimerDay"]; }
            set { this["ColorChangeTimerDay"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("座標を自動取得")]
        public string ColorCity
        {
            get { return (string)this["ColorCity"]; }
            set { this["ColorCity"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("3")]
        public int ColumnWidth0
        {
            get { return (int)this["ColumnWidth0"]; }
            set { this["ColumnWidth0"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("70")]
        public int ColumnWidth1
        {
            get { return (int)this["ColumnWidth1"]; }
            set { this["ColumnWidth1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("115")]
        public int ColumnWidth2
        {
            get { return (int)this["ColumnWidth2"]; }
            set { this["ColumnWidth2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("412")]
        public int ColumnWidth3
        {
            get { return (int)this["ColumnWidth3"]; }
            set { this["ColumnWidth3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("90")]
        public int ColumnWidth4
        {
            get { return (int)this["ColumnWidth4"]; }
            set { this["ColumnWidth4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("85")]
        public int ColumnWidth5
        {
            get { return (int)this["ColumnWidth5"]; }
            set { this["ColumnWidth5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("46")]
        public int ColumnWidth6
        {
            get { return (int)this["ColumnWidth6"]; }
            set { this["ColumnWidth6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("36")]
        public int ColumnWidth7
        {
            get { return (int)this["ColumnWidth7"]; }
            set { this["ColumnWidth7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("3")]
        public int ColumnWidth_0
        {
            get { return (int)this["ColumnWidth_0"]; }
            set { this["ColumnWidth_0"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("70")]
        public int ColumnWidth_1
        {
            get { return (int)this["ColumnWidth_1"]; }
            set { this["ColumnWidth_1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("115")]
        public int ColumnWidth_2
        {
            get { return (int)this["ColumnWidth_2"]; }
            set { this["ColumnWidth_2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("412")]
        public int ColumnWidth_3
        {
            get { return (int)this["ColumnWidth_3"]; }
            set { this["ColumnWidth_3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("90")]
        public int ColumnWidth_4
        {
            get { return (int)this["ColumnWidth_4"]; }
            set { this["ColumnWidth_4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("85")]
        public int ColumnWidth_5
        {
            get { return (int)this["ColumnWidth_5"]; }
            set { this["ColumnWidth_5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("46")]
        public int ColumnWidth_6
        {
            get { return (int)this["ColumnWidth_6"]; }
            set { this["ColumnWidth_6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("36")]
        public int ColumnWidth_7
        {
            get { return (int)this["ColumnWidth_7"]; }
            set { this["ColumnWidth_7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command1
        {
            get { return (bool)this["Command1"]; }
            set { this["Command1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command10
        {
            get { return (bool)this["Command10"]; }
            set { this["Command10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command11
        {
            get { return (bool)this["Command11"]; }
            set { this["Command11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command12
        {
            get { return (bool)this["Command12"]; }
            set { this["Command12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command15
        {
            get { return (bool)this["Command15"]; }
            set { this["Command15"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command16
        {
            get { return (bool)this["Command16"]; }
            set { this["Command16"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command20
        {
            get { return (bool)this["Command20"]; }
            set { this["Command20"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command21
        {
            get { return (bool)this["Command21"]; }
            set { this["Command21"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command3
        {
            get { return (bool)this["Command3"]; }
            set { this["Command3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command4
        {
            get { return (bool)this["Command4"]; }
            set { this["Command4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command7
        {
            get { return (bool)this["Command7"]; }
            set { this["Command7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Command9
        {
            get { return (bool)this["Command9"]; }
            set { this["Command9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string CommentCount
        {
            get { return (string)this["CommentCount"]; }
            set { this["CommentCount"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CommentCountCheck
        {
            get { return (bool)this["CommentCountCheck"]; }
            set { this["CommentCountCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string CommentCountRe
        {
            get { return (string)this["CommentCountRe"]; }
            set { this["CommentCountRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string CommentCountReNo
        {
            get { return (string)this["CommentCountReNo"]; }
            set { this["CommentCountReNo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string CommentServerDisconnect
        {
            get { return (string)this["CommentServerDisconnect"]; }
            set { this["CommentServerDisconnect"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CommentVewerWindowLock
        {
            get { return (bool)this["CommentVewerWindowLock"]; }
            set { this["CommentVewerWindowLock"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool CommentViewer
        {
            get { return (bool)this["CommentViewer"]; }
            set { this["CommentViewer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 800, 480")]
        public Rectangle CommentViewerBounds
        {
            get { return (Rectangle)this["CommentViewerBounds"]; }
            set { this["CommentViewerBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CommentViewerCheck
        {
            get { return (bool)this["CommentViewerCheck"]; }
            set { this["CommentViewerCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 12pt, style=Bold")]
        public Font CommentViewerFont1
        {
            get { return (Font)this["CommentViewerFont1"]; }
            set { this["CommentViewerFont1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 12pt, style=Bold")]
        public Font CommentViewerFont2
        {
            get { return (Font)this["CommentViewerFont2"]; }
            set { this["CommentViewerFont2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CommentViewerFull
        {
            get { return (bool)this["CommentViewerFull"]; }
            set { this["CommentViewerFull"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point CommentViewerLocation
        {
            get { return (Point)this["CommentViewerLocation"]; }
            set { this["CommentViewerLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CommentViewerSort
        {
            get { return (bool)this["CommentViewerSort"]; }
            set { this["CommentViewerSort"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CommentViewerTopMost
        {
            get { return (bool)this["CommentViewerTopMost"]; }
            set { this["CommentViewerTopMost"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CommentViewerWindow
        {
            get { return (bool)this["CommentViewerWindow"]; }
            set { this["CommentViewerWindow"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState CommentViewerWindowState
        {
            get { return (FormWindowState)this["CommentViewerWindowState"]; }
            set { this["CommentViewerWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string CommunityNo
        {
            get { return (string)this["CommunityNo"]; }
            set { this["CommunityNo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Congestion
        {
            get { return (bool)this["Congestion"]; }
            set { this["Congestion"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ConvertSECommend
        {
            get { return (bool)this["ConvertSECommend"]; }
            set { this["ConvertSECommend"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ConvertSESplit
        {
            get { return (bool)this["ConvertSESplit"]; }
            set { this["ConvertSESplit"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CruiseWord
        {
            get { return (bool)this["CruiseWord"]; }
            set { this["CruiseWord"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CvCPU
        {
            get { return (bool)this["CvCPU"]; }
            set { this["CvCPU"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CvElapsedTime
        {
            get { return (bool)this["CvElapsedTime"]; }
            set { this["CvElapsedTime"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CvFrames
        {
            get { return (bool)this["CvFrames"]; }
            set { this["CvFrames"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CvNetworkSpeed
        {
            get { return (bool)this["CvNetworkSpeed"]; }
            set { this["CvNetworkSpeed"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CvRemainingTime
        {
            get { return (bool)this["CvRemainingTime"]; }
            set { this["CvRemainingTime"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool CvVisitors
        {
            get { return (bool)this["CvVisitors"]; }
            set { this["CvVisitors"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DataPath
        {
            get { return (string)this["DataPath"]; }
            set { this["DataPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DataSourceDestination
        {
            get { return (string)this["DataSourceDestination"]; }
            set { this["DataSourceDestination"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DataSourceMemo
        {
            get { return (string)this["DataSourceMemo"]; }
            set { this["DataSourceMemo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("--.-------")]
        public string Des1Lat
        {
            get { return (string)this["Des1Lat"]; }
            set { this["Des1Lat"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("---.------")]
        public string Des1Lon
        {
            get { return (string)this["Des1Lon"]; }
            set { this["Des1Lon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des1Name
        {
            get { return (string)this["Des1Name"]; }
            set { this["Des1Name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public string Des1Red
        {
            get { return (string)this["Des1Red"]; }
            set { this["Des1Red"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des1Remarks
        {
            get { return (string)this["Des1Remarks"]; }
            set { this["Des1Remarks"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("--.-------")]
        public string Des2Lat
        {
            get { return (string)this["Des2Lat"]; }
            set { this["Des2Lat"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("---.------")]
        public string Des2Lon
        {
            get { return (string)this["Des2Lon"]; }
            set { this["Des2Lon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des2Name
        {
            get { return (string)this["Des2Name"]; }
            set { this["Des2Name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public string Des2Red
        {
            get { return (string)this["Des2Red"]; }
            set { this["Des2Red"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des2Remarks
        {
            get { return (string)this["Des2Remarks"]; }
            set { this["Des2Remarks"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("--.-------")]
        public string Des3Lat
        {
            get { return (string)this["Des3Lat"]; }
            set { this["Des3Lat"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("---.------")]
        public string Des3Lon
        {
            get { return (string)this["Des3Lon"]; }
            set { this["Des3Lon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des3Name
        {
            get { return (string)this["Des3Name"]; }
            set { this["Des3Name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public string Des3Red
        {
            get { return (string)this["Des3Red"]; }
            set { this["Des3Red"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des3Remarks
        {
            get { return (string)this["Des3Remarks"]; }
            set { this["Des3Remarks"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("--.-------")]
        public string Des4Lat
        {
            get { return (string)this["Des4Lat"]; }
            set { this["Des4Lat"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("---.------")]
        public string Des4Lon
        {
            get { return (string)this["Des4Lon"]; }
            set { this["Des4Lon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des4Name
        {
            get { return (string)this["Des4Name"]; }
            set { this["Des4Name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public string Des4Red
        {
            get { return (string)this["Des4Red"]; }
            set { this["Des4Red"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des4Remarks
        {
            get { return (string)this["Des4Remarks"]; }
            set { this["Des4Remarks"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("--.-------")]
        public string Des5Lat
        {
            get { return (string)this["Des5Lat"]; }
            set { this["Des5Lat"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("---.------")]
        public string Des5Lon
        {
            get { return (string)this["Des5Lon"]; }
            set { this["Des5Lon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des5Name
        {
            get { return (string)this["Des5Name"]; }
            set { this["Des5Name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public string Des5Red
        {
            get { return (string)this["Des5Red"]; }
            set { this["Des5Red"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des5Remarks
        {
            get { return (string)this["Des5Remarks"]; }
            set { this["Des5Remarks"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("--.-------")]
        public string Des6Lat
        {
            get { return (string)this["Des6Lat"]; }
            set { this["Des6Lat"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("---.------")]
        public string Des6Lon
        {
            get { return (string)this["Des6Lon"]; }
            set { this["Des6Lon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des6Name
        {
            get { return (string)this["Des6Name"]; }
            set { this["Des6Name"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public string Des6Red
        {
            get { return (string)this["Des6Red"]; }
            set { this["Des6Red"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Des6Remarks
        {
            get { return (string)this["Des6Remarks"]; }
            set { this["Des6Remarks"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("初期座標")]
        public string DesCity
        {
            get { return (string)this["DesCity"]; }
            set { this["DesCity"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int DesLastCheck
        {
            get { return (int)this["DesLastCheck"]; }
            set { this["DesLastCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DestinationA
        {
            get { return (string)this["DestinationA"]; }
            set { this["DestinationA"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DestinationArrival
        {
            get { return (string)this["DestinationArrival"]; }
            set { this["DestinationArrival"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool DestinationCheck
        {
            get { return (bool)this["DestinationCheck"]; }
            set { this["DestinationCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DestinationExpectation
        {
            get { return (string)this["DestinationExpectation"]; }
            set { this["DestinationExpectation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point DestinationLocation
        {
            get { return (Point)this["DestinationLocation"]; }
            set { this["DestinationLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point DestinationMapLocation
        {
            get { return (Point)this["DestinationMapLocation"]; }
            set { this["DestinationMapLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("900, 600")]
        public Size DestinationMapSize
        {
            get { return (Size)this["DestinationMapSize"]; }
            set { this["DestinationMapSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DestinationPath
        {
            get { return (string)this["DestinationPath"]; }
            set { this["DestinationPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("50")]
        public decimal DestinationRadius
        {
            get { return (decimal)this["DestinationRadius"]; }
            set { this["DestinationRadius"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DestinationRe1
        {
            get { return (string)this["DestinationRe1"]; }
            set { this["DestinationRe1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DestinationRe2
        {
            get { return (string)this["DestinationRe2"]; }
            set { this["DestinationRe2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DestinationRe3
        {
            get { return (string)this["DestinationRe3"]; }
            set { this["DestinationRe3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DestinationRe4
        {
            get { return (string)this["DestinationRe4"]; }
            set { this["DestinationRe4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool DestinationSend
        {
            get { return (bool)this["DestinationSend"]; }
            set { this["DestinationSend"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("788, 600")]
        public Size DestinationSize
        {
            get { return (Size)this["DestinationSize"]; }
            set { this["DestinationSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool DestinationThrew
        {
            get { return (bool)this["DestinationThrew"]; }
            set { this["DestinationThrew"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DestinationThrewRe
        {
            get { return (string)this["DestinationThrewRe"]; }
            set { this["DestinationThrewRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string DeviceSE
        {
            get { return (string)this["DeviceSE"]; }
            set { this["DeviceSE"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int DisplayIndex0
        {
            get { return (int)this["DisplayIndex0"]; }
            set { this["DisplayIndex0"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public int DisplayIndex1
        {
            get { return (int)this["DisplayIndex1"]; }
            set { this["DisplayIndex1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("3")]
        public int DisplayIndex2
        {
            get { return (int)this["DisplayIndex2"]; }
            set { this["DisplayIndex2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("4")]
        public int DisplayIndex3
        {
            get { return (int)this["DisplayIndex3"]; }
            set { this["DisplayIndex3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("5")]
        public int DisplayIndex4
        {
            get { return (int)this["DisplayIndex4"]; }
            set { this["DisplayIndex4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("6")]
        public int DisplayIndex5
        {
            get { return (int)this["DisplayIndex5"]; }
            set { this["DisplayIndex5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("7")]
        public int DisplayIndex6
        {
            get { return (int)this["DisplayIndex6"]; }
            set { this["DisplayIndex6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("2")]
        public int DisplayIndex7
        {
            get { return (int)this["DisplayIndex7"]; }
            set { this["DisplayIndex7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int DisplayIndex_0
        {
            get { return (int)this["DisplayIndex_0"]; }
            set { this["DisplayIndex_0"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public int DisplayIndex_1
        {
            get { return (int)this["DisplayIndex_1"]; }
            set { this["DisplayIndex_1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("3")]
        public int DisplayIndex_2
        {
            get { return (int)this["DisplayIndex_2"]; }
            set { this["DisplayIndex_2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("4")]
        public int DisplayIndex_3
        {
            get { return (int)this["DisplayIndex_3"]; }
            set { this["DisplayIndex_3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("5")]
        public int DisplayIndex_4
        {
            get { return (int)this["DisplayIndex_4"]; }
            set { this["DisplayIndex_4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("6")]
        public int DisplayIndex_5
        {
            get { return (int)this["DisplayIndex_5"]; }
            set { this["DisplayIndex_5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("7")]
        public int DisplayIndex_6
        {
            get { return (int)this["DisplayIndex_6"]; }
            set { this["DisplayIndex_6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("2")]
        public int DisplayIndex_7
        {
            get { return (int)this["DisplayIndex_7"]; }
            set { this["DisplayIndex_7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool DorakokoActivation
        {
            get { return (bool)this["DorakokoActivation"]; }
            set { this["DorakokoActivation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point DorakokoLocation
        {
            get { return (Point)this["DorakokoLocation"]; }
            set { this["DorakokoLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool DorakokoWindowLock
        {
            get { return (bool)this["DorakokoWindowLock"]; }
            set { this["DorakokoWindowLock"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("60")]
        public decimal EnceteTime
        {
            get { return (decimal)this["EnceteTime"]; }
            set { this["EnceteTime"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string EndTimeChanged
        {
            get { return (string)this["EndTimeChanged"]; }
            set { this["EndTimeChanged"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool EnglishDirection
        {
            get { return (bool)this["EnglishDirection"]; }
            set { this["EnglishDirection"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ExtendOk
        {
            get { return (string)this["ExtendOk"]; }
            set { this["ExtendOk"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Extension
        {
            get { return (bool)this["Extension"]; }
            set { this["Extension"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool FLDImageChane
        {
            get { return (bool)this["FLDImageChane"]; }
            set { this["FLDImageChane"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Facilities
        {
            get { return (bool)this["Facilities"]; }
            set { this["Facilities"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool FastGPS
        {
            get { return (bool)this["FastGPS"]; }
            set { this["FastGPS"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Favorite
        {
            get { return (bool)this["Favorite"]; }
            set { this["Favorite"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int FileListSort
        {
            get { return (int)this["FileListSort"]; }
            set { this["FileListSort"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Flight
        {
            get { return (bool)this["Flight"]; }
            set { this["Flight"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string FormImakokoID
        {
            get { return (string)this["FormImakokoID"]; }
            set { this["FormImakokoID"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string FormName
        {
            get { return (string)this["FormName"]; }
            set { this["FormName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GPSLogPath
        {
            get { return (string)this["GPSLogPath"]; }
            set { this["GPSLogPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public decimal GPSSaveInterval
        {
            get { return (decimal)this["GPSSaveInterval"]; }
            set { this["GPSSaveInterval"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GPSsensor
        {
            get { return (bool)this["GPSsensor"]; }
            set { this["GPSsensor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color GeneralCommentColor
        {
            get { return (Color)this["GeneralCommentColor"]; }
            set { this["GeneralCommentColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color GeneralCommentColor1
        {
            get { return (Color)this["GeneralCommentColor1"]; }
            set { this["GeneralCommentColor1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("PaleGreen")]
        public Color GeneralCommentColor2
        {
            get { return (Color)this["GeneralCommentColor2"]; }
            set { this["GeneralCommentColor2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GetUserName
        {
            get { return (bool)this["GetUserName"]; }
            set { this["GetUserName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GoogleAPI
        {
            get { return (string)this["GoogleAPI"]; }
            set { this["GoogleAPI"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GotouchiPath
        {
            get { return (string)this["GotouchiPath"]; }
            set { this["GotouchiPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GotouchiSEChange
        {
            get { return (bool)this["GotouchiSEChange"]; }
            set { this["GotouchiSEChange"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GotouchiSECheck
        {
            get { return (bool)this["GotouchiSECheck"]; }
            set { this["GotouchiSECheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GotouchiSERe1
        {
            get { return (string)this["GotouchiSERe1"]; }
            set { this["GotouchiSERe1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GotouchiSERe2
        {
            get { return (string)this["GotouchiSERe2"]; }
            set { this["GotouchiSERe2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GotouchiSESend
        {
            get { return (bool)this["GotouchiSESend"]; }
            set { this["GotouchiSESend"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GotouchiSESound1
        {
            get { return (bool)this["GotouchiSESound1"]; }
            set { this["GotouchiSESound1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GotouchiSESound2
        {
            get { return (bool)this["GotouchiSESound2"]; }
            set { this["GotouchiSESound2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GotouchiSESoundPath
        {
            get { return (string)this["GotouchiSESoundPath"]; }
            set { this["GotouchiSESoundPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GotouchiSETalk
        {
            get { return (bool)this["GotouchiSETalk"]; }
            set { this["GotouchiSETalk"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GotouchiSETalkStop
        {
            get { return (bool)this["GotouchiSETalkStop"]; }
            set { this["GotouchiSETalkStop"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GotouchiSEToukei
        {
            get { return (bool)this["GotouchiSEToukei"]; }
            set { this["GotouchiSEToukei"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int GotouchiSEVolume
        {
            get { return (int)this["GotouchiSEVolume"]; }
            set { this["GotouchiSEVolume"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GotouchiSEonTalk
        {
            get { return (bool)this["GotouchiSEonTalk"]; }
            set { this["GotouchiSEonTalk"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool GrayScale
        {
            get { return (bool)this["GrayScale"]; }
            set { this["GrayScale"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Gainsboro")]
        public Color GridColor
        {
            get { return (Color)this["GridColor"]; }
            set { this["GridColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Gainsboro")]
        public Color GridColor1
        {
            get { return (Color)this["GridColor1"]; }
            set { this["GridColor1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Maroon")]
        public Color GridColor2
        {
            get { return (Color)this["GridColor2"]; }
            set { this["GridColor2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool HotKeySetting
        {
            get { return (bool)this["HotKeySetting"]; }
            set { this["HotKeySetting"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Html5CommentGenerator
        {
            get { return (bool)this["Html5CommentGenerator"]; }
            set { this["Html5CommentGenerator"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LimeGreen")]
        public Color ID184Color
        {
            get { return (Color)this["ID184Color"]; }
            set { this["ID184Color"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LimeGreen")]
        public Color ID184Color1
        {
            get { return (Color)this["ID184Color1"]; }
            set { this["ID184Color1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Tan")]
        public Color ID184Color2
        {
            get { return (Color)this["ID184Color2"]; }
            set { this["ID184Color2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkGreen")]
        public Color IDColor
        {
            get { return (Color)this["IDColor"]; }
            set { this["IDColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkGreen")]
        public Color IDColor1
        {
            get { return (Color)this["IDColor1"]; }
            set { this["IDColor1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("LemonChiffon")]
        public Color IDColor2
        {
            get { return (Color)this["IDColor2"]; }
            set { this["IDColor2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ImageDelete
        {
            get { return (bool)this["ImageDelete"]; }
            set { this["ImageDelete"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 900, 600")]
        public Rectangle ImakokoBounds
        {
            get { return (Rectangle)this["ImakokoBounds"]; }
            set { this["ImakokoBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("20")]
        public decimal ImakokoInterval
        {
            get { return (decimal)this["ImakokoInterval"]; }
            set { this["ImakokoInterval"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ImakokoLogger
        {
            get { return (bool)this["ImakokoLogger"]; }
            set { this["ImakokoLogger"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ImakokoMain
        {
            get { return (bool)this["ImakokoMain"]; }
            set { this["ImakokoMain"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ImakokoSmart
        {
            get { return (bool)this["ImakokoSmart"]; }
            set { this["ImakokoSmart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ImakokoUser
        {
            get { return (string)this["ImakokoUser"]; }
            set { this["ImakokoUser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ImakokoWeb
        {
            get { return (bool)this["ImakokoWeb"]; }
            set { this["ImakokoWeb"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState ImakokoWindowState
        {
            get { return (FormWindowState)this["ImakokoWindowState"]; }
            set { this["ImakokoWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SaddleBrown")]
        public Color InfoColor
        {
            get { return (Color)this["InfoColor"]; }
            set { this["InfoColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SaddleBrown")]
        public Color InfoColor1
        {
            get { return (Color)this["InfoColor1"]; }
            set { this["InfoColor1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Khaki")]
        public Color InfoColor2
        {
            get { return (Color)this["InfoColor2"]; }
            set { this["InfoColor2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string InfoDescription
        {
            get { return (string)this["InfoDescription"]; }
            set { this["InfoDescription"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string InfoUser
        {
            get { return (string)this["InfoUser"]; }
            set { this["InfoUser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int InfoView
        {
            get { return (int)this["InfoView"]; }
            set { this["InfoView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool IsArchiveMusicStop
        {
            get { return (bool)this["IsArchiveMusicStop"]; }
            set { this["IsArchiveMusicStop"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool IsUpgrade
        {
            get { return (bool)this["IsUpgrade"]; }
            set { this["IsUpgrade"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Jukebox184ReqRe
        {
            get { return (string)this["Jukebox184ReqRe"]; }
            set { this["Jukebox184ReqRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Jukebox184x
        {
            get { return (bool)this["Jukebox184x"]; }
            set { this["Jukebox184x"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxCheck
        {
            get { return (bool)this["JukeboxCheck"]; }
            set { this["JukeboxCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxDevice
        {
            get { return (string)this["JukeboxDevice"]; }
            set { this["JukeboxDevice"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxListOpen
        {
            get { return (bool)this["JukeboxListOpen"]; }
            set { this["JukeboxListOpen"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxPath1
        {
            get { return (string)this["JukeboxPath1"]; }
            set { this["JukeboxPath1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxPath2
        {
            get { return (string)this["JukeboxPath2"]; }
            set { this["JukeboxPath2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxPath3
        {
            get { return (string)this["JukeboxPath3"]; }
            set { this["JukeboxPath3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxPath4
        {
            get { return (string)this["JukeboxPath4"]; }
            set { this["JukeboxPath4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("プレイリスト1")]
        public string JukeboxPlayListName1
        {
            get { return (string)this["JukeboxPlayListName1"]; }
            set { this["JukeboxPlayListName1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("プレイリスト2")]
        public string JukeboxPlayListName2
        {
            get { return (string)this["JukeboxPlayListName2"]; }
            set { this["JukeboxPlayListName2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("プレイリスト3")]
        public string JukeboxPlayListName3
        {
            get { return (string)this["JukeboxPlayListName3"]; }
            set { this["JukeboxPlayListName3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("プレイリスト4")]
        public string JukeboxPlayListName4
        {
            get { return (string)this["JukeboxPlayListName4"]; }
            set { this["JukeboxPlayListName4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxPlayPath
        {
            get { return (string)this["JukeboxPlayPath"]; }
            set { this["JukeboxPlayPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxRandom
        {
            get { return (bool)this["JukeboxRandom"]; }
            set { this["JukeboxRandom"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxReAlbum
        {
            get { return (string)this["JukeboxReAlbum"]; }
            set { this["JukeboxReAlbum"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxReArtist
        {
            get { return (string)this["JukeboxReArtist"]; }
            set { this["JukeboxReArtist"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxRePrefix
        {
            get { return (string)this["JukeboxRePrefix"]; }
            set { this["JukeboxRePrefix"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxReSuffix
        {
            get { return (string)this["JukeboxReSuffix"]; }
            set { this["JukeboxReSuffix"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxReTitle
        {
            get { return (string)this["JukeboxReTitle"]; }
            set { this["JukeboxReTitle"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxRequest
        {
            get { return (string)this["JukeboxRequest"]; }
            set { this["JukeboxRequest"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxRequestNext
        {
            get { return (string)this["JukeboxRequestNext"]; }
            set { this["JukeboxRequestNext"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxRequestPre
        {
            get { return (string)this["JukeboxRequestPre"]; }
            set { this["JukeboxRequestPre"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxRequestStop
        {
            get { return (string)this["JukeboxRequestStop"]; }
            set { this["JukeboxRequestStop"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxRequestVolume
        {
            get { return (string)this["JukeboxRequestVolume"]; }
            set { this["JukeboxRequestVolume"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public decimal JukeboxRequestWait
        {
            get { return (decimal)this["JukeboxRequestWait"]; }
            set { this["JukeboxRequestWait"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxRequestWaitNo
        {
            get { return (bool)this["JukeboxRequestWaitNo"]; }
            set { this["JukeboxRequestWaitNo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxRequestWaitNoRe
        {
            get { return (string)this["JukeboxRequestWaitNoRe"]; }
            set { this["JukeboxRequestWaitNoRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxSearchFoundCheck
        {
            get { return (bool)this["JukeboxSearchFoundCheck"]; }
            set { this["JukeboxSearchFoundCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxSearchFoundRe
        {
            get { return (string)this["JukeboxSearchFoundRe"]; }
            set { this["JukeboxSearchFoundRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxSearchNo
        {
            get { return (bool)this["JukeboxSearchNo"]; }
            set { this["JukeboxSearchNo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxSearchNoRe
        {
            get { return (string)this["JukeboxSearchNoRe"]; }
            set { this["JukeboxSearchNoRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxStartPlay
        {
            get { return (bool)this["JukeboxStartPlay"]; }
            set { this["JukeboxStartPlay"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxStopCheck
        {
            get { return (bool)this["JukeboxStopCheck"]; }
            set { this["JukeboxStopCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxStopRe
        {
            get { return (string)this["JukeboxStopRe"]; }
            set { this["JukeboxStopRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxTitleCheck
        {
            get { return (bool)this["JukeboxTitleCheck"]; }
            set { this["JukeboxTitleCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("80")]
        public int JukeboxVolume
        {
            get { return (int)this["JukeboxVolume"]; }
            set { this["JukeboxVolume"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxVolumeChange
        {
            get { return (bool)this["JukeboxVolumeChange"]; }
            set { this["JukeboxVolumeChange"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string JukeboxVolumeChangeRe
        {
            get { return (string)this["JukeboxVolumeChangeRe"]; }
            set { this["JukeboxVolumeChangeRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool JukeboxVolumeMax
        {
            get { return (bool)this["JukeboxVolumeMax"]; }
            set { this["JukeboxVolumeMax"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public decimal JukeboxVolumeMin
        {
            get { return (decimal)this["JukeboxVolumeMin"]; }
            set { this["JukeboxVolumeMin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool KML
        {
            get { return (bool)this["KML"]; }
            set { this["KML"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Keepalive
        {
            get { return (bool)this["Keepalive"]; }
            set { this["Keepalive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LauncherLocation
        {
            get { return (Point)this["LauncherLocation"]; }
            set { this["LauncherLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("800, 340")]
        public Size LauncherSize
        {
            get { return (Size)this["LauncherSize"]; }
            set { this["LauncherSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LiveConsoleLocation
        {
            get { return (Point)this["LiveConsoleLocation"]; }
            set { this["LiveConsoleLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 16pt, style=Bold")]
        public Font LocationDisplayAddressFont
        {
            get { return (Font)this["LocationDisplayAddressFont"]; }
            set { this["LocationDisplayAddressFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayAddressFontColor
        {
            get { return (Color)this["LocationDisplayAddressFontColor"]; }
            set { this["LocationDisplayAddressFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("7, 6")]
        public Point LocationDisplayAddressLocation
        {
            get { return (Point)this["LocationDisplayAddressLocation"]; }
            set { this["LocationDisplayAddressLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("425, 32")]
        public Size LocationDisplayAddressPanelSize
        {
            get { return (Size)this["LocationDisplayAddressPanelSize"]; }
            set { this["LocationDisplayAddressPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayAddressScrollCheck
        {
            get { return (bool)this["LocationDisplayAddressScrollCheck"]; }
            set { this["LocationDisplayAddressScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayAddressView
        {
            get { return (bool)this["LocationDisplayAddressView"]; }
            set { this["LocationDisplayAddressView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayBatteryAlign
        {
            get { return (bool)this["LocationDisplayBatteryAlign"]; }
            set { this["LocationDisplayBatteryAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayBatteryFont
        {
            get { return (Font)this["LocationDisplayBatteryFont"]; }
            set { this["LocationDisplayBatteryFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayBatteryFontColor
        {
            get { return (Color)this["LocationDisplayBatteryFontColor"]; }
            set { this["LocationDisplayBatteryFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayBatteryLocation
        {
            get { return (Point)this["LocationDisplayBatteryLocation"]; }
            set { this["LocationDisplayBatteryLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("42, 17")]
        public Size LocationDisplayBatterySize
        {
            get { return (Size)this["LocationDisplayBatterySize"]; }
            set { this["LocationDisplayBatterySize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayBatteryView
        {
            get { return (bool)this["LocationDisplayBatteryView"]; }
            set { this["LocationDisplayBatteryView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayCPUAlign
        {
            get { return (bool)this["LocationDisplayCPUAlign"]; }
            set { this["LocationDisplayCPUAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayCPUFont
        {
            get { return (Font)this["LocationDisplayCPUFont"]; }
            set { this["LocationDisplayCPUFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayCPUFontColor
        {
            get { return (Color)this["LocationDisplayCPUFontColor"]; }
            set { this["LocationDisplayCPUFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayCPULocation
        {
            get { return (Point)this["LocationDisplayCPULocation"]; }
            set { this["LocationDisplayCPULocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("42, 17")]
        public Size LocationDisplayCPUSize
        {
            get { return (Size)this["LocationDisplayCPUSize"]; }
            set { this["LocationDisplayCPUSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayCPUView
        {
            get { return (bool)this["LocationDisplayCPUView"]; }
            set { this["LocationDisplayCPUView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayCommentAlign
        {
            get { return (bool)this["LocationDisplayCommentAlign"]; }
            set { this["LocationDisplayCommentAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayCommentFont
        {
            get { return (Font)this["LocationDisplayCommentFont"]; }
            set { this["LocationDisplayCommentFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayCommentFontColor
        {
            get { return (Color)this["LocationDisplayCommentFontColor"]; }
            set { this["LocationDisplayCommentFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayCommentLocation
        {
            get { return (Point)this["LocationDisplayCommentLocation"]; }
            set { this["LocationDisplayCommentLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("62, 17")]
        public Size LocationDisplayCommentSize
        {
            get { return (Size)this["LocationDisplayCommentSize"]; }
            set { this["LocationDisplayCommentSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayCommentView
        {
            get { return (bool)this["LocationDisplayCommentView"]; }
            set { this["LocationDisplayCommentView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayCountAlign
        {
            get { return (bool)this["LocationDisplayCountAlign"]; }
            set { this["LocationDisplayCountAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayCountFont
        {
            get { return (Font)this["LocationDisplayCountFont"]; }
            set { this["LocationDisplayCountFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayCountFontColor
        {
            get { return (Color)this["LocationDisplayCountFontColor"]; }
            set { this["LocationDisplayCountFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayCountLocation
        {
            get { return (Point)this["LocationDisplayCountLocation"]; }
            set { this["LocationDisplayCountLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("65, 17")]
        public Size LocationDisplayCountSize
        {
            get { return (Size)this["LocationDisplayCountSize"]; }
            set { this["LocationDisplayCountSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayCountView
        {
            get { return (bool)this["LocationDisplayCountView"]; }
            set { this["LocationDisplayCountView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayDesignerLocation
        {
            get { return (Point)this["LocationDisplayDesignerLocation"]; }
            set { this["LocationDisplayDesignerLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayDirectionAlign
        {
            get { return (bool)this["LocationDisplayDirectionAlign"]; }
            set { this["LocationDisplayDirectionAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayDirectionFont
        {
            get { return (Font)this["LocationDisplayDirectionFont"]; }
            set { this["LocationDisplayDirectionFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayDirectionFontColor
        {
            get { return (Color)this["LocationDisplayDirectionFontColor"]; }
            set { this["LocationDisplayDirectionFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayDirectionLocation
        {
            get { return (Point)this["LocationDisplayDirectionLocation"]; }
            set { this["LocationDisplayDirectionLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("69, 17")]
        public Size LocationDisplayDirectionSize
        {
            get { return (Size)this["LocationDisplayDirectionSize"]; }
            set { this["LocationDisplayDirectionSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayDirectionView
        {
            get { return (bool)this["LocationDisplayDirectionView"]; }
            set { this["LocationDisplayDirectionView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayDownSpeedAlign
        {
            get { return (bool)this["LocationDisplayDownSpeedAlign"]; }
            set { this["LocationDisplayDownSpeedAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayDownSpeedFont
        {
            get { return (Font)this["LocationDisplayDownSpeedFont"]; }
            set { this["LocationDisplayDownSpeedFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayDownSpeedFontColor
        {
            get { return (Color)this["LocationDisplayDownSpeedFontColor"]; }
            set { this["LocationDisplayDownSpeedFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayDownSpeedLocation
        {
            get { return (Point)this["LocationDisplayDownSpeedLocation"]; }
            set { this["LocationDisplayDownSpeedLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100, 23")]
        public Size LocationDisplayDownSpeedSize
        {
            get { return (Size)this["LocationDisplayDownSpeedSize"]; }
            set { this["LocationDisplayDownSpeedSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayDownSpeedView
        {
            get { return (bool)this["LocationDisplayDownSpeedView"]; }
            set { this["LocationDisplayDownSpeedView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 14pt, style=Bold")]
        public Font LocationDisplayElapsedTimeFont
        {
            get { return (Font)this["LocationDisplayElapsedTimeFont"]; }
            set { this["LocationDisplayElapsedTimeFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayElapsedTimeFontColor
        {
            get { return (Color)this["LocationDisplayElapsedTimeFontColor"]; }
            set { this["LocationDisplayElapsedTimeFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayElapsedTimeLocation
        {
            get { return (Point)this["LocationDisplayElapsedTimeLocation"]; }
            set { this["LocationDisplayElapsedTimeLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("106, 24")]
        public Size LocationDisplayElapsedTimeSize
        {
            get { return (Size)this["LocationDisplayElapsedTimeSize"]; }
            set { this["LocationDisplayElapsedTimeSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayElapsedTimeView
        {
            get { return (bool)this["LocationDisplayElapsedTimeView"]; }
            set { this["LocationDisplayElapsedTimeView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 9pt, style=Bold")]
        public Font LocationDisplayEndTimeFont
        {
            get { return (Font)this["LocationDisplayEndTimeFont"]; }
            set { this["LocationDisplayEndTimeFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayEndTimeFontColor
        {
            get { return (Color)this["LocationDisplayEndTimeFontColor"]; }
            set { this["LocationDisplayEndTimeFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayEndTimeLocation
        {
            get { return (Point)this["LocationDisplayEndTimeLocation"]; }
            set { this["LocationDisplayEndTimeLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("66, 17")]
        public Size LocationDisplayEndTimeSize
        {
            get { return (Size)this["LocationDisplayEndTimeSize"]; }
            set { this["LocationDisplayEndTimeSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayEndTimeView
        {
            get { return (bool)this["LocationDisplayEndTimeView"]; }
            set { this["LocationDisplayEndTimeView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Skin1")]
        public string LocationDisplayFile
        {
            get { return (string)this["LocationDisplayFile"]; }
            set { this["LocationDisplayFile"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayHighAlign
        {
            get { return (bool)this["LocationDisplayHighAlign"]; }
            set { this["LocationDisplayHighAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayHighFont
        {
            get { return (Font)this["LocationDisplayHighFont"]; }
            set { this["LocationDisplayHighFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayHighFontColor
        {
            get { return (Color)this["LocationDisplayHighFontColor"]; }
            set { this["LocationDisplayHighFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayHighLocation
        {
            get { return (Point)this["LocationDisplayHighLocation"]; }
            set { this["LocationDisplayHighLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("62, 17")]
        public Size LocationDisplayHighSize
        {
            get { return (Size)this["LocationDisplayHighSize"]; }
            set { this["LocationDisplayHighSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayHighView
        {
            get { return (bool)this["LocationDisplayHighView"]; }
            set { this["LocationDisplayHighView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayHumidityAlign
        {
            get { return (bool)this["LocationDisplayHumidityAlign"]; }
            set { this["LocationDisplayHumidityAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 16pt, style=Bold")]
        public Font LocationDisplayHumidityFont
        {
            get { return (Font)this["LocationDisplayHumidityFont"]; }
            set { this["LocationDisplayHumidityFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color LocationDisplayHumidityFontColor
        {
            get { return (Color)this["LocationDisplayHumidityFontColor"]; }
            set { this["LocationDisplayHumidityFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayHumidityLocation
        {
            get { return (Point)this["LocationDisplayHumidityLocation"]; }
            set { this["LocationDisplayHumidityLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("85, 32")]
        public Size LocationDisplayHumiditySize
        {
            get { return (Size)this["LocationDisplayHumiditySize"]; }
            set { this["LocationDisplayHumiditySize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayHumidityView
        {
            get { return (bool)this["LocationDisplayHumidityView"]; }
            set { this["LocationDisplayHumidityView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayInformationFont
        {
            get { return (Font)this["LocationDisplayInformationFont"]; }
            set { this["LocationDisplayInformationFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayInformationFontColor
        {
            get { return (Color)this["LocationDisplayInformationFontColor"]; }
            set { this["LocationDisplayInformationFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayInformationLocation
        {
            get { return (Point)this["LocationDisplayInformationLocation"]; }
            set { this["LocationDisplayInformationLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("425, 14")]
        public Size LocationDisplayInformationPanelSize
        {
            get { return (Size)this["LocationDisplayInformationPanelSize"]; }
            set { this["LocationDisplayInformationPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayInformationScrollCheck
        {
            get { return (bool)this["LocationDisplayInformationScrollCheck"]; }
            set { this["LocationDisplayInformationScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayInformationView
        {
            get { return (bool)this["LocationDisplayInformationView"]; }
            set { this["LocationDisplayInformationView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayJacketLocation
        {
            get { return (Point)this["LocationDisplayJacketLocation"]; }
            set { this["LocationDisplayJacketLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("32, 32")]
        public Size LocationDisplayJacketSize
        {
            get { return (Size)this["LocationDisplayJacketSize"]; }
            set { this["LocationDisplayJacketSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LocationDisplayJacketTimer
        {
            get { return (string)this["LocationDisplayJacketTimer"]; }
            set { this["LocationDisplayJacketTimer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayJacketView
        {
            get { return (bool)this["LocationDisplayJacketView"]; }
            set { this["LocationDisplayJacketView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayLocation
        {
            get { return (Point)this["LocationDisplayLocation"]; }
            set { this["LocationDisplayLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayMusicAlbumFont
        {
            get { return (Font)this["LocationDisplayMusicAlbumFont"]; }
            set { this["LocationDisplayMusicAlbumFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayMusicAlbumFontColor
        {
            get { return (Color)this["LocationDisplayMusicAlbumFontColor"]; }
            set { this["LocationDisplayMusicAlbumFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayMusicAlbumLocation
        {
            get { return (Point)this["LocationDisplayMusicAlbumLocation"]; }
            set { this["LocationDisplayMusicAlbumLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("95, 17")]
        public Size LocationDisplayMusicAlbumPanelSize
        {
            get { return (Size)this["LocationDisplayMusicAlbumPanelSize"]; }
            set { this["LocationDisplayMusicAlbumPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayMusicAlbumScrollCheck
        {
            get { return (bool)this["LocationDisplayMusicAlbumScrollCheck"]; }
            set { this["LocationDisplayMusicAlbumScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayMusicAlbumView
        {
            get { return (bool)this["LocationDisplayMusicAlbumView"]; }
            set { this["LocationDisplayMusicAlbumView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayMusicArtistFont
        {
            get { return (Font)this["LocationDisplayMusicArtistFont"]; }
            set { this["LocationDisplayMusicArtistFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayMusicArtistFontColor
        {
            get { return (Color)this["LocationDisplayMusicArtistFontColor"]; }
            set { this["LocationDisplayMusicArtistFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayMusicArtistLocation
        {
            get { return (Point)this["LocationDisplayMusicArtistLocation"]; }
            set { this["LocationDisplayMusicArtistLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("95, 17")]
        public Size LocationDisplayMusicArtistPanelSize
        {
            get { return (Size)this["LocationDisplayMusicArtistPanelSize"]; }
            set { this["LocationDisplayMusicArtistPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayMusicArtistScrollCheck
        {
            get { return (bool)this["LocationDisplayMusicArtistScrollCheck"]; }
            set { this["LocationDisplayMusicArtistScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayMusicArtistView
        {
            get { return (bool)this["LocationDisplayMusicArtistView"]; }
            set { this["LocationDisplayMusicArtistView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayMusicNextFont
        {
            get { return (Font)this["LocationDisplayMusicNextFont"]; }
            set { this["LocationDisplayMusicNextFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayMusicNextFontColor
        {
            get { return (Color)this["LocationDisplayMusicNextFontColor"]; }
            set { this["LocationDisplayMusicNextFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayMusicNextLocation
        {
            get { return (Point)this["LocationDisplayMusicNextLocation"]; }
            set { this["LocationDisplayMusicNextLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("95, 17")]
        public Size LocationDisplayMusicNextPanelSize
        {
            get { return (Size)this["LocationDisplayMusicNextPanelSize"]; }
            set { this["LocationDisplayMusicNextPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayMusicNextScrollCheck
        {
            get { return (bool)this["LocationDisplayMusicNextScrollCheck"]; }
            set { this["LocationDisplayMusicNextScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayMusicNextView
        {
            get { return (bool)this["LocationDisplayMusicNextView"]; }
            set { this["LocationDisplayMusicNextView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayMusicTimeAlign
        {
            get { return (bool)this["LocationDisplayMusicTimeAlign"]; }
            set { this["LocationDisplayMusicTimeAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayMusicTimeFont
        {
            get { return (Font)this["LocationDisplayMusicTimeFont"]; }
            set { this["LocationDisplayMusicTimeFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayMusicTimeFontColor
        {
            get { return (Color)this["LocationDisplayMusicTimeFontColor"]; }
            set { this["LocationDisplayMusicTimeFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayMusicTimeLocation
        {
            get { return (Point)this["LocationDisplayMusicTimeLocation"]; }
            set { this["LocationDisplayMusicTimeLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("80, 17")]
        public Size LocationDisplayMusicTimeSize
        {
            get { return (Size)this["LocationDisplayMusicTimeSize"]; }
            set { this["LocationDisplayMusicTimeSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayMusicTimeView
        {
            get { return (bool)this["LocationDisplayMusicTimeView"]; }
            set { this["LocationDisplayMusicTimeView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayMusicTitleFont
        {
            get { return (Font)this["LocationDisplayMusicTitleFont"]; }
            set { this["LocationDisplayMusicTitleFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayMusicTitleFontColor
        {
            get { return (Color)this["LocationDisplayMusicTitleFontColor"]; }
            set { this["LocationDisplayMusicTitleFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayMusicTitleLocation
        {
            get { return (Point)this["LocationDisplayMusicTitleLocation"]; }
            set { this["LocationDisplayMusicTitleLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("95, 23")]
        public Size LocationDisplayMusicTitlePanelSize
        {
            get { return (Size)this["LocationDisplayMusicTitlePanelSize"]; }
            set { this["LocationDisplayMusicTitlePanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayMusicTitleScrollCheck
        {
            get { return (bool)this["LocationDisplayMusicTitleScrollCheck"]; }
            set { this["LocationDisplayMusicTitleScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayMusicTitleView
        {
            get { return (bool)this["LocationDisplayMusicTitleView"]; }
            set { this["LocationDisplayMusicTitleView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 7pt, style=Bold")]
        public Font LocationDisplayNowTimeFont
        {
            get { return (Font)this["LocationDisplayNowTimeFont"]; }
            set { this["LocationDisplayNowTimeFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayNowTimeFontColor
        {
            get { return (Color)this["LocationDisplayNowTimeFontColor"]; }
            set { this["LocationDisplayNowTimeFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayNowTimeLocation
        {
            get { return (Point)this["LocationDisplayNowTimeLocation"]; }
            set { this["LocationDisplayNowTimeLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("112, 14")]
        public Size LocationDisplayNowTimeSize
        {
            get { return (Size)this["LocationDisplayNowTimeSize"]; }
            set { this["LocationDisplayNowTimeSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayNowTimeView
        {
            get { return (bool)this["LocationDisplayNowTimeView"]; }
            set { this["LocationDisplayNowTimeView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LocationDisplayPath
        {
            get { return (string)this["LocationDisplayPath"]; }
            set { this["LocationDisplayPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayPrecipitationAlign
        {
            get { return (bool)this["LocationDisplayPrecipitationAlign"]; }
            set { this["LocationDisplayPrecipitationAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 16pt, style=Bold")]
        public Font LocationDisplayPrecipitationFont
        {
            get { return (Font)this["LocationDisplayPrecipitationFont"]; }
            set { this["LocationDisplayPrecipitationFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color LocationDisplayPrecipitationFontColor
        {
            get { return (Color)this["LocationDisplayPrecipitationFontColor"]; }
            set { this["LocationDisplayPrecipitationFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayPrecipitationLocation
        {
            get { return (Point)this["LocationDisplayPrecipitationLocation"]; }
            set { this["LocationDisplayPrecipitationLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("127, 32")]
        public Size LocationDisplayPrecipitationSize
        {
            get { return (Size)this["LocationDisplayPrecipitationSize"]; }
            set { this["LocationDisplayPrecipitationSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayPrecipitationView
        {
            get { return (bool)this["LocationDisplayPrecipitationView"]; }
            set { this["LocationDisplayPrecipitationView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 12pt, style=Bold")]
        public Font LocationDisplayRouteFont
        {
            get { return (Font)this["LocationDisplayRouteFont"]; }
            set { this["LocationDisplayRouteFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayRouteFontColor
        {
            get { return (Color)this["LocationDisplayRouteFontColor"]; }
            set { this["LocationDisplayRouteFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("243, 35")]
        public Point LocationDisplayRouteLocation
        {
            get { return (Point)this["LocationDisplayRouteLocation"]; }
            set { this["LocationDisplayRouteLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("186, 24")]
        public Size LocationDisplayRoutePanelSize
        {
            get { return (Size)this["LocationDisplayRoutePanelSize"]; }
            set { this["LocationDisplayRoutePanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayRouteScrollCheck
        {
            get { return (bool)this["LocationDisplayRouteScrollCheck"]; }
            set { this["LocationDisplayRouteScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayRouteView
        {
            get { return (bool)this["LocationDisplayRouteView"]; }
            set { this["LocationDisplayRouteView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("450, 97")]
        public Size LocationDisplaySize
        {
            get { return (Size)this["LocationDisplaySize"]; }
            set { this["LocationDisplaySize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplaySpeedAlign
        {
            get { return (bool)this["LocationDisplaySpeedAlign"]; }
            set { this["LocationDisplaySpeedAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplaySpeedFont
        {
            get { return (Font)this["LocationDisplaySpeedFont"]; }
            set { this["LocationDisplaySpeedFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplaySpeedFontColor
        {
            get { return (Color)this["LocationDisplaySpeedFontColor"]; }
            set { this["LocationDisplaySpeedFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplaySpeedLocation
        {
            get { return (Point)this["LocationDisplaySpeedLocation"]; }
            set { this["LocationDisplaySpeedLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("73, 17")]
        public Size LocationDisplaySpeedSize
        {
            get { return (Size)this["LocationDisplaySpeedSize"]; }
            set { this["LocationDisplaySpeedSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplaySpeedView
        {
            get { return (bool)this["LocationDisplaySpeedView"]; }
            set { this["LocationDisplaySpeedView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayTemperatureAlign
        {
            get { return (bool)this["LocationDisplayTemperatureAlign"]; }
            set { this["LocationDisplayTemperatureAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayTemperatureFont
        {
            get { return (Font)this["LocationDisplayTemperatureFont"]; }
            set { this["LocationDisplayTemperatureFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayTemperatureFontColor
        {
            get { return (Color)this["LocationDisplayTemperatureFontColor"]; }
            set { this["LocationDisplayTemperatureFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayTemperatureLocation
        {
            get { return (Point)this["LocationDisplayTemperatureLocation"]; }
            set { this["LocationDisplayTemperatureLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("42, 17")]
        public Size LocationDisplayTemperatureSize
        {
            get { return (Size)this["LocationDisplayTemperatureSize"]; }
            set { this["LocationDisplayTemperatureSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayTemperatureView
        {
            get { return (bool)this["LocationDisplayTemperatureView"]; }
            set { this["LocationDisplayTemperatureView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayUpSpeedAlign
        {
            get { return (bool)this["LocationDisplayUpSpeedAlign"]; }
            set { this["LocationDisplayUpSpeedAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayUpSpeedFont
        {
            get { return (Font)this["LocationDisplayUpSpeedFont"]; }
            set { this["LocationDisplayUpSpeedFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayUpSpeedFontColor
        {
            get { return (Color)this["LocationDisplayUpSpeedFontColor"]; }
            set { this["LocationDisplayUpSpeedFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayUpSpeedLocation
        {
            get { return (Point)this["LocationDisplayUpSpeedLocation"]; }
            set { this["LocationDisplayUpSpeedLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100, 23")]
        public Size LocationDisplayUpSpeedSize
        {
            get { return (Size)this["LocationDisplayUpSpeedSize"]; }
            set { this["LocationDisplayUpSpeedSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayUpSpeedView
        {
            get { return (bool)this["LocationDisplayUpSpeedView"]; }
            set { this["LocationDisplayUpSpeedView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayUserLocation
        {
            get { return (Point)this["LocationDisplayUserLocation"]; }
            set { this["LocationDisplayUserLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayWeatherAlign
        {
            get { return (bool)this["LocationDisplayWeatherAlign"]; }
            set { this["LocationDisplayWeatherAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font LocationDisplayWeatherFont
        {
            get { return (Font)this["LocationDisplayWeatherFont"]; }
            set { this["LocationDisplayWeatherFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color LocationDisplayWeatherFontColor
        {
            get { return (Color)this["LocationDisplayWeatherFontColor"]; }
            set { this["LocationDisplayWeatherFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayWeatherIconLocation
        {
            get { return (Point)this["LocationDisplayWeatherIconLocation"]; }
            set { this["LocationDisplayWeatherIconLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("24, 24")]
        public Size LocationDisplayWeatherIconSize
        {
            get { return (Size)this["LocationDisplayWeatherIconSize"]; }
            set { this["LocationDisplayWeatherIconSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LocationDisplayWeatherIconTimer
        {
            get { return (string)this["LocationDisplayWeatherIconTimer"]; }
            set { this["LocationDisplayWeatherIconTimer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayWeatherIconView
        {
            get { return (bool)this["LocationDisplayWeatherIconView"]; }
            set { this["LocationDisplayWeatherIconView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayWeatherLocation
        {
            get { return (Point)this["LocationDisplayWeatherLocation"]; }
            set { this["LocationDisplayWeatherLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("130, 17")]
        public Size LocationDisplayWeatherSize
        {
            get { return (Size)this["LocationDisplayWeatherSize"]; }
            set { this["LocationDisplayWeatherSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayWeatherView
        {
            get { return (bool)this["LocationDisplayWeatherView"]; }
            set { this["LocationDisplayWeatherView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool LocationDisplayWindAlign
        {
            get { return (bool)this["LocationDisplayWindAlign"]; }
            set { this["LocationDisplayWindAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 16pt, style=Bold")]
        public Font LocationDisplayWindFont
        {
            get { return (Font)this["LocationDisplayWindFont"]; }
            set { this["LocationDisplayWindFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color LocationDisplayWindFontColor
        {
            get { return (Color)this["LocationDisplayWindFontColor"]; }
            set { this["LocationDisplayWindFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point LocationDisplayWindLocation
        {
            get { return (Point)this["LocationDisplayWindLocation"]; }
            set { this["LocationDisplayWindLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("188, 32")]
        public Size LocationDisplayWindSize
        {
            get { return (Size)this["LocationDisplayWindSize"]; }
            set { this["LocationDisplayWindSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayWindView
        {
            get { return (bool)this["LocationDisplayWindView"]; }
            set { this["LocationDisplayWindView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationDisplayWindow
        {
            get { return (bool)this["LocationDisplayWindow"]; }
            set { this["LocationDisplayWindow"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationFixation
        {
            get { return (bool)this["LocationFixation"]; }
            set { this["LocationFixation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationLock
        {
            get { return (bool)this["LocationLock"]; }
            set { this["LocationLock"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationNowCheck
        {
            get { return (bool)this["LocationNowCheck"]; }
            set { this["LocationNowCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LocationNowNon
        {
            get { return (string)this["LocationNowNon"]; }
            set { this["LocationNowNon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LocationNowRe1
        {
            get { return (string)this["LocationNowRe1"]; }
            set { this["LocationNowRe1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LocationNowRe2
        {
            get { return (string)this["LocationNowRe2"]; }
            set { this["LocationNowRe2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LocationNowRe3
        {
            get { return (string)this["LocationNowRe3"]; }
            set { this["LocationNowRe3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LocationNowRe4
        {
            get { return (string)this["LocationNowRe4"]; }
            set { this["LocationNowRe4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationTopMost
        {
            get { return (bool)this["LocationTopMost"]; }
            set { this["LocationTopMost"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LocationWindowLock
        {
            get { return (bool)this["LocationWindowLock"]; }
            set { this["LocationWindowLock"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool LogKML
        {
            get { return (bool)this["LogKML"]; }
            set { this["LogKML"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LogPath
        {
            get { return (string)this["LogPath"]; }
            set { this["LogPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public decimal Log_IsArchive
        {
            get { return (decimal)this["Log_IsArchive"]; }
            set { this["Log_IsArchive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public decimal Log_bStartLive
        {
            get { return (decimal)this["Log_bStartLive"]; }
            set { this["Log_bStartLive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public decimal Log_bViewing
        {
            get { return (decimal)this["Log_bViewing"]; }
            set { this["Log_bViewing"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string LoginID
        {
            get { return (string)this["LoginID"]; }
            set { this["LoginID"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Logout
        {
            get { return (bool)this["Logout"]; }
            set { this["Logout"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MVPCheck
        {
            get { return (bool)this["MVPCheck"]; }
            set { this["MVPCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string MVPRe
        {
            get { return (string)this["MVPRe"]; }
            set { this["MVPRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 800, 548")]
        public Rectangle MainBounds
        {
            get { return (Rectangle)this["MainBounds"]; }
            set { this["MainBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MainPlayerView
        {
            get { return (bool)this["MainPlayerView"]; }
            set { this["MainPlayerView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MainPlayerWindow
        {
            get { return (bool)this["MainPlayerWindow"]; }
            set { this["MainPlayerWindow"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("800, 548")]
        public Size MainSize
        {
            get { return (Size)this["MainSize"]; }
            set { this["MainSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState MainWindowState
        {
            get { return (FormWindowState)this["MainWindowState"]; }
            set { this["MainWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MapTypeControl
        {
            get { return (bool)this["MapTypeControl"]; }
            set { this["MapTypeControl"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 960, 480")]
        public Rectangle MemoBounds
        {
            get { return (Rectangle)this["MemoBounds"]; }
            set { this["MemoBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point MemoLocation
        {
            get { return (Point)this["MemoLocation"]; }
            set { this["MemoLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string MemoPath
        {
            get { return (string)this["MemoPath"]; }
            set { this["MemoPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState MemoWindowState
        {
            get { return (FormWindowState)this["MemoWindowState"]; }
            set { this["MemoWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MenuPanel
        {
            get { return (bool)this["MenuPanel"]; }
            set { this["MenuPanel"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Maroon")]
        public Color MenuPanelAppEndColor
        {
            get { return (Color)this["MenuPanelAppEndColor"]; }
            set { this["MenuPanelAppEndColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelAppEndView
        {
            get { return (bool)this["MenuPanelAppEndView"]; }
            set { this["MenuPanelAppEndView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IndianRed")]
        public Color MenuPanelAutoExtendColor
        {
            get { return (Color)this["MenuPanelAutoExtendColor"]; }
            set { this["MenuPanelAutoExtendColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelAutoExtendView
        {
            get { return (bool)this["MenuPanelAutoExtendView"]; }
            set { this["MenuPanelAutoExtendView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Coral")]
        public Color MenuPanelAutoNextLiveColor
        {
            get { return (Color)this["MenuPanelAutoNextLiveColor"]; }
            set { this["MenuPanelAutoNextLiveColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelAutoNextLiveView
        {
            get { return (bool)this["MenuPanelAutoNextLiveView"]; }
            set { this["MenuPanelAutoNextLiveView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color MenuPanelBackColor
        {
            get { return (Color)this["MenuPanelBackColor"]; }
            set { this["MenuPanelBackColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("RoyalBlue")]
        public Color MenuPanelBorderColor
        {
            get { return (Color)this["MenuPanelBorderColor"]; }
            set { this["MenuPanelBorderColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 364, 666")]
        public Rectangle MenuPanelBounds
        {
            get { return (Rectangle)this["MenuPanelBounds"]; }
            set { this["MenuPanelBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("MediumVioletRed")]
        public Color MenuPanelBouyomiColor
        {
            get { return (Color)this["MenuPanelBouyomiColor"]; }
            set { this["MenuPanelBouyomiColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelBouyomiView
        {
            get { return (bool)this["MenuPanelBouyomiView"]; }
            set { this["MenuPanelBouyomiView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SeaGreen")]
        public Color MenuPanelConsoleColor
        {
            get { return (Color)this["MenuPanelConsoleColor"]; }
            set { this["MenuPanelConsoleColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelConsoleView
        {
            get { return (bool)this["MenuPanelConsoleView"]; }
            set { this["MenuPanelConsoleView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point MenuPanelDesignerLocation
        {
            get { return (Point)this["MenuPanelDesignerLocation"]; }
            set { this["MenuPanelDesignerLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MenuPanelDirection
        {
            get { return (bool)this["MenuPanelDirection"]; }
            set { this["MenuPanelDirection"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DodgerBlue")]
        public Color MenuPanelEnqueteColor
        {
            get { return (Color)this["MenuPanelEnqueteColor"]; }
            set { this["MenuPanelEnqueteColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 12pt, style=Bold")]
        public Font MenuPanelFont
        {
            get { return (Font)this["MenuPanelFont"]; }
            set { this["MenuPanelFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color MenuPanelFontColorOff
        {
            get { return (Color)this["MenuPanelFontColorOff"]; }
            set { this["MenuPanelFontColorOff"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Yellow")]
        public Color MenuPanelFontColorOn
        {
            get { return (Color)this["MenuPanelFontColorOn"]; }
            set { this["MenuPanelFontColorOn"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Purple")]
        public Color MenuPanelGPSchangeColor
        {
            get { return (Color)this["MenuPanelGPSchangeColor"]; }
            set { this["MenuPanelGPSchangeColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelGPSchangeView
        {
            get { return (bool)this["MenuPanelGPSchangeView"]; }
            set { this["MenuPanelGPSchangeView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point MenuPanelLocation
        {
            get { return (Point)this["MenuPanelLocation"]; }
            set { this["MenuPanelLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkRed")]
        public Color MenuPanelMapColor
        {
            get { return (Color)this["MenuPanelMapColor"]; }
            set { this["MenuPanelMapColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelMapView
        {
            get { return (bool)this["MenuPanelMapView"]; }
            set { this["MenuPanelMapView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkGreen")]
        public Color MenuPanelMemoColor
        {
            get { return (Color)this["MenuPanelMemoColor"]; }
            set { this["MenuPanelMemoColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelMemoView
        {
            get { return (bool)this["MenuPanelMemoView"]; }
            set { this["MenuPanelMemoView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Crimson")]
        public Color MenuPanelMikeMuteColor
        {
            get { return (Color)this["MenuPanelMikeMuteColor"]; }
            set { this["MenuPanelMikeMuteColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelMikeMuteView
        {
            get { return (bool)this["MenuPanelMikeMuteView"]; }
            set { this["MenuPanelMikeMuteView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkSeaGreen")]
        public Color MenuPanelNextLiveColor
        {
            get { return (Color)this["MenuPanelNextLiveColor"]; }
            set { this["MenuPanelNextLiveColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelNextLiveView
        {
            get { return (bool)this["MenuPanelNextLiveView"]; }
            set { this["MenuPanelNextLiveView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MenuPanelOpenDesigner
        {
            get { return (bool)this["MenuPanelOpenDesigner"]; }
            set { this["MenuPanelOpenDesigner"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkSlateGray")]
        public Color MenuPanelPlayerColor
        {
            get { return (Color)this["MenuPanelPlayerColor"]; }
            set { this["MenuPanelPlayerColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelPlayerView
        {
            get { return (bool)this["MenuPanelPlayerView"]; }
            set { this["MenuPanelPlayerView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Chocolate")]
        public Color MenuPanelQuoteColor
        {
            get { return (Color)this["MenuPanelQuoteColor"]; }
            set { this["MenuPanelQuoteColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Brown")]
        public Color MenuPanelReLoginColor
        {
            get { return (Color)this["MenuPanelReLoginColor"]; }
            set { this["MenuPanelReLoginColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelReLoginView
        {
            get { return (bool)this["MenuPanelReLoginView"]; }
            set { this["MenuPanelReLoginView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("MidnightBlue")]
        public Color MenuPanelReStartColor
        {
            get { return (Color)this["MenuPanelReStartColor"]; }
            set { this["MenuPanelReStartColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelReStartView
        {
            get { return (bool)this["MenuPanelReStartView"]; }
            set { this["MenuPanelReStartView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SteelBlue")]
        public Color MenuPanelReloadColor
        {
            get { return (Color)this["MenuPanelReloadColor"]; }
            set { this["MenuPanelReloadColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelReloadView
        {
            get { return (bool)this["MenuPanelReloadView"]; }
            set { this["MenuPanelReloadView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Teal")]
        public Color MenuPanelReservationsColor
        {
            get { return (Color)this["MenuPanelReservationsColor"]; }
            set { this["MenuPanelReservationsColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelReservationsView
        {
            get { return (bool)this["MenuPanelReservationsView"]; }
            set { this["MenuPanelReservationsView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Crimson")]
        public Color MenuPanelResetColor
        {
            get { return (Color)this["MenuPanelResetColor"]; }
            set { this["MenuPanelResetColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelResetView
        {
            get { return (bool)this["MenuPanelResetView"]; }
            set { this["MenuPanelResetView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DimGray")]
        public Color MenuPanelSettingColor
        {
            get { return (Color)this["MenuPanelSettingColor"]; }
            set { this["MenuPanelSettingColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelSettingView
        {
            get { return (bool)this["MenuPanelSettingView"]; }
            set { this["MenuPanelSettingView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("170, 50")]
        public Point MenuPanelSizePoint
        {
            get { return (Point)this["MenuPanelSizePoint"]; }
            set { this["MenuPanelSizePoint"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ForestGreen")]
        public Color MenuPanelSpeakerMuteColor
        {
            get { return (Color)this["MenuPanelSpeakerMuteColor"]; }
            set { this["MenuPanelSpeakerMuteColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelSpeakerMuteView
        {
            get { return (bool)this["MenuPanelSpeakerMuteView"]; }
            set { this["MenuPanelSpeakerMuteView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("RoyalBlue")]
        public Color MenuPanelStartLiveColor
        {
            get { return (Color)this["MenuPanelStartLiveColor"]; }
            set { this["MenuPanelStartLiveColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelStartLiveView
        {
            get { return (bool)this["MenuPanelStartLiveView"]; }
            set { this["MenuPanelStartLiveView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Red")]
        public Color MenuPanelStopLiveColor
        {
            get { return (Color)this["MenuPanelStopLiveColor"]; }
            set { this["MenuPanelStopLiveColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelStopLiveView
        {
            get { return (bool)this["MenuPanelStopLiveView"]; }
            set { this["MenuPanelStopLiveView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkOrange")]
        public Color MenuPanelToolColor
        {
            get { return (Color)this["MenuPanelToolColor"]; }
            set { this["MenuPanelToolColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelToolView
        {
            get { return (bool)this["MenuPanelToolView"]; }
            set { this["MenuPanelToolView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MenuPanelTopMost
        {
            get { return (bool)this["MenuPanelTopMost"]; }
            set { this["MenuPanelTopMost"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DeepSkyBlue")]
        public Color MenuPanelWakutoriColor
        {
            get { return (Color)this["MenuPanelWakutoriColor"]; }
            set { this["MenuPanelWakutoriColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool MenuPanelWakutoriView
        {
            get { return (bool)this["MenuPanelWakutoriView"]; }
            set { this["MenuPanelWakutoriView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MenuPanelWindowLock
        {
            get { return (bool)this["MenuPanelWindowLock"]; }
            set { this["MenuPanelWindowLock"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState MenuPanelWindowState
        {
            get { return (FormWindowState)this["MenuPanelWindowState"]; }
            set { this["MenuPanelWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string MoveReservation
        {
            get { return (string)this["MoveReservation"]; }
            set { this["MoveReservation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point MoviePlayLocation
        {
            get { return (Point)this["MoviePlayLocation"]; }
            set { this["MoviePlayLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MoviePlayPanel
        {
            get { return (bool)this["MoviePlayPanel"]; }
            set { this["MoviePlayPanel"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string MoviePlayPath
        {
            get { return (string)this["MoviePlayPath"]; }
            set { this["MoviePlayPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("640, 420")]
        public Size MoviePlaySize
        {
            get { return (Size)this["MoviePlaySize"]; }
            set { this["MoviePlaySize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string MovieQuoteEnd
        {
            get { return (string)this["MovieQuoteEnd"]; }
            set { this["MovieQuoteEnd"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MovieQuotePostMessage
        {
            get { return (bool)this["MovieQuotePostMessage"]; }
            set { this["MovieQuotePostMessage"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string MoyoriNon
        {
            get { return (string)this["MoyoriNon"]; }
            set { this["MoyoriNon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int MusicCount
        {
            get { return (int)this["MusicCount"]; }
            set { this["MusicCount"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool MuteTalkStop
        {
            get { return (bool)this["MuteTalkStop"]; }
            set { this["MuteTalkStop"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NAirBack
        {
            get { return (bool)this["NAirBack"]; }
            set { this["NAirBack"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int NAirBackNum
        {
            get { return (int)this["NAirBackNum"]; }
            set { this["NAirBackNum"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirBackRe
        {
            get { return (string)this["NAirBackRe"]; }
            set { this["NAirBackRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NAirBackSend
        {
            get { return (bool)this["NAirBackSend"]; }
            set { this["NAirBackSend"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NAirEndApp
        {
            get { return (bool)this["NAirEndApp"]; }
            set { this["NAirEndApp"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirPath
        {
            get { return (string)this["NAirPath"]; }
            set { this["NAirPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene1
        {
            get { return (string)this["NAirScene1"]; }
            set { this["NAirScene1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene10
        {
            get { return (string)this["NAirScene10"]; }
            set { this["NAirScene10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene11
        {
            get { return (string)this["NAirScene11"]; }
            set { this["NAirScene11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene12
        {
            get { return (string)this["NAirScene12"]; }
            set { this["NAirScene12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene2
        {
            get { return (string)this["NAirScene2"]; }
            set { this["NAirScene2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene3
        {
            get { return (string)this["NAirScene3"]; }
            set { this["NAirScene3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene4
        {
            get { return (string)this["NAirScene4"]; }
            set { this["NAirScene4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene5
        {
            get { return (string)this["NAirScene5"]; }
            set { this["NAirScene5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene6
        {
            get { return (string)this["NAirScene6"]; }
            set { this["NAirScene6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene7
        {
            get { return (string)this["NAirScene7"]; }
            set { this["NAirScene7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene8
        {
            get { return (string)this["NAirScene8"]; }
            set { this["NAirScene8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NAirScene9
        {
            get { return (string)this["NAirScene9"]; }
            set { this["NAirScene9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("5")]
        public decimal NAirSceneBackTimer
        {
            get { return (decimal)this["NAirSceneBackTimer"]; }
            set { this["NAirSceneBackTimer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NAirSceneChange
        {
            get { return (bool)this["NAirSceneChange"]; }
            set { this["NAirSceneChange"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NAirStart
        {
            get { return (bool)this["NAirStart"]; }
            set { this["NAirStart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NAir_radioButton
        {
            get { return (bool)this["NAir_radioButton"]; }
            set { this["NAir_radioButton"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NGPatturn2
        {
            get { return (bool)this["NGPatturn2"]; }
            set { this["NGPatturn2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NGPatturn3
        {
            get { return (bool)this["NGPatturn3"]; }
            set { this["NGPatturn3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("2")]
        public decimal NGPatturnNum2
        {
            get { return (decimal)this["NGPatturnNum2"]; }
            set { this["NGPatturnNum2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("2")]
        public decimal NGPatturnNum3
        {
            get { return (decimal)this["NGPatturnNum3"]; }
            set { this["NGPatturnNum3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NGUserRegist
        {
            get { return (string)this["NGUserRegist"]; }
            set { this["NGUserRegist"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NGWords
        {
            get { return (string)this["NGWords"]; }
            set { this["NGWords"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Name184
        {
            get { return (bool)this["Name184"]; }
            set { this["Name184"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color NameColor
        {
            get { return (Color)this["NameColor"]; }
            set { this["NameColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color NameColor1
        {
            get { return (Color)this["NameColor1"]; }
            set { this["NameColor1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("PaleGreen")]
        public Color NameColor2
        {
            get { return (Color)this["NameColor2"]; }
            set { this["NameColor2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NameOption
        {
            get { return (string)this["NameOption"]; }
            set { this["NameOption"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NameOption184
        {
            get { return (string)this["NameOption184"]; }
            set { this["NameOption184"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NameView
        {
            get { return (bool)this["NameView"]; }
            set { this["NameView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int NetworkInterface
        {
            get { return (int)this["NetworkInterface"]; }
            set { this["NetworkInterface"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NetworkInterfaceName
        {
            get { return (string)this["NetworkInterfaceName"]; }
            set { this["NetworkInterfaceName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NetworkMonitoring
        {
            get { return (bool)this["NetworkMonitoring"]; }
            set { this["NetworkMonitoring"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NetworkSpeedDown
        {
            get { return (string)this["NetworkSpeedDown"]; }
            set { this["NetworkSpeedDown"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NetworkSpeedUp
        {
            get { return (string)this["NetworkSpeedUp"]; }
            set { this["NetworkSpeedUp"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NewsCategory
        {
            get { return (string)this["NewsCategory"]; }
            set { this["NewsCategory"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("63")]
        public decimal NewtworkSpeedMin
        {
            get { return (decimal)this["NewtworkSpeedMin"]; }
            set { this["NewtworkSpeedMin"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NextAddMusic
        {
            get { return (bool)this["NextAddMusic"]; }
            set { this["NextAddMusic"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NextLiveRe
        {
            get { return (string)this["NextLiveRe"]; }
            set { this["NextLiveRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NightMode
        {
            get { return (bool)this["NightMode"]; }
            set { this["NightMode"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NoName
        {
            get { return (string)this["NoName"]; }
            set { this["NoName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NoUpdate
        {
            get { return (bool)this["NoUpdate"]; }
            set { this["NoUpdate"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NonConnect
        {
            get { return (string)this["NonConnect"]; }
            set { this["NonConnect"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NonDevice
        {
            get { return (string)this["NonDevice"]; }
            set { this["NonDevice"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string NonTodayData
        {
            get { return (string)this["NonTodayData"]; }
            set { this["NonTodayData"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NonUserLocationList
        {
            get { return (bool)this["NonUserLocationList"]; }
            set { this["NonUserLocationList"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NormalMode
        {
            get { return (bool)this["NormalMode"]; }
            set { this["NormalMode"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Normalize
        {
            get { return (bool)this["Normalize"]; }
            set { this["Normalize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool NotCommand184
        {
            get { return (bool)this["NotCommand184"]; }
            set { this["NotCommand184"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Crimson")]
        public Color NumColor
        {
            get { return (Color)this["NumColor"]; }
            set { this["NumColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Crimson")]
        public Color NumColor1
        {
            get { return (Color)this["NumColor1"]; }
            set { this["NumColor1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkOrange")]
        public Color NumColor2
        {
            get { return (Color)this["NumColor2"]; }
            set { this["NumColor2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OBSBack
        {
            get { return (bool)this["OBSBack"]; }
            set { this["OBSBack"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int OBSBackNum
        {
            get { return (int)this["OBSBackNum"]; }
            set { this["OBSBackNum"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSBackRe
        {
            get { return (string)this["OBSBackRe"]; }
            set { this["OBSBackRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OBSBackSend
        {
            get { return (bool)this["OBSBackSend"]; }
            set { this["OBSBackSend"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OBSEndApp
        {
            get { return (bool)this["OBSEndApp"]; }
            set { this["OBSEndApp"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSPath
        {
            get { return (string)this["OBSPath"]; }
            set { this["OBSPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene1
        {
            get { return (string)this["OBSScene1"]; }
            set { this["OBSScene1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene10
        {
            get { return (string)this["OBSScene10"]; }
            set { this["OBSScene10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene11
        {
            get { return (string)this["OBSScene11"]; }
            set { this["OBSScene11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene12
        {
            get { return (string)this["OBSScene12"]; }
            set { this["OBSScene12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene2
        {
            get { return (string)this["OBSScene2"]; }
            set { this["OBSScene2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene3
        {
            get { return (string)this["OBSScene3"]; }
            set { this["OBSScene3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene4
        {
            get { return (string)this["OBSScene4"]; }
            set { this["OBSScene4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene5
        {
            get { return (string)this["OBSScene5"]; }
            set { this["OBSScene5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene6
        {
            get { return (string)this["OBSScene6"]; }
            set { this["OBSScene6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene7
        {
            get { return (string)this["OBSScene7"]; }
            set { this["OBSScene7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene8
        {
            get { return (string)this["OBSScene8"]; }
            set { this["OBSScene8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OBSScene9
        {
            get { return (string)this["OBSScene9"]; }
            set { this["OBSScene9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("5")]
        public decimal OBSSceneBackTimer
        {
            get { return (decimal)this["OBSSceneBackTimer"]; }
            set { this["OBSSceneBackTimer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OBSSceneChange
        {
            get { return (bool)this["OBSSceneChange"]; }
            set { this["OBSSceneChange"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OBSStart
        {
            get { return (bool)this["OBSStart"]; }
            set { this["OBSStart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OBS_NonActive
        {
            get { return (bool)this["OBS_NonActive"]; }
            set { this["OBS_NonActive"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OBS_radioButton
        {
            get { return (bool)this["OBS_radioButton"]; }
            set { this["OBS_radioButton"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ObrarioActivation
        {
            get { return (bool)this["ObrarioActivation"]; }
            set { this["ObrarioActivation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OnMapUserList
        {
            get { return (bool)this["OnMapUserList"]; }
            set { this["OnMapUserList"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int OnMapUserListNum
        {
            get { return (int)this["OnMapUserListNum"]; }
            set { this["OnMapUserListNum"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OpenBrowser
        {
            get { return (string)this["OpenBrowser"]; }
            set { this["OpenBrowser"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OpenDesigner
        {
            get { return (bool)this["OpenDesigner"]; }
            set { this["OpenDesigner"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OpenImakokoMap
        {
            get { return (bool)this["OpenImakokoMap"]; }
            set { this["OpenImakokoMap"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OpenPlayer
        {
            get { return (bool)this["OpenPlayer"]; }
            set { this["OpenPlayer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OpenReLiveID
        {
            get { return (bool)this["OpenReLiveID"]; }
            set { this["OpenReLiveID"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OpenTagList
        {
            get { return (bool)this["OpenTagList"]; }
            set { this["OpenTagList"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OpenTopPage
        {
            get { return (bool)this["OpenTopPage"]; }
            set { this["OpenTopPage"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OpenWakutori
        {
            get { return (bool)this["OpenWakutori"]; }
            set { this["OpenWakutori"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool OtherTenkiCheck
        {
            get { return (bool)this["OtherTenkiCheck"]; }
            set { this["OtherTenkiCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string OwnerName
        {
            get { return (string)this["OwnerName"]; }
            set { this["OwnerName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int PlayListFormat
        {
            get { return (int)this["PlayListFormat"]; }
            set { this["PlayListFormat"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string PlayListOnServerRe
        {
            get { return (string)this["PlayListOnServerRe"]; }
            set { this["PlayListOnServerRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public decimal PlayListRequestWait
        {
            get { return (decimal)this["PlayListRequestWait"]; }
            set { this["PlayListRequestWait"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public int PlayNo
        {
            get { return (int)this["PlayNo"]; }
            set { this["PlayNo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool PlayerLocationLock
        {
            get { return (bool)this["PlayerLocationLock"]; }
            set { this["PlayerLocationLock"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool PlayerMainNo
        {
            get { return (bool)this["PlayerMainNo"]; }
            set { this["PlayerMainNo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Navy")]
        public Color PostTimeColor
        {
            get { return (Color)this["PostTimeColor"]; }
            set { this["PostTimeColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Navy")]
        public Color PostTimeColor1
        {
            get { return (Color)this["PostTimeColor1"]; }
            set { this["PostTimeColor1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("PaleTurquoise")]
        public Color PostTimeColor2
        {
            get { return (Color)this["PostTimeColor2"]; }
            set { this["PostTimeColor2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string PowerManagementPolicy
        {
            get { return (string)this["PowerManagementPolicy"]; }
            set { this["PowerManagementPolicy"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool PrivilegeCheck
        {
            get { return (bool)this["PrivilegeCheck"]; }
            set { this["PrivilegeCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool QuestSend
        {
            get { return (bool)this["QuestSend"]; }
            set { this["QuestSend"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("まもなくアンケートを締め切ります")]
        public string QuestionnaireStop
        {
            get { return (string)this["QuestionnaireStop"]; }
            set { this["QuestionnaireStop"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool QuoteRequest
        {
            get { return (bool)this["QuoteRequest"]; }
            set { this["QuoteRequest"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Radar
        {
            get { return (bool)this["Radar"]; }
            set { this["Radar"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string RaderInText
        {
            get { return (string)this["RaderInText"]; }
            set { this["RaderInText"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string RaderOutText
        {
            get { return (string)this["RaderOutText"]; }
            set { this["RaderOutText"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public decimal RaderRange
        {
            get { return (decimal)this["RaderRange"]; }
            set { this["RaderRange"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ReloadMessage
        {
            get { return (string)this["ReloadMessage"]; }
            set { this["ReloadMessage"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ReplayDataPath
        {
            get { return (string)this["ReplayDataPath"]; }
            set { this["ReplayDataPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point RequestLocation
        {
            get { return (Point)this["RequestLocation"]; }
            set { this["RequestLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("800, 350")]
        public Size RequestSize
        {
            get { return (Size)this["RequestSize"]; }
            set { this["RequestSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ReservationTimer
        {
            get { return (string)this["ReservationTimer"]; }
            set { this["ReservationTimer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Restoration
        {
            get { return (bool)this["Restoration"]; }
            set { this["Restoration"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("20")]
        public decimal ResultTime
        {
            get { return (decimal)this["ResultTime"]; }
            set { this["ResultTime"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SEPath
        {
            get { return (string)this["SEPath"]; }
            set { this["SEPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool SameRequest
        {
            get { return (bool)this["SameRequest"]; }
            set { this["SameRequest"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SearchAddressNon
        {
            get { return (string)this["SearchAddressNon"]; }
            set { this["SearchAddressNon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SearchWord
        {
            get { return (string)this["SearchWord"]; }
            set { this["SearchWord"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SerialBaud
        {
            get { return (string)this["SerialBaud"]; }
            set { this["SerialBaud"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SerialProt
        {
            get { return (string)this["SerialProt"]; }
            set { this["SerialProt"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ServerReConnect
        {
            get { return (string)this["ServerReConnect"]; }
            set { this["ServerReConnect"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 614, 465")]
        public Rectangle SettingBounds
        {
            get { return (Rectangle)this["SettingBounds"]; }
            set { this["SettingBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool SettingFormat
        {
            get { return (bool)this["SettingFormat"]; }
            set { this["SettingFormat"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Shortcut
        {
            get { return (bool)this["Shortcut"]; }
            set { this["Shortcut"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Slope
        {
            get { return (bool)this["Slope"]; }
            set { this["Slope"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SlopeText
        {
            get { return (string)this["SlopeText"]; }
            set { this["SlopeText"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SoundRader
        {
            get { return (string)this["SoundRader"]; }
            set { this["SoundRader"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SpeechArguments
        {
            get { return (string)this["SpeechArguments"]; }
            set { this["SpeechArguments"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string SpeechStart
        {
            get { return (string)this["SpeechStart"]; }
            set { this["SpeechStart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int SplitterDistance
        {
            get { return (int)this["SplitterDistance"]; }
            set { this["SplitterDistance"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string StatRe
        {
            get { return (string)this["StatRe"]; }
            set { this["StatRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StationCheck
        {
            get { return (bool)this["StationCheck"]; }
            set { this["StationCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string StationNo
        {
            get { return (string)this["StationNo"]; }
            set { this["StationNo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string StationRe
        {
            get { return (string)this["StationRe"]; }
            set { this["StationRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StatusGroupCheck
        {
            get { return (bool)this["StatusGroupCheck"]; }
            set { this["StatusGroupCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StatusMenuBattery
        {
            get { return (bool)this["StatusMenuBattery"]; }
            set { this["StatusMenuBattery"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StatusMenuCPU
        {
            get { return (bool)this["StatusMenuCPU"]; }
            set { this["StatusMenuCPU"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StatusMenuDirection
        {
            get { return (bool)this["StatusMenuDirection"]; }
            set { this["StatusMenuDirection"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StatusMenuHigh
        {
            get { return (bool)this["StatusMenuHigh"]; }
            set { this["StatusMenuHigh"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StatusMenuLanLon
        {
            get { return (bool)this["StatusMenuLanLon"]; }
            set { this["StatusMenuLanLon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StatusMenuSatellite
        {
            get { return (bool)this["StatusMenuSatellite"]; }
            set { this["StatusMenuSatellite"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool StatusMenuSpeed
        {
            get { return (bool)this["StatusMenuSpeed"]; }
            set { this["StatusMenuSpeed"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("10")]
        public decimal StopCountSec
        {
            get { return (decimal)this["StopCountSec"]; }
            set { this["StopCountSec"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Sunrise
        {
            get { return (bool)this["Sunrise"]; }
            set { this["Sunrise"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool TagInfo
        {
            get { return (bool)this["TagInfo"]; }
            set { this["TagInfo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Talk184
        {
            get { return (bool)this["Talk184"]; }
            set { this["Talk184"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TalkNamaGet
        {
            get { return (string)this["TalkNamaGet"]; }
            set { this["TalkNamaGet"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool TalkName
        {
            get { return (bool)this["TalkName"]; }
            set { this["TalkName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TalkNameOption
        {
            get { return (string)this["TalkNameOption"]; }
            set { this["TalkNameOption"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool TalkSkip
        {
            get { return (bool)this["TalkSkip"]; }
            set { this["TalkSkip"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TalkSkipRe
        {
            get { return (string)this["TalkSkipRe"]; }
            set { this["TalkSkipRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TalkStart
        {
            get { return (string)this["TalkStart"]; }
            set { this["TalkStart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TalkStop
        {
            get { return (string)this["TalkStop"]; }
            set { this["TalkStop"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TalkStopError
        {
            get { return (string)this["TalkStopError"]; }
            set { this["TalkStopError"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool TenKey
        {
            get { return (bool)this["TenKey"]; }
            set { this["TenKey"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TenKeyStart
        {
            get { return (string)this["TenKeyStart"]; }
            set { this["TenKeyStart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool TenkiCheck
        {
            get { return (bool)this["TenkiCheck"]; }
            set { this["TenkiCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TenkiNon
        {
            get { return (string)this["TenkiNon"]; }
            set { this["TenkiNon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TenkiRe
        {
            get { return (string)this["TenkiRe"]; }
            set { this["TenkiRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool TextOutput
        {
            get { return (bool)this["TextOutput"]; }
            set { this["TextOutput"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TextOutputRe
        {
            get { return (string)this["TextOutputRe"]; }
            set { this["TextOutputRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ToolStripViewID1
        {
            get { return (bool)this["ToolStripViewID1"]; }
            set { this["ToolStripViewID1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ToolStripViewID2
        {
            get { return (bool)this["ToolStripViewID2"]; }
            set { this["ToolStripViewID2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ToolStripViewImage1
        {
            get { return (bool)this["ToolStripViewImage1"]; }
            set { this["ToolStripViewImage1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ToolStripViewImage2
        {
            get { return (bool)this["ToolStripViewImage2"]; }
            set { this["ToolStripViewImage2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ToolStripViewMessage1
        {
            get { return (bool)this["ToolStripViewMessage1"]; }
            set { this["ToolStripViewMessage1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ToolStripViewMessage2
        {
            get { return (bool)this["ToolStripViewMessage2"]; }
            set { this["ToolStripViewMessage2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ToolStripViewNGscore1
        {
            get { return (bool)this["ToolStripViewNGscore1"]; }
            set { this["ToolStripViewNGscore1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ToolStripViewNGscore2
        {
            get { return (bool)this["ToolStripViewNGscore2"]; }
            set { this["ToolStripViewNGscore2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ToolStripViewName1
        {
            get { return (bool)this["ToolStripViewName1"]; }
            set { this["ToolStripViewName1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ToolStripViewName2
        {
            get { return (bool)this["ToolStripViewName2"]; }
            set { this["ToolStripViewName2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ToolStripViewNum1
        {
            get { return (bool)this["ToolStripViewNum1"]; }
            set { this["ToolStripViewNum1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool ToolStripViewNum2
        {
            get { return (bool)this["ToolStripViewNum2"]; }
            set { this["ToolStripViewNum2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ToolStripViewPostTime1
        {
            get { return (bool)this["ToolStripViewPostTime1"]; }
            set { this["ToolStripViewPostTime1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ToolStripViewPostTime2
        {
            get { return (bool)this["ToolStripViewPostTime2"]; }
            set { this["ToolStripViewPostTime2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool TrajectoryView
        {
            get { return (bool)this["TrajectoryView"]; }
            set { this["TrajectoryView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Transmission
        {
            get { return (bool)this["Transmission"]; }
            set { this["Transmission"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TryExtend
        {
            get { return (string)this["TryExtend"]; }
            set { this["TryExtend"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string URLFailed
        {
            get { return (string)this["URLFailed"]; }
            set { this["URLFailed"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool URLParse
        {
            get { return (bool)this["URLParse"]; }
            set { this["URLParse"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Update
        {
            get { return (bool)this["Update"]; }
            set { this["Update"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UpdateInfomation
        {
            get { return (bool)this["UpdateInfomation"]; }
            set { this["UpdateInfomation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UpdateInfomationCheck
        {
            get { return (bool)this["UpdateInfomationCheck"]; }
            set { this["UpdateInfomationCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UseNearAlert
        {
            get { return (bool)this["UseNearAlert"]; }
            set { this["UseNearAlert"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UseSound
        {
            get { return (bool)this["UseSound"]; }
            set { this["UseSound"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 16pt, style=Bold")]
        public Font UserAddressFont
        {
            get { return (Font)this["UserAddressFont"]; }
            set { this["UserAddressFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserAddressFontColor
        {
            get { return (Color)this["UserAddressFontColor"]; }
            set { this["UserAddressFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("7, 6")]
        public Point UserAddressLocation
        {
            get { return (Point)this["UserAddressLocation"]; }
            set { this["UserAddressLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("425, 32")]
        public Size UserAddressPanelSize
        {
            get { return (Size)this["UserAddressPanelSize"]; }
            set { this["UserAddressPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserAddressScrollCheck
        {
            get { return (bool)this["UserAddressScrollCheck"]; }
            set { this["UserAddressScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserAddressView
        {
            get { return (bool)this["UserAddressView"]; }
            set { this["UserAddressView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserBatteryAlign
        {
            get { return (bool)this["UserBatteryAlign"]; }
            set { this["UserBatteryAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserBatteryFont
        {
            get { return (Font)this["UserBatteryFont"]; }
            set { this["UserBatteryFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserBatteryFontColor
        {
            get { return (Color)this["UserBatteryFontColor"]; }
            set { this["UserBatteryFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserBatteryLocation
        {
            get { return (Point)this["UserBatteryLocation"]; }
            set { this["UserBatteryLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("42, 17")]
        public Size UserBatterySize
        {
            get { return (Size)this["UserBatterySize"]; }
            set { this["UserBatterySize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserBatteryView
        {
            get { return (bool)this["UserBatteryView"]; }
            set { this["UserBatteryView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 680, 400")]
        public Rectangle UserBounds
        {
            get { return (Rectangle)this["UserBounds"]; }
            set { this["UserBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserCPUAlign
        {
            get { return (bool)this["UserCPUAlign"]; }
            set { this["UserCPUAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserCPUFont
        {
            get { return (Font)this["UserCPUFont"]; }
            set { this["UserCPUFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserCPUFontColor
        {
            get { return (Color)this["UserCPUFontColor"]; }
            set { this["UserCPUFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserCPULocation
        {
            get { return (Point)this["UserCPULocation"]; }
            set { this["UserCPULocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("42, 17")]
        public Size UserCPUSize
        {
            get { return (Size)this["UserCPUSize"]; }
            set { this["UserCPUSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserCPUView
        {
            get { return (bool)this["UserCPUView"]; }
            set { this["UserCPUView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserCommentAlign
        {
            get { return (bool)this["UserCommentAlign"]; }
            set { this["UserCommentAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserCommentFont
        {
            get { return (Font)this["UserCommentFont"]; }
            set { this["UserCommentFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserCommentFontColor
        {
            get { return (Color)this["UserCommentFontColor"]; }
            set { this["UserCommentFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserCommentLV
        {
            get { return (bool)this["UserCommentLV"]; }
            set { this["UserCommentLV"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserCommentLocation
        {
            get { return (Point)this["UserCommentLocation"]; }
            set { this["UserCommentLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("62, 17")]
        public Size UserCommentSize
        {
            get { return (Size)this["UserCommentSize"]; }
            set { this["UserCommentSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserCommentView
        {
            get { return (bool)this["UserCommentView"]; }
            set { this["UserCommentView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserCountAlign
        {
            get { return (bool)this["UserCountAlign"]; }
            set { this["UserCountAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserCountFont
        {
            get { return (Font)this["UserCountFont"]; }
            set { this["UserCountFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserCountFontColor
        {
            get { return (Color)this["UserCountFontColor"]; }
            set { this["UserCountFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserCountLocation
        {
            get { return (Point)this["UserCountLocation"]; }
            set { this["UserCountLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("65, 17")]
        public Size UserCountSize
        {
            get { return (Size)this["UserCountSize"]; }
            set { this["UserCountSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserCountView
        {
            get { return (bool)this["UserCountView"]; }
            set { this["UserCountView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string UserDataPath
        {
            get { return (string)this["UserDataPath"]; }
            set { this["UserDataPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserDirectionAlign
        {
            get { return (bool)this["UserDirectionAlign"]; }
            set { this["UserDirectionAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserDirectionFont
        {
            get { return (Font)this["UserDirectionFont"]; }
            set { this["UserDirectionFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserDirectionFontColor
        {
            get { return (Color)this["UserDirectionFontColor"]; }
            set { this["UserDirectionFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserDirectionLocation
        {
            get { return (Point)this["UserDirectionLocation"]; }
            set { this["UserDirectionLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("69, 17")]
        public Size UserDirectionSize
        {
            get { return (Size)this["UserDirectionSize"]; }
            set { this["UserDirectionSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserDirectionView
        {
            get { return (bool)this["UserDirectionView"]; }
            set { this["UserDirectionView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Skin1")]
        public string UserDisplayFile
        {
            get { return (string)this["UserDisplayFile"]; }
            set { this["UserDisplayFile"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserDownSpeedAlign
        {
            get { return (bool)this["UserDownSpeedAlign"]; }
            set { this["UserDownSpeedAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserDownSpeedFont
        {
            get { return (Font)this["UserDownSpeedFont"]; }
            set { this["UserDownSpeedFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserDownSpeedFontColor
        {
            get { return (Color)this["UserDownSpeedFontColor"]; }
            set { this["UserDownSpeedFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserDownSpeedLocation
        {
            get { return (Point)this["UserDownSpeedLocation"]; }
            set { this["UserDownSpeedLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100, 23")]
        public Size UserDownSpeedSize
        {
            get { return (Size)this["UserDownSpeedSize"]; }
            set { this["UserDownSpeedSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserDownSpeedView
        {
            get { return (bool)this["UserDownSpeedView"]; }
            set { this["UserDownSpeedView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 14pt, style=Bold")]
        public Font UserElapsedTimeFont
        {
            get { return (Font)this["UserElapsedTimeFont"]; }
            set { this["UserElapsedTimeFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserElapsedTimeFontColor
        {
            get { return (Color)this["UserElapsedTimeFontColor"]; }
            set { this["UserElapsedTimeFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserElapsedTimeLocation
        {
            get { return (Point)this["UserElapsedTimeLocation"]; }
            set { this["UserElapsedTimeLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("106, 24")]
        public Size UserElapsedTimeSize
        {
            get { return (Size)this["UserElapsedTimeSize"]; }
            set { this["UserElapsedTimeSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserElapsedTimeView
        {
            get { return (bool)this["UserElapsedTimeView"]; }
            set { this["UserElapsedTimeView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 9pt, style=Bold")]
        public Font UserEndTimeFont
        {
            get { return (Font)this["UserEndTimeFont"]; }
            set { this["UserEndTimeFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserEndTimeFontColor
        {
            get { return (Color)this["UserEndTimeFontColor"]; }
            set { this["UserEndTimeFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserEndTimeLocation
        {
            get { return (Point)this["UserEndTimeLocation"]; }
            set { this["UserEndTimeLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("66, 17")]
        public Size UserEndTimeSize
        {
            get { return (Size)this["UserEndTimeSize"]; }
            set { this["UserEndTimeSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserEndTimeView
        {
            get { return (bool)this["UserEndTimeView"]; }
            set { this["UserEndTimeView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserGrayScale
        {
            get { return (bool)this["UserGrayScale"]; }
            set { this["UserGrayScale"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserHighAlign
        {
            get { return (bool)this["UserHighAlign"]; }
            set { this["UserHighAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserHighFont
        {
            get { return (Font)this["UserHighFont"]; }
            set { this["UserHighFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserHighFontColor
        {
            get { return (Color)this["UserHighFontColor"]; }
            set { this["UserHighFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserHighLocation
        {
            get { return (Point)this["UserHighLocation"]; }
            set { this["UserHighLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("62, 17")]
        public Size UserHighSize
        {
            get { return (Size)this["UserHighSize"]; }
            set { this["UserHighSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserHighView
        {
            get { return (bool)this["UserHighView"]; }
            set { this["UserHighView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserHumidityAlign
        {
            get { return (bool)this["UserHumidityAlign"]; }
            set { this["UserHumidityAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 16pt, style=Bold")]
        public Font UserHumidityFont
        {
            get { return (Font)this["UserHumidityFont"]; }
            set { this["UserHumidityFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color UserHumidityFontColor
        {
            get { return (Color)this["UserHumidityFontColor"]; }
            set { this["UserHumidityFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserHumidityLocation
        {
            get { return (Point)this["UserHumidityLocation"]; }
            set { this["UserHumidityLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("85, 32")]
        public Size UserHumiditySize
        {
            get { return (Size)this["UserHumiditySize"]; }
            set { this["UserHumiditySize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserHumidityView
        {
            get { return (bool)this["UserHumidityView"]; }
            set { this["UserHumidityView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 800, 481")]
        public Rectangle UserInfoBounds
        {
            get { return (Rectangle)this["UserInfoBounds"]; }
            set { this["UserInfoBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState UserInfoWindowState
        {
            get { return (FormWindowState)this["UserInfoWindowState"]; }
            set { this["UserInfoWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserInformationFont
        {
            get { return (Font)this["UserInformationFont"]; }
            set { this["UserInformationFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserInformationFontColor
        {
            get { return (Color)this["UserInformationFontColor"]; }
            set { this["UserInformationFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserInformationLocation
        {
            get { return (Point)this["UserInformationLocation"]; }
            set { this["UserInformationLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("425, 14")]
        public Size UserInformationPanelSize
        {
            get { return (Size)this["UserInformationPanelSize"]; }
            set { this["UserInformationPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserInformationScrollCheck
        {
            get { return (bool)this["UserInformationScrollCheck"]; }
            set { this["UserInformationScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserInformationView
        {
            get { return (bool)this["UserInformationView"]; }
            set { this["UserInformationView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserJacketLocation
        {
            get { return (Point)this["UserJacketLocation"]; }
            set { this["UserJacketLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("32, 32")]
        public Size UserJacketSize
        {
            get { return (Size)this["UserJacketSize"]; }
            set { this["UserJacketSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserJacketView
        {
            get { return (bool)this["UserJacketView"]; }
            set { this["UserJacketView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserLocation
        {
            get { return (Point)this["UserLocation"]; }
            set { this["UserLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserLocationPost
        {
            get { return (bool)this["UserLocationPost"]; }
            set { this["UserLocationPost"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Maroon")]
        public Color UserMenuPanelAppEndColor
        {
            get { return (Color)this["UserMenuPanelAppEndColor"]; }
            set { this["UserMenuPanelAppEndColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelAppEndView
        {
            get { return (bool)this["UserMenuPanelAppEndView"]; }
            set { this["UserMenuPanelAppEndView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("IndianRed")]
        public Color UserMenuPanelAutoExtendColor
        {
            get { return (Color)this["UserMenuPanelAutoExtendColor"]; }
            set { this["UserMenuPanelAutoExtendColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelAutoExtendView
        {
            get { return (bool)this["UserMenuPanelAutoExtendView"]; }
            set { this["UserMenuPanelAutoExtendView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Coral")]
        public Color UserMenuPanelAutoNextLiveColor
        {
            get { return (Color)this["UserMenuPanelAutoNextLiveColor"]; }
            set { this["UserMenuPanelAutoNextLiveColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelAutoNextLiveView
        {
            get { return (bool)this["UserMenuPanelAutoNextLiveView"]; }
            set { this["UserMenuPanelAutoNextLiveView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color UserMenuPanelBackColor
        {
            get { return (Color)this["UserMenuPanelBackColor"]; }
            set { this["UserMenuPanelBackColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("RoyalBlue")]
        public Color UserMenuPanelBorderColor
        {
            get { return (Color)this["UserMenuPanelBorderColor"]; }
            set { this["UserMenuPanelBorderColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("MediumVioletRed")]
        public Color UserMenuPanelBouyomiColor
        {
            get { return (Color)this["UserMenuPanelBouyomiColor"]; }
            set { this["UserMenuPanelBouyomiColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelBouyomiView
        {
            get { return (bool)this["UserMenuPanelBouyomiView"]; }
            set { this["UserMenuPanelBouyomiView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SeaGreen")]
        public Color UserMenuPanelConsoleColor
        {
            get { return (Color)this["UserMenuPanelConsoleColor"]; }
            set { this["UserMenuPanelConsoleColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelConsoleView
        {
            get { return (bool)this["UserMenuPanelConsoleView"]; }
            set { this["UserMenuPanelConsoleView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserMenuPanelDirection
        {
            get { return (bool)this["UserMenuPanelDirection"]; }
            set { this["UserMenuPanelDirection"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DodgerBlue")]
        public Color UserMenuPanelEnqueteColor
        {
            get { return (Color)this["UserMenuPanelEnqueteColor"]; }
            set { this["UserMenuPanelEnqueteColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelEnqueteView
        {
            get { return (bool)this["UserMenuPanelEnqueteView"]; }
            set { this["UserMenuPanelEnqueteView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 12pt, style=Bold")]
        public Font UserMenuPanelFont
        {
            get { return (Font)this["UserMenuPanelFont"]; }
            set { this["UserMenuPanelFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color UserMenuPanelFontColorOff
        {
            get { return (Color)this["UserMenuPanelFontColorOff"]; }
            set { this["UserMenuPanelFontColorOff"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Yellow")]
        public Color UserMenuPanelFontColorOn
        {
            get { return (Color)this["UserMenuPanelFontColorOn"]; }
            set { this["UserMenuPanelFontColorOn"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Purple")]
        public Color UserMenuPanelGPSchangeColor
        {
            get { return (Color)this["UserMenuPanelGPSchangeColor"]; }
            set { this["UserMenuPanelGPSchangeColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelGPSchangeView
        {
            get { return (bool)this["UserMenuPanelGPSchangeView"]; }
            set { this["UserMenuPanelGPSchangeView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserMenuPanelLocation
        {
            get { return (Point)this["UserMenuPanelLocation"]; }
            set { this["UserMenuPanelLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkRed")]
        public Color UserMenuPanelMapColor
        {
            get { return (Color)this["UserMenuPanelMapColor"]; }
            set { this["UserMenuPanelMapColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelMapView
        {
            get { return (bool)this["UserMenuPanelMapView"]; }
            set { this["UserMenuPanelMapView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkGreen")]
        public Color UserMenuPanelMemoColor
        {
            get { return (Color)this["UserMenuPanelMemoColor"]; }
            set { this["UserMenuPanelMemoColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelMemoView
        {
            get { return (bool)this["UserMenuPanelMemoView"]; }
            set { this["UserMenuPanelMemoView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Crimson")]
        public Color UserMenuPanelMikeMuteColor
        {
            get { return (Color)this["UserMenuPanelMikeMuteColor"]; }
            set { this["UserMenuPanelMikeMuteColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelMikeMuteView
        {
            get { return (bool)this["UserMenuPanelMikeMuteView"]; }
            set { this["UserMenuPanelMikeMuteView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkSeaGreen")]
        public Color UserMenuPanelNextLiveColor
        {
            get { return (Color)this["UserMenuPanelNextLiveColor"]; }
            set { this["UserMenuPanelNextLiveColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelNextLiveView
        {
            get { return (bool)this["UserMenuPanelNextLiveView"]; }
            set { this["UserMenuPanelNextLiveView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkSlateGray")]
        public Color UserMenuPanelPlayerColor
        {
            get { return (Color)this["UserMenuPanelPlayerColor"]; }
            set { this["UserMenuPanelPlayerColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelPlayerView
        {
            get { return (bool)this["UserMenuPanelPlayerView"]; }
            set { this["UserMenuPanelPlayerView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Chocolate")]
        public Color UserMenuPanelQuoteColor
        {
            get { return (Color)this["UserMenuPanelQuoteColor"]; }
            set { this["UserMenuPanelQuoteColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelQuoteView
        {
            get { return (bool)this["UserMenuPanelQuoteView"]; }
            set { this["UserMenuPanelQuoteView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Brown")]
        public Color UserMenuPanelReLoginColor
        {
            get { return (Color)this["UserMenuPanelReLoginColor"]; }
            set { this["UserMenuPanelReLoginColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelReLoginView
        {
            get { return (bool)this["UserMenuPanelReLoginView"]; }
            set { this["UserMenuPanelReLoginView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("MidnightBlue")]
        public Color UserMenuPanelReStartColor
        {
            get { return (Color)this["UserMenuPanelReStartColor"]; }
            set { this["UserMenuPanelReStartColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelReStartView
        {
            get { return (bool)this["UserMenuPanelReStartView"]; }
            set { this["UserMenuPanelReStartView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("SteelBlue")]
        public Color UserMenuPanelReloadColor
        {
            get { return (Color)this["UserMenuPanelReloadColor"]; }
            set { this["UserMenuPanelReloadColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelReloadView
        {
            get { return (bool)this["UserMenuPanelReloadView"]; }
            set { this["UserMenuPanelReloadView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Teal")]
        public Color UserMenuPanelReservationsColor
        {
            get { return (Color)this["UserMenuPanelReservationsColor"]; }
            set { this["UserMenuPanelReservationsColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelReservationsView
        {
            get { return (bool)this["UserMenuPanelReservationsView"]; }
            set { this["UserMenuPanelReservationsView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Crimson")]
        public Color UserMenuPanelResetColor
        {
            get { return (Color)this["UserMenuPanelResetColor"]; }
            set { this["UserMenuPanelResetColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelResetView
        {
            get { return (bool)this["UserMenuPanelResetView"]; }
            set { this["UserMenuPanelResetView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DimGray")]
        public Color UserMenuPanelSettingColor
        {
            get { return (Color)this["UserMenuPanelSettingColor"]; }
            set { this["UserMenuPanelSettingColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelSettingView
        {
            get { return (bool)this["UserMenuPanelSettingView"]; }
            set { this["UserMenuPanelSettingView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("364, 666")]
        public Size UserMenuPanelSize
        {
            get { return (Size)this["UserMenuPanelSize"]; }
            set { this["UserMenuPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("170, 50")]
        public Point UserMenuPanelSizePoint
        {
            get { return (Point)this["UserMenuPanelSizePoint"]; }
            set { this["UserMenuPanelSizePoint"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("ForestGreen")]
        public Color UserMenuPanelSpeakerMuteColor
        {
            get { return (Color)this["UserMenuPanelSpeakerMuteColor"]; }
            set { this["UserMenuPanelSpeakerMuteColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelSpeakerMuteView
        {
            get { return (bool)this["UserMenuPanelSpeakerMuteView"]; }
            set { this["UserMenuPanelSpeakerMuteView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("RoyalBlue")]
        public Color UserMenuPanelStartLiveColor
        {
            get { return (Color)this["UserMenuPanelStartLiveColor"]; }
            set { this["UserMenuPanelStartLiveColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelStartLiveView
        {
            get { return (bool)this["UserMenuPanelStartLiveView"]; }
            set { this["UserMenuPanelStartLiveView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Red")]
        public Color UserMenuPanelStopLiveColor
        {
            get { return (Color)this["UserMenuPanelStopLiveColor"]; }
            set { this["UserMenuPanelStopLiveColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelStopLiveView
        {
            get { return (bool)this["UserMenuPanelStopLiveView"]; }
            set { this["UserMenuPanelStopLiveView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DarkOrange")]
        public Color UserMenuPanelToolColor
        {
            get { return (Color)this["UserMenuPanelToolColor"]; }
            set { this["UserMenuPanelToolColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelToolView
        {
            get { return (bool)this["UserMenuPanelToolView"]; }
            set { this["UserMenuPanelToolView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("DeepSkyBlue")]
        public Color UserMenuPanelWakutoriColor
        {
            get { return (Color)this["UserMenuPanelWakutoriColor"]; }
            set { this["UserMenuPanelWakutoriColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMenuPanelWakutoriView
        {
            get { return (bool)this["UserMenuPanelWakutoriView"]; }
            set { this["UserMenuPanelWakutoriView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserMusicArtistFont
        {
            get { return (Font)this["UserMusicArtistFont"]; }
            set { this["UserMusicArtistFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserMusicArtistFontColor
        {
            get { return (Color)this["UserMusicArtistFontColor"]; }
            set { this["UserMusicArtistFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserMusicArtistLocation
        {
            get { return (Point)this["UserMusicArtistLocation"]; }
            set { this["UserMusicArtistLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("95, 17")]
        public Size UserMusicArtistPanelSize
        {
            get { return (Size)this["UserMusicArtistPanelSize"]; }
            set { this["UserMusicArtistPanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMusicArtistScrollCheck
        {
            get { return (bool)this["UserMusicArtistScrollCheck"]; }
            set { this["UserMusicArtistScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserMusicArtistView
        {
            get { return (bool)this["UserMusicArtistView"]; }
            set { this["UserMusicArtistView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserMusicTimeAlign
        {
            get { return (bool)this["UserMusicTimeAlign"]; }
            set { this["UserMusicTimeAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserMusicTimeFont
        {
            get { return (Font)this["UserMusicTimeFont"]; }
            set { this["UserMusicTimeFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserMusicTimeFontColor
        {
            get { return (Color)this["UserMusicTimeFontColor"]; }
            set { this["UserMusicTimeFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserMusicTimeLocation
        {
            get { return (Point)this["UserMusicTimeLocation"]; }
            set { this["UserMusicTimeLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("80, 17")]
        public Size UserMusicTimeSize
        {
            get { return (Size)this["UserMusicTimeSize"]; }
            set { this["UserMusicTimeSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserMusicTimeView
        {
            get { return (bool)this["UserMusicTimeView"]; }
            set { this["UserMusicTimeView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserMusicTitleFont
        {
            get { return (Font)this["UserMusicTitleFont"]; }
            set { this["UserMusicTitleFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserMusicTitleFontColor
        {
            get { return (Color)this["UserMusicTitleFontColor"]; }
            set { this["UserMusicTitleFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserMusicTitleLocation
        {
            get { return (Point)this["UserMusicTitleLocation"]; }
            set { this["UserMusicTitleLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("95, 23")]
        public Size UserMusicTitlePanelSize
        {
            get { return (Size)this["UserMusicTitlePanelSize"]; }
            set { this["UserMusicTitlePanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserMusicTitleScrollCheck
        {
            get { return (bool)this["UserMusicTitleScrollCheck"]; }
            set { this["UserMusicTitleScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserMusicTitleView
        {
            get { return (bool)this["UserMusicTitleView"]; }
            set { this["UserMusicTitleView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserNGWord
        {
            get { return (bool)this["UserNGWord"]; }
            set { this["UserNGWord"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserNameRe
        {
            get { return (bool)this["UserNameRe"]; }
            set { this["UserNameRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string UserNameReA1
        {
            get { return (string)this["UserNameReA1"]; }
            set { this["UserNameReA1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string UserNameReA2
        {
            get { return (string)this["UserNameReA2"]; }
            set { this["UserNameReA2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserNameReNew
        {
            get { return (bool)this["UserNameReNew"]; }
            set { this["UserNameReNew"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 7pt, style=Bold")]
        public Font UserNowTimeFont
        {
            get { return (Font)this["UserNowTimeFont"]; }
            set { this["UserNowTimeFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserNowTimeFontColor
        {
            get { return (Color)this["UserNowTimeFontColor"]; }
            set { this["UserNowTimeFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserNowTimeLocation
        {
            get { return (Point)this["UserNowTimeLocation"]; }
            set { this["UserNowTimeLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("112, 14")]
        public Size UserNowTimeSize
        {
            get { return (Size)this["UserNowTimeSize"]; }
            set { this["UserNowTimeSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserNowTimeView
        {
            get { return (bool)this["UserNowTimeView"]; }
            set { this["UserNowTimeView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserPrecipitationAlign
        {
            get { return (bool)this["UserPrecipitationAlign"]; }
            set { this["UserPrecipitationAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 16pt, style=Bold")]
        public Font UserPrecipitationFont
        {
            get { return (Font)this["UserPrecipitationFont"]; }
            set { this["UserPrecipitationFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color UserPrecipitationFontColor
        {
            get { return (Color)this["UserPrecipitationFontColor"]; }
            set { this["UserPrecipitationFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserPrecipitationLocation
        {
            get { return (Point)this["UserPrecipitationLocation"]; }
            set { this["UserPrecipitationLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("127, 32")]
        public Size UserPrecipitationSize
        {
            get { return (Size)this["UserPrecipitationSize"]; }
            set { this["UserPrecipitationSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserPrecipitationView
        {
            get { return (bool)this["UserPrecipitationView"]; }
            set { this["UserPrecipitationView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 12pt, style=Bold")]
        public Font UserRouteFont
        {
            get { return (Font)this["UserRouteFont"]; }
            set { this["UserRouteFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserRouteFontColor
        {
            get { return (Color)this["UserRouteFontColor"]; }
            set { this["UserRouteFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("243, 35")]
        public Point UserRouteLocation
        {
            get { return (Point)this["UserRouteLocation"]; }
            set { this["UserRouteLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("186, 24")]
        public Size UserRoutePanelSize
        {
            get { return (Size)this["UserRoutePanelSize"]; }
            set { this["UserRoutePanelSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserRouteScrollCheck
        {
            get { return (bool)this["UserRouteScrollCheck"]; }
            set { this["UserRouteScrollCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserRouteView
        {
            get { return (bool)this["UserRouteView"]; }
            set { this["UserRouteView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("450, 97")]
        public Size UserSize
        {
            get { return (Size)this["UserSize"]; }
            set { this["UserSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserSpeedAlign
        {
            get { return (bool)this["UserSpeedAlign"]; }
            set { this["UserSpeedAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserSpeedFont
        {
            get { return (Font)this["UserSpeedFont"]; }
            set { this["UserSpeedFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserSpeedFontColor
        {
            get { return (Color)this["UserSpeedFontColor"]; }
            set { this["UserSpeedFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserSpeedLocation
        {
            get { return (Point)this["UserSpeedLocation"]; }
            set { this["UserSpeedLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("73, 17")]
        public Size UserSpeedSize
        {
            get { return (Size)this["UserSpeedSize"]; }
            set { this["UserSpeedSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserSpeedView
        {
            get { return (bool)this["UserSpeedView"]; }
            set { this["UserSpeedView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserTemperatureAlign
        {
            get { return (bool)this["UserTemperatureAlign"]; }
            set { this["UserTemperatureAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserTemperatureFont
        {
            get { return (Font)this["UserTemperatureFont"]; }
            set { this["UserTemperatureFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserTemperatureFontColor
        {
            get { return (Color)this["UserTemperatureFontColor"]; }
            set { this["UserTemperatureFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserTemperatureLocation
        {
            get { return (Point)this["UserTemperatureLocation"]; }
            set { this["UserTemperatureLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("42, 17")]
        public Size UserTemperatureSize
        {
            get { return (Size)this["UserTemperatureSize"]; }
            set { this["UserTemperatureSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserTemperatureView
        {
            get { return (bool)this["UserTemperatureView"]; }
            set { this["UserTemperatureView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserUpSpeedAlign
        {
            get { return (bool)this["UserUpSpeedAlign"]; }
            set { this["UserUpSpeedAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserUpSpeedFont
        {
            get { return (Font)this["UserUpSpeedFont"]; }
            set { this["UserUpSpeedFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserUpSpeedFontColor
        {
            get { return (Color)this["UserUpSpeedFontColor"]; }
            set { this["UserUpSpeedFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserUpSpeedLocation
        {
            get { return (Point)this["UserUpSpeedLocation"]; }
            set { this["UserUpSpeedLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100, 23")]
        public Size UserUpSpeedSize
        {
            get { return (Size)this["UserUpSpeedSize"]; }
            set { this["UserUpSpeedSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserUpSpeedView
        {
            get { return (bool)this["UserUpSpeedView"]; }
            set { this["UserUpSpeedView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserWeatherAlign
        {
            get { return (bool)this["UserWeatherAlign"]; }
            set { this["UserWeatherAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 8pt, style=Bold")]
        public Font UserWeatherFont
        {
            get { return (Font)this["UserWeatherFont"]; }
            set { this["UserWeatherFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Black")]
        public Color UserWeatherFontColor
        {
            get { return (Color)this["UserWeatherFontColor"]; }
            set { this["UserWeatherFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserWeatherIconGrayScale
        {
            get { return (bool)this["UserWeatherIconGrayScale"]; }
            set { this["UserWeatherIconGrayScale"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserWeatherIconLocation
        {
            get { return (Point)this["UserWeatherIconLocation"]; }
            set { this["UserWeatherIconLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("24, 24")]
        public Size UserWeatherIconSize
        {
            get { return (Size)this["UserWeatherIconSize"]; }
            set { this["UserWeatherIconSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserWeatherIconView
        {
            get { return (bool)this["UserWeatherIconView"]; }
            set { this["UserWeatherIconView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserWeatherLocation
        {
            get { return (Point)this["UserWeatherLocation"]; }
            set { this["UserWeatherLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("130, 17")]
        public Size UserWeatherSize
        {
            get { return (Size)this["UserWeatherSize"]; }
            set { this["UserWeatherSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserWeatherView
        {
            get { return (bool)this["UserWeatherView"]; }
            set { this["UserWeatherView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool UserWindAlign
        {
            get { return (bool)this["UserWindAlign"]; }
            set { this["UserWindAlign"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("メイリオ, 16pt, style=Bold")]
        public Font UserWindFont
        {
            get { return (Font)this["UserWindFont"]; }
            set { this["UserWindFont"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("White")]
        public Color UserWindFontColor
        {
            get { return (Color)this["UserWindFontColor"]; }
            set { this["UserWindFontColor"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point UserWindLocation
        {
            get { return (Point)this["UserWindLocation"]; }
            set { this["UserWindLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("188, 32")]
        public Size UserWindSize
        {
            get { return (Size)this["UserWindSize"]; }
            set { this["UserWindSize"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool UserWindView
        {
            get { return (bool)this["UserWindView"]; }
            set { this["UserWindView"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState UserWindowState
        {
            get { return (FormWindowState)this["UserWindowState"]; }
            set { this["UserWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool VisitList
        {
            get { return (bool)this["VisitList"]; }
            set { this["VisitList"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 320, 184")]
        public Rectangle VoicetextBounds
        {
            get { return (Rectangle)this["VoicetextBounds"]; }
            set { this["VoicetextBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool VoicetextControl
        {
            get { return (bool)this["VoicetextControl"]; }
            set { this["VoicetextControl"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string VoicetextStart
        {
            get { return (string)this["VoicetextStart"]; }
            set { this["VoicetextStart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool VoicetextTalk
        {
            get { return (bool)this["VoicetextTalk"]; }
            set { this["VoicetextTalk"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WakutoriTopMost
        {
            get { return (bool)this["WakutoriTopMost"]; }
            set { this["WakutoriTopMost"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WakutoriTopMostFlag
        {
            get { return (bool)this["WakutoriTopMostFlag"]; }
            set { this["WakutoriTopMostFlag"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WatchCount
        {
            get { return (string)this["WatchCount"]; }
            set { this["WatchCount"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WatchCountCheck
        {
            get { return (bool)this["WatchCountCheck"]; }
            set { this["WatchCountCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WatchCountRe
        {
            get { return (string)this["WatchCountRe"]; }
            set { this["WatchCountRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WatchCountReNo
        {
            get { return (string)this["WatchCountReNo"]; }
            set { this["WatchCountReNo"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WeatherIconGrayScale
        {
            get { return (bool)this["WeatherIconGrayScale"]; }
            set { this["WeatherIconGrayScale"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WhatToday
        {
            get { return (bool)this["WhatToday"]; }
            set { this["WhatToday"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhatTodayA
        {
            get { return (string)this["WhatTodayA"]; }
            set { this["WhatTodayA"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhatTodayQ
        {
            get { return (string)this["WhatTodayQ"]; }
            set { this["WhatTodayQ"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WhereCheck
        {
            get { return (bool)this["WhereCheck"]; }
            set { this["WhereCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WhereDistanceCheck
        {
            get { return (bool)this["WhereDistanceCheck"]; }
            set { this["WhereDistanceCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhereDistanceRe
        {
            get { return (string)this["WhereDistanceRe"]; }
            set { this["WhereDistanceRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhereDistanceReNon
        {
            get { return (string)this["WhereDistanceReNon"]; }
            set { this["WhereDistanceReNon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhereReNon
        {
            get { return (string)this["WhereReNon"]; }
            set { this["WhereReNon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhereSearch1
        {
            get { return (string)this["WhereSearch1"]; }
            set { this["WhereSearch1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhereSearch2
        {
            get { return (string)this["WhereSearch2"]; }
            set { this["WhereSearch2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WhereStationCheck
        {
            get { return (bool)this["WhereStationCheck"]; }
            set { this["WhereStationCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhereStationRe
        {
            get { return (string)this["WhereStationRe"]; }
            set { this["WhereStationRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhereStationReNon
        {
            get { return (string)this["WhereStationReNon"]; }
            set { this["WhereStationReNon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WhereTenkiCheck
        {
            get { return (bool)this["WhereTenkiCheck"]; }
            set { this["WhereTenkiCheck"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhereTenkiRe
        {
            get { return (string)this["WhereTenkiRe"]; }
            set { this["WhereTenkiRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WhereTenkiReNon
        {
            get { return (string)this["WhereTenkiReNon"]; }
            set { this["WhereTenkiReNon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WikiRe
        {
            get { return (string)this["WikiRe"]; }
            set { this["WikiRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WikiReNon
        {
            get { return (string)this["WikiReNon"]; }
            set { this["WikiReNon"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WindowSaveCommentVewerWindowLock
        {
            get { return (bool)this["WindowSaveCommentVewerWindowLock"]; }
            set { this["WindowSaveCommentVewerWindowLock"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WindowSaveCommentViewer
        {
            get { return (bool)this["WindowSaveCommentViewer"]; }
            set { this["WindowSaveCommentViewer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0, 0, 0")]
        public Rectangle WindowSaveCommentViewerBounds
        {
            get { return (Rectangle)this["WindowSaveCommentViewerBounds"]; }
            set { this["WindowSaveCommentViewerBounds"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WindowSaveCommentViewerFullScreen
        {
            get { return (bool)this["WindowSaveCommentViewerFullScreen"]; }
            set { this["WindowSaveCommentViewerFullScreen"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0, 0")]
        public Point WindowSaveCommentViewerLocation
        {
            get { return (Point)this["WindowSaveCommentViewerLocation"]; }
            set { this["WindowSaveCommentViewerLocation"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WindowSaveCommentViewerTopMost
        {
            get { return (bool)this["WindowSaveCommentViewerTopMost"]; }
            set { this["WindowSaveCommentViewerTopMost"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("Normal")]
        public FormWindowState WindowSaveCommentViewerWindowState
        {
            get { return (FormWindowState)this["WindowSaveCommentViewerWindowState"]; }
            set { this["WindowSaveCommentViewerWindowState"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WindowSaveDeviceName
        {
            get { return (string)this["WindowSaveDeviceName"]; }
            set { this["WindowSaveDeviceName"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool WindowTop
        {
            get { return (bool)this["WindowTop"]; }
            set { this["WindowTop"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool XsplitBack
        {
            get { return (bool)this["XsplitBack"]; }
            set { this["XsplitBack"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int XsplitBackNum
        {
            get { return (int)this["XsplitBackNum"]; }
            set { this["XsplitBackNum"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitBackRe
        {
            get { return (string)this["XsplitBackRe"]; }
            set { this["XsplitBackRe"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool XsplitBackSend
        {
            get { return (bool)this["XsplitBackSend"]; }
            set { this["XsplitBackSend"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitPath
        {
            get { return (string)this["XsplitPath"]; }
            set { this["XsplitPath"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene1
        {
            get { return (string)this["XsplitScene1"]; }
            set { this["XsplitScene1"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene10
        {
            get { return (string)this["XsplitScene10"]; }
            set { this["XsplitScene10"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene11
        {
            get { return (string)this["XsplitScene11"]; }
            set { this["XsplitScene11"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene12
        {
            get { return (string)this["XsplitScene12"]; }
            set { this["XsplitScene12"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene2
        {
            get { return (string)this["XsplitScene2"]; }
            set { this["XsplitScene2"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene3
        {
            get { return (string)this["XsplitScene3"]; }
            set { this["XsplitScene3"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene4
        {
            get { return (string)this["XsplitScene4"]; }
            set { this["XsplitScene4"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene5
        {
            get { return (string)this["XsplitScene5"]; }
            set { this["XsplitScene5"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene6
        {
            get { return (string)this["XsplitScene6"]; }
            set { this["XsplitScene6"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene7
        {
            get { return (string)this["XsplitScene7"]; }
            set { this["XsplitScene7"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene8
        {
            get { return (string)this["XsplitScene8"]; }
            set { this["XsplitScene8"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string XsplitScene9
        {
            get { return (string)this["XsplitScene9"]; }
            set { this["XsplitScene9"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("5")]
        public decimal XsplitSceneBackTimer
        {
            get { return (decimal)this["XsplitSceneBackTimer"]; }
            set { this["XsplitSceneBackTimer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool XsplitSceneChange
        {
            get { return (bool)this["XsplitSceneChange"]; }
            set { this["XsplitSceneChange"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool XsplitStart
        {
            get { return (bool)this["XsplitStart"]; }
            set { this["XsplitStart"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool Xsplit_radioButton
        {
            get { return (bool)this["Xsplit_radioButton"]; }
            set { this["Xsplit_radioButton"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string YahooAPI
        {
            get { return (string)this["YahooAPI"]; }
            set { this["YahooAPI"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool ZoomControl
        {
            get { return (bool)this["ZoomControl"]; }
            set { this["ZoomControl"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public decimal ZoomNum
        {
            get { return (decimal)this["ZoomNum"]; }
            set { this["ZoomNum"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0")]
        public int cbBaudBluetooth
        {
            get { return (int)this["cbBaudBluetooth"]; }
            set { this["cbBaudBluetooth"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string cbSerialBluetooth
        {
            get { return (string)this["cbSerialBluetooth"]; }
            set { this["cbSerialBluetooth"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool cue
        {
            get { return (bool)this["cue"]; }
            set { this["cue"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string emotion
        {
            get { return (string)this["emotion"]; }
            set { this["emotion"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public decimal emotion_level
        {
            get { return (decimal)this["emotion_level"]; }
            set { this["emotion_level"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool mapTypeControl
        {
            get { return (bool)this["mapTypeControl"]; }
            set { this["mapTypeControl"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string noAddress
        {
            get { return (string)this["noAddress"]; }
            set { this["noAddress"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        public decimal pitch
        {
            get { return (decimal)this["pitch"]; }
            set { this["pitch"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool scaleControl
        {
            get { return (bool)this["scaleControl"]; }
            set { this["scaleControl"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string speaker
        {
            get { return (string)this["speaker"]; }
            set { this["speaker"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        public decimal speed
        {
            get { return (decimal)this["speed"]; }
            set { this["speed"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool splitContainerFlag
        {
            get { return (bool)this["splitContainerFlag"]; }
            set { this["splitContainerFlag"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool streetViewControl
        {
            get { return (bool)this["streetViewControl"]; }
            set { this["streetViewControl"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string sun
        {
            get { return (string)this["sun"]; }
            set { this["sun"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        public decimal volume
        {
            get { return (decimal)this["volume"]; }
            set { this["volume"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool wiki
        {
            get { return (bool)this["wiki"]; }
            set { this["wiki"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool zoomControl
        {
            get { return (bool)this["zoomControl"]; }
            set { this["zoomControl"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://live2.nicovideo.jp/")]
        public string NicoLiveServer
        {
            get { return (string)this["NicoLiveServer"]; }
            set { this["NicoLiveServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://www.nicovideo.jp/")]
        public string NicoServer
        {
            get { return (string)this["NicoServer"]; }
            set { this["NicoServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://api.live2.nicovideo.jp/api/")]
        public string NicoApiServer
        {
            get { return (string)this["NicoApiServer"]; }
            set { this["NicoApiServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://update.example/")]
        public string UpdateServer
        {
            get { return (string)this["UpdateServer"]; }
            set { this["UpdateServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://log.example/")]
        public string LogServer
        {
            get { return (string)this["LogServer"]; }
            set { this["LogServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://dorakoko.example/")]
        public string DorakokoServer
        {
            get { return (string)this["DorakokoServer"]; }
            set { this["DorakokoServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://playlist.example/")]
        public string PlaylistServer
        {
            get { return (string)this["PlaylistServer"]; }
            set { this["PlaylistServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://geocoding.example")]
        public string GeocodingServer
        {
            get { return (string)this["GeocodingServer"]; }
            set { this["GeocodingServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://news.google.com/")]
        public string NewsServer
        {
            get { return (string)this["NewsServer"]; }
            set { this["NewsServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://www.google.com/")]
        public string GoogleServer
        {
            get { return (string)this["GoogleServer"]; }
            set { this["GoogleServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://map.yahooapis.jp/")]
        public string YahooMapServer
        {
            get { return (string)this["YahooMapServer"]; }
            set { this["YahooMapServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("gpt-3.5-turbo")]
        public OpenAI_API.Models.Model ChatGPT_Model
        {
            get { return (OpenAI_API.Models.Model)this["ChatGPT_Model"]; }
            set { this["ChatGPT_Model"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://ext.nicovideo.jp/api/getthumbinfo/")]
        public string ThumbInfoServer
        {
            get { return (string)this["ThumbInfoServer"]; }
            set { this["ThumbInfoServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://account.nicovideo.jp/")]
        public string AccountServer
        {
            get { return (string)this["AccountServer"]; }
            set { this["AccountServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://api.open-meteo.com/")]
        public string WeatherServer
        {
            get { return (string)this["WeatherServer"]; }
            set { this["WeatherServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://ja.wikipedia.org/")]
        public string WikipediaServer
        {
            get { return (string)this["WikipediaServer"]; }
            set { this["WikipediaServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("http://api.jugemkey.jp/")]
        public string HoroscopeServer
        {
            get { return (string)this["HoroscopeServer"]; }
            set { this["HoroscopeServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://api.openai.com/")]
        public string OpenAIServer
        {
            get { return (string)this["OpenAIServer"]; }
            set { this["OpenAIServer"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("https://api.voicetext.jp/v1/")]
        public string VoiceTextServer
        {
            get { return (string)this["VoiceTextServer"]; }
            set { this["VoiceTextServer"] = value; }
        }
    }
}
