// Stand-in for the VoiceText web API (the client's BaseAddress http://127.0.0.1:PORT/voicetext/v1/):
// tts takes the form the client posts (text, speaker, pitch, speed, volume, emotion…) with the API
// key as the basic-auth user, checks it as the service does, records the text, and answers a WAV
// of one tone per character, its pitch from the character and the pitch, its length from the
// speed and its loudness from the volume.
using System.Text;

static class VoiceText
{
    static readonly string[] Speakers = { "show", "haruka", "hikari", "takeru", "santa", "bear" };

    public static void Map(WebApplication app)
    {
        app.MapPost("/voicetext/v1/tts", (HttpRequest request) =>
        {
            string auth = request.Headers.Authorization.ToString();
            string key = auth.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(':')[0] : "";
            if (key == "") return Error(401, "Unauthorized");
            var form = request.HasFormContentType ? request.Form : null;
            string text = form?["text"].ToString() ?? "";
            int Number(string name, int min, int max, int fallback) =>
                form == null || string.IsNullOrEmpty(form[name]) ? fallback : int.TryParse(form[name], out int v) && v >= min && v <= max ? v : -1;
            int pitch = Number("pitch", 50, 200, 100), speed = Number("speed", 50, 400, 100), volume = Number("volume", 50, 200, 100);
            if (text == "" || text.Length > 200) return Error(400, "text must be 1 to 200 characters");
            if (!Speakers.Contains(form!["speaker"].ToString())) return Error(400, "unknown speaker");
            if (pitch < 0 || speed < 0 || volume < 0) return Error(400, "pitch, speed or volume out of range");
            Data.Record("voicetext.log", form["speaker"] + "\t" + text);
            return Results.Bytes(Wave(text, pitch, speed, volume), "audio/wave");
        });
    }

    static IResult Error(int status, string message) =>
        Results.Text("{\"error\":{\"message\":\"" + message + "\"}}", "application/json", statusCode: status);

    static byte[] Wave(string text, int pitch, int speed, int volume)
    {
        const int rate = 16000;
        int perChar = rate * 15 / 100 * 100 / speed;
        var samples = new MemoryStream();
        var w = new BinaryWriter(samples);
        foreach (char c in text)
        {
            double frequency = (200 + c % 400) * pitch / 100.0;
            for (int i = 0; i < perChar; i++)
            {
                double fade = Math.Min(1, Math.Min(i, perChar - i) / 200.0);
                w.Write((short)(Math.Sin(2 * Math.PI * frequency * i / rate) * fade * 12000 * volume / 100.0));
            }
        }
        byte[] data = samples.ToArray();
        var wav = new MemoryStream();
        var h = new BinaryWriter(wav);
        h.Write(Encoding.ASCII.GetBytes("RIFF")); h.Write(36 + data.Length); h.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
        h.Write(16); h.Write((short)1); h.Write((short)1); h.Write(rate); h.Write(rate * 2); h.Write((short)2); h.Write((short)16);
        h.Write(Encoding.ASCII.GetBytes("data")); h.Write(data.Length); h.Write(data);
        return wav.ToArray();
    }
}
