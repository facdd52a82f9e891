/*
 * Processes one incoming comment from start to finish. It first drops comments from other threads
 * and repeated comment numbers. It then loads the comment into the shared Chat* instance fields
 * and rewrites caster and operator slash commands into display text. Next it looks up, names and
 * records the user, and passes the result to the comment view and SendMessages. Further steps run
 * only when the broadcast is live, this client is the caster and the comment is new: speech, vote
 * results, extension notices, the keep-alive timer and a chain of keyword-triggered background
 * lookups, where the first match wins. The Chat* fields are overwritten on every call, so
 * background tasks are handed local copies, and WaitFlag is set before each lookup and checked by
 * most later triggers.
 */
using System;

namespace Broadcast
{
    public partial class Broadcast
    {
        /// <summary>
        /// Keeps its results in instance fields rather than locals, so the fields always describe
        /// the latest comment handled. ChatNo is the one field carried over between calls: official
        /// non-realtime broadcasts count it upward from its previous value.
        /// </summary>
        public void OnComment(Comment cmt)
        {
            // The outer catch swallows every exception, so a failure at any step ends processing
            // of this comment silently and leaves the fields set so far in place.
            try
            {
                // Resets the fields before anything can return, so an early return or an exception
                // never leaves values from the previous comment. The defaults treat the sender as
                // anonymous with a score of "0".
                this.ChatUserID = "";
                this.ChatName = "";
                this.ChatMessage = "";
                this.ChatIsCaster = false;
                this.ChatIsOperator = false;
                this.ChatAnonymity = true;
                this.ChatIsPermium = false;
                this.ChatScore = "0";
                this.ChatIsAI = false;

                var thread = cmt.Thread;
                // Keeps the echo of this client's own post ("postCommentResult"), every comment on
                // official or RecView broadcasts, and comments whose thread equals ThreadsChat.
                // Everything else is dropped here.
                if (thread != "postCommentResult" && !IsOfficial && !RecView && this.ThreadsChat != thread)
                {
                    return;
                }

                // Official broadcasts that are not realtime get a local running number and ignore
                // cmt.No. In every other case cmt.No is parsed into ChatNo, and a failed parse
                // leaves ChatNo at 0. Because && evaluates the parse first, own-post echoes get
                // their number too but skip the duplicate check.
                if (IsOfficial && !RealtimeLive)
                {
                    ChatNo += 1;
                }
                else if (int.TryParse(cmt.No, out ChatNo) && thread != "postCommentResult")
                {
                    // The duplicate key joins the number and the thread, so number 125 on thread
                    // "t1" becomes "125t1". The same number on another thread counts as a
                    // different comment.
                    if (this.BackupChatNo.Contains(ChatNo.ToString() + thread))
                    {
                        return;
                    }
                    BackupChatNo.Add(ChatNo.ToString() + thread);
                }
                string category = cmt.Category;
                ChatUserID = cmt.Uid;
                // Both HTML break forms become real newlines before any prefix or regex check sees
                // the text.
                ChatMessage = cmt.Text.Replace("<br>", "\n").Replace("<br />", "\n");
                if (cmt.IsOwner)
                {
                    ChatIsCaster = true;
                }
                else
                {
                    ChatIsCaster = false;
                }
                if (cmt.IsOperator)
                {
                    ChatIsOperator = true;
                }
                else
                {
                    ChatIsOperator = false;
                }
                int UserID;
                // A Uid that parses as an integer marks a registered user. Any other Uid, such as
                // a non-numeric id, counts as anonymous.
                if (int.TryParse(cmt.Uid, out UserID))
                {
                    ChatAnonymity = false;
                }
                else
                {
                    ChatAnonymity = true;
                }
                int sc;
                // The score is kept when it is numeric or when its text lacks "null". Only
                // non-numeric text that contains "null" becomes "0". For example, "-1000" is kept
                // and "null" becomes "0".
                if (int.TryParse(cmt.Score, out sc) || !cmt.Score.Contains("null"))
                {
                    ChatScore = cmt.Score;
                }
                else
                {
                    ChatScore = "0";
                }
                if (cmt.IsPermium)
                {
                    ChatIsPermium = true;
                }
                else
                {
                    ChatIsPermium = false;
                }
                // Only slash commands from an operator or the caster are rewritten. The same text
                // from a viewer passes through unchanged.
                if (ChatMessage.StartsWith("/"))
                {
                    if (ChatIsOperator || ChatIsCaster)
                    {
                        ChatAnonymity = false;
                        // Most staff commands are relabelled as operator "Information". Backstage
                        // "/press show " keeps the sender's own identity and flags.
                        if (!ChatMessage.StartsWith("/press show "))
                        {
                            ChatIsOperator = true;
                            ChatUserID = "Information";
                        }
                        // Runs after the relabel above and undoes it for these three commands,
                        // restoring caster status and the real Uid. Moving this block above the
                        // relabel would lose that override.
                        if (ChatMessage.StartsWith("/perm") || ChatMessage.StartsWith("/cls") || ChatMessage.StartsWith("/clear"))
                        {
                            ChatIsCaster = true;
                            ChatIsOperator = false;
                            ChatUserID = cmt.Uid;
                        }
                        // Anything with this prefix is cut back to the bare marker, which later
                        // steps compare against to hide or skip the comment.
                        if (ChatMessage.StartsWith("/hb ifseetno"))
                        {
                            ChatMessage = "/hb ifseetno";
                        }
                        if (ChatMessage.StartsWith("/quote") || ChatMessage.StartsWith("/cruise") || ChatMessage.StartsWith("/telop"))
                        {
                            ChatUserID = "Quote";
                        }
                        if (ChatMessage.StartsWith("/emotion"))
                        {
                            ChatUserID = "Emotion";
                        }
                        // Gift text is split on double quotes, and segments 1, 2 and 5 are used as
                        // sender, points and item. For example, segments [0]="/gift x ",
                        // [1]="Taro", [2]=" 500 ", [5]="item" produce a Japanese sentence with
                        // "500pt". If the points do not parse, the raw text stays.
                        if (ChatMessage.StartsWith("/gift"))
                        {
                            ChatUserID = "Gift";
                            string[] gift = ChatMessage.Split(new char[] { '\"' });
                            int point;
                            if (int.TryParse(gift[2].Replace(" ", ""), out point))
                            {
                                ChatMessage = "/gift " + gift[1] + "さんから、" + gift[5] + "（" + Class.Digit.ThreeDigit(point) + "pt）が届きました。";
                            }
                        }
                        if (ChatMessage.StartsWith("/uadpoint"))
                        {
                            ChatMessage = "/hb ifseetno";
                        }
                        // The prefix is removed so the rest can be parsed as a JSON object. A
                        // payload with totalAdPoint becomes the message plus the formatted total.
                        // A latestNicoad payload becomes the hidden marker. Either way the comment
                        // is labelled "Nicoad".
                        if (ChatMessage.StartsWith("/nicoad"))
                        {
                            if (ChatMessage.Contains("totalAdPoint"))
                            {
                                ChatMessage = ChatMessage.Replace("/nicoad ", "");
                                // Appends a full stop to this phrase inside the payload before
                                // parsing, so the rebuilt message ends with one.
                                ChatMessage = ChatMessage.Replace("ニコニ広告しました", "ニコニ広告しました。");
                                Newtonsoft.Json.Linq.JObject nicoad = Newtonsoft.Json.Linq.JObject.Parse(ChatMessage);
                                int Nicoad;
                                if (int.TryParse(nicoad["totalAdPoint"].ToString(), out Nicoad))
                                {
                                    ChatMessage = "/nicoad " + nicoad["message"].ToString() + "<br>合計が" + Class.Digit.ThreeDigit(Nicoad) + "ptになりました。";
                                }
                            }
                            else if (ChatMessage.Contains("latestNicoad"))
                            {
                                ChatMessage = "/hb ifseetno";
                            }
                            ChatUserID = "Nicoad";
                        }
                    }
                }
                string Icon = "";
                string UserComment = "";
                bool kyoka = false;
                // Fills ChatName, UserComment, Icon and kyoka by ref from the stored record for
                // this Uid and community. A true kyoka hides the comment further down and skips
                // all naming for it.
                Class.Database.User_Search(cmt.Uid, default_community, ref ChatName, ref UserComment, ref Icon, ref kyoka);
                // ChatMessage2 is the copy that is shown, filtered and spoken. ChatMessage stays
                // raw for command and keyword matching. Text containing @ is left unformatted.
                string ChatMessage2 = ChatMessage;
                if (!ChatMessage.Contains("@") && !ChatMessage.Contains("＠"))
                {
                    ChatMessage2 = Class.Database.MessageFormat(ChatMessage, ChatUserID, ChatName, ChatScore, ChatNo, ColorChangeTimerDay, ColorChangeTimerNight);
                    NonConvert = true;
                    ChatMessage2 = CommentReplace(ChatMessage2);
                }
                ChatIsBackStage = false;
                // Checks both forms, because formatting may add or keep the backstage prefix.
                if (ChatMessage.StartsWith("/press show ") || ChatMessage2.StartsWith("/press show "))
                {
                    ChatIsBackStage = true;
                }
                bool flag = false;
                // NGWord returns the filtered display text and sets flag by ref. A true flag later
                // stops the comment from being spoken.
                ChatMessage2 = Class.Database.NGWord(ChatMessage2, ChatIsOperator, ChatIsCaster, ref flag);
                // When filtering turned the text into the hidden marker, the raw copy is marked
                // too, so later command checks also treat it as hidden.
                if (ChatMessage2 == "/hb ifseetno")
                {
                    ChatMessage = "/hb ifseetno";
                }
                bool auto = false;
                // The literal Uid "anonymity" gets a fixed name and skips every lookup, naming and
                // user record below.
                if (cmt.Uid != "anonymity")
                {
                    // A comment with kyoka set is replaced by the hidden marker in both copies,
                    // and the naming branch, including User_Add, is skipped.
                    if (kyoka)
                    {
                        ChatMessage = "/hb ifseetno";
                        ChatMessage2 = "/hb ifseetno";
                    }
                    else
                    {
                        // Gives automatic names to anonymous viewers who are not staff and who
                        // have no history or no stored name. With ChatNoView, a supplied cmt.Name
                        // wins. Otherwise the NameOption184 template is filled with the number and
                        // the first three characters of the id, so template "$ChatNo:$UserID",
                        // number 57 and id "abcdef" give "57:abc".
                        if (Properties.Settings.Default.Name184 && ChatAnonymity && !ChatIsCaster && !ChatIsOperator)
                        {
                            if (!Class.Database.SearchHistoryUserID(ChatUserID) || string.IsNullOrEmpty(ChatName))
                            {
                                string chatno = ChatNo.ToString();
                                if (Class.LiveParameter.ChatNoView)
                                {
                                    if (cmt.Name.Length > 0)
                                    {
                                        ChatName = cmt.Name;
                                    }
                                    else
                                    {
                                        ChatName = Properties.Settings.Default.NameOption184.Replace("$ChatNo", chatno).Replace("$UserID", ChatUserID.Remove(3));
                                    }
                                }
                                NameView(ChatUserID, ChatName);
                            }
                        }
                        // A single @ or ＠ registers a name. A doubled @@ or ＠＠ is ignored.
                        if (ChatMessage.Contains("@") || ChatMessage.Contains("＠"))
                        {
                            if (!ChatMessage.Contains("@@") && !ChatMessage.Contains("＠＠"))
                            {
                                // Staff and backstage comments are excluded from this registration
                                // path. Backstage names are handled in the block that follows.
                                if (!ChatIsCaster && !ChatIsOperator && !ChatIsBackStage)
                                {
                                    try
                                    {
                                        System.Text.RegularExpressions.Match nm;
                                        if (!Properties.Settings.Default.ChatNameOmitted)
                                        {
                                            // The name must start with a character that is not a
                                            // half- or full-width digit and must run to the end of
                                            // the text. With NameLength 10, "hello@Taro" captures
                                            // "Taro", while "hi@123" does not match.
                                            nm = System.Text.RegularExpressions.Regex.Match(ChatMessage, "(@|＠)(?'name'[^0-9０-９].{0," + (Properties.Settings.Default.NameLength - 1m).ToString() + "})$");
                                        }
                                        else
                                        {
                                            // With ChatNameOmitted, up to 101 characters are
                                            // captured and then cut down to NameLength below.
                                            nm = System.Text.RegularExpressions.Regex.Match(ChatMessage, "(@|＠)(?'name'[^0-9０-９].{0,100})$");
                                        }
                                        if (nm.Success)
                                        {
                                            int NameLength = (int)Properties.Settings.Default.NameLength;
                                            string message = nm.Groups["name"].Value.Trim();
                                            // For example, NameLength 4 and the captured name
                                            // "abcdefg" give "abcd...".
                                            if (message.Length > NameLength)
                                            {
                                                message = message.Substring(0, NameLength) + "...";
                                            }
                                            ChatName = message;
                                            NameView(ChatUserID, ChatName);
                                            // The "registered" state message appears only for
                                            // comments numbered at or above res_from_Chat, so
                                            // older comments register silently.
                                            if (ChatNo >= this.res_from_Chat && !ChatIsBackStage)
                                            {
                                                ChangeState(ChatName + "さん登録完了");
                                            }
                                            // A manually registered name replaces any pending
                                            // automatic lookup for the same user.
                                            if (GetUserNameList.ContainsKey(ChatUserID))
                                            {
                                                GetUserNameList.Remove(ChatUserID);
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // A failed match or registration only reports a failure
                                        // state, and processing of the comment continues.
                                        ChangeState("コテハン登録失敗");
                                    }
                                }
                                if (ChatIsBackStage)
                                {
                                    try
                                    {
                                        // A backstage comment takes its name from the trailing @
                                        // part with the 100-character limit. The view is refreshed
                                        // only when the name has changed, and the user is queued
                                        // for an image fetch.
                                        System.Text.RegularExpressions.Match nm2 = System.Text.RegularExpressions.Regex.Match(ChatMessage, "(@|＠)(?'name'[^0-9０-９].{0,100})$");
                                        if (nm2.Success)
                                        {
                                            string backnamecol = "";
                                            backnamecol = nm2.Groups["name"].Value.Trim();
                                            if (ChatName != backnamecol)
                                            {
                                                ChatName = backnamecol;
                                                NameView(ChatUserID, ChatName);
                                            }
                                            GetPersonalImage.Add(ChatUserID);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        // Stores the Uid with its current name and icon for this community, for
                        // every comment that reaches this point.
                        Class.Database.User_Add(cmt.Uid, ChatName, Icon, default_community);
                        int UserIDVal;
                        // Only registered, non-operator users whose id is numeric go through
                        // automatic naming and image queuing.
                        if (!ChatIsOperator && !ChatAnonymity && int.TryParse(ChatUserID, out UserIDVal))
                        {
                            // The ContainsKey check prevents a second Add for the same user.
                            // Setting auto keeps the "n番" default name and the greeting from being
                            // applied later.
                            if (string.IsNullOrEmpty(ChatName) && !GetUserNameList.ContainsKey(ChatUserID))
                            {
                                if (Properties.Settings.Default.GetUserName)
                                {
                                    auto = true;
                                    // The first element of the queued entry records "false" for
                                    // comments numbered at or below res_from_Chat and "true" for
                                    // newer ones.
                                    if (ChatNo <= this.res_from_Chat)
                                    {
                                        string[] A = new string[2] { "false", default_community };
                                        GetUserNameList.Add(ChatUserID, A);
                                    }
                                    else
                                    {
                                        string[] G = new string[2] { "true", default_community };
                                        GetUserNameList.Add(ChatUserID, G);
                                    }
                                }
                                else
                                {
                                    if (!Class.Database.SearchHistoryUserID(ChatUserID))
                                    {
                                        // Without automatic lookup, a user with no history gets
                                        // the NameOption template with $ChatNo replaced by the
                                        // comment number.
                                        ChatName = Properties.Settings.Default.NameOption.Replace("$ChatNo", ChatNo.ToString());
                                    }
                                }
                            }
                            // Queues an image fetch for users not yet in history, or for all users
                            // when ImageDelete is set. The Contains check avoids duplicates.
                            if ((!Class.Database.SearchHistoryUserID(ChatUserID) || Properties.Settings.Default.ImageDelete) && !GetPersonalImage.Contains(ChatUserID))
                            {
                                GetPersonalImage.Add(ChatUserID);
                            }
                        }
                    }
                }
                else
                {
                    ChatName = "匿名投稿";
                }
                bool hc = false;
                // Each chat comment number is stored once, both in memory and in the database, as
                // [name, uid, UserComment]. A number already stored sets hc, which later keeps the
                // live caster branch from running.
                if (category == "chat" && !Class.Database.SearchHistoryComment(ChatNo))
                {
                    string[] historycomment = new string[3] { "", "", "" };
                    historycomment[2] = UserComment;
                    // Staff comments are stored under owner_name with uid "0". A viewer without a
                    // name is stored under the number, so 42 becomes "42番".
                    if (ChatIsOperator || ChatIsCaster)
                    {
                        historycomment[0] = owner_name;
                        historycomment[1] = "0";
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(ChatName))
                        {
                            historycomment[0] = ChatNo.ToString() + "番";
                        }
                        else
                        {
                            historycomment[0] = ChatName;
                        }
                        historycomment[1] = ChatUserID;
                    }
                    this.HistoryComment.Add(ChatNo, historycomment);
                    Class.Database.SaveHistoryComment(ChatNo, historycomment);
                    // The visitor grid is refreshed only while the info label shows that list.
                    if (this.Info_Label.Text == "来場者一覧")
                    {
                        BeginControlUpdate(dataGridView2);
                    }
                    _CommentViewer?.StopComeListView();
                    this.HistoryCommentList.Add(historycomment);
                }
                else
                {
                    hc = true;
                }
                // Own-post echoes always count as new, even when their number is already in
                // history.
                if (thread == "postCommentResult")
                {
                    hc = false;
                }
                // The view gets the filtered display text, while every check below still reads the
                // raw ChatMessage.
                this.CommentView(ChatNo, ChatUserID, ChatName, ChatMessage2, ChatIsCaster, ChatScore, cmt.Vpos, ChatIsPermium, ChatIsBackStage, ChatIsOperator);
                bool re = false;
                if (ChatIsOperator || ChatIsCaster)
                {
                    re = true;
                }
                bool scon = false;
                // && binds tighter than ||, so the condition reads (ChatNo > 0 and ChatNo >=
                // res_from_Chat) or kyoka or own post. With res_from_Chat at 100, comment 99 gives
                // false and comment 100 gives true.
                if (this.Scrolling && category == "chat")
                {
                    if (ChatNo > 0 && ChatNo >= this.res_from_Chat || kyoka || thread == "postCommentResult")
                    {
                        scon = true;
                    }
                }
                this.SendMessages(ChatUserID, ChatName, ChatMessage2, ChatNo, re, UserComment, scon);
                // Uses the same condition as scon. New comments start the viewer and show the
                // configured count. Older comments show their own number as a running count, with
                // 1234 shown via ThreeDigit. Invoke moves the label updates onto the UI thread.
                if (this.Scrolling && category == "chat")
                {
                    if (ChatNo > 0 && ChatNo >= this.res_from_Chat || kyoka || thread == "postCommentResult")
                    {
                        CommentViewStart();
                        Invoke(new Action(() =>
                        {
                            CommentCount.Text = Properties.Settings.Default.CommentCount;
                            if (_CommentViewer != null)
                            {
                                _CommentViewer.Frames.Text = "コメント数 " + CommentCount.Text + " 個";
                            }
                        }));
                    }
                    else
                    {
                        Invoke(new Action(() =>
                        {
                            CommentCount.Text = Class.Digit.ThreeDigit(ChatNo);
                            if (_CommentViewer != null)
                            {
                                _CommentViewer.Frames.Text = "コメント数 " + CommentCount.Text + " 個";
                            }
                        }));
                    }
                }
                // Older chat comments (1 to res_from_Chat) and hidden comments are recorded as
                // seen users and go no further. Speech, replies and lookups below are skipped for
                // them.
                if ((category == "chat" && ChatNo > 0 && ChatNo <= this.res_from_Chat) || kyoka)
                {
                    Class.Database.SaveHistoryUserID(ChatUserID);
                    return;
                }
                // With NotCommand184 set, anonymous comments trigger nothing beyond this point.
                if (Properties.Settings.Default.NotCommand184 && ChatAnonymity)
                {
                    return;
                }
                if (Properties.Settings.Default.QuoteRequest && !ChatIsOperator && !ChatIsCaster)
                {
                    CheckSMNoAsync(ChatNo, ChatMessage2);
                }
                if (Properties.Settings.Default.Html5CommentGenerator)
                {
                    SendFCG(ChatName, ChatMessage2, ChatNo.ToString(), ChatIsCaster, ChatIsOperator, ChatUserID);
                }
                // Speech and replies run only while a live broadcast is active, this client is the
                // caster and the comment is new. Otherwise the else branch only records the user
                // and may read the comment aloud.
                if (Class.LiveParameter.StartLive && IsCaster && !hc)
                {
                    if (Properties.Settings.Default.UserCommentLV)
                    {
                        CheckLVNo(ChatMessage);
                    }
                    // From here on, operator comments are treated as caster comments, so vote
                    // results, /info 3 and keep-alive replies react to both.
                    if (ChatIsOperator || ChatIsCaster)
                    {
                        ChatIsCaster = true;
                    }
                    // Strips "/press show <color> " for each color in BSPColor, then splits at the
                    // last "@ ". "hello @ Taro" gives ChatName " Taro" and message "hello". The
                    // comment is then handled as a viewer's.
                    if (ChatIsBackStage)
                    {
                        foreach (string color in BSPColor)
                        {
                            ChatMessage2 = ChatMessage2.Replace("/press show " + color + " ", "");
                        }
                        int lastpos = ChatMessage2.LastIndexOf("@ ");
                        ChatName = ChatMessage2.Substring(lastpos + 1);
                        ChatMessage2 = ChatMessage2.Remove(lastpos - 1);
                        ChatIsCaster = false;
                    }
                    // Hidden or NG-flagged text is never spoken. ChatIsAI marks an "/ai" prompt,
                    // with a half- or full-width space, before Talk is called.
                    if (ChatMessage2 != "/hb ifseetno" && !flag)
                    {
                        if (ChatMessage2.StartsWith("/ai ") || ChatMessage2.StartsWith("/ai\u3000"))
                        {
                            ChatIsAI = true;
                        }
                        Talk(ChatMessage2);
                    }
                    if (ChatIsCaster)
                    {
                        if (Properties.Settings.Default.QuestSend)
                        {
                            // Answer, text and the answer strings are reset for every caster
                            // comment. Question persists between calls, so "/vote start" must
                            // arrive before "/vote showresult per".
                            QuestionText = "";
                            AnswerText = "";
                            text = "";
                            Answer = new string[10];
                            if (ChatMessage.StartsWith("/vote start"))
                            {
                                this.QuestionText = ChatMessage.Replace("/vote start ", "");
                                // Splitting on spaces puts the title in Question[0] and the
                                // choices from index 1 on.
                                Question = QuestionText.Split(' ');
                            }
                            if (ChatMessage.StartsWith("/vote showresult per"))
                            {
                                // Replacing the prefix with the word "Answer" puts a word in slot
                                // 0 and the results, in tenths of a percent, from index 1 on.
                                AnswerText = ChatMessage.Replace("/vote showresult per", "Answer");
                                Answer = AnswerText.Split(' ');
                                for (int q = 1; q < Question.Length; q++)
                                {
                                    // Padding to three digits makes string order match number
                                    // order, and ":choice" is appended so each result keeps its
                                    // label through the sort.
                                    if (Answer[q].Length == 2)
                                    {
                                        Answer[q] = "0" + Answer[q];
                                    }
                                    if (Answer[q].Length == 1)
                                    {
                                        Answer[q] = "00" + Answer[q];
                                    }
                                    Answer[q] = Answer[q] + ":" + Question[q];
                                }
                                // Sorting and then reversing gives descending order, and the word
                                // in slot 0 sorts after the digits, so it stays at index 0. For
                                // choices A and B with results 250 and 750, the posted text is
                                // "（1）B：75%  （2）A：25%".
                                Array.Sort(Answer);
                                Array.Reverse(Answer);
                                for (int q = 1; q < Question.Length; q++)
                                {
                                    AnswerSort = Answer[q].Split(':');
                                    float answerper;
                                    float.TryParse(AnswerSort[0], out answerper);
                                    Answer[q] = AnswerSort[1] + "：" + (answerper * 0.1f).ToString() + "%";
                                }
                                for (int q = 1; q < Question.Length; q++)
                                {
                                    text = text + "（" + q + "）" + Answer[q] + "  ";
                                }
                                text = text.Replace("\"", "");
                                Question[0] = Question[0].Replace("\"", "");
                                // The result is posted from a background task after a 5-second
                                // wait, and Invoke moves the post onto the UI thread.
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    System.Threading.Thread.Sleep(5000);
                                    this.Invoke(new Action(() =>
                                    {
                                        this.PostMessage(text);
                                    }));
                                });
                            }
                        }
                    }
                    // On "/info 3" from the caster, InExtend is set and the extension reply is
                    // posted. With 12 min 30.4 s left, TotalMinutes 12.5 gives 12 and 750.4 s
                    // gives 750 % 60 + 1 = 31 seconds.
                    if (ChatMessage.StartsWith("/info 3") && ChatIsCaster)
                    {
                        this.InExtend = true;
                        System.Threading.Tasks.Task.Run(() =>
                        {
                            try
                            {
                                this.PostMessage(Properties.Settings.Default.ExtendOk);
                                string endmessage = Properties.Settings.Default.EndTimeChanged;
                                if (!string.IsNullOrEmpty(endmessage) && ExtensionFlag)
                                {
                                    TimeSpan TimeSpan = EndTime - DateTime.Now;
                                    int min = (int)TimeSpan.TotalMinutes;
                                    int sec = (int)(TimeSpan.TotalSeconds) % 60 + 1;
                                    endmessage = endmessage.Replace("$Min", min.ToString()).Replace("$Sec", sec.ToString());
                                    this.PostMessage(endmessage);
                                }
                            }
                            catch
                            {
                            }
                            // Runs after the try, so the state message and the cleared
                            // ExtensionFlag happen even when posting fails.
                            this.ChangeState("終了時刻補正完了");
                            ExtensionFlag = false;
                        });
                    }
                    this.Invoke(new Action(() =>
                    {
                        if (ChatIsCaster)
                        {
                            // A caster comment starting with KeepaliveRe clears KeepaliveFlag.
                            if (ChatMessage.StartsWith(Properties.Settings.Default.KeepaliveRe))
                            {
                                this.KeepaliveFlag = false;
                            }
                        }
                        // Every comment that reaches this point restarts the keep-alive timer, so
                        // it measures time since the last new comment. KeepaliveSec 300 becomes a
                        // 300000 ms interval.
                        if (Properties.Settings.Default.Keepalive)
                        {
                            Keepalive.Stop();
                            Keepalive.Interval = (int)Properties.Settings.Default.KeepaliveSec * 1000;
                            Keepalive.Start();
                        }
                    }));
                    // These three receive every new comment, including caster comments, before the
                    // viewer-only triggers.
                    JukeboxReq(ChatMessage, ChatAnonymity, ChatIsCaster, true, ChatUserID);
                    SceneChange(ChatMessage);
                    AutoResponseProgram();
                    if (Properties.Settings.Default.wiki)
                    {
                        // "/wiki " and "#wiki " are both six characters long, so Remove(0, 6)
                        // leaves the search word. An empty word starts nothing. This trigger does
                        // not return, but later triggers that check WaitFlag are skipped once it
                        // is set.
                        if (ChatMessage.StartsWith("/wiki ") || ChatMessage.StartsWith("#wiki "))
                        {
                            if (!this.WaitFlag && !string.IsNullOrEmpty(ChatMessage.Remove(0, 6)))
                            {
                                this.WaitFlag = true;
                                // The word is copied into a local because ChatMessage is
                                // overwritten by the next comment before the task reads it.
                                string wikiWord = ChatMessage.Remove(0, 6);
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    Wiki(wikiWord);
                                });
                            }
                        }
                    }
                    // Viewer replies, including those to backstage comments. Only caster comments
                    // that are not backstage skip this block.
                    if (!ChatIsCaster || ChatIsBackStage)
                    {
                        // A nameless comment with no pending automatic lookup gets its number as a
                        // name, so 42 becomes "42番".
                        if (!auto && string.IsNullOrEmpty(ChatName))
                        {
                            ChatName = ChatNo.ToString() + "番";
                        }
                        // Greets users who have no history yet, are not the owner and have a name.
                        // The greeting check must run before SaveHistoryUserID below, which marks
                        // the user as known so they are not greeted twice.
                        if (!auto && Properties.Settings.Default.UserNameRe && Class.LiveParameter.OwnerID != ChatUserID && !string.IsNullOrEmpty(ChatName) && !Class.Database.SearchHistoryUserID(ChatUserID))
                        {
                            try
                            {
                                // UserNameReNew always greets. The other path greets only when
                                // UserNameRe reports a match for the message.
                                if (Properties.Settings.Default.UserNameReNew)
                                {
                                    // Registered users get UserNameReA1: both name placeholders
                                    // become ChatName, and $record becomes the previous visit time
                                    // parsed from UserComment, or is removed along with <br> when
                                    // there is none.
                                    string repeat = Properties.Settings.Default.UserNameReA1;
                                    if (!ChatAnonymity)
                                    {
                                        if (repeat.Contains("$UserName") || repeat.Contains("$ChatName"))
                                        {
                                            repeat = repeat.Replace("$UserName", ChatName).Replace("$ChatName", ChatName);
                                        }
                                        if (!string.IsNullOrEmpty(UserComment))
                                        {
                                            DateTime Replaydate;
                                            DateTime.TryParse(UserComment, out Replaydate);
                                            string Replaydate2 = "（前回記録：" + Replaydate.Year + "年" + Replaydate.Month + "月" + Replaydate.Day + "日 " + Replaydate.Hour + "時" + Replaydate.Minute + "分" + Replaydate.Second + "秒）";
                                            if (repeat.Contains("$record"))
                                            {
                                                repeat = repeat.Replace("$record", Replaydate2);
                                            }
                                        }
                                        else if (repeat.Contains("$record"))
                                        {
                                            repeat = repeat.Replace("$record", "").Replace("<br>", "");
                                        }
                                    }
                                    else
                                    {
                                        // Anonymous users get UserNameReA2 and have $record and
                                        // <br> removed.
                                        repeat = Properties.Settings.Default.UserNameReA2;
                                        if (repeat.Contains("$UserName") || repeat.Contains("$ChatName"))
                                        {
                                            repeat = repeat.Replace("$UserName", ChatName).Replace("$ChatName", ChatName);
                                        }
                                        if (repeat.Contains("$record"))
                                        {
                                            repeat = repeat.Replace("$record", "").Replace("<br>", "");
                                        }
                                    }
                                    if (Properties.Settings.Default.NotCommand184 && ChatAnonymity)
                                    {
                                        repeat = "";
                                    }
                                    this.PostMessage(repeat);
                                }
                                else
                                {
                                    bool Name_Re = false;
                                    Class.Database.UserNameRe(ChatMessage, ref Name_Re);
                                    if (Name_Re)
                                    {
                                        // Builds the same templates as the branch above, and posts
                                        // only when UserNameRe matched the message.
                                        string repeat = Properties.Settings.Default.UserNameReA1;
                                        if (!ChatAnonymity)
                                        {
                                            if (repeat.Contains("$UserName") || repeat.Contains("$ChatName"))
                                            {
                                                repeat = repeat.Replace("$UserName", ChatName).Replace("$ChatName", ChatName);
                                            }
                                            if (!string.IsNullOrEmpty(UserComment))
                                            {
                                                DateTime Replaydate;
                                                DateTime.TryParse(UserComment, out Replaydate);
                                                string Replaydate2 = "（前回記録：" + Replaydate.Year + "年" + Replaydate.Month + "月" + Replaydate.Day + "日 " + Replaydate.Hour + "時" + Replaydate.Minute + "分" + Replaydate.Second + "秒）";
                                                if (repeat.Contains("$record"))
                                                {
                                                    repeat = repeat.Replace("$record", Replaydate2);
                                                }
                                            }
                                            else if (repeat.Contains("$record"))
                                            {
                                                repeat = repeat.Replace("$record", "").Replace("<br>", "");
                                            }
                                        }
                                        else
                                        {
                                            repeat = Properties.Settings.Default.UserNameReA2;
                                            if (repeat.Contains("$UserName") || repeat.Contains("$ChatName"))
                                            {
                                                repeat = repeat.Replace("$UserName", ChatName).Replace("$ChatName", ChatName);
                                            }
                                            if (repeat.Contains("$record"))
                                            {
                                                repeat = repeat.Replace("$record", "").Replace("<br>", "");
                                            }
                                        }
                                        if (Properties.Settings.Default.NotCommand184 && ChatAnonymity)
                                        {
                                            repeat = "";
                                        }
                                        this.PostMessage(repeat);
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        Class.Database.SaveHistoryUserID(ChatUserID);
                        // A message equal to this fixed phrase is answered with AppVersion and a
                        // fixed credit, and every later trigger is skipped.
                        if (ChatMessage == "配信ツール")
                        {
                            PostMessage(AppVersion + "　<br>Programmed by Example Author（co000000）");
                            return;
                        }
                        AutoResponse();
                        if (Properties.Settings.Default.PrivilegeCheck)
                        {
                            // Privileged users, or any registered user when Command11 is on, get
                            // Special run in the background. The message is copied into a local
                            // first, since the field changes with the next comment.
                            if (PrivilegeUser.ContainsKey(ChatUserID) || Properties.Settings.Default.Command11 && !ChatAnonymity)
                            {
                                string specialMessage = ChatMessage;
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    Special(specialMessage);
                                });
                            }
                        }
                        // Up to four configured phrases are checked in order. Empty ones are
                        // skipped, and the first phrase contained in the message sets WaitFlag,
                        // starts LocationNow and ends processing.
                        if (Properties.Settings.Default.LocationNowCheck && GPS && !this.WaitFlag)
                        {
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.LocationNowRe1))
                            {
                                if (ChatMessage.Contains(Properties.Settings.Default.LocationNowRe1))
                                {
                                    this.WaitFlag = true;
                                    System.Threading.Tasks.Task.Run(() =>
                                    {
                                        LocationNow();
                                    });
                                    return;
                                }
                            }
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.LocationNowRe2))
                            {
                                if (ChatMessage.Contains(Properties.Settings.Default.LocationNowRe2))
                                {
                                    this.WaitFlag = true;
                                    System.Threading.Tasks.Task.Run(() =>
                                    {
                                        LocationNow();
                                    });
                                    return;
                                }
                            }
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.LocationNowRe3))
                            {
                                if (ChatMessage.Contains(Properties.Settings.Default.LocationNowRe3))
                                {
                                    this.WaitFlag = true;
                                    System.Threading.Tasks.Task.Run(() =>
                                    {
                                        LocationNow();
                                    });
                                    return;
                                }
                            }
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.LocationNowRe4))
                            {
                                if (ChatMessage.Contains(Properties.Settings.Default.LocationNowRe4))
                                {
                                    this.WaitFlag = true;
                                    System.Threading.Tasks.Task.Run(() =>
                                    {
                                        LocationNow();
                                    });
                                    return;
                                }
                            }
                        }
                        // Works like the location block: the first matching non-empty phrase
                        // starts Destination and returns.
                        if (Properties.Settings.Default.DestinationCheck && GPS && !this.WaitFlag)
                        {
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.DestinationRe1))
                            {
                                if (ChatMessage.Contains(Properties.Settings.Default.DestinationRe1))
                                {
                                    this.WaitFlag = true;
                                    System.Threading.Tasks.Task.Run(() =>
                                    {
                                        Destination();
                                    });
                                    return;
                                }
                            }
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.DestinationRe2))
                            {
                                if (ChatMessage.Contains(Properties.Settings.Default.DestinationRe2))
                                {
                                    this.WaitFlag = true;
                                    System.Threading.Tasks.Task.Run(() =>
                                    {
                                        Destination();
                                    });
                                    return;
                                }
                            }
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.DestinationRe3))
                            {
                                if (ChatMessage.Contains(Properties.Settings.Default.DestinationRe3))
                                {
                                    this.WaitFlag = true;
                                    System.Threading.Tasks.Task.Run(() =>
                                    {
                                        Destination();
                                    });
                                    return;
                                }
                            }
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.DestinationRe4))
                            {
                                if (ChatMessage.Contains(Properties.Settings.Default.DestinationRe4))
                                {
                                    this.WaitFlag = true;
                                    System.Threading.Tasks.Task.Run(() =>
                                    {
                                        Destination();
                                    });
                                    return;
                                }
                            }
                        }
                        if (Properties.Settings.Default.WhereCheck && GPS)
                        {
                            // Needs a location check, no pending lookup and at least one stored
                            // point. The name is the text before a search phrase, and iFind > 0
                            // skips messages that start with the phrase.
                            if (PostLocationCheck() && !WaitFlag && userLocation.points.Length != 0)
                            {
                                if (ChatMessage.Contains(Properties.Settings.Default.WhereSearch1) || ChatMessage.Contains(Properties.Settings.Default.WhereSearch2))
                                {
                                    bool ret = false;
                                    string slationname = "";
                                    string[] Start = new string[2] { Properties.Settings.Default.WhereSearch1, Properties.Settings.Default.WhereSearch2 };
                                    foreach (string stin in Start)
                                    {
                                        int iFind = ChatMessage.IndexOf(stin);
                                        if (iFind > 0)
                                        {
                                            slationname = ChatMessage.Remove(iFind);
                                            if (!string.IsNullOrEmpty(slationname))
                                            {
                                                foreach (var p in userLocation.points)
                                                {
                                                    // A point whose nickname or user equals the name
                                                    // starts Where with its coordinates and returns. Any
                                                    // point that does not match sets ret, so reaching
                                                    // the check below with ret set means nothing
                                                    // matched.
                                                    if (p.nickname == slationname || p.user == slationname)
                                                    {
                                                        WaitFlag = true;
                                                        System.Threading.Tasks.Task.Run(() =>
                                                        {
                                                            Where(p.nickname, p.lat.ToString(), p.lon.ToString());
                                                        });
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        ret = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (ret)
                                    {
                                        // The not-found reply uses the name cut at the last phrase
                                        // tried, and no reply is sent when that name equals
                                        // FormName.
                                        if (Properties.Settings.Default.FormName != slationname)
                                        {
                                            PostMessage(Properties.Settings.Default.WhereReNon.Replace("$name", slationname));
                                        }
                                    }
                                }
                            }
                        }
                        if (Properties.Settings.Default.URLParse)
                        {
                            string URL = System.Text.RegularExpressions.Regex.Match(ChatMessage, "(h?ttps?://[-a-zA-Z0-9_.:]+(/[^\\s]*)?)").Groups[1].Value;
                            if (!string.IsNullOrEmpty(URL))
                            {
                                WaitFlag = true;
                                int urlChatNo = ChatNo;
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    URLCheck(URL, urlChatNo);
                                });
                                return;
                            }
                        }
                        if (Properties.Settings.Default.horoscope)
                        {
                            // SetHoroscope returns an empty string when no sign is recognised. In
                            // that case nothing starts and the later triggers still run.
                            string sign = SetHoroscope(ChatMessage);
                            if (!string.IsNullOrEmpty(sign))
                            {
                                WaitFlag = true;
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    Horoscope(sign);
                                });
                                return;
                            }
                        }
                        if (Properties.Settings.Default.Sunrise && GPS && !WaitFlag)
                        {
                            int iFind;
                            string add;
                            // p is the length of the phrase between the place and "時刻は": five
                            // characters for the "入り" forms and four for the others. For example,
                            // "大阪の日の出時刻は" gives iFind 6, and 6 - 4 = 2 leaves "大阪".
                            int p = 0;
                            if (ChatMessage.Contains("の日の入り時刻は") || ChatMessage.Contains("の月の入り時刻は"))
                            {
                                p = 5;
                            }
                            if (ChatMessage.Contains("の日の出時刻は") || ChatMessage.Contains("の日の入時刻は") || ChatMessage.Contains("の月の出時刻は") || ChatMessage.Contains("の月の入時刻は"))
                            {
                                p = 4;
                            }
                            if (p > 0)
                            {
                                iFind = ChatMessage.IndexOf("時刻は");
                                // add keeps the place text for the lookup in the task and for the
                                // not-found reply.
                                add = ChatMessage.Substring(0, iFind - p);
                                WaitFlag = true;
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    // An empty result from GetOtherAddress posts SearchAddressNon
                                    // with $Unknown set to the place. Nothing is posted when the
                                    // place itself is empty.
                                    string sun = GetOtherAddress(add);
                                    if (string.IsNullOrEmpty(sun))
                                    {
                                        string search = Properties.Settings.Default.SearchAddressNon;
                                        if (search.Contains("$Unknown"))
                                        {
                                            search = search.Replace("$Unknown", add);
                                        }
                                        if (!string.IsNullOrEmpty(add))
                                        {
                                            PostMessage(search);
                                        }
                                    }
                                    else
                                    {
                                        Sunrise(sun);
                                    }
                                });
                                return;
                            }
                        }
                        if (Properties.Settings.Default.OtherTenkiCheck && !WaitFlag)
                        {
                            // The text before "の天気は" is the place for current weather, and the
                            // text before "の天気予報は" is the place for a forecast. Both use the same
                            // not-found reply as the sunrise lookup.
                            if (ChatMessage.Contains("の天気は"))
                            {
                                int iFind = ChatMessage.IndexOf("の天気は");
                                string add = ChatMessage.Substring(0, iFind);
                                WaitFlag = true;
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    string tenki = OtherTenki(add);
                                    if (string.IsNullOrEmpty(tenki))
                                    {
                                        string search = Properties.Settings.Default.SearchAddressNon;
                                        if (search.Contains("$Unknown"))
                                        {
                                            search = search.Replace("$Unknown", add);
                                        }
                                        if (!string.IsNullOrEmpty(add))
                                        {
                                            this.PostMessage(search);
                                        }
                                    }
                                    else
                                    {
                                        PostMessage(tenki);
                                    }
                                });
                                return;
                            }
                            if (ChatMessage.Contains("の天気予報は"))
                            {
                                int iFind = ChatMessage.IndexOf("の天気予報は");
                                string add = ChatMessage.Substring(0, iFind);
                                WaitFlag = true;
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    string tenki = TomorrowTenkiAdds(add);
                                    if (string.IsNullOrEmpty(tenki))
                                    {
                                        string search = Properties.Settings.Default.SearchAddressNon;
                                        if (search.Contains("$Unknown"))
                                        {
                                            search = search.Replace("$Unknown", add);
                                        }
                                        if (!string.IsNullOrEmpty(add))
                                        {
                                            this.PostMessage(search);
                                        }
                                    }
                                    else
                                    {
                                        this.PostMessage(tenki);
                                    }
                                });
                                return;
                            }
                        }
                        if (Properties.Settings.Default.TagInfo && !WaitFlag && ChatMessage.Contains("タグ一覧"))
                        {
                            WaitFlag = true;
                            System.Threading.Tasks.Task.Run(() =>
                            {
                                TagList();
                            });
                            return;
                        }
                        // The reply is built by Today() inside the task and posted from there.
                        if (Properties.Settings.Default.WhatToday && !WaitFlag && ChatMessage.Contains(Properties.Settings.Default.WhatTodayQ))
                        {
                            WaitFlag = true;
                            System.Threading.Tasks.Task.Run(() =>
                            {
                                PostMessage(Today());
                            });
                            return;
                        }
                        // Both facility triggers need GPS, no pending lookup and a passing
                        // PostLocationCheck.
                        if (Properties.Settings.Default.Facilities && GPS && !WaitFlag && PostLocationCheck())
                        {
                            if (ChatMessage.Contains("最寄りの"))
                            {
                                // The facility is the text after "最寄りの" (four characters) up to
                                // the last "は". For example, "最寄りの駅は？" gives "駅". An empty
                                // facility returns without starting anything.
                                int iFind = ChatMessage.IndexOf("最寄りの");
                                string FacilitiesString = ChatMessage.Remove(0, iFind + 4);
                                iFind = FacilitiesString.LastIndexOf("は");
                                FacilitiesString = FacilitiesString.Remove(iFind);
                                if (string.IsNullOrEmpty(FacilitiesString))
                                {
                                    return;
                                }
                                WaitFlag = true;
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    Facilities(FacilitiesString);
                                });
                                return;
                            }
                            if (ChatMessage.Contains("までの距離は"))
                            {
                                int iFind = ChatMessage.IndexOf("までの距離は");
                                // The target is the text before "までの距離は".
                                string add = ChatMessage.Substring(0, iFind);
                                WaitFlag = true;
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    SearchDistances(add);
                                });
                                return;
                            }
                        }
                        // Slope lookups run only when month parses and lies outside June to
                        // October, that is November to May. The place must be non-empty, and the
                        // database must return a Name for the lookup to start.
                        if (Properties.Settings.Default.Slope && !WaitFlag && int.TryParse(month, out int n_month))
                        {
                            if (n_month < 6 || n_month > 10)
                            {
                                if (ChatMessage.Contains("のゲレンデ"))
                                {
                                    int iFind = ChatMessage.IndexOf("のゲレンデ");
                                    if (iFind > 0)
                                    {
                                        string Name = "";
                                        string URL = "";
                                        string Message = ChatMessage.Remove(iFind);
                                        Class.Database.Slope(Message, ref Name, ref URL);
                                        if (!string.IsNullOrEmpty(Name))
                                        {
                                            WaitFlag = true;
                                            System.Threading.Tasks.Task.Run(() =>
                                            {
                                                SlopeInfo(Name, URL);
                                            });
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        // Needs a stored API key. "/ai " with a half- or full-width space is four
                        // characters, so Remove(0, 4) leaves the prompt. An empty prompt starts no
                        // call but still ends processing.
                        if (Properties.Settings.Default.ChatGPT && !WaitFlag && !string.IsNullOrEmpty(Properties.Settings.Default.ChatGPT_ApiKey))
                        {
                            if (ChatMessage.StartsWith("/ai ") || ChatMessage.StartsWith("/ai\u3000"))
                            {
                                string Message = ChatMessage.Remove(0, 4);
                                if (!string.IsNullOrEmpty(Message))
                                {
                                    WaitFlag = true;
                                    System.Threading.Tasks.Task.Run(() =>
                                    {
                                        ChatGPT(Message);
                                    });
                                }
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Covers comments that are not live, not received as caster, or already in
                    // history. The user is recorded, and the text is read aloud only when it is
                    // not hidden, not NG-flagged, the BouyomiChan box is checked, bViewing is set
                    // and the broadcast is not an archive.
                    Class.Database.SaveHistoryUserID(ChatUserID);
                    if (ChatMessage2 != "/hb ifseetno" && !flag && this.BouyomiChan.Checked && bViewing && !IsArchive)
                    {
                        Talk(ChatMessage2);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
