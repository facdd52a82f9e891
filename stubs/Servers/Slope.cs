// Stand-in for the ski resorts' snow report pages that the Slope rows of 001's ReadOnly.db link to
// (/slope/{name}): the resort's page shows its snow depth and whether it is open, as the user or a
// test writes them in <data>/slope/<name>.txt ("depth<TAB>state", e.g. "85	営業中"); others are 404.
using System.Text;

static class Slope
{
    public static void Map(WebApplication app)
    {
        app.MapGet("/slope/{name}", (string name) =>
        {
            string file = Data.PathOf("slope", Path.GetFileName(name) + ".txt");
            if (!File.Exists(file)) return Results.NotFound();
            string[] report = File.ReadAllText(file).Trim().Split('\t');
            var html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>").Append(Data.Escape(name)).Append("</title></head><body><h1>")
                .Append(Data.Escape(name)).Append("</h1><dl><dt>積雪</dt><dd>").Append(Data.Escape(report[0])).Append(" cm</dd>");
            if (report.Length > 1) html.Append("<dt>営業状況</dt><dd>").Append(Data.Escape(report[1])).Append("</dd>");
            return Results.Content(html.Append("</dl></body></html>").ToString(), "text/html; charset=utf-8");
        });
    }
}
