// Stand-in for the horoscope API (HoroscopeServer, /horoscope/): api/horoscope/free/yyyy/MM/dd
// answers the twelve signs' fortunes of that date in the service's JSON: the ranking, the scores,
// the lucky item and colour are drawn from the date, so each day has its own and a day keeps it.
using System.Text.Json.Nodes;

static class Horoscope
{
    static readonly string[] Signs = { "牡羊座", "牡牛座", "双子座", "蟹座", "獅子座", "乙女座", "天秤座", "蠍座", "射手座", "山羊座", "水瓶座", "魚座" };
    static readonly string[] Items = { "ハンカチ", "手帳", "腕時計", "マグカップ", "イヤホン", "折りたたみ傘", "鍵", "本", "ペン", "帽子", "スニーカー", "お守り" };
    static readonly string[] Colors = { "赤", "青", "黄", "緑", "白", "黒", "ピンク", "オレンジ", "紫", "水色", "茶", "金" };
    static readonly string[] Words = { "何をしてもうまくいく", "思いがけない幸運がある", "周りの人に助けられる", "落ち着いて過ごすと良い", "小さな失敗に気をつけて", "無理をせず休むと吉" };

    public static void Map(WebApplication app)
    {
        app.MapGet("/horoscope/api/horoscope/free/{year:int}/{month:int}/{day:int}", (int year, int month, int day) =>
        {
            DateTime date;
            try
            {
                date = new DateTime(year, month, day);
            }
            catch (ArgumentOutOfRangeException)
            {
                return Results.NotFound();
            }
            var random = new Random(year * 10000 + month * 100 + day);
            int[] order = Enumerable.Range(0, 12).OrderBy(_ => random.Next()).ToArray();
            var list = new JsonArray();
            for (int rank = 1; rank <= 12; rank++)
            {
                int sign = order[rank - 1], score = 6 - (rank - 1) / 3;
                list.Add(new JsonObject
                {
                    ["rank"] = rank, ["sign"] = Signs[sign], ["content"] = Signs[sign] + "の" + date.ToString("M月d日") + "は" + Words[(rank - 1) / 2] + "一日。",
                    ["item"] = Items[random.Next(Items.Length)], ["color"] = Colors[random.Next(Colors.Length)],
                    ["money"] = Math.Max(1, score - random.Next(2)), ["job"] = Math.Max(1, score - random.Next(2)), ["love"] = Math.Max(1, score - random.Next(2)), ["total"] = score
                });
            }
            return Data.JsonText(new JsonObject { ["horoscope"] = new JsonObject { [date.ToString("yyyy/MM/dd")] = list } });
        });
    }
}
