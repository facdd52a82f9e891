// Stand-in for the live streaming site: its sign-in service (AccountServer, /account/), its API
// (NicoApiServer, /api/), the live pages' API and websockets (NicoLiveServer, /live/), the user
// icons and pages (NicoServer, /site/) and the video info (ThumbInfoServer, /thumbinfo/). Any mail
// and password sign in; the first sign-in of a mail sets its password. A mail with the file
// <data>/account/mfa/<mail> (the code its authenticator shows, written by the user or a test)
// signs in in two steps: the password gives a cookie, and that code sent to /account/mfa the
// token. A programme is made by the next-slot call (POST /api/v1/programs?userId=, Bearer token),
// optionally with "beginAt" (unix seconds, later than now: reserved, which a programme on air
// doesn't stop). The system websocket answers startWatching with seat, room, statistics and
// schedule; postComment and the broadcaster's comments are relayed as chats to the comment
// websocket.
using System.Net.WebSockets;
using System.Text;
using System.Text.Json.Nodes;

static class Site
{
    const long MaxLength = 6 * 3600;

    class Account
    {
        public string Id = "", Mail = "", Password = "", Nickname = "", Session = "";
    }

    class Peer
    {
        public WebSocket Socket = null!;
        public readonly SemaphoreSlim Lock = new(1, 1);

