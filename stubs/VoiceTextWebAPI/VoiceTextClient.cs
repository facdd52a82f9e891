// Stand-in for the VoiceTextWebAPI client library: asks the speech web API at BaseAddress for the
// text spoken as WAV audio. The namespaces VoiceTextWebAPI and VoiceText.WebAPI only appear in
// using lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace VoiceTextWebAPI.Client
{
    public enum Speaker
    {
        Show,
        Haruka,
        Hikari,
        Takeru,
        Santa,
        Bear
    }

    public enum Emotion
    {
        None,
        Happiness,
        Anger,
        Sadness
    }

    public enum EmotionLevel
    {
        Level1 = 1,
        Level2 = 2,
        Level3 = 3,
        Level4 = 4
    }

    public class VoiceTextClient
    {
        /// <summary>Address of the API; the request goes to its "tts" path.</summary>
        public Uri BaseAddress { get; set; } = new Uri("https://api.voicetext.jp/v1/");

        public string APIKey { get; set; }

        public Speaker Speaker { get; set; }

        public Emotion Emotion { get; set; }

        public EmotionLevel EmotionLevel { get; set; } = EmotionLevel.Level2;

        public int Volume { get; set; } = 100;

        public int Speed { get; set; } = 100;

        public int Pitch { get; set; } = 100;

        /// <summary>
        /// Posts the text with the voice settings, the API key as the basic-auth user name, and
        /// gives the WAV audio. Emotion None sends no emotion. Throws when the server answers with
        /// an error.
        /// </summary>
        public async Task<byte[]> GetVoiceAsync(string text)
        {
            var form = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("text", text),
                new KeyValuePair<string, string>("speaker", Speaker.ToString().ToLowerInvariant()),
                new KeyValuePair<string, string>("pitch", Pitch.ToString(CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("speed", Speed.ToString(CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("volume", Volume.ToString(CultureInfo.InvariantCulture))
            };
            if (Emotion != Emotion.None)
            {
                form.Add(new KeyValuePair<string, string>("emotion", Emotion.ToString().ToLowerInvariant()));
                form.Add(new KeyValuePair<string, string>("emotion_level", ((int)EmotionLevel).ToString(CultureInfo.InvariantCulture)));
            }
            using (var client = new HttpClient())
            using (var content = new FormUrlEncodedContent(form))
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(APIKey + ":")));
                using (HttpResponseMessage response = await client.PostAsync(new Uri(BaseAddress, "tts"), content).ConfigureAwait(false))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        throw new HttpRequestException("Speech request failed with status " + (int)response.StatusCode + ": " + body);
                    }
                    return await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                }
            }
        }
    }
}

namespace VoiceTextWebAPI { internal static class NamespacePlaceholder { } }
namespace VoiceText.WebAPI { internal static class NamespacePlaceholder { } }
