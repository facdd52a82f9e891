// Stand-in for the map web API (YahooMapServer, /yahoo/), each call needing an appid (else <Error>):
// placeinfo/V1/get gives the area of the coordinates, the places within 1 km, nearest first, with
// their genre as category, then the area's name as 地点名; search/local/V1/localSearch the places
// within dist km, nearest first, filtered by query (name or genre) or gc (genre code), the places
// being the prefectural offices at the seats of the geocoding stand-in's table and the lines of
// <data>/yahoo/places.tsv (name, genre code, genre name, lat, lon) that the user or a test writes;
// geocode/V1/geoCoder the coordinates of a prefecture, city or such a place named in query;
// alt/V1/getAltitude the altitude last uploaded (log stand-in's Receiver.cgi) within 1 km.
using System.Globalization;

static class YahooMap
{
    record Spot(string Name, string GenreCode, string Genre, double Lat, double Lon);

    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static void Map(WebApplication app)
    {
        app.MapGet("/yahoo/placeinfo/V1/get", (HttpRequest request) =>
        {
            if (string.IsNullOrEmpty(request.Query["appid"]) || !Geocoding.Coordinates(request, out double lat, out double lon)) return Error();
            (Geocoding.Place place, double km) = Geocoding.Nearest(lat, lon);
            var near = Spots().Select(s => (s, Km: Geocoding.Distance(lat, lon, s.Lat, s.Lon))).Where(x => x.Km <= 1).OrderBy(x => x.Km)
                .Select(x => "<Result><Name>" + Data.Escape(x.s.Name) + "</Name><Category>" + Data.Escape(x.s.Genre) + "</Category></Result>");
            return Data.Xml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ResultSet><Area><Name>" + place.Prefecture + place.City + "</Name><Code>" + place.Code +
                "</Code></Area>" + string.Concat(near) + "<Result><Name>" + place.City + Geocoding.Around(place, lat, lon, km) + "</Name><Label>" + place.Prefecture + place.City +
                "</Label><Category>地点名</Category></Result></ResultSet>");
        });
        app.MapGet("/yahoo/search/local/V1/localSearch", (HttpRequest request) =>
        {
            if (string.IsNullOrEmpty(request.Query["appid"]) || !Geocoding.Coordinates(request, out double lat, out double lon)) return Error();
            double dist = double.TryParse(request.Query["dist"], NumberStyles.Float, Inv, out double d) ? d : 20;
            string query = request.Query["query"].ToString(), gc = request.Query["gc"].ToString();
            var found = Spots().Where(s => (query == "" || s.Name.Contains(query) || s.Genre.Contains(query)) && s.GenreCode.StartsWith(gc))
                .Select(s => (s, Km: Geocoding.Distance(lat, lon, s.Lat, s.Lon))).Where(x => x.Km <= dist).OrderBy(x => x.Km).ToList();
            return Features(found.Select(x => x.s).ToList());
        });
        app.MapGet("/yahoo/geocode/V1/geoCoder", (HttpRequest request) =>
        {
            string query = request.Query["query"].ToString().Trim();
            if (string.IsNullOrEmpty(request.Query["appid"]) || query == "") return Error();
            string Bare(string name) => name.Length > 2 ? name.TrimEnd('都', '道', '府', '県', '市', '区') : name;
            var found = Geocoding.Places.Where(p => p.Prefecture == query || Bare(p.Prefecture) == query).Select(p => new Spot(p.Prefecture, "", "", p.Lat, p.Lon))
                .Concat(Geocoding.Places.Where(p => p.City == query || Bare(p.City) == query || p.Prefecture + p.City == query).Select(p => new Spot(p.Prefecture + p.City, "", "", p.Lat, p.Lon)))
                .Concat(Spots().Where(s => s.Name == query)).Take(int.TryParse(request.Query["results"], out int n) ? n : 10).ToList();
            return Features(found);
        });
        app.MapGet("/yahoo/alt/V1/getAltitude", (HttpRequest request) =>
        {
            string[] lonLat = request.Query["coordinates"].ToString().Split(',');
            if (string.IsNullOrEmpty(request.Query["appid"]) || lonLat.Length < 2 || !double.TryParse(lonLat[0], NumberStyles.Float, Inv, out double lon) ||
                !double.TryParse(lonLat[1], NumberStyles.Float, Inv, out double lat)) return Error();
            var near = LogServer.Points().Select(p => (p, Km: Geocoding.Distance(lat, lon, p.Lat, p.Lon))).Where(x => x.Km <= 1).OrderBy(x => x.Km).ToList();
            return Data.Xml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><YDF><ResultInfo><Count>" + Math.Min(1, near.Count) + "</Count></ResultInfo>" +
                (near.Count == 0 ? "" : "<Feature><Geometry><Coordinates>" + lon.ToString(Inv) + "," + lat.ToString(Inv) + "</Coordinates></Geometry><Property><Altitude>" +
                near[0].p.Altitude.ToString(Inv) + "</Altitude></Property></Feature>") + "</YDF>");
        });
    }

    static IResult Error() => Data.Xml("<Error><Message>appid and the coordinates or query are needed</Message></Error>");

    static List<Spot> Spots()
    {
        var spots = Geocoding.Places.Select(p => new Spot(p.Prefecture + "庁", "0425001", "官公庁", p.Lat, p.Lon)).ToList();
        string file = Data.PathOf("yahoo", "places.tsv");
        if (File.Exists(file))
            foreach (string[] f in File.ReadAllLines(file).Select(l => l.Split('\t')).Where(f => f.Length >= 5))
                if (double.TryParse(f[3], NumberStyles.Float, Inv, out double lat) && double.TryParse(f[4], NumberStyles.Float, Inv, out double lon))
                    spots.Add(new Spot(f[0], f[1], f[2], lat, lon));
        return spots;
    }

    static IResult Features(List<Spot> spots)
    {
        string features = string.Concat(spots.Select(s =>
        {
            (Geocoding.Place place, _) = Geocoding.Nearest(s.Lat, s.Lon);
            return "<Feature><Name>" + Data.Escape(s.Name) + "</Name><Geometry><Type>point</Type><Coordinates>" + s.Lon.ToString(Inv) + "," + s.Lat.ToString(Inv) +
                "</Coordinates></Geometry><Property><Address>" + place.Prefecture + place.City + "</Address><Genre><Code>" + s.GenreCode + "</Code><Name>" +
                Data.Escape(s.Genre) + "</Name></Genre></Property></Feature>";
        }));
        return Data.Xml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><YDF><ResultInfo><Count>" + spots.Count + "</Count><Total>" + spots.Count + "</Total></ResultInfo>" + features + "</YDF>");
    }
}
