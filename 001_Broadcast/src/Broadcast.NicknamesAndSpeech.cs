/*
 * Handles the live-stream form's per-viewer data and spoken output. Background worker loops poll
 * shared lists for nickname lookups, icon downloads and history comments, and hand every grid,
 * data-table and window change to the UI thread through Invoke. Chat text is routed in one of two
 * ways: JukeboxReq turns keyword messages into playback, queue and volume actions, and Talk strips
 * commands and sound-effect words before Bouyomi. Bouyomi rewrites the text with the replacement
 * tables, filters it through NGCheckEx and sends it to a speech engine or the TalkText queue.
 * Talk, Bouyomi and NGCheckEx read the current comment's sender from form fields (ChatUserID,
 * ChatName, ChatIsCaster and others), so those fields must be set before the calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Device.Location;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Broadcast.Class;
using Microsoft.VisualBasic;
using SuperSocket.ClientEngine;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Cd;
using Un4seen.Bass.AddOn.Fx;
using Un4seen.Bass.AddOn.Midi;
using Un4seen.Bass.AddOn.Mix;
using Un4seen.Bass.AddOn.Tags;
using WebSocket4Net;
using WindowsInput;

namespace Broadcast {
    public partial class Broadcast : Form {

		private void AndroidConnect()
		{
			// Only runs when the Android viewer option is set. It sends a full-width blank spacer
			// line, a connect notice carrying the saved live ID, and a status line built from the
			// comment and visitor counters shown on the form.
			if (ConnectAndroidCommentViewer)
			{
				string text = hour + ":" + minute + ":" + second;
				SendMessages("", "\u3000", "\u3000", 0, false, text);
				SendMessages("", "配信たん2", "放送に接続しました。\n" + Database.LoadSettings("LiveID"), 0, false, text);
				// The status line passes "0" where the other two lines pass the clock text.
				SendMessages("", "ステータス", "コメント数 " + CommentCount.Text + " 個 / 来場者数 " + Watch_Count.Text + " 名", 0, false, "0");
			}
		}

		private void NicknameTimer_DoWork(object sender, DoWorkEventArgs e)
		{
			// Endless worker loop. Each pass does work only while the network is connected,
			// lookups are pending and _ViewList is empty, then pauses 20 ms.
			while (true)
			{
				try
				{
					if (LiveParameter.ConnectNetwork && GetUserNameList.Count > 0 && _ViewList.Count == 0)
					{
						// Copies the pending requests and clears the shared dictionary, so new
						// requests can queue up while the slow lookups below run over the copy.
						GetUserNameListBack = new Dictionary<string, string[]>(GetUserNameList);
						GetUserNameList.Clear();
						foreach (KeyValuePair<string, string[]> item in GetUserNameListBack)
						{
							string key = item.Key;
							// Keys that do not parse as an int are skipped, including numeric IDs
							// too large for int.
							if (!int.TryParse(key, out var _))
							{
								continue;
							}
							string userName = GetUserName(key, true);
							// The user row is deleted and re-added with the fetched name; Value[1]
							// is passed as the third argument to both calls.
							Database.User_Delete(key, item.Value[1]);
							Database.User_Add(key, userName, "", item.Value[1]);
							Invoke(new Action(delegate {
								NameView(key, userName);
								ComeListReload(key, userName);
							}));
							// An auto-reply is posted only if a name was found, the stream has
							// started, the setting is on, the request was flagged "true" in
							// Value[0] and the user is not the stream owner.
							if (!string.IsNullOrEmpty(userName) && LiveParameter.StartLive && Properties.Settings.Default.UserNameRe && item.Value[0] == "true" && LiveParameter.OwnerID != key)
							{
								string text = Properties.Settings.Default.UserNameReA1;
								if (text.Contains("$UserName") || text.Contains("$ChatName"))
								{
									text = text.Replace("$UserName", userName).Replace("$ChatName", userName);
								}
								if (text.Contains("$record"))
								{
									// Both $record and <br> are removed only when $record is
									// present.
									text = text.Replace("$record", "").Replace("<br>", "");
								}
								PostMessage(text);
							}
							// The 100 ms pause spaces out the per-user API calls.
							Thread.Sleep(100);
						}
						GetUserNameListBack.Clear();
					}
				}
				catch
				{
				}
				Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Returns an empty string when no nickname is found or the request throws. When Flag is
		/// set, a success message is shown in the status area.
		/// </summary>
		public string GetUserName(string UserID, bool Flag)
		{
			string result = "";
			using (OAuth oAuth = new OAuth())
			{
				try
				{
					// Spaces are stripped from the whole response before the regex runs, so the
					// pattern needs no whitespace handling and a returned nickname contains no
					// spaces.
					result = Regex.Match(oAuth.GetNicoPage(string.Format(_URL.OAuthAPI + _URL.GetName, UserID), 10).Replace(" ", ""), "\"nickname\":\"(.*?)\"").Groups[1].Value;
					if (!string.IsNullOrEmpty(result) & Flag)
					{
						ChangeState(result + "さん登録完了");
					}
					if (string.IsNullOrEmpty(result))
					{
						ChangeState("コテハンを取得出来ませんでした。");
						result = "";
					}
					return result;
				}
				catch
				{
					return result;
				}
			}
		}

		public void SetNickname(string ChatName, string ChatUserID)
		{
			// The whole update runs on the UI thread. ViewRefresh sits in finally, so the grids
			// repaint even when the database update or a window update throws.
			Invoke(new Action(delegate {
				try
				{
					Database.User_Update(ChatUserID, ChatName, default_community);
					SetNameView(ChatUserID, ChatName);
					ComeListReload(ChatUserID, ChatName);
					_CommentViewer?.SetNickname(ChatUserID, ChatName, true);
					if (_User != null)
					{
						_User.UserName.Text = ChatName;
					}
				}
				catch
				{
				}
				finally
				{
					ViewRefresh();
				}
			}));
		}

		/// <summary>
		/// Updates the in-memory view list, the main grid and the comment viewer, then repaints.
		/// NicknameTimer_DoWork calls this only while _ViewList is empty, so in that path the loop
		/// changes nothing.
		/// </summary>
		private void NameView(string ChatUserID, string ChatName)
		{
			foreach (ViewList item in _ViewList)
			{
				if (item.ID == ChatUserID)
				{
					item.Name = ChatName;
				}
			}
			SetNameView(ChatUserID, ChatName);
			_CommentViewer?.SetNickname(ChatUserID, ChatName, true);
			ViewRefresh();
		}

		private void SetNameView(string ChatUserID, string ChatName)
		{
			foreach (DataGridViewRow row in dataGridView1.Rows)
			{
				// Column 5 of dataGridView1 holds the user ID and column 3 holds the displayed
				// name.
				if (row.Cells[5].Value.ToString() == ChatUserID)
				{
					row.Cells[3].Value = ChatName;
				}
			}
		}

		/// <summary>
		/// Renames every matching row in the main history table and, if open, in the comment
		/// viewer's table. Matching uses the string form of the ID column.
		/// </summary>
		private void ComeListReload(string ChatUserID, string ChatName)
		{
			foreach (DataRow row in dataSet2.Tables["Table1"].Rows)
			{
				if (row["ID"].ToString() == ChatUserID)
				{
					row["名前"] = ChatName;
				}
			}
			if (_CommentViewer != null)
			{
				foreach (DataRow row2 in _CommentViewer.dataSet1.Tables["Table1"].Rows)
				{
					if (row2["ID"].ToString() == ChatUserID)
					{
						row2["名前"] = ChatName;
					}
				}
			}
		}

		private void ImageTimer_DoWork(object sender, DoWorkEventArgs e)
		{
			while (true)
			{
				try
				{
					if (LiveParameter.ConnectNetwork && GetPersonalImage.Count > 0)
					{
						string text = GetPersonalImage[0].ToString();
						GetPersonalImage.RemoveAt(0);
						GetUserImage(text, true);
					}
				}
				catch
				{
				}
				Thread.Sleep(100);
			}
		}

		/// <summary>
		/// With NonCheck true, the icon is fetched only when no cached file exists. With NonCheck
		/// false, any existing file is deleted first so a fresh copy is downloaded. Non-numeric IDs
		/// are ignored in both cases.
		/// </summary>
		public void GetUserImage(string UserID, bool NonCheck)
		{
			try
			{
				if (int.TryParse(UserID, out var _) && ((NonCheck && !File.Exists(Properties.Settings.Default.ImagePath + UserID + ".jpg")) || !NonCheck))
				{
					try
					{
						if (!NonCheck && File.Exists(Properties.Settings.Default.ImagePath + UserID + ".jpg"))
						{
							File.Delete(Properties.Settings.Default.ImagePath + UserID + ".jpg");
						}
					}
					catch
					{
					}
					if (int.TryParse(UserID, out var time))
					{
						// The URL is built from the ID divided by 10000 and the full ID; for
						// example, ID 12345678 gives 1234 and 12345678.
						string iconURL = string.Format(_URL.UserIcon, time / 10000, UserID);
						DownloadImageFile(iconURL, Properties.Settings.Default.ImagePath + UserID + ".jpg");
						// DownloadImageFile is async void and returns at its first await, so this
						// refresh runs before the file has been written.
						ViewRefresh();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Streams the image to outfile with the session and version headers. Every failure is
		/// swallowed inside the method because an async void method cannot report errors to its
		/// caller.
		/// </summary>
		public async void DownloadImageFile(string ImageURL, string outfile)
		{
			using HttpClient client = new HttpClient
			{
				Timeout = TimeSpan.FromSeconds(10.0)
			};
			try
			{
				client.DefaultRequestHeaders.Add("X-niconico-session", LiveParameter.Session);
				client.DefaultRequestHeaders.Add("User-Agent", LiveParameter.Version);
				// ResponseHeadersRead returns as soon as the headers arrive, so the body is copied
				// straight from the network stream instead of being buffered in memory first.
				HttpResponseMessage message = await client.GetAsync(ImageURL, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(continueOnCapturedContext: false);
				if (message.StatusCode == HttpStatusCode.OK)
				{
					using (FileStream fileStream = File.Create(outfile))
					{
						using Stream httpStream = await message.Content.ReadAsStreamAsync().ConfigureAwait(continueOnCapturedContext: false);
						try
						{
							await httpStream.CopyToAsync(fileStream);
							await fileStream.FlushAsync();
						}
						catch
						{
						}
					}
				}
				// This UI step runs even when the status was not OK. If no file exists then, the
				// Bitmap constructor throws and the outer catch absorbs it.
				Invoke(new Action(delegate {
					if (_User != null)
					{
						_User.pictureBox1.BackgroundImage = new Bitmap(outfile);
						_User.pictureBox1.Refresh();
					}
				}));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Invoke runs the delegate synchronously, both from worker threads and from the UI thread,
		/// and the catch keeps repaint errors from reaching the callers.
		/// </summary>
		public void ViewRefresh()
		{
			Invoke(new Action(delegate {
				try
				{
					dataGridView1.Refresh();
					_CommentViewer?.dataGridView2.Refresh();
				}
				catch
				{
				}
			}));
		}

		private void HistoryCommentTimer_DoWork(object sender, DoWorkEventArgs e)
		{
			// Polls every 2 ms and handles the head of HistoryCommentList on the UI thread. Invoke
			// is synchronous, so the item is removed only after it has been handled.
			while (true)
			{
				try
				{
					if (HistoryCommentList.Count != 0)
					{
						Invoke(new Action(delegate {
							try
							{
								// Entry layout: [0] name, [1] user ID, [2] time text. A user ID of
								// "0" is passed to the comment viewer but kept out of the history
								// table.
								string[] array = HistoryCommentList[0];
								_CommentViewer?.ComeList(array);
								if (array[1] != "0")
								{
									string value = "";
									// The last-seen value is filled only when a time is present
									// and the stream has started. If parsing fails,
									// DateTime.MinValue is formatted.
									if (!string.IsNullOrEmpty(array[2]) && LiveParameter.StartLive)
									{
										DateTime result5;
										DateTime.TryParse(array[2], out result5);
										value = result5.ToString("yyyy/MM/dd HH:mm:ss");
									}
									bool flag = false;
									foreach (DataRow row in dataSet2.Tables["Table1"].Rows)
									{
										// An existing user's row gets the latest name and its
										// Count goes up by one. A non-numeric Count parses as 0,
										// so it becomes 1.
										if (row["ID"].ToString() == array[1])
										{
											flag = true;
											row["名前"] = array[0];
											int.TryParse(row["Count"].ToString(), out var result);
											row["Count"] = result + 1;
											break;
										}
									}
									if (!flag)
									{
										DataRow dataRow = dataSet2.Tables["Table1"].NewRow();
										dataRow["名前"] = array[0];
										dataRow["前回記録"] = value;
										dataRow["ID"] = array[1];
										dataRow["Count"] = 1;
										// New users are inserted at row 0, and the grid then
										// scrolls to the top so the newest entry is visible.
										dataSet2.Tables["Table1"].Rows.InsertAt(dataRow, 0);
									}
									dataGridView2.FirstDisplayedScrollingRowIndex = 0;
									dataGridView2.ClearSelection();
								}
							}
							catch
							{
							}
						}));
						HistoryCommentList.RemoveAt(0);
					}
				}
				catch
				{
				}
				Thread.Sleep(2);
			}
		}

		public void JukeboxReq(string ChatMessage, bool ChatAnonymity, bool ChatIsCaster, bool Post, string ChatUserID)
		{
			// Everything runs on the UI thread. The method ends at once if the jukebox or request
			// option is off, or if the comment came from the "Quote" or "Emotion" pseudo-users.
			Invoke(new Action(delegate {
				try
				{
					if (!Properties.Settings.Default.JukeboxCheck || !(ChatUserID != "Quote") || !(ChatUserID != "Emotion") || !Request.Checked)
					{
						return;
					}
					Check184Flag = false;
					// Check184Flag blocks commands only for anonymous comments from non-casters,
					// and only when the anonymous-block setting is on. Blocked commands end in
					// Check184 instead.
					if (!ChatIsCaster && Properties.Settings.Default.Jukebox184x && ChatAnonymity)
					{
						Check184Flag = true;
					}
					// Comment and keywords are all widened and lowercased, so half/full-width and
					// case differences do not stop a StartsWith match. The previous/next/stop
					// keywords are checked before the request keyword.
					string text = Strings.StrConv(ChatMessage, VbStrConv.Wide).ToLower();
					string text2 = Strings.StrConv(Properties.Settings.Default.JukeboxRequest, VbStrConv.Wide).ToLower();
					string text3 = Strings.StrConv(Properties.Settings.Default.JukeboxRequestPre, VbStrConv.Wide).ToLower();
					string text4 = Strings.StrConv(Properties.Settings.Default.JukeboxRequestNext, VbStrConv.Wide).ToLower();
					string text5 = Strings.StrConv(Properties.Settings.Default.JukeboxRequestStop, VbStrConv.Wide).ToLower();
					// The volume keyword is widened like the other keywords and is matched
					// with StartsWith.
					string text6 = Strings.StrConv(Properties.Settings.Default.JukeboxRequestVolume, VbStrConv.Wide).ToLower();
					if (text.StartsWith(text3))
					{
						if (!Check184Flag)
						{
							MusicPrevious();
						}
						else
						{
							Check184();
						}
						return;
					}
					else if (text.StartsWith(text4))
					{
						if (!Check184Flag)
						{
							MusicNext();
						}
						else
						{
							Check184();
						}
						return;
					}
					else if (text.StartsWith(text5))
					{
						if (!Check184Flag)
						{
							MusicStop();
							if (Properties.Settings.Default.JukeboxStopCheck)
							{
								PostMessage(Properties.Settings.Default.JukeboxStopRe);
							}
						}
						else
						{
							Check184();
						}
						return;
					}
					else if (text.StartsWith(text2))
					{
						try
						{
							if (Check184Flag)
							{
								Check184();
								return;
							}
							// While CountDown is at or below the wait setting, the request is
							// refused and the remaining amount is posted. For example, a wait of
							// 60 and CountDown 45 give "15".
							if (Post && Properties.Settings.Default.JukeboxRequestWaitNo && (decimal)CountDown <= Properties.Settings.Default.JukeboxRequestWait)
							{
								int num = (int)Properties.Settings.Default.JukeboxRequestWait;
								string text7 = Properties.Settings.Default.JukeboxRequestWaitNoRe;
								if (text7.Contains("$request"))
								{
									text7 = text7.Replace("$request", num - CountDown + "");
								}
								NonConvert = true;
								PostMessage(text7);
							}
							else
							{
								string text8 = text.Remove(0, text2.Length);
								// Half- and full-width spaces both become '&'. With several terms,
								// a track must contain every term, and tracks already in Queue are
								// excluded.
								text8 = text8.Replace(" ", "&").Replace("\u3000", "&");
								List<int> list = new List<int>();
								int result;
								string text10;
								if (text8.Contains("&"))
								{
									string[] array = text8.Split('&');
									for (int i = 0; i < SearchMusicList.Count; i++)
									{
										if (array.All(Strings.StrConv(SearchMusicList[i], VbStrConv.Wide).ToLower().Contains) && Queue.IndexOf(i) < 0)
										{
											list.Add(i);
										}
									}
								}
								else
								{
									for (int j = 0; j < SearchMusicList.Count; j++)
									{
										if (Strings.StrConv(SearchMusicList[j], VbStrConv.Wide).ToLower().Contains(text8) && Queue.IndexOf(j) < 0)
										{
											list.Add(j);
										}
									}
								}
								result = -1;
								if (list.Count > 0)
								{
									// One match is picked at random, so repeating the same search
									// can give different tracks.
									int index = RandomManager.Next(list.Count);
									int.TryParse(list[index].ToString(), out result);
								}
								// The search text for replies is cut from the unconverted comment
								// by the keyword length, so the reply echoes what the viewer
								// typed.
								text10 = ChatMessage.Remove(0, Properties.Settings.Default.JukeboxRequest.Length);
								if (result != -1)
								{
									// In cue mode the track is queued and playback starts only if
									// nothing is playing. Otherwise it is played at once.
									SelectMusicNum(result, text10);
									if (Properties.Settings.Default.cue)
									{
										if (!MusicPlayNow)
										{
											Play();
										}
									}
									else
									{
										MusicPlay(result);
									}
									return;
								}
								else if (result == -1 && Properties.Settings.Default.JukeboxSearchNo)
								{
									string text11 = Properties.Settings.Default.JukeboxSearchNoRe;
									if (text11.Contains("$search"))
									{
										text11 = text11.Replace("$search", text10);
									}
									NonConvert = true;
									PostMessage(text11);
								}
							}
						}
						catch
						{
						}
					}
					// After the request branches the code can fall through to the volume check, so
					// a request that also starts with the volume keyword changes the volume as well.
					if (!text.StartsWith(text6))
					{
						return;
					}
					if (!Check184Flag)
					{
						// The rest of the comment is narrowed so full-width digits parse.
						// Non-numbers parse as 0 and are then raised to the minimum. The result is
						// clamped to the min..JukeboxVolume range and divided by 100; for example,
						// 150 with a max of 100 gives 1.0.
						int.TryParse(Strings.StrConv(text.Remove(0, text6.Length), VbStrConv.Narrow), out var result2);
						if (result2 > Properties.Settings.Default.JukeboxVolume)
						{
							result2 = Properties.Settings.Default.JukeboxVolume;
						}
						if ((decimal)result2 < Properties.Settings.Default.JukeboxVolumeMin)
						{
							result2 = (int)Properties.Settings.Default.JukeboxVolumeMin;
						}
						Volume = (float)result2 / 100f;
						VolumeChange();
						if (Properties.Settings.Default.JukeboxVolumeChange)
						{
							string text9 = Properties.Settings.Default.JukeboxVolumeChangeRe;
							if (text9.Contains("$volume"))
							{
								text9 = text9.Replace("$volume", result2.ToString());
							}
							PostMessage(text9);
						}
					}
					else
					{
						Check184();
					}
				}
				catch
				{
				}
			}));
			return;
		}

		private void Check184()
		{
			// Posts the refusal reply only when the anonymous-block setting is on.
			if (Properties.Settings.Default.Jukebox184x)
			{
				PostMessage(Properties.Settings.Default.Jukebox184ReqRe);
			}
		}

		/// <summary>
		/// Resets CountDown, which restarts the request wait. In cue mode the track is appended
		/// only if it is neither queued nor playing, and a queue head equal to NextNum is dropped
		/// first.
		/// </summary>
		private void SelectMusicNum(int index, string Search_Non)
		{
			CountDown = 0;
			if (Properties.Settings.Default.cue && Queue.IndexOf(index) < 0 && PlayNowNum != index)
			{
				if (NextNum != -1 && Queue.Count > 0 && Queue[0] == NextNum)
				{
					Queue.RemoveAt(0);
				}
				Queue.Add(index);
				SetCueList();
			}
			// The found-reply is built on a worker task because reading tags from the file can be
			// slow and the caller runs on the UI thread.
			Task.Run(delegate {
				try
				{
					if (Properties.Settings.Default.JukeboxSearchFoundCheck)
					{
						string arg = FileList[index];
						string text = Properties.Settings.Default.JukeboxSearchFoundRe;
						if (text.Contains("$search"))
						{
							text = text.Replace("$search", Search_Non);
						}
						if (text.Contains("$filename"))
						{
							text = text.Replace("$filename", Path.GetFileNameWithoutExtension(arg));
						}
						if (text.Contains("$title") || text.Contains("$artist") || text.Contains("$album"))
						{
							string text2 = "";
							string text3 = "";
							string text4 = "";
							string text5 = "";
							// MakeTag fills the ref strings in order; the first three are used for
							// title, artist and album.
							MakeTag(arg, BassTags.BASS_TAG_GetFromFile(arg), ref text2, ref text3, ref text4, ref text5);
							text = text.Replace("$title", text2).Replace("$artist", text3).Replace("$album", text4);
						}
						PostMessage(text);
					}
				}
				catch
				{
				}
			});
		}

		public void Talk(string Message)
		{
			try
			{
				// A skip command anywhere in the message stops the current speech and is not
				// spoken itself.
				if (Properties.Settings.Default.TalkSkip && (Message.Contains("/スキップ") || Message.Contains("/skip") || Message.Contains("#スキップ") || Message.Contains("#skip")))
				{
					BouyomiSkip();
					return;
				}
				if (Message.StartsWith("/disconnect"))
				{
					return;
				}
				// For quoted comments the telop prefixes are stripped, and "/telop off" is never
				// spoken. The "/telop show " pattern does not match "/telop show0 ", so the later
				// show0 check still works.
				if (ChatUserID == "Quote")
				{
					if (Message.Contains("/telop on"))
					{
						Message = Message.Replace("/telop on ", "");
					}
					if (Message.Contains("/telop show"))
					{
						Message = Message.Replace("/telop show ", "");
					}
					if (Message.Contains("/telop show0"))
					{
						Message = Message.Replace("/telop show0 ", "");
					}
					if (Message.Contains("/telop perm"))
					{
						Message = Message.Replace("/telop perm ", "");
					}
					if (Message.Contains("/telop off"))
					{
						return;
					}
				}
				if (Properties.Settings.Default.CommandReplace)
				{
					string[] commandReplace = CommandReplace.ToArray();
					foreach (string command in commandReplace)
					{
						if (Message.StartsWith(command))
						{
							// Only "command " with its trailing space is removed, and only when
							// the message starts with the command.
							Message = Message.Replace(command + " ", "");
						}
					}
					if (ChatIsOperator && Message.StartsWith("\"") && Message.EndsWith("\""))
					{
						// Operator messages wrapped in double quotes lose the first and last
						// character.
						Message = Message.Remove(Message.Length - 1, 1).Remove(0, 1);
					}
				}
				if (Properties.Settings.Default.ConvertSECommend && Properties.Settings.Default.BouyomiTalk)
				{
					// Words delimited by these separators that exactly match a sound-effect name
					// are rewritten as the engine's 再生(...) play command.
					string[] array = Message.Split(new string[6] {
						")",
						"）",
						" ",
						",",
						"、",
						"。"
					}, StringSplitOptions.RemoveEmptyEntries);
					for (int j = 0; j < array.Length; j++)
					{
						int index = SEList.IndexOf(array[j]);
						if (index >= 0)
						{
							Message = Message.Replace(array[j], "再生(" + SEList[index] + ")");
						}
					}
				}
				if (Properties.Settings.Default.ConvertSESplit && Properties.Settings.Default.BouyomiTalk)
				{
					bool flag = false;
					foreach (string item in SEList)
					{
						if (Message.Contains(item))
						{
							// Each sound-effect name is put on its own line, and every non-empty
							// line is sent as a separate utterance. The speaker name then follows
							// as a final utterance, and the method returns.
							Message = Message.Replace(item, "\n" + item + "\n");
							flag = true;
						}
					}
					if (flag)
					{
						string[] array2 = Message.Split('\n');
						foreach (string text in array2)
						{
							string text2 = text;
							text2 = text2.Replace("\n", "");
							if (text2.Length > 0)
							{
								Bouyomi(text2, false, true);
							}
						}
						if (Properties.Settings.Default.TalkName && !string.IsNullOrEmpty(ChatName) && !ChatIsCaster)
						{
							Bouyomi("\u3000" + Properties.Settings.Default.TalkNameOption.Replace("$ChatName", ChatName), false, true);
						}
						return;
					}
				}
			}
			catch
			{
			}
			// Also reached after an exception above, with Message as changed so far. If the name
			// option contains <br>, the name is spoken as a separate utterance 200 ms later;
			// otherwise it is appended after a full-width space.
			if (Properties.Settings.Default.TalkName)
			{
				if (!string.IsNullOrEmpty(ChatName) && !ChatIsCaster)
				{
					if (Properties.Settings.Default.TalkNameOption.Contains("<br>"))
					{
						Bouyomi(Message + "。", false, false);
						Thread.Sleep(200);
						Bouyomi(Properties.Settings.Default.TalkNameOption.Replace("$ChatName", ChatName), false, true);
					}
					else
					{
						Bouyomi(Message + "\u3000" + Properties.Settings.Default.TalkNameOption.Replace("$ChatName", ChatName), false, false);
					}
				}
				else
				{
					Bouyomi(Message, false, false);
				}
			}
			else
			{
				Bouyomi(Message, false, false);
			}
		}

		/// <summary>
		/// Skips on whichever engines are enabled. Only the Bouyomi path posts the skip notice.
		/// </summary>
		public void BouyomiSkip()
		{
			if (Properties.Settings.Default.BouyomiTalk)
			{
				using (BouyomiChan bouyomiChan = new BouyomiChan())
				{
					bouyomiChan.TalkSkip();
				}
				PostMainInfoBox(Properties.Settings.Default.TalkSkipRe);
			}
			if (Properties.Settings.Default.VoicetextTalk)
			{
				_Voicetext.TalkSkip();
			}
		}

		private string NGCheckEx(string Message)
		{
			try
			{
				// "/press show " messages bypass every filter.
				if (Message.StartsWith("/press show "))
				{
					return Message;
				}
				if (Properties.Settings.Default.UserNGWord)
				{
					// The NG word setting is used directly as a case-insensitive regex. With
					// CruiseWord on, quoted and emotion comments are exempt. A match empties the
					// message, so nothing is spoken.
					Regex regex = new Regex(Properties.Settings.Default.NGWords, RegexOptions.IgnoreCase);
					if (Properties.Settings.Default.CruiseWord)
					{
						if (ChatUserID != "Quote" && ChatUserID != "Emotion" && regex.IsMatch(Message))
						{
							return "";
						}
					}
					else if (regex.IsMatch(Message))
					{
						return "";
					}
				}
				// This upper-cased, narrowed copy is used only for detection. Quoted comments
				// containing jukebox keywords, and anonymous or quoted comments containing
				// voice-control commands, are dropped entirely.
				string text = Strings.StrConv(Message, VbStrConv.Narrow).ToUpper();
				if (ChatUserID == "Quote" && (text.Contains(Properties.Settings.Default.JukeboxRequest) || text.Contains(Properties.Settings.Default.JukeboxRequestPre) || text.Contains(Properties.Settings.Default.JukeboxRequestNext) || text.Contains(Properties.Settings.Default.JukeboxRequestStop) || text.Contains(Properties.Settings.Default.JukeboxRequestVolume)))
				{
					return "";
				}
				if (!ChatIsAI && ((Properties.Settings.Default.Talk184 && ChatAnonymity && !ChatIsCaster) || ChatUserID == "Quote") && (text.Contains("声質(") || text.Contains("音量(") || text.Contains("速度(") || text.Contains("音程(") || text.Contains("残響(") || text.Contains("再生(") || text.Contains("教育(") || text.Contains("忘却(") || text.Contains("やまびこ)") || text.Contains("YAMA)") || text.Contains("ｴｺｰ)") || text.Contains("ECHO)")))
				{
					return "";
				}
				// Messages under 3 characters and caster messages skip the repetition filters.
				if (Message.Length < 3)
				{
					return Message;
				}
				if (ChatIsCaster)
				{
					return Message;
				}
				string text2 = "";
				if (Properties.Settings.Default.NGPatturn2 || (Properties.Settings.Default.Talk184 && ChatAnonymity && !ChatIsCaster) || (Properties.Settings.Default.Talk184 && ChatUserID == "Quote"))
				{
					int num = 0;
					Regex regex2 = new Regex("[０-９]");
					// Collapses runs of the same character. Full-width digits are exempt. With
					// NGPatturnNum2 = 3, "ああああ" becomes "ああ": the first repeat is kept, and later
					// repeats are removed with i stepped back.
					for (int i = 0; i < Message.Length; i++)
					{
						if (text2 == Message.Substring(i, 1) && !regex2.IsMatch(text2))
						{
							if ((decimal)++num < Properties.Settings.Default.NGPatturnNum2 - 1m)
							{
								text2 = Message.Substring(i, 1);
								continue;
							}
							Message = Message.Remove(i--, 1);
							continue;
						}
						num = 0;
						text2 = Message.Substring(i, 1);
					}
				}
				if (Properties.Settings.Default.NGPatturn3 || (Properties.Settings.Default.Talk184 && ChatAnonymity && !ChatIsCaster) || (Properties.Settings.Default.Talk184 && ChatUserID == "Quote"))
				{
					Regex regex3 = new Regex("[０-９]");
					for (int j = 0; j < Message.Length - 1; j++)
					{
						int startIndex = j;
						// For each position, the window of NGPatturnNum3 - 1 characters is looked
						// up again later in the text. The span up to that next occurrence is
						// treated as a repeating unit and removed wherever it appears once enough
						// copies exist. For example, with 3, "abcabcabc" has 9 characters of "abc"
						// (more than 8) and becomes empty.
						int num2 = Message.IndexOf(Message.Substring(startIndex, (int)Properties.Settings.Default.NGPatturnNum3 - 1), startIndex + 1);
						if (num2 > 0)
						{
							string text3 = Message.Substring(startIndex, num2 - startIndex);
							if (Message.Length - Message.Replace(text3, "").Length > text3.Length * (int)Properties.Settings.Default.NGPatturnNum3 - 1 && !regex3.IsMatch(text2))
							{
								Message = Message.Replace(text3, "");
							}
						}
					}
				}
				return Message;
			}
			catch
			{
			}
			// An exception anywhere returns Message with the removals made so far.
			return Message;
		}

		private void PostMainInfoBox(string Text)
		{
			// Marshals itself onto the UI thread with BeginInvoke, so callers on worker threads do
			// not wait.
			if (InvokeRequired)
			{
				BeginInvoke(new Action(delegate { PostMainInfoBox(Text); }));
				return;
			}
			// Display commands and <br> are stripped before the text is sent to the viewer and
			// appended to the info box with the time.
			string message = Text.Replace("/perm ", "").Replace("/cls", "").Replace("/clear", "")
				.Replace("自動つぎわくとり", "自動次枠取り")
				.Replace("<br>", " ");
			string text = DateTime.Now.ToString("HH:mm:ss");
			SendMessages("", "システムメッセージ", message, 0, false, text, Flag: true);
			MainInfoBox.AppendText(Environment.NewLine + ">> " + text + " / " + message);
			MainInfoBox.SelectionStart = MainInfoBox.Text.Length;
			MainInfoBox.ScrollToCaret();
		}

		public void Bouyomi(string Talk, bool InfoAdd = false, bool NameTalk = false, bool sync = false)
		{
			// NonConvert is set before CommentReplace runs.
			NonConvert = true;
			string text = CommentReplace(Talk);
			if (InfoAdd)
			{
				PostMainInfoBox(text);
			}
			try
			{
				Regex regex = new Regex("https?://[\\w/:%#\\$&\\?\\(\\)~\\.=\\+\\-\\@\\,\\!]+", RegexOptions.Singleline);
				// URLs are replaced with a short word, tags are removed, and "（user/…）" mentions
				// are dropped. The honorific replacements then clean up the doubled suffixes this
				// leaves.
				text = regex.Replace(text, "URL省略");
				Regex regex2 = new Regex("<.*?>", RegexOptions.Singleline);
				text = regex2.Replace(text, "");
				if (text.Contains("（user/"))
				{
					Regex regex3 = new Regex("（user/(.*?)）", RegexOptions.Singleline);
					text = regex3.Replace(text, "").Replace("くんさん", "くん").Replace("ちゃんさん", "ちゃん")
						.Replace("さんさん", "さん");
				}
				text = text.Replace("\n", "").Replace("\r", "").Replace("\t", "");
				if (!Properties.Settings.Default.VoicetextTalk)
				{
					if (string.IsNullOrEmpty(text))
					{
						return;
					}
					// The replacement table is applied only when Voicetext is off. Rows are
					// processed in order, and an empty search string ends the table.
					foreach (DataRow row in dataSet3.Tables["Table1"].Rows)
					{
						try
						{
							string text2 = row["探索文字列"].ToString();
							string text3 = row["正規表現"].ToString();
							string text4 = row["置換後"].ToString();
							if (string.IsNullOrEmpty(text2))
							{
								break;
							}
							if (InfoAdd)
							{
								// System notices use only the /SystemMessage row, which wraps the
								// text through its $message template.
								if (text2 == "/SystemMessage")
								{
									text = text4.Replace("$message", text);
								}
							}
							else
							{
								if (text4.Contains("$FirstChatNo"))
								{
									string text5 = Database.SearchFirstChatNo(ChatUserID);
									text4 = text4.Replace("$FirstChatNo", text5);
								}
								// Pseudo-keys pick a template by sender type (regular, anonymous,
								// operator, owner, quote, emotion, backstage). /ID: rows apply to
								// one user but are skipped for name utterances.
								if ((text2 == "/Message" && !ChatIsCaster && ChatUserID != "Quote" && ChatUserID != "Emotion" && !ChatMessage.StartsWith("/")) || (text2 == "/General" && !ChatIsCaster && !ChatAnonymity && ChatUserID != "Quote" && ChatUserID != "Emotion" && !ChatIsBackStage && !ChatMessage.StartsWith("/")) || (text2 == "/Anonymity" && !ChatIsCaster && ChatAnonymity) || (text2 == "/Operator" && ChatIsCaster && ChatUserID != LiveParameter.OwnerID && ChatIsOperator && ChatMessage.StartsWith("/")) || (text2 == "/Owner" && ChatIsCaster && ChatUserID == LiveParameter.OwnerID) || (text2 == "/Quote" && ChatUserID == "Quote") || (text2 == "/Emotion" && ChatUserID == "Emotion") || text2 == "/BSP" && ChatIsBackStage)
								{
									text = text4.Replace("$message", text);
								}
								if (text2.StartsWith("/ID:") && !NameTalk)
								{
									string value = text2.Replace("/ID:", "");
									if (ChatUserID == value)
									{
										text = text4.Replace("$message", text);
									}
								}
							}
							if (text.Contains(text2))
							{
								// An empty regex column means plain text replacement; otherwise
								// the column is used as a case-insensitive regex.
								if (string.IsNullOrEmpty(text3))
								{
									text = text.Replace(text2, text4);
								}
								else
								{
									text = Regex.Replace(text, text3, text4, RegexOptions.IgnoreCase);
								}
								foreach (DataRow row2 in dataSet4.Tables["Table1"].Rows)
								{
									try
									{
										string oldValue = row2["コマンド"].ToString();
										string text6 = row2["ランダムタグ"].ToString();
										// After a row matches, every random-tag command is
										// substituted. A comma list yields one randomly chosen
										// entry on each use.
										if (text6.Contains(","))
										{
											string[] array = text6.Split(',');
											int index = RandomManager.Next(array.Length);
											text6 = array[index];
										}
										text = text.Replace(oldValue, text6);
									}
									catch
									{
									}
								}
							}
						}
						catch
						{
						}
					}
					if (_StudyEdit != null)
					{
						_StudyEdit.textBox1.Text = text;
					}
				}
				if (!InfoAdd)
				{
					text = NGCheckEx(text);
				}
			}
			catch
			{
				// Any exception reverts to the raw input, which then skips CommentReplace, the URL
				// and tag cleanup and the NG filter.
				text = Talk;
			}
			if (string.IsNullOrEmpty(text) || !BouyomiChan.Checked)
			{
				return;
			}
			if (Properties.Settings.Default.BouyomiTalk)
			{
				// Text starting with one of these voice names is spoken through a temporary
				// Voicetext window that is created, used and closed on the spot, with
				// VoicetextControl turned off first.
				if (text.StartsWith("ショウ)") || text.StartsWith("ショウ）") || text.StartsWith("ハルカ)") || text.StartsWith("ハルカ）") || text.StartsWith("ヒカリ)") || text.StartsWith("ヒカリ）") || text.StartsWith("タケル)") || text.StartsWith("タケル）") || text.StartsWith("サンタ)") || text.StartsWith("サンタ）") || text.StartsWith("クマ)") || text.StartsWith("クマ）"))
				{
					Properties.Settings.Default.VoicetextControl = false;
					_Voicetext = new Voicetext(this);
					_Voicetext.Show();
					_Voicetext.Talk(text);
					_Voicetext.Close();
					_Voicetext = null;
				}
				else if (sync)
				{
					// A synchronous notice is spoken at once instead of waiting in the queue.
					using (BouyomiChan bouyomi = new BouyomiChan())
					{
						bouyomi.Talk(EscapeDataString(text));
					}
				}
				else
				{
					// Ordinary text is queued in TalkText.
					TalkText.Add(text);
				}
			}
			else if (Properties.Settings.Default.VoicetextTalk)
			{
				_Voicetext.Talk(text);
			}
		}
	}
}
