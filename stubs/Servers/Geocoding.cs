// Stand-in for the reverse-geocoding server (GeocodingServer, /geocoding): AddName?lat=&lon= answers
// the address of the nearest prefectural seat in the table below (prefecture, city, the JIS city
// code) with the direction and distance from it, and the road: the name of the nearest point
// within 0.5 km of those along roads that <data>/geocoding/roads.tsv lists (name, lat, lon), which
// the user or a test writes; farther than 150 km from every seat is an <Error>.
using System.Globalization;

static class Geocoding
{
    public record Place(string Prefecture, string City, string Code, double Lat, double Lon);

    public static readonly Place[] Places =
    {
        new("北海道", "札幌市", "01100", 43.0642, 141.3469), new("青森県", "青森市", "02201", 40.8244, 140.7400),
        new("岩手県", "盛岡市", "03201", 39.7036, 141.1527), new("宮城県", "仙台市", "04100", 38.2688, 140.8721),
        new("秋田県", "秋田市", "05201", 39.7186, 140.1024), new("山形県", "山形市", "06201", 38.2404, 140.3633),
        new("福島県", "福島市", "07201", 37.7500, 140.4678), new("茨城県", "水戸市", "08201", 36.3418, 140.4468),
        new("栃木県", "宇都宮市", "09201", 36.5657, 139.8836), new("群馬県", "前橋市", "10201", 36.3911, 139.0608),
        new("埼玉県", "さいたま市", "11100", 35.8569, 139.6489), new("千葉県", "千葉市", "12100", 35.6047, 140.1233),
        new("東京都", "新宿区", "13104", 35.6895, 139.6917), new("神奈川県", "横浜市", "14100", 35.4478, 139.6425),
        new("新潟県", "新潟市", "15100", 37.9026, 139.0236), new("富山県", "富山市", "16201", 36.6953, 137.2113),
        new("石川県", "金沢市", "17201", 36.5944, 136.6256), new("福井県", "福井市", "18201", 36.0652, 136.2216),
        new("山梨県", "甲府市", "19201", 35.6642, 138.5684), new("長野県", "長野市", "20201", 36.6513, 138.1810),
        new("岐阜県", "岐阜市", "21201", 35.3912, 136.7223), new("静岡県", "静岡市", "22100", 34.9769, 138.3831),
        new("愛知県", "名古屋市", "23100", 35.1802, 136.9066), new("三重県", "津市", "24201", 34.7303, 136.5086),
        new("滋賀県", "大津市", "25201", 35.0045, 135.8686), new("京都府", "京都市", "26100", 35.0214, 135.7556),
        new("大阪府", "大阪市", "27100", 34.6863, 135.5200), new("兵庫県", "神戸市", "28100", 34.6913, 135.1830),
        new("奈良県", "奈良市", "29201", 34.6851, 135.8050), new("和歌山県", "和歌山市", "30201", 34.2260, 135.1675),
        new("鳥取県", "鳥取市", "31201", 35.5039, 134.2383), new("島根県", "松江市", "32201", 35.4723, 133.0505),
        new("岡山県", "岡山市", "33100", 34.6618, 133.9344), new("広島県", "広島市", "34100", 34.3966, 132.4596),
        new("山口県", "山口市", "35203", 34.1859, 131.4714), new("徳島県", "徳島市", "36201", 34.0658, 134.5593),
        new("香川県", "高松市", "37201", 34.3401, 134.0434), new("愛媛県", "松山市", "38201", 33.8416, 132.7657),
        new("高知県", "高知市", "39201", 33.5597, 133.5311), new("福岡県", "福岡市", "40130", 33.6064, 130.4181),
        new("佐賀県", "佐賀市", "41201", 33.2494, 130.2988), new("長崎県", "長崎市", "42201", 32.7448, 129.8737),
        new("熊本県", "熊本市", "43100", 32.7898, 130.7417), new("大分県", "大分市", "44201", 33.2382, 131.6126),
        new("宮崎県", "宮崎市", "45201", 31.9111, 131.4239), new("鹿児島県", "鹿児島市", "46201", 31.5602, 130.5581),
        new("沖縄県", "那覇市", "47201", 26.2124, 127.6809)
    };

    public static void Map(WebApplication app)
    {
        app.MapGet("/geocoding/AddName", (HttpRequest request) =>
        {
            if (!Coordinates(request, out double lat, out double lon)) return Data.Xml("<result><Error>lat and lon are needed</Error></result>");
            (Place place, double km) = Nearest(lat, lon);
            if (km > 150) return Data.Xml("<result><Error>no address</Error></result>");
            return Data.Xml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><result><pname>" + place.Prefecture + "</pname><mname>" + place.City + "</mname><mcode>" +
                int.Parse(place.Code) + "</mcode><section>" + Around(place, lat, lon, km) + "</section><roadname>" + Data.Escape(Road(lat, lon)) + "</roadname></result>");
        });
    }

    static string Road(double lat, double lon)
    {
        string file = Data.PathOf("geocoding", "roads.tsv");
        var points = File.Exists(file) ? File.ReadAllLines(file).Select(l => l.Split('\t')).Where(f => f.Length >= 3) : Enumerable.Empty<string[]>();
        return points.Select(f => (Name: f[0], Km: double.TryParse(f[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double la) &&
                double.TryParse(f[2], NumberStyles.Float, CultureInfo.InvariantCulture, out double lo) ? Distance(lat, lon, la, lo) : double.MaxValue))
            .Where(r => r.Km <= 0.5).OrderBy(r => r.Km).Select(r => r.Name).FirstOrDefault() ?? "";
    }

    public static bool Coordinates(HttpRequest request, out double lat, out double lon)
    {
        lon = 0;
        return double.TryParse(request.Query["lat"], NumberStyles.Float, CultureInfo.InvariantCulture, out lat) &&
            double.TryParse(request.Query["lon"], NumberStyles.Float, CultureInfo.InvariantCulture, out lon);
    }

    public static (Place Place, double Km) Nearest(double lat, double lon) =>
        Places.Select(p => (p, Distance(lat, lon, p.Lat, p.Lon))).MinBy(x => x.Item2);

    // "中心部", or the direction and distance from the seat, e.g. "中心から北東2.3km".
    public static string Around(Place place, double lat, double lon, double km)
    {
        if (km < 1) return "中心部";
        string[] names = { "北", "北東", "東", "南東", "南", "南西", "西", "北西" };
        double bearing = Math.Atan2((lon - place.Lon) * Math.Cos(place.Lat * Math.PI / 180), lat - place.Lat) * 180 / Math.PI;
        return "中心から" + names[(int)Math.Round((bearing + 360) % 360 / 45) % 8] + km.ToString("0.0", CultureInfo.InvariantCulture) + "km";
    }

    /// <summary>Great-circle distance in km.</summary>
    public static double Distance(double lat1, double lon1, double lat2, double lon2)
    {
        double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
        double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
        return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
    }
}
