// Stand-in for the weather forecast API (WeatherServer, /weather/): v1/forecast?latitude=&longitude=
// answers the current weather and the daily forecast for today and tomorrow in the service's JSON,
// worked out for the place and the date: the temperature from the latitude's yearly mean and swing,
// the season and the hour; the sky (a WMO code), humidity, rain and wind from the place and the day.
using System.Globalization;
using System.Text.Json.Nodes;

static class Weather
{
    public static void Map(WebApplication app)
    {
        app.MapGet("/weather/v1/forecast", (HttpRequest request) =>
        {
            var inv = CultureInfo.InvariantCulture;
            if (!double.TryParse(request.Query["latitude"], NumberStyles.Float, inv, out double lat) || !double.TryParse(request.Query["longitude"], NumberStyles.Float, inv, out double lon) ||
                Math.Abs(lat) > 90 || Math.Abs(lon) > 180)
                return Data.JsonText(new JsonObject { ["error"] = true, ["reason"] = "latitude and longitude are needed" }, 400);
            DateTime now = DateTime.UtcNow.AddHours(9);
            var daily = new JsonObject { ["time"] = new JsonArray(), ["weather_code"] = new JsonArray(), ["temperature_2m_max"] = new JsonArray(), ["temperature_2m_min"] = new JsonArray(), ["precipitation_probability_max"] = new JsonArray() };
            for (int day = 0; day < 2; day++)
            {
                DateTime date = now.Date.AddDays(day);
                (int code, int rainChance, _, _) = Sky(lat, lon, date, Temperature(lat, date, 14));
                daily["time"]!.AsArray().Add(date.ToString("yyyy-MM-dd"));
                daily["weather_code"]!.AsArray().Add(code);
                daily["temperature_2m_max"]!.AsArray().Add(Math.Round(Temperature(lat, date, 14), 1));
                daily["temperature_2m_min"]!.AsArray().Add(Math.Round(Temperature(lat, date, 5), 1));
                daily["precipitation_probability_max"]!.AsArray().Add(rainChance);
            }
            double temperature = Temperature(lat, now.Date, now.Hour + now.Minute / 60.0);
            (int nowCode, _, int humidity, double wind) = Sky(lat, lon, now.Date, temperature);
            return Data.JsonText(new JsonObject
            {
                ["latitude"] = lat, ["longitude"] = lon, ["timezone"] = "Asia/Tokyo",
                ["current"] = new JsonObject
                {
                    ["time"] = now.ToString("yyyy-MM-ddTHH:00"), ["temperature_2m"] = Math.Round(temperature, 1), ["relative_humidity_2m"] = humidity,
                    ["precipitation"] = nowCode >= 51 ? Math.Round(wind / 3, 1) : 0.0, ["weather_code"] = nowCode, ["wind_speed_10m"] = wind
                },
                ["daily"] = daily
            });
        });
    }

    // Yearly mean and half swing fall and grow with the latitude; warmest early August, at 14:00.
    static double Temperature(double lat, DateTime date, double hour)
    {
        double north = Math.Abs(lat) - 26.2, mean = 23.3 - 0.8 * north, swing = 6 + 0.45 * north;
        double season = Math.Cos(2 * Math.PI * (date.DayOfYear - 217) / 365.25) * (lat < 0 ? -1 : 1);
        return mean + swing * season + 4 * Math.Cos(2 * Math.PI * (hour - 14) / 24);
    }

    // The sky of the place (to 0.1°) on the day: code, chance of rain, humidity, wind (m/s).
    static (int Code, int RainChance, int Humidity, double Wind) Sky(double lat, double lon, DateTime date, double temperature)
    {
        int seed = ((int)Math.Round(lat * 10) * 7919 + (int)Math.Round(lon * 10) * 104729 + date.DayOfYear * 31 + date.Year) & 0x7fffffff;
        var random = new Random(seed);
        int cloud = random.Next(100);
        int code = cloud < 20 ? 0 : cloud < 45 ? 1 : cloud < 60 ? 2 : cloud < 75 ? 3 : cloud < 92 ? (temperature < 1 ? 71 : 61) : (temperature < 1 ? 85 : 80);
        int rainChance = code >= 51 ? 60 + random.Next(5) * 10 : code == 3 ? 30 + random.Next(3) * 10 : random.Next(3) * 10;
        int humidity = (code >= 51 ? 80 : 45) + random.Next(20);
        return (code, rainChance, humidity, Math.Round(0.5 + random.NextDouble() * 7, 1));
    }
}
