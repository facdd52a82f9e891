// Stand-in for the author's playlist service (PlaylistServer, /playlist/): playlist.php keeps the
// uploaded files (the header <UserID>.txt: app ID, format, owner name; the list <UserID>.xml) under
// <data>/playlist/data/ and serves them as data/<file>; the public page ?<UserID> shows the list
// with a request link per song; PlaylistControl.cgi?<AppID>&<request>&<from> stores the request
// that the program reads as Remote/<AppID>.txt ("null" clears it).
using System.Text;
using System.Xml.Linq;

static class Playlist
{
    public static void Map(WebApplication app)
    {
        app.MapPost("/playlist/playlist.php", async (HttpRequest request) =>
        {
            if (!request.HasFormContentType || request.Form.Files.Count == 0) return Results.Text("NG");
            foreach (IFormFile file in request.Form.Files)
            {
                using (FileStream stream = File.Create(Data.PathOf("playlist", "data", Path.GetFileName(file.FileName))))
                    await file.CopyToAsync(stream);
                Data.Record("playlist.log", "upload " + file.FileName);
            }
            return Results.Text("OK!");
        });
        app.MapGet("/playlist/data/{file}", (string file) => Serve(Data.PathOf("playlist", "data", Path.GetFileName(file))));
        app.MapGet("/playlist/Remote/{file}", (string file) => Serve(Data.PathOf("playlist", "Remote", Path.GetFileName(file))));
        app.MapGet("/playlist/PlaylistControl.cgi", (HttpContext context) =>
        {
            string[] parts = Data.QueryParts(context.Request);
            string appId = Path.GetFileName(parts[0]);
            if (appId == "" || parts.Length < 2) return Results.Text("NG");
            string from = parts.Length > 2 && parts[2] != "" ? parts[2] : context.Connection.RemoteIpAddress?.ToString() ?? "";
            string request = parts[1] == "null" ? "null" : parts[1] + "&" + from;
            File.WriteAllText(Data.PathOf("playlist", "Remote", appId + ".txt"), request);
            Data.Record("playlist.log", appId + "\t" + request);
            return Results.Text("OK!");
        });
        app.MapGet("/playlist/", (HttpRequest request) =>
        {
            string user = Path.GetFileName(request.QueryString.Value?.TrimStart('?') ?? "");
            string header = Data.PathOf("playlist", "data", user + ".txt"), list = Data.PathOf("playlist", "data", user + ".xml");
            if (user == "" || !File.Exists(header)) return Results.NotFound();
            string[] head = File.ReadAllText(header).Split('\n');
            var html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>")
                .Append(Data.Escape(head.Last())).Append("</title></head><body><h1>").Append(Data.Escape(head.Last())).Append("</h1><table>");
            if (File.Exists(list))
                foreach (XElement song in XDocument.Load(list).Root!.Elements("Music"))
                {
                    string no = (string?)song.Element("No") ?? "";
                    html.Append("<tr><td>").Append(Data.Escape(no)).Append("</td><td>").Append(Data.Escape((string?)song.Element("Title") ?? ""))
                        .Append("</td><td>").Append(Data.Escape((string?)song.Element("Artist") ?? "")).Append("</td><td><a href=\"PlaylistControl.cgi?")
                        .Append(Uri.EscapeDataString(head[0])).Append("&amp;request").Append(Uri.EscapeDataString(no)).Append("&amp;\">リクエスト</a></td></tr>");
                }
            return Results.Content(html.Append("</table></body></html>").ToString(), "text/html; charset=utf-8");
        });
    }

    static IResult Serve(string path) => File.Exists(path) ? Results.Text(File.ReadAllText(path), "text/plain; charset=utf-8") : Results.NotFound();
}
