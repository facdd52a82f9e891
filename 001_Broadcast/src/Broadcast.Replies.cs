using Broadcast.Class;
using Broadcast.Properties;
using Newtonsoft.Json.Linq;
using OpenAI_API;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;

namespace Broadcast
{
    /// <summary>
    /// The replies that comments ask for: the automatic responses of the AutoResponse table,
    /// the tag list, what day it is, horoscopes, slope pages, Wikipedia, the title of a posted
    /// address, the chat AI, the split time and the MVP ranking. Each lookup ends in PostMessage,
    /// also with "", because PostMessage is what clears WaitFlag.
    /// </summary>
    public partial class Broadcast
    {
        #region 自動応答

        // The words of the コマンド column that make a row answer only under a condition; a row
        // with another word is a command the caster types, which AutoResponseAnswer expands.
        private static readonly string[] AutoResponseModes = { "first", "pure", "once", "only" };

        // The programme the once/only records belong to, and those records: search texts
        // answered once, and user ID + search text answered once per user.
        private string AutoResponseLiveID = "";
        private readonly HashSet<string> AutoResponseOnce = new HashSet<string>();
        private readonly HashSet<string> AutoResponseOnly = new HashSet<string>();

        // The end of the last split time ($TimeSplit).
        private DateTime TimeSplitLast;

