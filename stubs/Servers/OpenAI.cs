// Stand-in for the OpenAI chat API (the client's ApiUrlFormat http://127.0.0.1:PORT/openai/{0}/{1}):
// v1/chat/completions needs a Bearer key, a model and messages, records the question, and
// answers with a reply that names the last user message, the model and the system instruction.
using System.Text.Json.Nodes;

static class OpenAI
{
    public static void Map(WebApplication app)
    {
        app.MapPost("/openai/v1/chat/completions", async (HttpRequest request) =>
        {
            string auth = request.Headers.Authorization.ToString();
            if (!auth.StartsWith("Bearer ") || auth.Length == 7) return Error(401, "invalid_api_key", "You didn't provide an API key.");
            JsonNode? body = await JsonNode.ParseAsync(request.Body);
            string model = body?["model"]?.ToString() ?? "";
            var messages = body?["messages"]?.AsArray().Select(m => (Role: m?["role"]?.ToString() ?? "", Content: m?["content"]?.ToString() ?? "")).ToList();
            if (model == "" || messages == null || messages.Count == 0) return Error(400, "invalid_request_error", "model and messages are required.");
            string question = messages.LastOrDefault(m => m.Role == "user").Content ?? "";
            string system = messages.FirstOrDefault(m => m.Role == "system").Content ?? "";
            string reply = "「" + question + "」についてのお答えです。" + (system == "" ? "" : "（" + system + "）") + "（" + model + "、" + messages.Count + "件目の発言への返事）";
            Data.Record("openai.log", model + "\t" + question);
            int prompt = messages.Sum(m => m.Content.Length), completion = reply.Length;
            return Data.JsonText(new JsonObject
            {
                ["id"] = "chatcmpl-" + Guid.NewGuid().ToString("N"), ["object"] = "chat.completion", ["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), ["model"] = model,
                ["choices"] = new JsonArray(new JsonObject { ["index"] = 0, ["message"] = new JsonObject { ["role"] = "assistant", ["content"] = reply }, ["finish_reason"] = "stop" }),
                ["usage"] = new JsonObject { ["prompt_tokens"] = prompt, ["completion_tokens"] = completion, ["total_tokens"] = prompt + completion }
            });
        });
    }

    static IResult Error(int status, string type, string message) =>
        Data.JsonText(new JsonObject { ["error"] = new JsonObject { ["message"] = message, ["type"] = type } }, status);
}
