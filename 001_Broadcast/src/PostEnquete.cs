/*
 * Creates, shows results for, and removes a survey on the current live broadcast through
 * authenticated HTTP calls. Each public method builds its own HttpClient with a 10-second timeout,
 * sends the version string as User-Agent and the access token as a Bearer header, and fills a URL
 * template with the saved user ID and the stored LiveID setting. The methods are async void, so
 * callers cannot await them. Exceptions thrown inside the try are swallowed and responses are
 * never read.
 */
using Broadcast.Class;
using Broadcast.Properties;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Broadcast;

internal class PostEnquete
{
    /// <summary>
    /// Supplies the OAuthAPI base and the endpoint templates that each method joins and passes to
    /// string.Format.
    /// </summary>
    private readonly URL _URL = new URL();

    /// <summary>アンケートを開始するメソッド</summary>
    /// <param name="question">アンケートの質問文</param>
    /// <param name="Reply1">アンケートの選択肢 1</param>
    /// <param name="Reply2">アンケートの選択肢 2</param>
    /// <param name="Reply3">アンケートの選択肢 3</param>
    /// <param name="Reply4">アンケートの選択肢 4</param>
    /// <param name="Reply5">アンケートの選択肢 5</param>
    /// <param name="Reply6">アンケートの選択肢 6</param>
    /// <param name="Reply7">アンケートの選択肢 7</param>
    /// <param name="Reply8">アンケートの選択肢 8</param>
    /// <param name="Reply9">アンケートの選択肢 9</param>
    public async void EnqueteStart(string question, string Reply1, string Reply2, string Reply3, string Reply4, string Reply5, string Reply6, string Reply7,
        string Reply8, string Reply9)
    {
        // The handler and client are disposed when the call finishes, so nothing is shared between
        // requests.
        using (HttpClientHandler handler = new HttpClientHandler())
        using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) })
            try
            {
                //ヘッダーをAdd
                client.DefaultRequestHeaders.Add("User-Agent", LiveParameter.Version);
                // The token is read on every call, so a token updated in LiveParameter applies to
                // the next request.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", LiveParameter.AccessToken);
                //Listに追加
                var list = new List<string>();
                // Null or empty choices are skipped while order is kept. For example, Reply1 "A",
                // Reply2 "" and Reply3 "B" give items ["A", "B"], so later choices move up. If
                // every choice is empty, an empty list is sent.
                if (!string.IsNullOrEmpty(Reply1))
                {
                    list.Add(Reply1);
                }

                if (!string.IsNullOrEmpty(Reply2))
                {
                    list.Add(Reply2);
                }

                if (!string.IsNullOrEmpty(Reply3))
                {
                    list.Add(Reply3);
                }

                if (!string.IsNullOrEmpty(Reply4))
                {
                    list.Add(Reply4);
                }

                if (!string.IsNullOrEmpty(Reply5))
                {
                    list.Add(Reply5);
                }

                if (!string.IsNullOrEmpty(Reply6))
                {
                    list.Add(Reply6);
                }

                if (!string.IsNullOrEmpty(Reply7))
                {
                    list.Add(Reply7);
                }

                if (!string.IsNullOrEmpty(Reply8))
                {
                    list.Add(Reply8);
                }

                if (!string.IsNullOrEmpty(Reply9))
                {
                    list.Add(Reply9);
                }

                //アンケート作成
                var contents = new EnqueteContents
                {
                    Question = question,
                    Items = list
                };
                // The body is serialized as JSON and the response is discarded. Because of
                // ConfigureAwait(false), the rest of the method does not resume on the caller's
                // context.
                await client.PostAsJsonAsync(string.Format(_URL.OAuthAPI + _URL.Enquete, Settings.Default.UserID, Database.LoadSettings("LiveID")), contents).ConfigureAwait(false);
            }
            catch
            {
                // ignored
            }
    }

    /// <summary>
    /// Request body for survey creation. The DataMember names map the properties to the lowercase
    /// keys question and items for serializers that read data contract attributes.
    /// </summary>
    [DataContract]
    public class EnqueteContents
    {
        [DataMember(Name = "question")]
        public string Question { get; set; }

        [DataMember(Name = "items")]
        public List<string> Items { get; set; }
    }

    /// <summary>アンケートの結果を表示するメソッド</summary>
    public async void ShowResult()
    {
        using (HttpClientHandler handler = new HttpClientHandler())
        using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) })
            try
            {
                //ヘッダーをAdd
                client.DefaultRequestHeaders.Add("User-Agent", LiveParameter.Version);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", LiveParameter.AccessToken);
                // The request is a POST with no body to the result endpoint. Its response is not
                // read.
                await client.PostAsync(string.Format(_URL.OAuthAPI + _URL.EnqueteResult, Settings.Default.UserID, Database.LoadSettings("LiveID")), null).ConfigureAwait(false);
            }
            catch
            {
                // ignored
            }
    }

    /// <summary>アンケートを取り消すするメソッド</summary>
    public async void EndResult()
    {
        using (HttpClientHandler handler = new HttpClientHandler())
        using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) })
            try
            {
                //ヘッダーをAdd
                client.DefaultRequestHeaders.Add("User-Agent", LiveParameter.Version);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", LiveParameter.AccessToken);
                // The address is the same Enquete URL used for creation; only the DELETE verb
                // differs.
                await client.DeleteAsync(string.Format(_URL.OAuthAPI + _URL.Enquete, Settings.Default.UserID, Database.LoadSettings("LiveID"))).ConfigureAwait(false);
            }
            catch
            {
                // ignored
            }
    }
}