        /// <summary>
        /// A viewer's comment: each row without a command whose search text the comment holds
        /// posts its answer, in the table's order; only the first unless AutoResponseAll.
        /// </summary>
        public void AutoResponse()
        {
            if (!Settings.Default.AutoResponse)
            {
                return;
            }
            foreach (string[] row in AutoResponseSpeech.ToList())
            {
                if (!string.IsNullOrEmpty(row[1]) && ChatMessage.Contains(row[1]))
                {
                    PostMessage(AutoResponseText(row[2], row[1]));
                    if (!Settings.Default.AutoResponseAll)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Every comment, before its user is recorded as seen: the rows whose command is first
        /// (answers a user's first comment only), pure (the comment must be the search text
        /// itself), once (answers once a programme) or only (once a programme for each user).
        /// When the condition fails, AutoResponseFirstRe, PureRe, OnceRe or OnlyRe is posted
        /// instead, when set. The caster's own comments are not answered.
        /// </summary>
        public void AutoResponseProgram()
        {
            if (!Settings.Default.AutoResponse || ChatIsCaster && !ChatIsBackStage)
            {
                return;
            }
            string liveID = Database.LoadSettings("LiveID");
            if (AutoResponseLiveID != liveID)
            {
                AutoResponseLiveID = liveID;
                AutoResponseOnce.Clear();
                AutoResponseOnly.Clear();
            }
            foreach (string[] row in AutoResponseCommand.ToList())
            {
                string mode = row[0].Trim().ToLowerInvariant();
                string search = row[1];
                if (!AutoResponseModes.Contains(mode) || string.IsNullOrEmpty(search) || !ChatMessage.Contains(search))
                {
                    continue;
                }
                string refusal = null;
                if (mode == "first" && Database.SearchHistoryUserID(ChatUserID))
                {
                    refusal = Settings.Default.AutoResponseFirstRe;
                }
                else if (mode == "pure" && ChatMessage.Trim() != search)
                {
                    refusal = Settings.Default.AutoResponsePureRe;
                }
                else if (mode == "once" && !AutoResponseOnce.Add(search))
                {
                    refusal = Settings.Default.AutoResponseOnceRe;
                }
                else if (mode == "only" && !AutoResponseOnly.Add(ChatUserID + "\n" + search))
                {
                    refusal = Settings.Default.AutoResponseOnlyRe;
                }
                PostMessage(refusal == null ? AutoResponseText(row[2], search) : AutoResponseText(refusal, search));
                if (!Settings.Default.AutoResponseAll)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// A text the caster posts that is a row's command (not one of the condition words)
        /// becomes that row's answer.
        /// </summary>
        public string AutoResponseAnswer(string comment)
        {
            if (!Settings.Default.AutoResponse)
            {
                return comment;
            }
            foreach (string[] row in AutoResponseCommand.ToList())
            {
                string command = row[0].Trim();
                if (!AutoResponseModes.Contains(command.ToLowerInvariant()) && comment.Trim() == command)
                {
                    return row[2];
                }
            }
            return comment;
        }

        private string AutoResponseText(string text, string search)
        {
            return text.Replace("$ChatName", ChatName).Replace("$UserName", ChatName).Replace("$Search", search);
        }

        #endregion

        #region 情報解析通知

        /// <summary>
        /// The address of the playlist page the jukebox publishes (タグ一覧を公開する).
        /// </summary>
        public void TagList()
        {
            if (Settings.Default.OpenTagList && !string.IsNullOrEmpty(LiveParameter.OwnerID))
            {
                PostMessage("タグ一覧はこちら<br>" + _URL.Playlist + "?" + LiveParameter.OwnerID);
            }
            else
            {
                PostMessage("");
            }
        }

        /// <summary>
        /// Today's entries of the loaded 今日は何の日 list (table WhatToday, Day as 1/1, 01/01 or
        /// 1月1日), in WhatTodayA's $today, or NonTodayData when there are none.
        /// </summary>
        public string Today()
        {
            DateTime now = DateTime.Now;
            var entries = new List<string>();
            try
            {
                using (var connection = new SQLiteConnection(Settings.Default.DataSourceUserData))
                using (var command = new SQLiteCommand("SELECT What FROM WhatToday WHERE Day IN (@p0, @p1, @p2)", connection))
                {
                    command.Parameters.AddWithValue("@p0", now.ToString("M/d"));
                    command.Parameters.AddWithValue("@p1", now.ToString("MM/dd"));
                    command.Parameters.AddWithValue("@p2", now.Month + "月" + now.Day + "日");
                    connection.Open();
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            entries.Add(reader[0].ToString());
                        }
                    }
                }
            }
            catch
            {
            }
            if (entries.Count == 0)
            {
                return Settings.Default.NonTodayData;
            }
            return Fill(Settings.Default.WhatTodayA, "$today", string.Join("、", entries));
        }

        private static readonly string[] Signs = { "牡羊座", "牡牛座", "双子座", "蟹座", "獅子座", "乙女座", "天秤座", "蠍座", "射手座", "山羊座", "水瓶座", "魚座" };

        /// <summary>The sign a comment asks the fortune of (「蟹座の運勢は？」), or "".</summary>
        public string SetHoroscope(string chatMessage)
        {
            if (!chatMessage.Contains("運勢") && !chatMessage.Contains("占い"))
            {
                return "";
            }
            return Signs.FirstOrDefault(chatMessage.Contains) ?? "";
        }

        /// <summary>Today's fortune of the sign from the horoscope service.</summary>
        public void Horoscope(string sign)
        {
            string date = DateTime.Now.ToString("yyyy/MM/dd");
            string text = "";
            using (var na = new PageAccess())
            {
                try
                {
                    foreach (JToken item in JObject.Parse(na.GetPage(string.Format(_URL.Horoscope, date)))["horoscope"][date])
                    {
                        if ((string)item["sign"] == sign)
                        {
                            text = sign + "の今日の運勢は" + item["rank"] + "位！<br>" + item["content"] +
                                "<br>ラッキーアイテム：" + item["item"] + "　ラッキーカラー：" + item["color"];
                        }
                    }
                }
                catch
                {
                }
            }
            PostMessage(text);
        }

        /// <summary>The snow depth and state that the slope's page gives, with its address.</summary>
        public void SlopeInfo(string name, string uRL)
        {
            string page;
            using (var na = new SlopeAccess())
            {
                page = na.GetDamSlopePage(uRL);
            }
            string text = Regex.Replace(Regex.Replace(page, "<[^>]+>", " "), @"\s+", " ");
            string snow = Regex.Match(text, @"積雪[^0-9]{0,10}([0-9]+)\s*cm").Groups[1].Value;
            string state = Regex.Match(text, "営業中|営業終了|営業前|営業休止|クローズ").Value;
            string reply = name + "のゲレンデ情報";
            if (!string.IsNullOrEmpty(snow))
            {
                reply += "：積雪" + snow + "cm";
            }
            if (!string.IsNullOrEmpty(state))
            {
                reply += "（" + state + "）";
            }
            PostMessage(reply + "<br>" + uRL);
        }

        /// <summary>
        /// The first sentence (at most 100 characters) of the Wikipedia article's introduction in
        /// WikiRe's $wiki, or WikiReNon with the word when there is no article.
        /// </summary>
        public void Wiki(string keyword)
        {
            string text = "";
            using (var na = new PageAccess())
            {
                try
                {
                    foreach (JProperty page in JObject.Parse(na.GetPage(string.Format(_URL.Wikipedia, Uri.EscapeDataString(keyword))))["query"]["pages"])
                    {
                        text = (string)page.Value["extract"] ?? "";
                        break;
                    }
                }
                catch
                {
                }
            }
            text = text.Replace("\n", " ").Trim();
            if (string.IsNullOrEmpty(text))
            {
                PostMessage(Settings.Default.WikiReNon.Replace("$wiki", keyword));
                return;
            }
            int end = text.IndexOf('。');
            if (end >= 0)
            {
                text = text.Substring(0, end + 1);
            }
            if (text.Length > 100)
            {
                text = text.Substring(0, 100) + "…";
            }
            PostMessage(Fill(Settings.Default.WikiRe, "$wiki", text));
        }

        /// <summary>
        /// The title of the page a comment gives, as a reply to that comment; URLFailed when there
        /// is none. A page that declares Shift_JIS or EUC-JP is read again in that encoding.
        /// </summary>
        public void URLCheck(string uRL, int chatNo)
        {
            if (uRL.StartsWith("ttp"))
            {
                uRL = "h" + uRL;
            }
            string page;
            using (var na = new PageAccess())
            {
                page = na.GetPage(uRL);
            }
            string charset = Regex.Match(page, "charset=[\"']?([-\\w]+)", RegexOptions.IgnoreCase).Groups[1].Value.ToLowerInvariant();
            if (charset == "shift_jis" || charset == "shift-jis" || charset == "sjis" || charset == "x-sjis" || charset == "windows-31j")
            {
                using (var na = new ShiftJisPageAccess())
                {
                    page = na.GetShiftJisPage(uRL);
                }
            }
            else if (charset == "euc-jp" || charset == "x-euc-jp")
            {
                using (var na = new EucPageAccess())
                {
                    page = na.GetEucPage(uRL);
                }
            }
            string title = Regex.Match(page, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value;
            title = Regex.Replace(System.Web.HttpUtility.HtmlDecode(title), @"\s+", " ").Trim();
            PostMessage(string.IsNullOrEmpty(title) ? Settings.Default.URLFailed : "＞＞" + chatNo + "　「" + title + "」");
        }

        /// <summary>
        /// The chat AI's answer to a question, with ChatGPT_System as its instruction: posted
        /// while live, read aloud otherwise.
        /// </summary>
        public async void ChatGPT(string message)
        {
            string answer = "";
            try
            {
                var api = new OpenAIAPI(Settings.Default.ChatGPT_ApiKey) { ApiUrlFormat = _URL.OpenAI };
                var chat = api.Chat.CreateConversation();
                chat.Model = Settings.Default.ChatGPT_Model;
                if (!string.IsNullOrEmpty(Settings.Default.ChatGPT_System))
                {
                    chat.AppendSystemMessage(Settings.Default.ChatGPT_System);
                }
                chat.AppendUserInput(message);
                answer = await chat.GetResponseFromChatbotAsync();
            }
            catch
            {
            }
            try
            {
                if (LiveParameter.StartLive || string.IsNullOrEmpty(answer))
                {
                    PostMessage(answer);
                }
                else
                {
                    WaitFlag = false;
                    Bouyomi(answer, true, false);
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// $TimeSplit becomes the time since the last split, or since the programme began.
        /// </summary>
        public string TimeSplit(string comment)
        {
            DateTime now = DateTime.Now;
            TimeSpan span = now - (TimeSplitLast > StartTime ? TimeSplitLast : StartTime);
            TimeSplitLast = now;
            return comment.Replace("$TimeSplit", (int)span.TotalHours + "時間" + span.Minutes + "分" + span.Seconds + "秒");
        }

        /// <summary>
        /// Ranks the commenters of the comment history by their number of comments (the caster
        /// left out), most first, each under the name last recorded.
        /// </summary>
        public void GetNameNo()
        {
            try
            {
                MVP = HistoryComment.ToList().OrderBy(h => h.Key).Select(h => h.Value)
                    .Where(v => v[1] != "0" && !string.IsNullOrEmpty(v[1]))
                    .GroupBy(v => v[1])
                    .Select(g => new MVPList { Name = g.Last()[0], No = g.Count() })
                    .OrderByDescending(m => m.No)
                    .ToList();
            }
            catch
            {
                // The comment thread added to the history meanwhile: the last ranking stays.
            }
        }

        /// <summary>The template with the token replaced, or the value alone when no template is set.</summary>
        private static string Fill(string template, string token, string value)
        {
            return string.IsNullOrEmpty(template) ? value : template.Replace(token, value);
        }
    }
}
