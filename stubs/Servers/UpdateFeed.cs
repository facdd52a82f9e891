// Stand-in for the author's update server (UpdateServer, /update/): Update.xml, the downloads
// (Download/…, the installer) and the help pages are the files under <data>/update/ that the user
// or a test writes; a missing file is 404. Nothing is said, nobody is stopped, unless Update.xml says so.
using Microsoft.AspNetCore.StaticFiles;

static class UpdateFeed
{
    public static void Map(WebApplication app)
    {
        var types = new FileExtensionContentTypeProvider();
        app.MapGet("/update/{**path}", (string path) =>
        {
            string root = Data.PathOf("update", ".");
            string file = Path.GetFullPath(Path.Combine(root, path ?? ""));
            if (!file.StartsWith(Path.GetFullPath(root)) || !File.Exists(file)) return Results.NotFound();
            return Results.File(file, types.TryGetContentType(file, out string? type) ? type : "application/octet-stream");
        });
    }
}
