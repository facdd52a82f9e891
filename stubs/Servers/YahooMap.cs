// Stand-in for the map web API (YahooMapServer, /yahoo/): placeinfo/V1/get gives the area of the
// coordinates, and search/local/V1/localSearch the nearest prefectural office (at the seats of the
// geocoding stand-in's table) within dist km, nearest first. Without appid each answers <Error>.
using System.Globalization;

static class YahooMap
{
    public static void Map(WebApplication app)
    {
        app.MapGet("/yahoo/placeinfo/V1/get", (HttpRequest request) =>
        {
            if (request.Query["appid"] == "" || !Geocoding.Coordinates(request, out double lat, out double lon))
                return Data.Xml("<Error><Message>appid, lat and lon are needed</Message></Error>");
            (Geocoding.Place place, double km) = Geocoding.Nearest(lat, lon);
            return Data.Xml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><ResultSet><Area><Name>" + place.Prefecture + place.City + "</Name><Code>" + place.Code +
                "</Code></Area><Result><Name>" + place.City + Geocoding.Around(place, lat, lon, km) + "</Name><Label>" + place.Prefecture + place.City + "</Label></Result></ResultSet>");
        });
        app.MapGet("/yahoo/search/local/V1/localSearch", (HttpRequest request) =>
        {
            if (request.Query["appid"] == "" || !Geocoding.Coordinates(request, out double lat, out double lon))
                return Data.Xml("<Error><Message>appid, lat and lon are needed</Message></Error>");
            double dist = double.TryParse(request.Query["dist"], NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 20;
            var found = Geocoding.Places.Select(p => (p, Km: Geocoding.Distance(lat, lon, p.Lat, p.Lon))).Where(x => x.Km <= dist).OrderBy(x => x.Km).ToList();
            string features = string.Concat(found.Select(x =>
                "<Feature><Name>" + x.p.Prefecture + "庁</Name><Geometry><Type>point</Type><Coordinates>" + x.p.Lon.ToString(CultureInfo.InvariantCulture) + "," +
                x.p.Lat.ToString(CultureInfo.InvariantCulture) + "</Coordinates></Geometry><Property><Address>" + x.p.Prefecture + x.p.City +
                "</Address><Genre><Code>0425001</Code><Name>官公庁</Name></Genre></Property></Feature>"));
            return Data.Xml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><YDF><ResultInfo><Count>" + found.Count + "</Count><Total>" + found.Count + "</Total></ResultInfo>" + features + "</YDF>");
        });
    }
}
