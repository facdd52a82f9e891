/*
 * Sends text to be spoken and playback commands to a local speech server, choosing a transport on
 * each call from the BouyomiHTTP setting: either HTTP GET requests such as talk, pause, skip,
 * clear and resume, or a short binary message over a new TCP connection per command. Talk runs
 * synchronously in the TCP case. TalkSkip, TalkStart and TalkStop hand their work to the thread
 * pool and return at once. Every network error is swallowed, so callers get no sign of whether a
 * command arrived.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Broadcast {
    class BouyomiChan : IDisposable {

        readonly string IPAddress = "localhost";
        /// <summary>
        /// Read once at construction. A value that int.TryParse rejects turns every TCP command
        /// into a silent no-op, while Post rereads the setting on each call.
        /// </summary>
        readonly string Port = Properties.Settings.Default.BouyomiPort;

        /// <summary>
        /// Being async void, this returns to its caller at the first await, so no caller can wait
        /// for the request or see its outcome. Failures, and timeouts after 10 seconds, are caught
        /// and dropped, and the response body is discarded.
        /// </summary>
        private static async void Post(string Command) {

            HttpClient BouyomichanPostClient = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

            // The using disposes the client once the request completes or fails, so no client
            // outlives a single call.
            using (HttpClient client = BouyomichanPostClient) {

                try {

                    await client.GetStringAsync("http://localhost:" + Properties.Settings.Default.BouyomiPort + "/" + Command).ConfigureAwait(false);

                } catch {
                }

            }

        }

        public void Talk(string iTalk) {

            // In HTTP mode the text is URL-escaped and a null becomes empty, so a null still sends
            // a talk request, just with no text.
            if (Properties.Settings.Default.BouyomiHTTP) {

                Post("talk?text=" + Uri.EscapeDataString(iTalk ?? ""));

            } else {

                try {

                    // Each utterance opens and closes its own TCP connection, and nothing is sent
                    // when the port setting doesn't parse.
                    if (int.TryParse(Port, out int port)) {

                        using (TcpClient tcp = new TcpClient(IPAddress, port)) {
                            using (NetworkStream ns = tcp.GetStream()) {
                                using (BinaryWriter bw = new BinaryWriter(ns)) {

                                    // Example: "abc" encodes to 3 bytes, so the message is five
                                    // 2-byte fields, 1 code byte, a 4-byte length of 3 and then
                                    // the 3 text bytes, 18 bytes in all, written little-endian by
                                    // BinaryWriter. A null iTalk makes GetBytes throw, the catch
                                    // swallows it, and nothing is sent.
                                    byte[] TalkByte = Encoding.UTF8.GetBytes(iTalk);

                                    bw.Write((Int16)0x0001);                // Command    (1:メッセージ読み上げ)
                                    bw.Write((Int16)(-1));                  // Speed      (-1:棒読みちゃん画面上の設定)
                                    bw.Write((Int16)(-1));                  // Tone       (-1:棒読みちゃん画面上の設定)
                                    bw.Write((Int16)(-1));                  // Volume     (-1:棒読みちゃん画面上の設定)
                                    bw.Write((Int16)0);                     // Voice      (1:女性1, 2:女性2, 3:男性1, 4:男性2, 5:中性, 6:ロボット, 7:機械1, 8:機械2, 10001～:SAPI5)
                                    bw.Write((byte)0);                      // Code       (0:UTF-8, 1:Unicode, 2:Shift-JIS)
                                    // Written as a 4-byte Int32. It must count UTF-8 bytes, not
                                    // characters, to agree with code 0 above.
                                    bw.Write(TalkByte.Length);              // Length
                                    bw.Write(TalkByte);
                                }
                            }
                        }

                    }
                } catch {
                }
            }

        }

        public void TalkSkip() {

            // Runs on the thread pool so that the sleeps below don't block the caller.
            Task.Run(() => {

                if (Properties.Settings.Default.BouyomiHTTP) {

                    // Post returns as soon as its request has started, so the 200 ms sleeps only
                    // space out the request starts and don't wait for the server's replies.
                    Post("pause");

                    Thread.Sleep(200);

                    Post("skip");

                    Thread.Sleep(200);

                    Post("clear");

                    Thread.Sleep(200);

                    Post("resume");

                    Thread.Sleep(200);

                    // After the queue is cleared, the configured TalkSkipRe text is spoken through
                    // the normal Talk path.
                    Talk(Properties.Settings.Default.TalkSkipRe);

                } else {

                    if (int.TryParse(Port, out int port)) {
                        try {

                            using (TcpClient tcp = new TcpClient(IPAddress, port)) {
                                using (NetworkStream ns = tcp.GetStream()) {
                                    using (BinaryWriter bw = new BinaryWriter(ns)) {
                                        // The TCP branch sends bare two-byte command codes, one
                                        // connection each. 0x0010 is the code TalkStop uses to
                                        // pause, and 0x0030 and 0x0040 take the places of skip and
                                        // clear in the HTTP branch.
                                        bw.Write((Int16)0x0010);
                                    }
                                }
                            }

                            using (TcpClient tcp = new TcpClient(IPAddress, port)) {
                                using (NetworkStream ns = tcp.GetStream()) {
                                    using (BinaryWriter bw = new BinaryWriter(ns)) {
                                        bw.Write((Int16)0x0030);
                                    }
                                }
                            }

                            using (TcpClient tcp = new TcpClient(IPAddress, port)) {
                                using (NetworkStream ns = tcp.GetStream()) {
                                    using (BinaryWriter bw = new BinaryWriter(ns)) {
                                        bw.Write((Int16)0x0040);
                                    }
                                }
                            }

                        } catch {
                        } finally {
                            // The finally sends 0x0020, TalkStart's resume code, even when an
                            // earlier command threw, so a failed skip still tries to resume and
                            // then speaks TalkSkipRe. A port that fails to parse skips all of
                            // this, because the whole try sits inside the parse check.
                            try {
                                using (TcpClient tcp = new TcpClient(IPAddress, port)) {
                                    using (NetworkStream ns = tcp.GetStream()) {
                                        using (BinaryWriter bw = new BinaryWriter(ns)) {
                                            bw.Write((Int16)0x0020);
                                        }
                                    }
                                }

                                Talk(Properties.Settings.Default.TalkSkipRe);

                            } catch {
                            }
                        }
                    }
                }
            });

        }

        /// <summary>
        /// Resumes reading in the background, by the resume request or TCP code 0x0020, and returns
        /// before anything is sent.
        /// </summary>
        public void TalkStart() {

            Task.Run(() => {

                if (Properties.Settings.Default.BouyomiHTTP) {

                    Post("resume");

                } else {

                    try {

                        if (int.TryParse(Port, out int port)) {
                            using (TcpClient tcp = new TcpClient(IPAddress, port)) {
                                using (NetworkStream ns = tcp.GetStream()) {
                                    using (BinaryWriter bw = new BinaryWriter(ns)) {
                                        bw.Write((Int16)0x0020);
                                    }
                                }
                            }
                        }

                    } catch {
                    }
                }

                return;

            });

        }

        /// <summary>
        /// Pauses reading in the background, by the pause request or TCP code 0x0010. This is the
        /// same step TalkSkip starts with.
        /// </summary>
        public void TalkStop() {

            Task.Run(() => {

                if (Properties.Settings.Default.BouyomiHTTP) {

                    Post("pause");

                } else {

                    try {

                        if (int.TryParse(Port, out int port)) {
                            using (TcpClient tcp = new TcpClient(IPAddress, port)) {
                                using (NetworkStream ns = tcp.GetStream()) {
                                    using (BinaryWriter bw = new BinaryWriter(ns)) {
                                        bw.Write((Int16)0x0010);
                                    }
                                }
                            }
                        }

                    } catch {
                    }

                }

                return;

            });

        }

        /// <summary>
        /// Does nothing, because the class keeps no disposable state: every client and connection
        /// is created and disposed within one call.
        /// </summary>
        public void Dispose() {
        }

    }
}
