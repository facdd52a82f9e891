using System.Net;

namespace Broadcast.Class
{
    /// <summary>
    /// State shared by every window of the process: the live in use, the current position as
    /// text, the site session, and flags that one window sets and another reads.
    /// </summary>
    public static class LiveParameter
    {
        // The site session: the login stores them, every site request sends them.
        public static string AccessToken { get; set; } = "";
        public static string Session { get; set; } = "";
        public static CookieContainer Container { get; } = new CookieContainer();
        // The User-Agent, set at start from the program's version.
        public static string Version { get; set; } = "";
        // 0 = no update found, 1 = an update is offered, 2 = this version is newer.
        public static int Update { get; set; }

        public static bool ConnectNetwork { get; set; }
        public static bool StartLive { get; set; }
        public static string OwnerID { get; set; } = "";
        // Assigning a live ID here makes the main window switch to it.
        public static string ChangeLiveID { get; set; } = "";
        public static string NextLiveID { get; set; } = "";
        public static bool NextLiveFlag { get; set; }
        public static bool WakutoriAuto { get; set; }
        public static bool Resume { get; set; }
        public static bool LastResFlag { get; set; }
        public static bool ChatNoView { get; set; }

        // The latest alert, shown by the alert window.
        public static string AlertName { get; set; } = "";
        public static string AlertLiveID { get; set; } = "";
        public static string AlertTitle { get; set; } = "";

        // The current position in degrees, as text.
        public static string Lat { get; set; } = "0.0";
        public static string Lon { get; set; } = "0.0";
        public static string MapUserList { get; set; } = "";
        public static string MapUserListWeb1 { get; set; } = "";

        public static bool TalkOn { get; set; }
        public static bool TalkMute { get; set; }
        public static bool MasterVolumeMute { get; set; }
        public static bool ChangeNewsCategory { get; set; }

        // Fade-in: the pause between opacity steps in milliseconds, and whether fading runs.
        public static int Opacity { get; set; }
        public static bool OpacityStart { get; set; }
    }
}
