// Stand-in for a Bluesky server (BlueskyServer http://127.0.0.1:PORT/bluesky): xrpc
// com.atproto.server.createSession opens a session for an identifier and app password (the first
// sign-in of an identifier sets its password), and com.atproto.repo.createRecord keeps the post in
// the session's repo, recorded in <data>/bluesky.log, answering its uri and cid.
using System.Text.Json.Nodes;

static class Bluesky
{
    static readonly Dictionary<string, string> passwords = new(), sessions = new();
    static int posts;

    public static void Map(WebApplication app)
    {
        app.MapPost("/bluesky/xrpc/com.atproto.server.createSession", async (HttpRequest request) =>
        {
            JsonNode? body = await JsonNode.ParseAsync(request.Body);
            string id = body?["identifier"]?.ToString() ?? "", password = body?["password"]?.ToString() ?? "";
            lock (sessions)
            {
                if (id == "" || password == "" || passwords.TryAdd(id, password) == false && passwords[id] != password)
                    return Error(401, "AuthenticationRequired", "Invalid identifier or password");
                string jwt = Guid.NewGuid().ToString("N"), did = "did:plc:" + Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(id)))[..24].ToLowerInvariant();
                sessions[jwt] = did;
                return Data.JsonText(new JsonObject { ["did"] = did, ["handle"] = id, ["accessJwt"] = jwt, ["refreshJwt"] = Guid.NewGuid().ToString("N") });
            }
        });
        app.MapPost("/bluesky/xrpc/com.atproto.repo.createRecord", async (HttpRequest request) =>
        {
            JsonNode? body = await JsonNode.ParseAsync(request.Body);
            string auth = request.Headers.Authorization.ToString();
            string? did;
            lock (sessions) sessions.TryGetValue(auth.StartsWith("Bearer ") ? auth.Substring(7) : "", out did);
            if (did == null) return Error(401, "AuthenticationRequired", "Authentication Required");
            string text = body?["record"]?["text"]?.ToString() ?? "";
            if (body?["repo"]?.ToString() != did || text == "") return Error(400, "InvalidRequest", "repo and record.text are needed");
            string key = (Interlocked.Increment(ref posts)).ToString("x8");
            Data.Record("bluesky.log", did + "\t" + text.Replace("\n", "\\n"));
            return Data.JsonText(new JsonObject { ["uri"] = "at://" + did + "/app.bsky.feed.post/" + key, ["cid"] = "cid" + key });
        });
    }

    static IResult Error(int status, string error, string message) => Data.JsonText(new JsonObject { ["error"] = error, ["message"] = message }, status);
}