        public async Task Send(JsonNode node)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(node.ToJsonString(Data.Json));
            await Lock.WaitAsync();
            try
            {
                if (Socket.State == WebSocketState.Open)
                    await Socket.SendAsync(bytes, WebSocketMessageType.Text, true, CancellationToken.None);
            }
            catch
            {
            }
            finally
            {
                Lock.Release();
            }
        }
    }

    class Programme
    {
        public string Id = "", Owner = "", Title = "", Description = "", StreamKey = "";
        public int Thread;
        public long BeginAt, EndAt;
        public bool Ended;
        public readonly List<JsonObject> Chats = new();
        public readonly HashSet<string> Ng = new(), Seats = new();
        public readonly List<Peer> Watchers = new(), Rooms = new();
        public string? PollQuestion;
        public List<string> PollItems = new();
        public readonly Dictionary<string, int> Votes = new();
        public JsonObject? Quote;

        public string Status => Ended ? "ENDED" : Now < BeginAt ? "RESERVED" : "ON_AIR";
    }

    static readonly object gate = new();
    static readonly Dictionary<string, Account> accounts = new();
    static readonly Dictionary<string, (Account Account, DateTime Expire)> tokens = new();
    static readonly Dictionary<string, Account> refreshTokens = new(), pending = new();
    static readonly Dictionary<string, Programme> programmes = new();
    static int nextUser = 1000000, nextProgramme = 100000;

    static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    static IResult Ok(JsonNode? data = null) => Data.JsonText(new JsonObject { ["meta"] = new JsonObject { ["status"] = 200 }, ["data"] = data });

    static IResult Error(int status, string code) =>
        Data.JsonText(new JsonObject { ["meta"] = new JsonObject { ["status"] = status, ["errorCode"] = code } }, status);

    static string NewKey() => Convert.ToHexString(Guid.NewGuid().ToByteArray()).ToLowerInvariant();

    public static void Map(WebApplication app)
    {
        // Sign-in: the form Login sends, and the token refresh.
        app.MapPost("/account/login", (HttpRequest request) =>
        {
            string mail = request.Form["mail_tel"].ToString(), password = request.Form["password"].ToString();
            if (mail == "" || password == "") return Error(400, "INVALID_PARAMETER");
            lock (gate)
            {
                Account? account = accounts.Values.FirstOrDefault(a => a.Mail == mail);
                if (account == null)
                {
                    account = new Account { Id = (++nextUser).ToString(), Mail = mail, Password = password, Nickname = mail.Split('@')[0] };
                    accounts[account.Id] = account;
                }
                else if (account.Password != password)
                {
                    return Error(401, "INVALID_CREDENTIALS");
                }
                string code = Data.PathOf("account", "mfa", Path.GetFileName(mail));
                if (File.Exists(code))
                {
                    string key = NewKey();
                    pending[key] = account;
                    request.HttpContext.Response.Cookies.Append("mfa_session", key);
                    Data.Record("site.log", "login " + account.Id + " " + mail + " waits for its code");
                    return Ok(new JsonObject { ["mfaRequired"] = true });
                }
                account.Session = "user_session_" + account.Id + "_" + NewKey();
                Data.Record("site.log", "login " + account.Id + " " + mail);
                return Ok(Tokens(account));
            }
        });
        app.MapPost("/account/mfa", (HttpRequest request) =>
        {
            lock (gate)
            {
                if (!pending.TryGetValue(request.Cookies["mfa_session"] ?? "", out Account? account) ||
                    request.Form["otp"].ToString() != File.ReadAllText(Data.PathOf("account", "mfa", Path.GetFileName(account.Mail))).Trim())
                    return Error(401, "INVALID_OTP");
                pending.Remove(request.Cookies["mfa_session"]!);
                account.Session = "user_session_" + account.Id + "_" + NewKey();
                Data.Record("site.log", "login " + account.Id + " " + account.Mail + " with its code");
                return Ok(Tokens(account));
            }
        });
        app.MapPost("/account/token", (HttpRequest request) =>
        {
            lock (gate)
            {
                if (request.Form["grant_type"] != "refresh_token" || !refreshTokens.Remove(request.Form["refresh_token"].ToString(), out Account? account))
                    return Error(401, "INVALID_TOKEN");
                return Ok(Tokens(account));
            }
        });

        // The API, with the Bearer token.
        app.MapGet("/api/v1/users/{id}", (string id) =>
        {
            lock (gate)
                return accounts.TryGetValue(id, out Account? a) ? Ok(new JsonObject { ["id"] = a.Id, ["nickname"] = a.Nickname }) : Error(404, "NOT_FOUND");
        });
        app.MapGet("/api/v1/users/{id}/onair", (string id) => OwnProgramme(id, "ON_AIR"));
        app.MapGet("/api/v1/users/{id}/reserved", (string id) => OwnProgramme(id, "RESERVED"));
        app.MapGet("/api/v1/programinfo", (HttpRequest request) =>
        {
            lock (gate)
            {
                if (!programmes.TryGetValue(request.Query["nicoliveProgramId"].ToString(), out Programme? p)) return Error(404, "NOT_FOUND");
                Account owner = accounts[p.Owner];
                var fields = request.Query["fields"].ToString().Split(',');
                var data = new JsonObject();
                if (fields.Contains("program"))
                    data["program"] = new JsonObject
                    {
                        ["title"] = p.Title, ["description"] = p.Description, ["status"] = p.Status,
                        ["beginAt"] = p.BeginAt, ["endAt"] = p.EndAt, ["isMemberOnly"] = false
                    };
                if (fields.Contains("programProvider"))
                    data["programProvider"] = new JsonObject { ["programProviderId"] = owner.Id, ["name"] = owner.Nickname, ["type"] = "user" };
                if (fields.Contains("socialGroup"))
                    data["socialGroup"] = new JsonObject { ["socialGroupId"] = "co" + owner.Id, ["name"] = owner.Nickname + "のコミュニティ", ["level"] = 1 };
                return Ok(data);
            }
        });
        app.MapGet("/api/v1/users/{user}/programs/{id}/wsendpoint", (HttpRequest request, string user, string id) =>
        {
            lock (gate)
            {
                Account? account = Caller(request);
                if (account == null) return Error(401, "UNAUTHORIZED");
                if (!programmes.TryGetValue(id, out Programme? p)) return Error(404, "NOT_FOUND");
                string kind = p.Ended ? "timeshift" : "watch";
                return Ok(new JsonObject { ["url"] = "ws://" + request.Host + "/live/wsapi/v2/" + kind + "/" + id + "?audience_token=" + Token(request) });
            }
        });
        app.MapPost("/api/v1/programs", async (HttpRequest request) =>
        {
            JsonNode? body = await JsonNode.ParseAsync(request.Body);
            lock (gate)
            {
                Account? account = Caller(request);
                if (account == null || account.Id != request.Query["userId"]) return Error(401, "UNAUTHORIZED");
                bool reserved = long.TryParse(body?["beginAt"]?.ToString(), out long b) && b > Now;
                long begin = reserved ? b : Now;
                if (!reserved && programmes.Values.Any(x => x.Owner == account.Id && x.Status == "ON_AIR")) return Error(409, "ALREADY_ON_AIR");
                programmes.TryGetValue(body?["reuseProgramId"]?.ToString() ?? "", out Programme? reuse);
                var p = new Programme
                {
                    Id = "lv" + (++nextProgramme), Thread = nextProgramme, Owner = account.Id,
                    Title = body?["title"]?.ToString() ?? reuse?.Title ?? account.Nickname + "の放送",
                    Description = reuse?.Description ?? "", StreamKey = NewKey(), BeginAt = begin, EndAt = begin + 1800
                };
                programmes[p.Id] = p;
                Data.Event("番組", account.Nickname + "さんが「" + p.Title + "」(" + p.Id + ")を" + (p.Status == "RESERVED" ? "予約" : "開始"));
                return Ok(new JsonObject { ["programId"] = p.Id });
            }
        });
        app.MapPut("/api/v1/programs/segment", async (HttpRequest request) =>
        {
            JsonNode? body = await JsonNode.ParseAsync(request.Body);
            Programme? p = Owned(request, out IResult? error);
            if (p == null) return error!;
            switch (body?["state"]?.ToString())
            {
                case "on_air":
                    lock (gate)
                    {
                        if (p.Ended) return Error(400, "ENDED");
                        if (p.Status == "RESERVED")
                        {
                            p.EndAt = Now + (p.EndAt - p.BeginAt);
                            p.BeginAt = Now;
                        }
                    }
                    await Schedule(p);
                    return Ok(new JsonObject { ["start_time"] = Iso(p.BeginAt), ["end_time"] = Iso(p.EndAt) });
                case "end":
                    await End(p);
                    return Ok(new JsonObject { ["end_time"] = Iso(p.EndAt) });
            }
            return Error(400, "INVALID_PARAMETER");
        });
        app.MapPut("/api/v1/programs/extension", async (HttpRequest request) =>
        {
            JsonNode? body = await JsonNode.ParseAsync(request.Body);
            Programme? p = Owned(request, out IResult? error);
            if (p == null) return error!;
            int minutes = (int?)body?["minutes"] ?? 0;
            lock (gate)
            {
                if (p.Ended || !Extensions(p).Contains(minutes)) return Error(400, "CANNOT_EXTEND");
                p.EndAt += minutes * 60;
            }
            await Schedule(p);
            return Ok(new JsonObject { ["end_time"] = DateTimeOffset.FromUnixTimeSeconds(p.EndAt).UtcDateTime.ToString("yyyy-MM-ddTHH:mm:ss") });
        });
        app.MapGet("/api/v1/programs/broadcast_stream", (HttpRequest request) =>
        {
            Programme? p = Owned(request, out IResult? error);
            return p == null ? error! : Ok(new JsonObject { ["url"] = "rtmp://" + request.Host.Host + "/live/" + p.Id, ["name"] = p.Id + "?key=" + p.StreamKey });
        });
        app.MapPut("/api/v1/programs/broadcaster_comment", async (HttpRequest request) =>
        {
            JsonNode? body = await JsonNode.ParseAsync(request.Body);
            Programme? p = Owned(request, out IResult? error);
            if (p == null) return error!;
            string text = body?["text"]?.ToString() ?? "";
            if (text == "") return Error(400, "INVALID_PARAMETER");
            await Chat(p, p.Owner, ((bool?)body?["isPermanent"] ?? false ? "/perm " : "") + text, 0, false, 3);
            return Ok();
        });
        app.MapDelete("/api/v1/programs/broadcaster_comment", async (HttpRequest request) =>
        {
            Programme? p = Owned(request, out IResult? error);
            if (p == null) return error!;
            await Chat(p, p.Owner, "/clear", 0, false, 3);
            return Ok();
        });
        app.MapPost("/api/v1/programs/ng_user", async (HttpRequest request) =>
        {
            JsonNode? body = await JsonNode.ParseAsync(request.Body);
            Programme? p = Owned(request, out IResult? error);
            if (p == null) return error!;
            string user = body?["userId"]?.ToString() ?? "";
            if (user == "") return Error(400, "INVALID_PARAMETER");
            lock (gate) p.Ng.Add(user);
            Data.Record("ng.log", p.Id + "\t" + user);
            return Ok();
        });
        app.MapPost("/api/v1/programs/quotation", async (HttpRequest request) =>
        {
            JsonNode? body = await JsonNode.ParseAsync(request.Body);
            Programme? p = Owned(request, out IResult? error);
            if (p == null) return error!;
            string content = body?["contentId"]?.ToString() ?? "";
            if (content == "") return Error(400, "INVALID_PARAMETER");
            lock (gate) p.Quote = body!.AsObject();
            await Chat(p, p.Owner, "/quote " + content, 0, false, 3);
            return Ok();
        });
        app.MapDelete("/api/v1/programs/quotation", async (HttpRequest request) =>
        {
            Programme? p = Owned(request, out IResult? error);
            if (p == null) return error!;
            lock (gate)
            {
                if (p.Quote == null) return Error(404, "NOT_QUOTING");
                p.Quote = null;
            }
            await Chat(p, p.Owner, "/quote stop", 0, false, 3);
            return Ok();
        });

        // Polls: viewers vote by commenting an item's number while it runs.
        app.MapPost("/api/v1/users/{user}/programs/{id}/enquete", async (HttpRequest request, string user, string id) =>
        {
            JsonNode? body = await JsonNode.ParseAsync(request.Body);
            Programme? p = Owned(request, out IResult? error, id);
            if (p == null) return error!;
            var items = body?["items"]?.AsArray().Select(i => i!.ToString()).ToList() ?? new();
            if (string.IsNullOrEmpty(body?["question"]?.ToString()) || items.Count < 2) return Error(400, "INVALID_PARAMETER");
            lock (gate)
            {
                p.PollQuestion = body!["question"]!.ToString();
                p.PollItems = items;
                p.Votes.Clear();
            }
            await Chat(p, p.Owner, "/vote start " + string.Join(" ", new[] { p.PollQuestion }.Concat(items).Select(Quoted)), 0, false, 3);
            return Ok();
        });
        app.MapPost("/api/v1/users/{user}/programs/{id}/enquete/result", async (HttpRequest request, string user, string id) =>
        {
            Programme? p = Owned(request, out IResult? error, id);
            if (p == null) return error!;
            JsonArray results = new();
            List<int> rates = new();
            lock (gate)
            {
                if (p.PollQuestion == null) return Error(404, "NO_ENQUETE");
                for (int i = 0; i < p.PollItems.Count; i++)
                {
                    int count = p.Votes.Values.Count(v => v == i + 1);
                    int rate = p.Votes.Count == 0 ? 0 : count * 1000 / p.Votes.Count;
                    rates.Add(rate);
                    results.Add(new JsonObject { ["name"] = p.PollItems[i], ["count"] = count, ["rate"] = rate / 10.0 });
                }
            }
            await Chat(p, p.Owner, "/vote showresult per " + string.Join(" ", rates), 0, false, 3);
            return Ok(new JsonObject { ["question"] = p.PollQuestion, ["items"] = results });
        });
        app.MapDelete("/api/v1/users/{user}/programs/{id}/enquete", async (HttpRequest request, string user, string id) =>
        {
            Programme? p = Owned(request, out IResult? error, id);
            if (p == null) return error!;
            lock (gate)
            {
                if (p.PollQuestion == null) return Error(404, "NO_ENQUETE");
                p.PollQuestion = null;
            }
            await Chat(p, p.Owner, "/vote stop", 0, false, 3);
            return Ok();
        });

        // The live pages' API, with the session (cookie user_session or X-niconico-session).
        app.MapGet("/live/api/watch/{id}/extension", (HttpRequest request, string id) =>
        {
            lock (gate)
            {
                Account? account = Caller(request);
                if (account == null) return Error(401, "UNAUTHORIZED");
                if (!programmes.TryGetValue(id, out Programme? p)) return Error(404, "NOT_FOUND");
                if (p.Owner != account.Id) return Error(403, "FORBIDDEN");
                return Ok(new JsonObject { ["methods"] = new JsonArray(Extensions(p).Select(m => (JsonNode)new JsonObject { ["minutes"] = m }).ToArray()) });
            }
        });
        app.MapGet("/live/api/notify/count", (HttpRequest request) =>
        {
            lock (gate)
            {
                Account? account = Caller(request);
                return account == null ? Error(401, "UNAUTHORIZED") : Ok(new JsonObject { ["count"] = Followed(account).Count });
            }
        });
        app.MapGet("/live/api/notify", (HttpRequest request) =>
        {
            lock (gate)
            {
                Account? account = Caller(request);
                if (account == null) return Error(401, "UNAUTHORIZED");
                int page = int.TryParse(request.Query["page"], out int n) && n > 0 ? n : 1;
                var box = new JsonArray();
                foreach (Programme p in Followed(account).Skip((page - 1) * 5).Take(5))
                {
                    Account owner = accounts[p.Owner];
                    box.Add(new JsonObject
                    {
                        ["id"] = p.Id.Substring(2), ["title"] = p.Title, ["community_name"] = owner.Nickname,
                        ["thumbnail_url"] = "http://" + request.Host + "/site/usericon/" + int.Parse(owner.Id) / 10000 + "/" + owner.Id + ".jpg",
                        ["thumbnail_link_url"] = "http://" + request.Host + "/live/watch/" + p.Id, ["elapsed_time"] = Now - p.BeginAt
                    });
                }
                return Ok(new JsonObject { ["notifybox_content"] = box, ["total_page"] = (Followed(account).Count + 4) / 5 });
            }
        });

        // The websockets.
        app.Map("/live/wsapi/v2/{kind}/{id}", async (HttpContext context, string id) =>
        {
            Programme? p;
            Account? account;
            lock (gate)
            {
                programmes.TryGetValue(id, out p);
                account = tokens.TryGetValue(context.Request.Query["audience_token"].ToString(), out var t) ? t.Account : null;
            }
            if (!context.WebSockets.IsWebSocketRequest || p == null || account == null)
            {
                context.Response.StatusCode = 400;
                return;
            }
            var peer = new Peer { Socket = await context.WebSockets.AcceptWebSocketAsync() };
            lock (gate) p.Watchers.Add(peer);
            await Receive(peer, async message => await OnSystem(p, account, peer, message, context.Request.Host.ToString()));
            lock (gate) p.Watchers.Remove(peer);
        });
        app.Map("/live/chat/{id}", async (HttpContext context, string id) =>
        {
            Programme? p;
            lock (gate) programmes.TryGetValue(id, out p);
            if (!context.WebSockets.IsWebSocketRequest || p == null)
            {
                context.Response.StatusCode = 400;
                return;
            }
            var peer = new Peer { Socket = await context.WebSockets.AcceptWebSocketAsync() };
            await Receive(peer, async message => await OnThread(p, peer, message));
            lock (gate) p.Rooms.Remove(peer);
        });

        // User pages: the page's initial data (HTML-escaped JSON). The stand-in's users all follow
        // each other; each comment a user made is one experience point, and every 100 a level.
        app.MapGet("/site/user/{id}", (HttpRequest request, string id) =>
        {
            lock (gate)
            {
                if (!accounts.TryGetValue(id, out Account? a)) return Results.NotFound();
                int experience = programmes.Values.Sum(p => p.Chats.Count(c => c["user_id"]?.ToString() == id)), level = experience / 100 + 1;
                var user = new JsonObject
                {
                    ["description"] = "", ["id"] = a.Id, ["nickname"] = a.Nickname, ["isPremium"] = false, ["followerCount"] = accounts.Count - 1,
                    ["userLevel"] = new JsonObject
                    {
                        ["currentLevel"] = level, ["nextLevelThresholdExperience"] = level * 100, ["nextLevelExperience"] = level * 100 - experience, ["currentLevelExperience"] = experience
                    }
                };
                var data = new JsonObject { ["userDetails"] = new JsonObject { ["user"] = user, ["followStatus"] = new JsonObject { ["isFollowing"] = Caller(request) is Account c && c != a } } };
                return Results.Content("<html><body><div id=\"js-initial-userpage-data\" data-initial-data=\"" + System.Net.WebUtility.HtmlEncode(data.ToJsonString(Data.Json)) + "\"></div></body></html>", "text/html; charset=utf-8");
            }
        });

        // User icons: a small picture coloured from the user's ID.
        app.MapGet("/site/usericon/{group}/{file}", (string file) => Results.Bytes(Icon(file.Replace(".jpg", "")), "image/bmp"));

        // Video info: the site's programmes.
        app.MapGet("/thumbinfo/{id}", (HttpRequest request, string id) =>
        {
            lock (gate)
            {
                if (!programmes.TryGetValue(id, out Programme? p))
                    return Data.Xml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><nicovideo_thumb_response status=\"fail\"><error><code>NOT_FOUND</code><description>not found or invalid</description></error></nicovideo_thumb_response>");
                long length = Math.Max(0, Math.Min(Now, p.EndAt) - p.BeginAt);
                return Data.Xml("<?xml version=\"1.0\" encoding=\"UTF-8\"?><nicovideo_thumb_response status=\"ok\"><thumb><video_id>" + p.Id + "</video_id><title>" + Data.Escape(p.Title) +
                    "</title><description>" + Data.Escape(p.Description) + "</description><thumbnail_url>http://" + request.Host + "/site/usericon/" + int.Parse(p.Owner) / 10000 + "/" + p.Owner +
                    ".jpg</thumbnail_url><length>" + length / 60 + ":" + (length % 60).ToString("00") + "</length><user_id>" + p.Owner + "</user_id></thumb></nicovideo_thumb_response>");
            }
        });
    }

    static JsonObject Tokens(Account account)
    {
        string access = NewKey(), refresh = NewKey();
        tokens[access] = (account, DateTime.UtcNow.AddHours(1));
        refreshTokens[refresh] = account;
        return new JsonObject
        {
            ["accessToken"] = access, ["refreshToken"] = refresh, ["expiresIn"] = 3600,
            ["session"] = account.Session, ["userId"] = account.Id
        };
    }

    static string Token(HttpRequest request)
    {
        string auth = request.Headers.Authorization.ToString();
        return auth.StartsWith("Bearer ") ? auth.Substring(7) : "";
    }

    // The account of the Bearer token, else of the session cookie or header. Call inside the lock.
    static Account? Caller(HttpRequest request)
    {
        if (tokens.TryGetValue(Token(request), out var t) && t.Expire > DateTime.UtcNow) return t.Account;
        string session = request.Cookies["user_session"] ?? request.Headers["X-niconico-session"].ToString();
        return session == "" ? null : accounts.Values.FirstOrDefault(a => a.Session == session);
    }

    // The programme named in the query (or id) when the caller owns it.
    static Programme? Owned(HttpRequest request, out IResult? error, string? id = null)
    {
        lock (gate)
        {
            error = null;
            Account? account = Caller(request);
            if (account == null)
                error = Error(401, "UNAUTHORIZED");
            else if (!programmes.TryGetValue(id ?? request.Query["nicoliveProgramId"].ToString(), out Programme? p))
                error = Error(404, "NOT_FOUND");
            else if (p.Owner != account.Id)
                error = Error(403, "FORBIDDEN");
            else
                return p;
            return null;
        }
    }

    static IResult OwnProgramme(string user, string status)
    {
        lock (gate)
        {
            Programme? p = programmes.Values.Where(x => x.Owner == user && x.Status == status).OrderBy(x => x.BeginAt).FirstOrDefault();
            return p == null ? Error(404, "NOT_FOUND") : Ok(new JsonObject { ["programId"] = p.Id, ["nicoliveProgramId"] = p.Id });
        }
    }

    // Everyone else's programmes on air: the stand-in's users all follow each other.
    static List<Programme> Followed(Account account) =>
        programmes.Values.Where(p => p.Owner != account.Id && p.Status == "ON_AIR").OrderByDescending(p => p.BeginAt).ToList();

    // The lengths, in 30-minute steps, that keep the programme within six hours.
    static List<int> Extensions(Programme p) =>
        Enumerable.Range(1, 12).Select(i => i * 30).Where(m => p.EndAt + m * 60 - p.BeginAt <= MaxLength).ToList();

    static string Iso(long unix) => DateTimeOffset.FromUnixTimeSeconds(unix).ToString("yyyy-MM-ddTHH:mm:sszzz");

    static string Quoted(string text) => "\"" + text.Replace("\"", "\\\"") + "\"";

    static async Task Receive(Peer peer, Func<string, Task> handle)
    {
        var buffer = new byte[8192];
        var message = new MemoryStream();
        try
        {
            while (peer.Socket.State == WebSocketState.Open)
            {
                WebSocketReceiveResult result = await peer.Socket.ReceiveAsync(buffer, CancellationToken.None);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    await peer.Socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
                    break;
                }
                message.Write(buffer, 0, result.Count);
                if (result.EndOfMessage)
                {
                    string text = Encoding.UTF8.GetString(message.ToArray());
                    message.SetLength(0);
                    try
                    {
                        await handle(text);
                    }
                    catch (Exception e)
                    {
                        Data.Record("site.log", "bad message " + e.Message + ": " + text);
                    }
                }
            }
        }
        catch (WebSocketException)
        {
        }
    }

    static async Task OnSystem(Programme p, Account account, Peer peer, string message, string host)
    {
        JsonNode json = JsonNode.Parse(message)!;
        JsonNode? data = json["data"];
        switch (json["type"]?.ToString())
        {
            case "startWatching":
                lock (gate) p.Seats.Add(account.Id);
                await peer.Send(new JsonObject { ["type"] = "seat", ["data"] = new JsonObject { ["keepIntervalSec"] = 30 } });
                await peer.Send(new JsonObject
                {
                    ["type"] = "room",
                    ["data"] = new JsonObject
                    {
                        ["name"] = "arena", ["messageServer"] = new JsonObject { ["uri"] = "ws://" + host + "/live/chat/" + p.Id, ["type"] = "niwavided" },
                        ["threadId"] = p.Thread.ToString(), ["isFirst"] = true, ["yourPostKey"] = NewKey()
                    }
                });
                await peer.Send(new JsonObject { ["type"] = "schedule", ["data"] = new JsonObject { ["begin"] = Iso(p.BeginAt), ["end"] = Iso(p.EndAt) } });
                await Statistics(p);
                break;
            case "keepSeat":
                await peer.Send(StatisticsMessage(p));
                break;
            case "postComment":
                string text = data?["text"]?.ToString() ?? "";
                if (text == "" || p.Ended)
                {
                    await peer.Send(new JsonObject { ["type"] = "error", ["data"] = new JsonObject { ["code"] = p.Ended ? "PROGRAM_ENDED" : "INVALID_MESSAGE" } });
                    break;
                }
                bool anonymous = (bool?)data?["isAnonymous"] ?? false;
                JsonObject? chat = await Chat(p, account.Id, text, (long?)data?["vpos"] ?? 0, anonymous, p.Owner == account.Id ? 3 : 0, data?["color"]?.ToString());
                if (chat != null)
                    await peer.Send(new JsonObject { ["type"] = "postCommentResult", ["data"] = new JsonObject { ["chat"] = chat.DeepClone() } });
                break;
        }
    }

    static async Task OnThread(Programme p, Peer peer, string message)
    {
        JsonNode json = JsonNode.Parse(message)!;
        JsonNode? thread = (json is JsonArray array ? array.FirstOrDefault(x => x?["thread"] != null) : json)?["thread"];
        if (thread == null) return;
        int from = int.TryParse(thread["res_from"]?.ToString(), out int n) ? n : 0;
        List<JsonObject> past;
        lock (gate)
        {
            past = from < 0 ? p.Chats.Skip(Math.Max(0, p.Chats.Count + from)).ToList() : p.Chats.Skip(Math.Max(0, from - 1)).ToList();
            p.Rooms.Add(peer);
            if (thread["thread"]?.ToString() != p.Thread.ToString())
                past.Clear();
            json = new JsonObject
            {
                ["thread"] = new JsonObject
                {
                    ["resultcode"] = thread["thread"]?.ToString() == p.Thread.ToString() ? 0 : 1, ["thread"] = p.Thread.ToString(),
                    ["last_res"] = p.Chats.Count, ["ticket"] = NewKey().Substring(0, 8), ["server_time"] = Now
                }
            };
        }
        await peer.Send(json);
        foreach (JsonObject chat in past)
            await peer.Send(new JsonObject { ["chat"] = chat.DeepClone() });
    }

    // Numbers a comment, keeps it, counts it as a vote while a poll runs and relays it to the
    // comment websockets; an NG user's comment is dropped.
    static async Task<JsonObject?> Chat(Programme p, string user, string text, long vpos, bool anonymous, int premium, string? color = null)
    {
        JsonObject chat;
        List<Peer> rooms;
        lock (gate)
        {
            if (p.Ng.Contains(user)) return null;
            if (p.PollQuestion != null && premium != 3 && int.TryParse(text.Trim(), out int vote) && vote >= 1 && vote <= p.PollItems.Count)
                p.Votes[user] = vote;
            chat = new JsonObject
            {
                ["thread"] = p.Thread.ToString(), ["no"] = p.Chats.Count + 1, ["vpos"] = vpos, ["date"] = Now,
                ["user_id"] = anonymous ? "a:" + Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(Encoding.UTF8.GetBytes(p.Id + user)))[..16].ToLowerInvariant() : user,
                ["premium"] = premium, ["mail"] = ((anonymous ? "184 " : "") + (color ?? "")).Trim(), ["anonymity"] = anonymous ? 1 : 0, ["content"] = text
            };
            if (!anonymous && accounts.TryGetValue(user, out Account? a)) chat["name"] = a.Nickname;
            p.Chats.Add(chat);
            rooms = p.Rooms.ToList();
        }
        Data.Record("comments.log", p.Id + "\t" + chat["no"] + "\t" + user + "\t" + text);
        foreach (Peer room in rooms)
            await room.Send(new JsonObject { ["chat"] = chat.DeepClone() });
        await Statistics(p);
        return chat;
    }

    static JsonObject StatisticsMessage(Programme p)
    {
        lock (gate)
            return new JsonObject
            {
                ["type"] = "statistics",
                ["data"] = new JsonObject { ["viewers"] = p.Seats.Count, ["comments"] = p.Chats.Count, ["adPoints"] = 0, ["giftPoints"] = 0 }
            };
    }

    static async Task Statistics(Programme p)
    {
        List<Peer> watchers;
        lock (gate) watchers = p.Watchers.ToList();
        foreach (Peer w in watchers)
            await w.Send(StatisticsMessage(p));
    }

    static async Task Schedule(Programme p)
    {
        List<Peer> watchers;
        lock (gate) watchers = p.Watchers.ToList();
        foreach (Peer w in watchers)
            await w.Send(new JsonObject { ["type"] = "schedule", ["data"] = new JsonObject { ["begin"] = Iso(p.BeginAt), ["end"] = Iso(p.EndAt) } });
    }

    // Ends the programme: the system websockets are told and every socket is closed.
    static async Task End(Programme p)
    {
        List<Peer> peers;
        lock (gate)
        {
            if (p.Ended) return;
            p.Ended = true;
            p.EndAt = Now;
            peers = p.Watchers.Concat(p.Rooms).ToList();
            Data.Event("番組", accounts[p.Owner].Nickname + "さんの「" + p.Title + "」(" + p.Id + ")が終了");
        }
        foreach (Peer w in peers.Where(x => p.Watchers.Contains(x)))
            await w.Send(new JsonObject { ["type"] = "disconnect", ["data"] = new JsonObject { ["reason"] = "END_PROGRAM" } });
        foreach (Peer peer in peers)
        {
            try
            {
                await peer.Socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "END_PROGRAM", CancellationToken.None);
            }
            catch
            {
            }
        }
    }

    // A 16×16 bitmap in a colour taken from the ID.
    static byte[] Icon(string id)
    {
        byte[] hash = System.Security.Cryptography.SHA1.HashData(Encoding.UTF8.GetBytes(id));
        const int size = 16, pixels = size * size * 3;
        var bmp = new MemoryStream();
        var w = new BinaryWriter(bmp);
        w.Write((byte)'B'); w.Write((byte)'M'); w.Write(54 + pixels); w.Write(0); w.Write(54);
        w.Write(40); w.Write(size); w.Write(size); w.Write((short)1); w.Write((short)24); w.Write(0); w.Write(pixels); w.Write(2835); w.Write(2835); w.Write(0); w.Write(0);
        for (int i = 0; i < size * size; i++)
        {
            bool edge = i % size < 2 || i % size >= size - 2 || i / size < 2 || i / size >= size - 2;
            w.Write(edge ? (byte)255 : hash[0]); w.Write(edge ? (byte)255 : hash[1]); w.Write(edge ? (byte)255 : hash[2]);
        }
        return bmp.ToArray();
    }
}
