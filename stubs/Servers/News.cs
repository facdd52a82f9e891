// Stand-in for the news feed (NewsServer, /news/): rss and rss/headlines/section/topic/<TOPIC> give
// an RSS 2.0 feed whose items are what happened on the stand-ins (programmes begun and ended,
// broadcast logs, spoken text…), newest first, each with its source.
using System.Text;

static class News
{
    public static void Map(WebApplication app)
    {
        app.MapGet("/news/rss", () => Feed("トップニュース"));
        app.MapGet("/news/rss/headlines/section/topic/{topic}", (string topic) => Feed(topic));
    }

    static IResult Feed(string topic)
    {
        var rss = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><rss version=\"2.0\"><channel><title>")
            .Append(Data.Escape(topic)).Append("</title><link>http://localhost/news/</link><description>").Append(Data.Escape(topic)).Append("</description>");
        foreach (var e in Data.Events())
            rss.Append("<item><title>").Append(Data.Escape(e.Text + " - " + e.Source)).Append("</title><pubDate>").Append(e.Time.ToString("r"))
                .Append("</pubDate><source url=\"http://localhost/news/\">").Append(Data.Escape(e.Source)).Append("</source></item>");
        return Results.Text(rss.Append("</channel></rss>").ToString(), "application/rss+xml; charset=utf-8");
    }
}
