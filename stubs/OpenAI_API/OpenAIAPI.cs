// Stand-in for the OpenAI_API client library: the chat endpoint, spoken to over HTTP at the
// address that ApiUrlFormat gives. Completions and Moderation only appear in using lines.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using OpenAI_API.Chat;

namespace OpenAI_API
{
    public class OpenAIAPI
    {
        public OpenAIAPI(string apiKey)
        {
            ApiKey = apiKey;
            Chat = new ChatEndpoint(this);
        }

        public string ApiKey { get; set; }

        /// <summary>Address of an endpoint: {0} is the API version, {1} the endpoint's path.</summary>
        public string ApiUrlFormat { get; set; } = "https://api.openai.com/{0}/{1}";

        public ChatEndpoint Chat { get; }
    }
}

namespace OpenAI_API.Chat
{
    public class ChatEndpoint
    {
        private readonly OpenAIAPI api;

        internal ChatEndpoint(OpenAIAPI api)
        {
            this.api = api;
        }

        public Conversation CreateConversation()
        {
            return new Conversation(this);
        }

        /// <summary>Posts the model and messages to chat/completions and gives the first choice's message text.</summary>
        internal async Task<string> CreateChatCompletionAsync(string model, IEnumerable<JObject> messages)
        {
            var request = new JObject { ["model"] = model, ["messages"] = new JArray(messages) };
            using (var client = new HttpClient())
            using (var content = new StringContent(request.ToString(), Encoding.UTF8, "application/json"))
            {
                client.DefaultRequestHeaders.Add("Authorization", "Bearer " + api.ApiKey);
                using (HttpResponseMessage response = await client.PostAsync(string.Format(api.ApiUrlFormat, "v1", "chat/completions"), content).ConfigureAwait(false))
                {
                    string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new HttpRequestException("Chat request failed with status " + (int)response.StatusCode + ": " + body);
                    }
                    return (string)JObject.Parse(body)["choices"][0]["message"]["content"];
                }
            }
        }
    }

    /// <summary>A chat that keeps its messages, so each reply sees what was said before.</summary>
    public class Conversation
    {
        private readonly ChatEndpoint endpoint;
        private readonly List<JObject> messages = new List<JObject>();

        internal Conversation(ChatEndpoint endpoint)
        {
            this.endpoint = endpoint;
        }

        public Models.Model Model { get; set; } = Models.Model.ChatGPTTurbo;

        public void AppendSystemMessage(string content)
        {
            Append("system", content);
        }

        public void AppendUserInput(string content)
        {
            Append("user", content);
        }

        /// <summary>Sends the conversation and adds the reply to it.</summary>
        public async Task<string> GetResponseFromChatbotAsync()
        {
            string reply = await endpoint.CreateChatCompletionAsync(Model.ModelID, messages).ConfigureAwait(false);
            Append("assistant", reply);
            return reply;
        }

        private void Append(string role, string content)
        {
            messages.Add(new JObject { ["role"] = role, ["content"] = content });
        }
    }
}

namespace OpenAI_API.Completions { internal static class NamespacePlaceholder { } }
namespace OpenAI_API.Moderation { internal static class NamespacePlaceholder { } }
