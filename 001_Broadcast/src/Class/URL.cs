using Broadcast.Properties;

namespace Broadcast.Class
{
    /// <summary>
    /// The addresses the program reaches. Each server's base address comes from a setting
    /// (NicoLiveServer, NicoServer, NicoApiServer, AccountServer, UpdateServer, LogServer, DorakokoServer,
    /// PlaylistServer, GeocodingServer, NewsServer, GoogleServer, YahooMapServer, WeatherServer,
    /// WikipediaServer, HoroscopeServer, OpenAIServer), so a run can
    /// point it at a stand-in on this machine. Members with {0}, {1}… are String.Format patterns;
    /// the others are prefixes that callers append an ID or a path to.
    /// </summary>
    public class URL
    {
        private static Settings S => Settings.Default;

        // Hidden keys: left empty.
        public byte[] BassNetRegistrationID { get; } = new byte[0];
        public byte[] BassNetRegistrationKey { get; } = new byte[0];
        public byte[] GoogleKey { get; } = new byte[0];

        // The live service pages.
        public string Top => S.NicoLiveServer;
        public string Watch => S.NicoLiveServer + "watch/";
        public string WatchAarchive => S.NicoLiveServer + "archive/";
        public string Editstream => S.NicoLiveServer + "create";
        public string EditstreamEdit => S.NicoLiveServer + "edit/";
        public string Creator => S.NicoLiveServer + "creator/";
        public string Follow => S.NicoLiveServer + "follow";
        public string Maintenance => S.NicoLiveServer + "maintenance";
        public string Extension => S.NicoLiveServer + "api/watch/{0}/extension";
        public string NotifyCount => S.NicoLiveServer + "api/notify/count";
        public string Notify => S.NicoLiveServer + "api/notify";

        // The site's user and community pages.
        public string UserInfo => S.NicoServer + "user/";
        public string Fmy => S.NicoServer + "my/";
        public string My => S.NicoServer + "my";
        public string UserMy => S.NicoServer + "user/" + S.UserID;
        public string UserCommunity => S.NicoServer + "community/";
        public string Channel => S.NicoServer + "channel/";
        public string UserIcon => S.NicoServer + "usericon/{0}/{1}.jpg";

        // The site's API: OAuthAPI is the base the paths below are appended to.
        public string OAuthAPI => S.NicoApiServer;
        public string GetName => "v1/users/{0}";
        public string Programs => "v1/programs";
        public string Programinfo => "v1/programinfo";
        public string Onairs => "v1/users/{0}/onair";
        public string Reserved => "v1/users/{0}/reserved";
        public string WsEndpoint => "v1/users/{0}/programs/{1}/wsendpoint";
        public string Enquete => "v1/users/{0}/programs/{1}/enquete";
        public string EnqueteResult => "v1/users/{0}/programs/{1}/enquete/result";

        // The site's sign-in service: password sign-in, the two-step code, token refresh.
        public string Login => S.AccountServer + "login";
        public string LoginMfa => S.AccountServer + "mfa";
        public string Token => S.AccountServer + "token";

        // The author's servers: update and help pages, GPS log, location sharing, playlist.
        public string Server => S.UpdateServer;
        public string MyPage => S.UpdateServer;
        public string HotKey => S.UpdateServer + "HotKey.html";
        public string Scaling => S.UpdateServer + "Scaling.html";
        public string Obrario => S.LogServer;
        public string Dorakoko => S.DorakokoServer;
        public string Playlist => S.PlaylistServer;

        // Geocoding: {0} host, {1} latitude, {2} longitude. DeleteHostName1..6 are retired hosts
        // that a stored GeocodingHostName is moved off.
        public string Geocoding => S.GeocodingServer;
        public string AddName => "{0}/AddName?lat={1}&lon={2}";
        public string DeleteHostName1 => "https://geocoding1.example";
        public string DeleteHostName2 => "https://geocoding2.example";
        public string DeleteHostName3 => "https://geocoding3.example";
        public string DeleteHostName4 => "https://geocoding4.example";
        public string DeleteHostName5 => "https://geocoding5.example";
        public string DeleteHostName6 => "https://geocoding6.example";

        // Map, search and news services.
        public string PlaceInfo => S.YahooMapServer + "placeinfo/V1/get?lat={0}&lon={1}&appid={2}";
        public string LocalSearch => S.YahooMapServer + "search/local/V1/localSearch?appid={0}&lat={1}&lon={2}&dist=1&sort=dist";
        public string GoogleMapsDir => S.GoogleServer + "maps/dir/{0},{1}/{2},{3}";
        public string GoogleMapsSearchAddress => S.GoogleServer + "maps/search/{0}";
        public string GoogleSearch => S.GoogleServer + "search?q=";
        public string GoogleNews => S.NewsServer + "rss?hl=ja&gl=JP&ceid=JP:ja";
        public string GoogleNewsWORLD => News("WORLD");
        public string GoogleNewsBUSINESS => News("BUSINESS");
        public string GoogleNewsTECHNOLOGY => News("TECHNOLOGY");
        public string GoogleNewsENTERTAINMENT => News("ENTERTAINMENT");
        public string GoogleNewsSPORTS => News("SPORTS");
        public string GoogleNewsSCIENCE => News("SCIENCE");
        public string GoogleNewsHEALTH => News("HEALTH");

        // The services the comment replies ask. GeoCoder: appid, place; LocalSearchWord: appid, lat, lon,
        // word; Station and Altitude: appid, lat, lon; Weather: lat, lon; Wikipedia: title; Horoscope:
        // the date (yyyy/MM/dd); OpenAI: the chat client's ApiUrlFormat (API version, endpoint path).
        public string GeoCoder => S.YahooMapServer + "geocode/V1/geoCoder?appid={0}&query={1}&results=1";
        public string LocalSearchWord => S.YahooMapServer + "search/local/V1/localSearch?appid={0}&lat={1}&lon={2}&query={3}&dist=20&sort=dist";
        public string Station => S.YahooMapServer + "search/local/V1/localSearch?appid={0}&lat={1}&lon={2}&gc=0306006&dist=5&sort=dist";
        public string Altitude => S.YahooMapServer + "alt/V1/getAltitude?appid={0}&coordinates={2},{1}";
        public string Weather => S.WeatherServer + "v1/forecast?latitude={0}&longitude={1}&current=temperature_2m,relative_humidity_2m,precipitation,weather_code,wind_speed_10m&daily=weather_code,temperature_2m_max,temperature_2m_min,precipitation_probability_max&wind_speed_unit=ms&timezone=Asia%2FTokyo&forecast_days=2";
        public string Wikipedia => S.WikipediaServer + "w/api.php?format=json&action=query&prop=extracts&exintro=1&explaintext=1&redirects=1&titles={0}";
        public string Horoscope => S.HoroscopeServer + "api/horoscope/free/{0}";
        public string OpenAI => S.OpenAIServer + "{0}/{1}";

        private static string News(string topic) => S.NewsServer + "rss/headlines/section/topic/" + topic + "?hl=ja&gl=JP&ceid=JP:ja";
    }
}
