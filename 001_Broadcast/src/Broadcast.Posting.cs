/*
 * Builds outgoing comments for a live broadcast and shows incoming ones. PostMessage handles
 * dollar commands, expands placeholders through CommentReplace, strips markup, drops a repeat of
 * the last comment, and queues the result with SendOwnerComment. A background loop in
 * SendMessageTimer_DoWork takes that queue apart one entry at a time and posts through
 * Class.PostComment, while PostGeneralMessage sends a JSON postComment message through
 * WsSystemSend instead. Incoming comments pass from CommentView through SetDataGrid into the
 * _ViewList buffer, which CommentViewStart copies into dataSet1 on the UI thread and into the
 * optional _CommentViewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        #region[棒読みちゃん対応]
        /// <summary>
        /// Background worker body that reads out the TalkText queue. It polls forever, takes at
        /// most one entry per pass and sleeps 200 ms between passes, so speech requests go out one
        /// at a time in the order they were added.
        /// </summary>
        private void TalkTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // The loop has no exit condition, so the worker runs until the process ends.
            while (true)
            {
                // Every exception is swallowed so that one bad entry or a failed speech call does
                // not end the loop; that entry is lost.
                try
                {
                    if (TalkText.Count > 0)
                    {
                        // The head entry is read and then removed, which keeps the queue first-in
                        // first-out.
                        string Talk = EscapeDataString(TalkText[0].ToString());
                        TalkText.RemoveAt(0);

                        // A new BouyomiChan instance is created for each entry and disposed right
                        // after its Talk call, so no connection is kept between entries.
                        using (BouyomiChan bouyomi = new BouyomiChan())
                        {
                            bouyomi.Talk(Talk);
                        }
                    }
                }
                catch { }

                // The pause keeps an empty queue from spinning the CPU.
                System.Threading.Thread.Sleep(200);
            }
        }

        //棒読みちゃんログ
        private void BouyomiErrorLog()
        {
            try
            {
                // FindWindow is given a null class name, so it matches a top-level window by its
                // title alone; IntPtr.Zero means no such window exists and nothing is sent.
                IntPtr window = NativeMethods.FindWindow(null, "BouyomiChan - Log");
                if (window != IntPtr.Zero)
                {
                    NativeMethods.SendMessage(window, 0x10u, IntPtr.Zero, IntPtr.Zero);
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Appends one chat comment to comment.xml under HcgPath, but only while the
        /// Html5CommentGenerator setting is on. Each call loads the whole file, adds a comment
        /// element and saves the file back. Any failure, such as a missing or malformed file, is
        /// swallowed and that comment is not written.
        /// </summary>
        private void SendFCG(string UserName, string ChatMessage, string ChatNo, bool ChatIsOwner, bool ChatIsOperator, string ChatUserID)
        {
            if (Properties.Settings.Default.Html5CommentGenerator)
            {
                try
                {
                    // Empty messages and this exact literal are skipped before any file access.
                    if (string.IsNullOrEmpty(ChatMessage) || ChatMessage == "/hb ifseetno")
                    {
                        return;
                    }
                    // A null name becomes an empty string so the handle attribute always gets a
                    // value.
                    if (string.IsNullOrEmpty(UserName))
                    {
                        UserName = "";
                    }
                    // Owner and operator both map to "1" in the owner attribute; everyone else
                    // gets "0".
                    string UserLevel = "0";
                    if ((ChatIsOwner || ChatIsOperator))
                    {
                        UserLevel = "1";
                    }

                    // Prefix stripping: when the message begins with a listed prefix, every
                    // occurrence of that prefix followed by a space is removed. For example, with
                    // a prefix "/x", the message "/x hello" becomes "hello".
                    if (Properties.Settings.Default.CommandReplace)
                    {
                        foreach (string strSub in CommandReplace)
                        {
                            if (ChatMessage.StartsWith(strSub))
                            {
                                ChatMessage = ChatMessage.Replace(strSub + " ", "");
                            }
                        }

                        // Only for the owner, one pair of surrounding double quotes is removed, so
                        // "\"hi\"" is written as "hi".
                        if (ChatIsOwner && ChatMessage.StartsWith("\"") && ChatMessage.EndsWith("\""))
                        {
                            ChatMessage = ChatMessage.Remove(ChatMessage.Length - 1, 1).Remove(0, 1);
                        }
                    }

                    System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
                    xd.Load(HcgPath + "comment.xml");
                    System.Xml.XmlElement xe = xd.DocumentElement;
                    // Once the root holds 1000 or more children it is emptied before the new
                    // comment is added. The file therefore starts again with a single comment
                    // instead of growing without limit.
                    if (xe.ChildNodes.Count >= 1000)
                    {
                        xd.DocumentElement.RemoveAll();
                    }

                    System.Xml.XmlElement xelm = xd.CreateElement("comment");
                    System.Xml.XmlAttribute no = xd.CreateAttribute("no");
                    System.Xml.XmlAttribute time = xd.CreateAttribute("time");
                    System.Xml.XmlAttribute handle = xd.CreateAttribute("handle");
                    System.Xml.XmlAttribute owner = xd.CreateAttribute("owner");
                    System.Xml.XmlAttribute service = xd.CreateAttribute("service");
                    System.Xml.XmlAttribute ownername = xd.CreateAttribute("ownername");
                    System.Xml.XmlAttribute ChatSID = xd.CreateAttribute("ChatUserID");

                    // The element is attached and its attributes are appended before their values
                    // are set. The values are still stored because the same attribute objects are
                    // filled in below.
                    xe.AppendChild(xelm);
                    xelm.Attributes.Append(no);
                    xelm.Attributes.Append(time);
                    xelm.Attributes.Append(handle);
                    xelm.Attributes.Append(owner);
                    xelm.Attributes.Append(service);
                    xelm.Attributes.Append(ownername);
                    xelm.Attributes.Append(ChatSID);

                    xelm.InnerText = ChatMessage;
                    no.Value = ChatNo;
                    // The time attribute holds whole seconds from GetUnixTime, not a formatted
                    // date.
                    time.Value = GetUnixTime(DateTime.Now);
                    handle.Value = UserName;
                    owner.Value = UserLevel;
                    service.Value = "Haishintan2";
                    ownername.Value = owner_name;
                    ChatSID.Value = ChatUserID;

                    // Save overwrites the same file that was loaded, so all earlier comments are
                    // written back together with the new one.
                    xd.Save(HcgPath + "comment.xml");
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns the seconds between targetTime, converted to UTC, and Class.UnixEpoch.Unix,
        /// rounded up to a whole number and turned into a string. For example, 12.3 seconds gives
        /// "13", and an exact 12.0 stays "12".
        /// </summary>
        private static string GetUnixTime(DateTime targetTime)
        {
            return Math.Ceiling(targetTime.ToUniversalTime().Subtract(Class.UnixEpoch.Unix).TotalSeconds).ToString();
        }

        /// <summary>
        /// Entry point for text the broadcaster wants to post. The checks run in order and the
        /// first match wins. Each recognised dollar command triggers its action and returns without
        /// posting; any other text is expanded, cleaned, checked against the last posted text and
        /// queued for sending.
        /// </summary>
        public void PostMessage(string LastMessage)
        {
            // WaitFlag is cleared at the start, so it is reset even when one of the early returns
            // below is taken.
            WaitFlag = false;
            // Nothing is posted while AutoEnquete is set, whatever the text.
            if (string.IsNullOrEmpty(LastMessage) || AutoEnquete)
            {
                return;
            }
            // Text starting with "/normal " or "#normal " goes to PostGeneralMessage instead of
            // the owner queue. Both prefixes are removed wherever they occur in the text.
            if ((LastMessage.StartsWith("/normal ") || LastMessage.StartsWith("#normal ")))
            {
                PostGeneralMessage(LastMessage.Replace("/normal ", "").Replace("#normal ", ""));
                return;
            }
            if (LastMessage.Contains("$battery"))
            {
                Battery();
                return;
            }
            // The forecast text from TomorrowTenkiAdds is fed back into PostMessage, so it passes
            // through the same command checks and placeholder expansion as typed text.
            if (LastMessage.Contains("$tenkiyohou"))
            {
                PostMessage(TomorrowTenkiAdds("現在地"));
                return;
            }
            if (LastMessage.Contains("$wakumachi"))
            {
                GetWakusuTimer();
                return;
            }
            if (LastMessage.Contains("$taglist"))
            {
                TagList();
                return;
            }
            if (LastMessage.Contains("$RouteSearch"))
            {
                SearchRoute_Click(this, EventArgs.Empty);
                return;
            }
            if (LastMessage.Contains("$AddressSearch"))
            {
                SearchMap_Click(this, EventArgs.Empty);
                return;
            }
            if (LastMessage.Contains("$LocationSearch"))
            {
                SearchWord_Click(this, EventArgs.Empty);
                return;
            }
            // The horoscope lookup runs on the thread pool so the caller does not wait; with no
            // sign selected in settings nothing happens.
            if (LastMessage.Contains("$horoscope"))
            {
                string Sign = Properties.Settings.Default.SelectSign;
                if (!string.IsNullOrEmpty(Sign))
                {
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        Horoscope(Sign);
                    });
                }
                return;
            }
            // If month does not parse as an integer, this branch is skipped and the text falls
            // through to the normal posting path below with "$slope" still in it.
            if (LastMessage.Contains("$slope") && int.TryParse(month, out int gatu))
            {
                // Slope info is fetched only in months 1 to 5, 11 and 12; in months 6 to 10 the
                // command returns without doing anything. Class.Database.Slope fills Name and URL
                // through ref, and an empty Name means no lookup is started.
                if (gatu < 6 || gatu > 10)
                {
                    string Name = "";
                    string URL = "";
                    Class.Database.Slope(Properties.Settings.Default.SlopeText, ref Name, ref URL);

                    if (!string.IsNullOrEmpty(Name))
                    {
                        System.Threading.Tasks.Task.Run(() =>
                        {
                            SlopeInfo(Name, URL);
                        });
                    }
                }
                return;
            }

            // StartMovie sees the raw text before any placeholder expansion or tag removal.
            StartMovie(LastMessage, false);

            // The steps after this run in a fixed order: placeholders are expanded first, then
            // HTML entities are decoded, then line breaks are converted and tags are stripped. As
            // a result, "&lt;b&gt;x" decodes to "<b>x" and ends up as "x".
            LastMessage = CommentReplace(LastMessage);
            LastMessage = System.Web.HttpUtility.HtmlDecode(LastMessage);
            LastMessage = LastMessage.Replace("<br>", "\n");
            LastMessage = LastMessage.Replace("<br />", "\n");

            // The lazy pattern with Singleline removes each tag separately, even one that spans a
            // line break. For example, "a<b>x</b>" becomes "ax".
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("<.*?>", System.Text.RegularExpressions.RegexOptions.Singleline);
            LastMessage = regex.Replace(LastMessage, "");

            // These command words are removed wherever they appear, not only at the start of the
            // text.
            LastMessage = LastMessage.Replace("/bsp ", "");
            LastMessage = LastMessage.Replace("#bsp ", "");
            LastMessage = LastMessage.Replace("/reset", "");
            LastMessage = LastMessage.Replace("#reset", "");

            // Text equal to the last remembered comment is dropped, which stops the same text from
            // being posted twice in a row.
            if (LastMessage == OldComment)
            {
                return;
            }
            // The keepalive reply text is never stored as OldComment, so it can be posted again
            // and again without being treated as a repeat.
            if (LastMessage != Properties.Settings.Default.KeepaliveRe)
            {
                OldComment = LastMessage;
            }

            // Text is queued only while a live broadcast has started and this client is the
            // caster. Text that became empty after cleaning is not queued.
            if (Class.LiveParameter.StartLive && IsCaster && !string.IsNullOrEmpty(LastMessage))
            {
                SendOwnerComment(LastMessage);
            }
        }

        /// <summary>
        /// Expands every "$Name"-style placeholder in Comment with current broadcast, location,
        /// weather, device, music and time values, then runs AutoResponseAnswer unless NonConvert
        /// is set. Placeholders are case-sensitive. Some checks replace the whole comment instead
        /// of just the token. Some tokens start actions such as playing music or a wiki lookup. If
        /// anything throws, the untouched input is returned.
        /// </summary>
        public string CommentReplace(string Comment)
        {
            // The original text is kept so the catch block can return it unchanged if any step
            // throws.
            string Temp = Comment;

            try
            {
                #region 置換
                if (Comment.Contains("$AppVersion"))
                {
                    Comment = Comment.Replace("$AppVersion", AppVersion);
                }
                if (Comment.Contains("$LiveTitle"))
                {
                    Comment = Comment.Replace("$LiveTitle", TitleText);
                }
                if (Comment.Contains("$LiveID"))
                {
                    Comment = Comment.Replace("$LiveID", Class.Database.LoadSettings("LiveID"));
                }
                // The " / $Reservation" form is removed first so that no dangling separator is
                // left behind; a bare "$Reservation" is then removed as well.
                if (Comment.Contains(" / $Reservation"))
                {
                    Comment = Comment.Replace(" / $Reservation", "");
                }
                if (Comment.Contains("$Reservation"))
                {
                    Comment = Comment.Replace("$Reservation", "");
                }
                if (Comment.Contains("$OwnerID"))
                {
                    Comment = Comment.Replace("$OwnerID", Class.LiveParameter.OwnerID);
                }
                if (Comment.Contains("$Follower"))
                {
                    Comment = Comment.Replace("$Follower", Follower);
                }
                if (Comment.Contains("$UserLevel"))
                {
                    Comment = Comment.Replace("$UserLevel", UserLevel);
                }
                if (Comment.Contains("$NextUserLevel"))
                {
                    Comment = Comment.Replace("$NextUserLevel", NextUserLevel);
                }
                if (Comment.Contains("$CommunityNo"))
                {
                    Comment = Comment.Replace("$CommunityNo", Properties.Settings.Default.CommunityNo);
                }
                if (Comment.Contains("$CommunityID"))
                {
                    Comment = Comment.Replace("$CommunityID", default_community);
                }
                if (Comment.Contains("$CommunityTitle"))
                {
                    Comment = Comment.Replace("$CommunityTitle", CommunityName);
                }
                if (Comment.Contains("$CommunityLevel"))
                {
                    Comment = Comment.Replace("$CommunityLevel", Level);
                }
                // "$CommunityPeople" is always replaced with an empty string.
                if (Comment.Contains("$CommunityPeople"))
                {
                    Comment = Comment.Replace("$CommunityPeople", "");
                }
                if (Comment.Contains("$Name") || Comment.Contains("$ChatName"))
                {
                    Comment = Comment.Replace("$Name", ChatName).Replace("$ChatName", ChatName);
                }
                if (Comment.Contains("$UserID"))
                {
                    Comment = Comment.Replace("$UserID", ChatUserID);
                }
                if (Comment.Contains("$ChatNo"))
                {
                    Comment = Comment.Replace("$ChatNo", ChatNo.ToString());
                }
                if (Comment.Contains("$NAir_SceneTime"))
                {
                    Comment = Comment.Replace("$NAir_SceneTime", Properties.Settings.Default.NAirSceneBackTimer.ToString());
                }
                if (Comment.Contains("$OBS_SceneTime"))
                {
                    Comment = Comment.Replace("$OBS_SceneTime", Properties.Settings.Default.OBSSceneBackTimer.ToString());
                }
                if (Comment.Contains("$Xsplit_SceneTime"))
                {
                    Comment = Comment.Replace("$Xsplit_SceneTime", Properties.Settings.Default.XsplitSceneBackTimer.ToString());
                }
                if (Comment.Contains("$ElapsedTime"))
                {
                    Comment = Comment.Replace("$ElapsedTime", ElapsedTime);
                }

                // Remain is negative once EndTime has passed; nothing below clamps it.
                TimeSpan Remain = EndTime - DateTime.Now;
                if (Comment.Contains("$EndTime"))
                {
                    // "$EndTime" replaces the whole comment, not just the token, with the end time
                    // of day and the remaining minutes and seconds.
                    Comment = "終了予定時刻 " + EndTime.TimeOfDay + "（残り " + ((int)Remain.TotalMinutes) + "分" + ((int)(Remain.TotalSeconds % 60) + 1) + "秒）";
                }
                if (Comment.Contains("$RemainTime"))
                {
                    // Seconds are rounded up by adding 1 to the truncated remainder. With 4 min
                    // 59.5 s left: 299.5 % 60 = 59.5, truncated to 59, plus 1 gives 60, so the
                    // text becomes "5分". With 3 min 20.4 s left it becomes "3分21秒".
                    if ((int)(Remain.TotalSeconds % 60) + 1 == 60)
                    {
                        Comment = Comment.Replace("$RemainTime", ((int)Remain.TotalMinutes + 1) + "分");
                    }
                    else
                    {
                        Comment = Comment.Replace("$RemainTime", ((int)Remain.TotalMinutes) + "分" + ((int)(Remain.TotalSeconds % 60) + 1) + "秒");
                    }
                }
                if (Comment.Contains("$NextWaku"))
                {
                    // When AutoNextLive is unchecked, the whole comment becomes empty, and
                    // PostMessage then does not queue anything.
                    Comment = AutoNextLive.Checked ? Comment.Replace("$NextWaku", Properties.Settings.Default.AutoNextOn) : "";
                }

                if (Comment.Contains("$dorakoko_id"))
                {
                    if (!string.IsNullOrEmpty(Properties.Settings.Default.ImakokoUser))
                    {
                        Comment = Comment.Replace("$dorakoko_id", Properties.Settings.Default.ImakokoUser);
                    }
                }
                if (Comment.Contains("$address"))
                {
                    // When LocationDisplay still shows the Display text, the whole comment is
                    // replaced by the noAddress setting. Otherwise only "$address" is replaced
                    // with Address.
                    Comment = !(LocationDisplay.Text != Display) ? Properties.Settings.Default.noAddress : Comment.Replace("$address", Address);
                }
                if (Comment.Contains("$route"))
                {
                    Comment = !(LocationDisplay.Text != Display) ? Comment.Replace("$route", "") : Comment.Replace("$route", Route);
                }
                // If GetStation returns nothing, the StationNo setting is used. If it returns a
                // name, the StationRe template is filled with it, but only when that template
                // contains "$station". Otherwise Station stays empty and the token is removed.
                // "<br>" is removed from the chosen text in both cases.
                if (Comment.Contains("$station"))
                {
                    string Station = "";
                    string Recieve = GetStation(Class.LiveParameter.Lat, Class.LiveParameter.Lon);
                    if (string.IsNullOrEmpty(Recieve))
                    {
                        Station = Properties.Settings.Default.StationNo.Replace("<br>", "");
                    }
                    else if (Properties.Settings.Default.StationRe.Contains("$station"))
                    {
                        Station = Properties.Settings.Default.StationRe.Replace("$station", Recieve).Replace("<br>", "");
                    }
                    Comment = Comment.Replace("$station", Station);
                }
                if (Comment.Contains("$lat"))
                {
                    Comment = Comment.Replace("$lat", Class.LiveParameter.Lat);
                }
                if (Comment.Contains("$lon"))
                {
                    Comment = Comment.Replace("$lon", Class.LiveParameter.Lon);
                }
                if (Comment.Contains("$high"))
                {
                    Comment = Comment.Replace("$high", GetHigh(Class.LiveParameter.Lat, Class.LiveParameter.Lon));
                }
                if (Comment.Contains("$weather"))
                {
                    Comment = Comment.Replace("$weather", Weather);
                }
                if (Comment.Contains("$celsius"))
                {
                    Comment = Comment.Replace("$celsius", Celsius);
                }
                if (Comment.Contains("$precipitation"))
                {
                    Comment = Comment.Replace("$precipitation", Precipitation);
                }
                if (Comment.Contains("$humidity"))
                {
                    Comment = Comment.Replace("$humidity", Humidity);
                }
                if (Comment.Contains("$wind"))
                {
                    Comment = Comment.Replace("$wind", Wind);
                }
                if (Comment.Contains("$SunRise"))
                {
                    Comment = Comment.Replace("$SunRise", ColorSunrise);
                }
                if (Comment.Contains("$SunSet"))
                {
                    Comment = Comment.Replace("$SunSet", ColorSunset);
                }
                if (Comment.Contains("$MoonRise"))
                {
                    Comment = Comment.Replace("$MoonRise", MoonRise);
                }
                if (Comment.Contains("$MoonSet"))
                {
                    Comment = Comment.Replace("$MoonSet", MoonSet);
                }
                // "$MoonRise" and "$MoonSet" are handled before "$Moon"; in the other order,
                // "$Moon" would consume the start of those tokens.
                if (Comment.Contains("$Moon"))
                {
                    Comment = Comment.Replace("$Moon", Moon);
                }
                if (Comment.Contains("$information"))
                {
                    Comment = Comment.Replace("$information", InformationLD);
                }
                if (Comment.Contains("$FacilityName"))
                {
                    Comment = Comment.Replace("$FacilityName", FacilityName);
                }
                if (Comment.Contains("$FacilityAddress"))
                {
                    Comment = Comment.Replace("$FacilityAddress", FacilityAddress);
                }
                if (Comment.Contains("$FacilityCategory"))
                {
                    Comment = Comment.Replace("$FacilityCategory", FacilityCategory);
                }
                if (Comment.Contains("$FacilityDirection"))
                {
                    Comment = Comment.Replace("$FacilityDirection", FacilityDirection);
                }

                if (Comment.Contains("$velocity"))
                {
                    Comment = Comment.Replace("$velocity", Math.Round(gpsV, 1) + "km/h");
                }
                if (Comment.Contains("$satellite"))
                {
                    Comment = Comment.Replace("$satellite", gpsC.ToString());
                }
                if (Comment.Contains("$speed"))
                {
                    Comment = Comment.Replace("$speed", NewtworkSpeed.Text);
                }
                if (Comment.Contains("$CPU"))
                {
                    Comment = Comment.Replace("$CPU", CPU + "%");
                }
                if (Comment.Contains("$battery"))
                {
                    Comment = Comment.Replace("$battery", BatteryPercent.ToString() + "%");
                }
                if (Comment.Contains("$TimeSplit"))
                {
                    Comment = TimeSplit(Comment);
                }

                // A single now value is used for all date tokens, so every date and time part in
                // one comment comes from the same moment.
                DateTime dtNow = DateTime.Now;
                string year = dtNow.ToString("yyyy");
                // A lone custom format specifier such as "M" must be prefixed with "%", or .NET
                // reads it as a standard format string. The values are not zero-padded, so
                // 09:05:07 gives hour "9", minute "5" and second "7".
                string month2 = dtNow.ToString("%M");
                string day = dtNow.ToString("%d");
                string hour = dtNow.ToString("%H");
                string minute = dtNow.ToString("%m");
                string second = dtNow.ToString("%s");
                string week = dtNow.ToString("dddd");

                // "$datenow" is replaced before "$date", since "$date" is its prefix and would
                // otherwise leave "now" behind.
                if (Comment.Contains("$datenow"))
                {
                    Comment = Comment.Replace("$datenow", year + "年" + month2 + "月" + day + "日 " + hour + "時" + minute + "分" + second + "秒");
                }
                if (Comment.Contains("$date"))
                {
                    Comment = Comment.Replace("$date", year + "年" + month2 + "月" + day + "日");
                }
                if (Comment.Contains("$day"))
                {
                    Comment = Comment.Replace("$day", month2 + "月" + day + "日");
                }
                if (Comment.Contains("$time"))
                {
                    Comment = Comment.Replace("$time", hour + "時" + minute + "分" + second + "秒");
                }
                if (Comment.Contains("$hour"))
                {
                    Comment = Comment.Replace("$hour", hour);
                }
                if (Comment.Contains("$minute"))
                {
                    Comment = Comment.Replace("$minute", minute);
                }
                if (Comment.Contains("$second"))
                {
                    Comment = Comment.Replace("$second", second);
                }
                if (Comment.Contains("$week"))
                {
                    Comment = Comment.Replace("$week", week);
                }
                if (Comment.Contains("$WatchCount"))
                {
                    Comment = Comment.Replace("$WatchCount", Watch_Count.Text);
                }
                if (Comment.Contains("$CommentCount"))
                {
                    Comment = Comment.Replace("$CommentCount", CommentCount.Text);
                }
                if (Comment.Contains("$AdPoints"))
                {
                    Comment = Comment.Replace("$AdPoints", Class.Digit.ThreeDigit(adPoints));
                }
                if (Comment.Contains("$GiftPoints"))
                {
                    Comment = Comment.Replace("$GiftPoints", Class.Digit.ThreeDigit(giftPoints));
                }
                // GetNameNo runs before MVP is read, and only when a comment contains an MVP
                // token. Each rank reads MVP by index (rank 5 is index 4) for Name and No.
                if (Comment.Contains("$MVP"))
                {
                    GetNameNo();

                    int MVP_Count = 0;
                    string MVP_Name = Properties.Settings.Default.NoName;

                    if (Comment.Contains("$MVP5"))
                    {
                        if (MVP.Count > 4)
                        {
                            MVP_Name = MVP[4].Name;
                            MVP_Count = MVP[4].No;
                        }
                        // The "_Count" form is replaced before the plain rank token; otherwise
                        // "$MVP5_Count" would become the name followed by "_Count".
                        Comment = Comment.Replace("$MVP5_Count", MVP_Count.ToString()).Replace("$MVP5", MVP_Name);
                    }
                    if (Comment.Contains("$MVP4"))
                    {
                        if (MVP.Count > 3)
                        {
                            MVP_Name = MVP[3].Name;
                            MVP_Count = MVP[3].No;
                        }
                        Comment = Comment.Replace("$MVP4_Count", MVP_Count.ToString()).Replace("$MVP4", MVP_Name);
                    }
                    if (Comment.Contains("$MVP3"))
                    {
                        if (MVP.Count > 2)
                        {
                            MVP_Name = MVP[2].Name;
                            MVP_Count = MVP[2].No;
                        }
                        Comment = Comment.Replace("$MVP3_Count", MVP_Count.ToString()).Replace("$MVP3", MVP_Name);
                    }
                    if (Comment.Contains("$MVP2"))
                    {
                        if (MVP.Count > 1)
                        {
                            MVP_Name = MVP[1].Name;
                            MVP_Count = MVP[1].No;
                        }
                        Comment = Comment.Replace("$MVP2_Count", MVP_Count.ToString()).Replace("$MVP2", MVP_Name);
                    }
                    if (Comment.Contains("$MVP1"))
                    {
                        if (MVP.Count > 0)
                        {
                            MVP_Name = MVP[0].Name;
                            MVP_Count = MVP[0].No;
                        }
                        Comment = Comment.Replace("$MVP1_Count", MVP_Count.ToString()).Replace("$MVP1", MVP_Name);

                    }
                    // The plain "$MVP" is handled after the numbered ranks so it does not consume
                    // the start of "$MVP1" and the others. It uses index 0, like rank 1.
                    if (Comment.Contains("$MVP"))
                    {
                        if (MVP.Count > 0)
                        {
                            MVP_Name = MVP[0].Name;
                            MVP_Count = MVP[0].No;
                        }
                        Comment = Comment.Replace("$MVP_Count", MVP_Count.ToString()).Replace("$MVP", MVP_Name);
                    }
                }
                if (Comment.Contains("$destination"))
                {
                    // The destination text is used only when DestinationCheck is on and the list
                    // box text is not empty; otherwise the fixed unknown text is used.
                    if (Properties.Settings.Default.DestinationCheck && !string.IsNullOrEmpty(DestinationListBox.Text))
                    {
                        Comment = Comment.Replace("$destination", DestinationListBox.Text);
                    }
                    else
                    {
                        Comment = Comment.Replace("$destination", "不明");
                    }
                }
                if (Comment.Contains("$remarks"))
                {
                    if (Properties.Settings.Default.DestinationCheck && !string.IsNullOrEmpty(DesRemarks.Text))
                    {
                        Comment = Comment.Replace("$remarks", DesRemarks.Text);
                    }
                    else
                    {
                        Comment = Comment.Replace("$remarks", "");
                    }
                }
                if (Comment.Contains("$distance"))
                {
                    // Distance.Text is parsed after its commas are removed, so "12,345" becomes
                    // 12345. If it does not parse, or DestinationCheck is off, the token is
                    // removed.
                    if (Properties.Settings.Default.DestinationCheck && int.TryParse(Distance.Text.Replace(",", ""), out int Dis))
                    {
                        string Distance = "不明";

                        try
                        {
                            if (Dis >= 1000)
                            {
                                // Distance in metres is turned into kilometres with one decimal,
                                // truncated. For example, 12345 → 123.45 → 123 → 12.3 → "12.3km",
                                // and the integer part is grouped by ThreeDigit. A whole number
                                // such as 12000 gives "12.0km".
                                decimal i2 = Dis;
                                i2 /= 100;
                                i2 = Math.Floor(i2);
                                i2 /= 10;
                                var km = i2.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture).Split('.');
                                Distance = Class.Digit.ThreeDigit(int.Parse(km[0])) + "." + km[1] + "km";
                            }
                            else
                            {
                                Distance = Dis + "m";
                            }
                        }
                        catch { }

                        // The bracketed text, made of the DistanceBetweenPlaces result and the
                        // formatted distance, is used only when neither destination coordinate
                        // text is "0".
                        if (DesLat.Text != "0" && DesLon.Text != "0")
                        {
                            Comment = Comment.Replace("$distance", "（" + DistanceBetweenPlaces(Class.LiveParameter.Lat, Class.LiveParameter.Lon, DesLat.Text, DesLon.Text) + " " + Distance + "）");
                        }
                        else
                        {
                            Comment = Comment.Replace("$distance", "");
                        }
                    }
                    else
                    {
                        Comment = Comment.Replace("$distance", "");
                    }
                }

                if (Comment.Contains("$today"))
                {
                    Comment = Comment.Replace("$today", Today());
                }
                if (Comment.Contains("$title"))
                {
                    // The jukebox labels still show their default caption when nothing is loaded;
                    // in that case the token becomes empty.
                    if (JukeboxTitle.Text != "Song Title")
                    {
                        Comment = Comment.Replace("$title", JukeboxTitle.Text);
                    }
                    else
                    {
                        Comment = Comment.Replace("$title", "");
                    }
                }
                if (Comment.Contains("$artist"))
                {
                    if (JukeboxArtist.Text != "Artist Name")
                    {
                        Comment = Comment.Replace("$artist", JukeboxArtist.Text);
                    }
                    else
                    {
                        Comment = Comment.Replace("$artist", "");
                    }
                }
                if (Comment.Contains("$album"))
                {
                    if (Album != "Album Title")
                    {
                        Comment = Comment.Replace("$album", Album);
                    }
                    else
                    {
                        Comment = Comment.Replace("$album", "");
                    }
                }
                if (Comment.Contains("$queue"))
                {
                    if (NextMusicTitle != "Next Song Title")
                    {
                        Comment = Comment.Replace("$queue", NextMusicTitle);
                    }
                    else
                    {
                        Comment = Comment.Replace("$queue", "再生キューはありません。");
                    }
                }
                if (Comment.Contains("$volume"))
                {
                    // Volume is scaled by 100 and truncated, so 0.456 gives "45".
                    Comment = Comment.Replace("$volume", ((int)(Volume * 100)).ToString());
                }
                if (Comment.Contains("$MusicTotalTime"))
                {
                    Comment = Comment.Replace("$MusicTotalTime", MusicTotalTime);
                }
                if (Comment.Contains("$MusicRemainTime"))
                {
                    Comment = Comment.Replace("$MusicRemainTime", lhms);
                }
                if (Comment.Contains("$request"))
                {
                    Comment = Comment.Replace("$request", lhms);
                }
                if (Comment.Contains("$QueueCount"))
                {
                    // The queue count is shown only when the queue is not empty and its first
                    // entry is not NextNum; otherwise "0" is used.
                    Comment = Queue.Count > 0 && Queue[0] != NextNum ? Comment.Replace("$QueueCount", Queue.Count.ToString()) : Comment.Replace("$QueueCount", "0");
                }
                if (Comment.Contains("$music"))
                {
                    // The pattern takes the digits after the first "music" it finds. For "$music3"
                    // the number is 3, and SelectMusicNum is called only if 3 is at most
                    // FileList.Count. The token is removed either way.
                    System.Text.RegularExpressions.Regex Match_Next_Play = new System.Text.RegularExpressions.Regex(@"(music[0-9]+)");
                    if (Match_Next_Play.IsMatch(Comment))
                    {
                        string Next_Number = Match_Next_Play.Matches(Comment)[0].Value.Replace("music", "");
                        if (int.TryParse(Next_Number, out int F))
                        {
                            if (F <= FileList.Count)
                            {
                                SelectMusicNum(F, "プレイリスト" + F + "番");
                            }
                        }
                        Comment = Comment.Replace("$music" + Next_Number, "");
                    }
                }
                if (Comment.Contains("$MusicPlay"))
                {
                    // Same approach for "$MusicPlay": "$MusicPlay2" starts MusicPlay(2) when 2 is
                    // at most FileList.Count, and the token is removed from the text.
                    System.Text.RegularExpressions.Regex Match_Next_Play = new System.Text.RegularExpressions.Regex(@"(MusicPlay[0-9]+)");
                    if (Match_Next_Play.IsMatch(Comment))
                    {
                        string SelectSong = Match_Next_Play.Matches(Comment)[0].Value.Replace("MusicPlay", "");
                        if (int.TryParse(SelectSong, out int S))
                        {
                            if (S <= FileList.Count)
                            {
                                MusicPlay(S);
                            }
                        }
                        Comment = Comment.Replace("$MusicPlay" + SelectSong, "");
                    }
                }

                if (Comment.Contains("$News"))
                {
                    Comment = Comment.Replace("$News", GetNews());
                }
                if (Comment.Contains("$Since"))
                {
                    // Whole days since a fixed date set in the code, with digits grouped by
                    // ThreeDigit.
                    Comment = Comment.Replace("$Since", Class.Digit.ThreeDigit((int)DateTime.Now.Subtract(new DateTime(2014, 7, 7)).TotalDays));
                }
                if (Comment.Contains("$wiki("))
                {
                    // The keyword runs from "$wiki(" to the end of the comment and includes the
                    // closing parenthesis, which is cut off before the lookup. "abc $wiki(Tokyo)"
                    // leaves "abc " and looks up "Tokyo". The lookup runs on the thread pool.
                    string keyword = System.Text.RegularExpressions.Regex.Match(Comment, @"\$wiki\((.+$)").Groups[1].Value;
                    Comment = Comment.Replace("$wiki(" + keyword, "");
                    if (!string.IsNullOrEmpty(keyword))
                    {
                        System.Threading.Tasks.Task.Run(() =>
                        {
                            Wiki(keyword.Remove(keyword.Length - 1));
                        });
                    }
                }

                // AutoResponseAnswer runs last, on the fully expanded text, unless NonConvert is
                // set. The finally block resets NonConvert, so the flag affects only one call.
                if (!NonConvert)
                {
                    Comment = AutoResponseAnswer(Comment);
                }
                #endregion
            }
            catch
            {
                // Any exception discards all replacements made so far, and the comment is returned
                // exactly as it came in.
                Comment = Temp;
            }
            finally { NonConvert = false; }

            return Comment;
        }

        #region[自コメ送信]
        /// <summary>
        /// Only adds the text to SendMessagePost; posting happens on the background loop below, so
        /// callers never wait for the network.
        /// </summary>
        public void SendOwnerComment(string iComment)
        {
            SendMessagePost.Add(iComment);
        }

        /// <summary>
        /// Background worker that drains SendMessagePost, posting at most one entry every 1200 ms
        /// in the order they were queued. Exceptions are swallowed so the loop keeps running, and
        /// the entry that failed is dropped.
        /// </summary>
        private void SendMessageTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (SendMessagePost.Count > 0)
                    {
                        // The head entry is removed before posting, so it is not retried if
                        // posting fails.
                        string LastMessage = SendMessagePost[0].ToString();
                        SendMessagePost.RemoveAt(0);

                        // PermanentFlag and ClsFlag are shared fields, reset for each entry so
                        // flags from an earlier message are not carried over.
                        PermanentFlag = false;
                        ClsFlag = false;
                        // A "/perm " prefix sets the permanent flag and is removed from the text;
                        // "/cls" or "/clear" sets the clear flag instead, and only one of the two
                        // flags can be set.
                        if (LastMessage.StartsWith("/perm "))
                        {
                            PermanentFlag = true;
                            LastMessage = LastMessage.Replace("/perm ", "");
                        }
                        else if (LastMessage.StartsWith("/cls") || LastMessage.StartsWith("/clear"))
                        {
                            ClsFlag = true;
                            LastMessage = LastMessage.Replace("/cls", "").Replace("/clear", "");
                        }

                        // When the remaining text still starts with "/", each "/" in it becomes
                        // "#". For example, "/info x/y" is sent as "#info x#y".
                        if (LastMessage.StartsWith("/"))
                        {
                            LastMessage = LastMessage.Replace("/", "#");
                        }

                        // A new PostComment is created for each entry and disposed after TaskPost.
                        // The live ID is read from settings each time, so a changed ID takes
                        // effect on the next entry.
                        using (Class.PostComment pc = new Class.PostComment())
                        {
                            pc.TaskPost(LastMessage, Class.Database.LoadSettings("LiveID"), PermanentFlag, ClsFlag);
                        }
                    }
                }
                catch { }

                System.Threading.Thread.Sleep(1200);
            }
        }

        /// <summary>
        /// Sends a comment through the WebSocket as a JSON postComment message instead of the owner
        /// queue. Any failure is swallowed and the message is lost.
        /// </summary>
        public void PostGeneralMessage(string message)
        {
            try
            {
                string isAnonymous = ",\"isAnonymous\":false";

                // Anonymous posting is switched on when PostGeneral184 contains "184"; otherwise
                // it stays false.
                if (PostGeneral184.Contains("184"))
                {
                    isAnonymous = ",\"isAnonymous\":true";
                }

                TimeSpan ElapsedTimeTemp = DateTime.Now - StartTime;
                // vpos is the elapsed time since StartTime in hundredths of a second plus 100,
                // truncated. For example, 65.432 s gives 6543 + 100 = 6643.
                uint vpos = (uint)(ElapsedTimeTemp.TotalSeconds * 100) + 100;
                // The text and the colour are escaped with JavaScriptStringEncode, so quotes and
                // backslashes in them cannot break the hand-built JSON.
                string PostMessageText = "{\"type\":\"postComment\",\"data\":{\"text\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(message) + "\",\"vpos\":" + vpos + isAnonymous + ",\"color\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(PostGeneralColor) + "\"}}";

                WsSystemSend(PostMessageText);
            }
            catch { }
        }
        #endregion

        #region[コメント取得]
        /// <summary>
        /// Turns one received chat into display values (role label, hh:mm:ss time and icon path),
        /// removes markup and passes the result to SetDataGrid. Every exception is swallowed, so a
        /// bad comment is not shown.
        /// </summary>
        private void CommentView(int ChatNo, string ChatUserID, string ChatName, string ChatMessage, bool ChatIsCaster, string ChatScore, string Vpos, bool ChatIsPermium, bool ChatIsBSP, bool ChatIsOperator)
        {
            try
            {
                // With NotCommand184 on, any comment is skipped while ChatAnonymity is set.
                if (Properties.Settings.Default.NotCommand184 && ChatAnonymity)
                {
                    return;
                }

                // The checks overwrite each other in order, so the later ones take precedence: BSP
                // beats operator, operator beats caster, and caster beats premium. Plain users get
                // an empty label.
                string UserLevel = "";
                if (ChatIsPermium)
                {
                    UserLevel = "P";
                }
                if (ChatIsCaster)
                {
                    UserLevel = "主";
                }
                if (ChatIsOperator || ChatUserID == "394")
                {
                    UserLevel = "運";
                    ChatIsCaster = false;
                }
                if (ChatIsBSP)
                {
                    UserLevel = "BSP";
                }

                string getTime = "";
                // Vpos counts hundredths of a second, and one hundredth is 100000 ticks of 100 ns.
                // For example, "6000" gives 60 s, shown as "00:01:00". The hh field holds hours
                // within a day, so whole days are not shown. A Vpos that does not parse leaves the
                // time empty.
                if (long.TryParse(Vpos, out long V))
                {
                    TimeSpan ts = new TimeSpan(V * 100000);
                    getTime = ts.ToString(@"hh\:mm\:ss");
                }

                // Only numeric user IDs get an icon path built from the ImagePath setting; any
                // other ID gets the literal text "null".
                string getIcon = "null";
                if (int.TryParse(ChatUserID, out _))
                {
                    getIcon = Properties.Settings.Default.ImagePath + ChatUserID;
                }

                ChatMessage = ChatMessage.Replace("<br>", "\n");
                ChatMessage = ChatMessage.Replace("<br />", "\n");

                // Markup is removed the same way as in PostMessage; line break tags were already
                // turned into newlines above, so they are kept.
                System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("<.*?>", System.Text.RegularExpressions.RegexOptions.Singleline);
                ChatMessage = regex.Replace(ChatMessage, "");

                // Messages starting with this literal are not added to the view.
                if (!ChatMessage.StartsWith("/hb ifseetno"))
                {
                    SetDataGrid(ChatNo.ToString(), ChatUserID, ChatName, ChatMessage, UserLevel, getTime, getIcon, ChatScore, Vpos);
                }
            }
            catch { }
        }

        //コメントを取得
        private void SetDataGrid(string ChatNum, string ChatUserID, string ChatName, string ChatMessage, string Command, string PostTime, string UserImage, string ChatScore, string Vpos)
        {
            // Same prefix stripping as in SendFCG. Here the quote removal applies to the operator
            // label "運", not to the owner.
            if (Properties.Settings.Default.CommandReplace)
            {
                foreach (string strSub in CommandReplace)
                {
                    if (ChatMessage.StartsWith(strSub))
                    {
                        ChatMessage = ChatMessage.Replace(strSub + " ", "");
                    }
                }

                if (Command == "運" && ChatMessage.StartsWith("\"") && ChatMessage.EndsWith("\""))
                {
                    ChatMessage = ChatMessage.Remove(ChatMessage.Length - 1, 1).Remove(0, 1);
                }
            }

            // Comments are only buffered in _ViewList; they reach the grids when CommentViewStart
            // runs.
            _ViewList.Add(new ViewList
            {
                Num = ChatNum,
                ID = ChatUserID,
                Name = ChatName,
                Message = ChatMessage,
                Command = Command,
                PostTime = PostTime,
                UserImage = UserImage,
                NGScore = ChatScore,
                Vpos = Vpos
            });

            // A "/disconnect" from an operator or owner marks the connection as closed.
            if (ChatMessage == "/disconnect")
            {
                if (Command == "運" || Command == "主")
                {
                    Connected = false;
                }
            }

            // While Scrolling is on, the same disconnect also flushes the buffer to the views
            // right away, calls StartView and clears AlertConnect.
            if (Scrolling && ChatMessage == "/disconnect")
            {
                if (Command == "運" || Command == "主")
                {
                    CommentViewStart();
                    StartView();
                    AlertConnect = false;
                }
            }
        }
        #endregion

        #region[コメビュ開始]
        /// <summary>
        /// Moves the buffered comments into the views and refreshes them. The buffer must be copied
        /// before it is cleared, or the pending comments would be lost.
        /// </summary>
        public void CommentViewStart()
        {
            ViewComment();
            _ViewList.Clear();

            CommentViewerScrolling();
            // The secondary viewer is optional; the null-conditional call skips it when none is
            // open.
            _CommentViewer?.CommentViewerScrolling();

            try
            {
                // EndControlUpdate is called on dataGridView2 only while Info_Label shows this
                // exact text.
                if (Info_Label.Text == "来場者一覧")
                {
                    EndControlUpdate(dataGridView2);
                }
                dataGridView2.Refresh();

                if (_CommentViewer != null)
                {
                    _CommentViewer.StartComeListView();
                    _CommentViewer.dataGridView1.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies each buffered comment into Table1 and forwards it to the secondary viewer. Only
        /// the table insert is marshalled through Invoke; CatchMessage is called from the current
        /// thread.
        /// </summary>
        private void ViewComment()
        {
            //メイン画面のコメント取得
            foreach (ViewList X in _ViewList)
            {
                // Invoke runs the row insert on the UI thread and waits for it to finish, because
                // the bound table must not be changed from a background thread. Each failed row is
                // skipped without stopping the rest.
                this.Invoke((Action)(() =>
                {
                    try
                    {
                        DataRow row = dataSet1.Tables["Table1"].NewRow();
                        row["Num"] = X.Num;
                        row["ID"] = X.ID;
                        row["Name"] = X.Name;
                        row["Message"] = X.Message;
                        row["Command"] = X.Command;
                        row["PostTime"] = X.PostTime;
                        row["UserImage"] = X.UserImage;
                        row["NGScore"] = X.NGScore;
                        row["Vpos"] = X.Vpos;

                        // With CommentViewerSort on, new rows are added at the bottom; otherwise
                        // they go to index 0, so the newest comment appears at the top.
                        if (Properties.Settings.Default.CommentViewerSort)
                        {
                            dataSet1.Tables["Table1"].Rows.Add(row);
                        }
                        else
                        {
                            dataSet1.Tables["Table1"].Rows.InsertAt(row, 0);
                        }
                    }
                    catch { }
                }));

                //コメントビューワーに送る
                _CommentViewer?.CatchMessage(X);
            }
        }
        #endregion

        #region[DataGridViewエラー回避]
        /// <summary>
        /// Cancels the data error. Because a handler is attached, the grid does not show its
        /// default error dialog for values it cannot display.
        /// </summary>
        private void DataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Same handling for the second grid, so a bad cell value does not interrupt the user.
        /// </summary>
        private void DataGridView2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion
    }
}
