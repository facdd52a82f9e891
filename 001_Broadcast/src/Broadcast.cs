/*
 * Holds the state of the program's main window, a Windows Forms form, in one place: references to
 * its helper windows and browser controls, connection and comment-parsing flags, location and
 * navigation values, jukebox playback values, network-speed counters, Win32 message and privilege
 * constants, and the form's own controls, data tables and background workers. All parts of the
 * partial class Broadcast share these fields, so one field often links handlers that never call
 * each other, such as a flag set in one handler and read in a worker loop. Instance fields start
 * as false, zero or null until assigned, and readonly fields can be set only in an initializer or
 * a constructor. Fields typed BackgroundWorker run their work off the UI thread, while the
 * controls declared here belong to the thread that created them, so any value or control touched
 * from both sides crosses threads.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace Broadcast
{
    public partial class Broadcast: System.Windows.Forms.Form
    {
        /// <summary>
        /// One reference per helper type, each null until code in this class assigns it, so any use
        /// must first test for null. Several differ from a control field of this class only by the
        /// leading underscore: _Wakutori and Wakutori, _Enquete and Enquete, _Memo and Memo,
        /// _Request and Request, _MenuPanel and MenuPanel, _LocationDisplay and LocationDisplay,
        /// _Analyser and Analyser, _NameEdit and NameEdit, _StudyEdit and StudyEdit,
        /// _LoggerAnalysis and LoggerAnalysis. The underscore form holds the helper object, while
        /// the plain form is a menu item, toolbar button or label.
        /// </summary>
        private Wakutori _Wakutori;
        private NicoPlayer _Player;
        private Dorakoko _Dorakoko;
        private UserLocation _UserLocation;
        private LiveConsole _LiveConsole;
        private MenuPanel _MenuPanel;
        private Destination _Destination;
        private Reservations _Reservations;
        private Login _LoginSetting;
        private Voicetext _Voicetext;
        private LocationDisplay _LocationDisplay;
        private MoviePlay _MoviePlay;
        private Version _Version;
        private LoggerAnalysis _LoggerAnalysis;
        private Enquete _Enquete;
        private MovieQuote _MovieQuote;
        private NameEdit _NameEdit;
        private StudyEdit _StudyEdit;
        private Memo _Memo;
        private Analyser _Analyser;
        private ConnectionError _ConnectionError;
        private Launcher _Launcher;
        private Request _Request;
        /// <summary>
        /// Five WebView2 browser controls. A WebView2 control's CoreWebView2 property stays null
        /// until its asynchronous initialization (EnsureCoreWebView2Async, or setting Source) has
        /// finished, so scripts and page calls aimed at any of these must wait for that point.
        /// </summary>
        private Microsoft.Web.WebView2.WinForms.WebView2 OAuth2;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView2;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView3;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView4;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView5;

        /// <summary>
        /// These helpers are readonly, so they are assigned once, in an initializer or a
        /// constructor, and no other method can point them at a different object. The objects
        /// themselves can still change state through their own members.
        /// </summary>
        private readonly FormClose _FormClose;
        /// <summary>
        /// The Visual Basic Network helper, which offers checks such as IsAvailable and Ping from
        /// the Microsoft.VisualBasic assembly. It is readonly, so the same instance serves the
        /// whole life of the form.
        /// </summary>
        private readonly Microsoft.VisualBasic.Devices.Network network;
        private readonly Class.JsonErrCodeCheck _JsonErrCodeCheck;
        private readonly Class.NAir _NAir;
        private readonly OBS _OBS;
        private readonly Xsplit _Xsplit;
        private readonly Class.GetLiveID _GetLiveID;

        /// <summary>
        /// Both strings have initializers and are readonly, so only a constructor could change them
        /// after the initializer runs; no other method can.
        /// </summary>
        private readonly string AppName = "Broadcast";
        private readonly string AppVersion = "5.2.6.8";
        private readonly string SendVersion = Regex.Replace("5.2.6.8",@"[^\d]","");
        private string OsVersion;
        private readonly bool cmdsflag;
        private readonly System.Text.Encoding enc;

        /// <summary>
        /// Until assigned, each holds DateTime.MinValue, so EndTime minus StartTime taken before
        /// either is set is a zero TimeSpan rather than an error.
        /// </summary>
        private DateTime StartTime;
        private DateTime EndTime;
        private string TitleText;



        private bool isMemberOnly;

        private string ChangeLive;
        private string Level;

        /// <summary>
        /// Starts as String.Empty rather than null, so Length checks, Equals calls and
        /// concatenation work on it before the first real value arrives.
        /// </summary>
        private string ChangeMapURL = String.Empty;

        //タイマースタート
        private bool TimerStart;

        //起動した時の世代が取得出来たかどうか
        private bool FirstStart;

        //視聴者コメントサーバーに接続出来たかどうか
        private bool Connected;

        /// <summary>
        /// The explicit false matches the default a bool field gets anyway, so the initializer adds
        /// no behaviour.
        /// </summary>
        private bool IsConnected = false;
        //別世代に接続したら判定用に使用
        private bool ConnectedLive = false;
        //チャンネル生放送の場合はtrueを返します
        //アカウントが公式の場合はtrueを返します
        private bool IsOfficial;

        //放送者モードならtrueを返します
        private bool IsCaster;

        //アーカイブ視聴ならtrueを返します
        private bool IsArchive;

        //リプレイ視聴ならtrueを返します
        private bool bViewing;

        //アドレスを取得して取得成功するまで繰り返す
        private bool WaitFlag;

        //番組の放送者が放送をしていない事を調べるフラグ
        private bool NonConnect;

        // 放送者のコメントサーバーから切断したらtrueにする事で、切断したら自動で次の放送を探す以外の時は自動で次の放送を探さないように設定
        private bool OnDisconnect;

        //前回の分を記録
        private int PrevMin = 60;

        //起動中のプロセスを取得する
        private Process[] ps;

        //テンポラリフォルダ
        private readonly string TempDir;

        /// <summary>
        /// Both flags are readonly with no initializer, so they keep whatever a constructor gives
        /// them, or false if none does, for the whole life of the form.
        /// </summary>
        private readonly bool RestartNow;

        private readonly bool WindowLocationResetFlag;

        //投稿したコメントの表示色
        private string PostGeneralColor;
        private string PostGeneral184;

        //AutoRestart.exeを起動するかのフラグ
        private bool RestartFlag;

        // 強制終了フラグ
        private bool Shutdown;

        private string description;

        //コミュニティー番組なら
        private string CommunityName;

        //ユーザー名取得
        private string BroadcasterName;

        /// <summary>
        /// Declared long rather than int, so a count of seconds or milliseconds above
        /// Int32.MaxValue (2,147,483,647) still fits without wrapping to a negative number.
        /// </summary>
        private long start_time;
        private string todays;
        private string year;
        private string month;
        private string day;
        private string hour;
        private string minute;
        private string second;
        private string week;

        //コメント格納用
        private Comment cmt;
        private int res_from_Chat;
        /// <summary>
        /// Ten color command strings, indexed 0 to 9. Any index outside that range throws
        /// IndexOutOfRangeException, so a random pick needs a bound of BSPColor.Length (10), for
        /// example Random.Next(0, BSPColor.Length).
        /// </summary>
        private readonly string[] BSPColor = [ "@red", "@pink", "@orange", "@yellow", "@green", "@cyan", "@blue", "@purple", "@black", "@white2" ];

        //Chatの情報格納用
        private System.Collections.Generic.Dictionary<int, string[]> HistoryComment;
        /// <summary>
        /// As a HashSet, Add returns false and stores nothing when the string is already present.
        /// This lets a single call both record a number and detect a repeat, and membership tests
        /// take roughly constant time whatever the set's size. It is readonly with no initializer,
        /// so it is non-null only if a constructor creates it.
        /// </summary>
        private readonly System.Collections.Generic.HashSet<string> BackupChatNo;
        /// <summary>
        /// These fields hold the values of one comment at a time. Each newly parsed comment
        /// overwrites them, so anything needed after the next comment arrives must be copied out
        /// first.
        /// </summary>
        private int ChatNo;
        private string ChatName;
        private string ChatUserID;   
        private string ChatMessage; 
        private string ChatScore; 
        private bool ChatIsCaster;
        private bool ChatAnonymity;
        private bool ChatIsPermium;
        private bool ChatIsOperator;
        private bool ChatIsBackStage;
        private bool ChatIsAI;

        /// <summary>
        /// The Win32 close message (0x10). Sending or posting it to a window asks that window to
        /// close as if its close button had been pressed, so the window still runs its own closing
        /// handling.
        /// </summary>
        private const int WM_CLOSE = 16;

        //保存したトークリスト用
        private readonly System.Collections.Generic.List<string> TalkText = new();

        //再生したSEを格納
        private readonly System.Collections.Generic.List<string> SEList = new();

        //自動応答
        private string QuestionText;
        private string AnswerText;
        private string text;
        private string[] Answer;
        private string[] Question;
        private string[] AnswerSort;
        /// <summary>
        /// Each element is a string array, and the type fixes no length for those arrays. Code must
        /// check Length before reading an index such as [1], or a short row throws
        /// IndexOutOfRangeException.
        /// </summary>
        private System.Collections.Generic.List<string[]> AutoResponseSpeech;
        private System.Collections.Generic.List<string[]> AutoResponseCommand;
        //ユーザーID取得再生
        private readonly System.Collections.Generic.List<string> CommandGetID;
        /// <summary>
        /// Same shape as the auto-response lists: one string array per entry, with no length
        /// enforced by the type.
        /// </summary>
        private System.Collections.Generic.List<string[]> AutoNotification;

        //GPS取得用変数
        private string straddress1;
        private string straddress2;
        private string straddress3;
        private string mcode;
        private string OtherLat;
        private string OtherLon;
        private string DirectionJ;

        /// <summary>
        /// A GeoCoordinateWatcher reports nothing until Start or TryStart is called. Positions and
        /// status changes then arrive through its PositionChanged and StatusChanged events, and
        /// Stop ends the updates.
        /// </summary>
        private GeoCoordinateWatcher GetLocation;

        //GPSの使用を判定
        private bool GPS;

        //GPSの投稿間隔
        private int DorakokoPostInterval;

        /// <summary>
        /// Held as text, so any arithmetic needs a parse first. double.Parse follows the current
        /// culture unless CultureInfo.InvariantCulture is passed, which matters on systems whose
        /// decimal separator is a comma.
        /// </summary>
        private string gpsTime;
        private string gpsLat;
        private string latNS;
        private string gpsLon;
        private string lonEW;
        private int gpsStatus;
        private int gpsC;
        private string gpsHDOP;
        private double gpsH;
        private double gpsV;
        private double gpsD;

        //ドラレコ用計算
        private double LatPlus;
        private double LonPlus;

        //デバッグ開始
        private bool DebugMode;

        //ピンが刺さった時の効果音取得
        private readonly GotouchiSE _GotouchiSE;

        //タブ色用
        private System.Collections.Generic.List<string> ListName;
        private System.Collections.Generic.List<string> Lists;
        private System.Collections.Generic.List<string> WhoList;

        // 右上の場所表示の設定
        private readonly string Display;
        // SE取得用変数
        private string SeAddress;
        private string SeOldAddress;
        //取得してきた人口
        private string Population;
        private string SENum;
        //開いているストリーム
        private int SEstream;
        //SEストリーム判定
        private bool SEstartflag;

        #region 右上の場所表示

        private readonly string LocationDisplayOffline;
        private readonly string LocationDisplayOffline2;
        private string FacilityName;
        private string FacilityAddress;
        private string FacilityCategory;
        private string FacilityDirection;

        // 右上のアイコンに設定するため
        public System.Drawing.Image WeatherIcon;
        // 天気とか
        private System.Collections.Generic.List<string> tenki;
        // 右上のアイコンに設定するため
        public System.Drawing.Image JacketIcon;

        #endregion 右上の場所表示

        //再生中の曲のストリーム取得用
        private int stream;
        //シャッフル再生用
        private int PlayNo;
        //シャッフル再生一時保管
        private System.Collections.Generic.List<string> FileList;

        //オートコンプリート
        private readonly System.Collections.Generic.List<string> SearchMusicList;

        //シャッフル再生用
        private System.Collections.Generic.List<int> numbers;
        private System.Collections.Generic.List<int> PreviousNumbers;

        //音楽ファイル格納用
        private string MusicFolder;
        private string files;
        //音楽デバイス取得用
        private int Device;

        //音量調整の変数宣言
        private bool VolumeFlag;

        private bool MuteFlag;
        private int CountDown;
        private float Volume;

        // The last track's normalised volume and the volume it was made from.
        private float NormalizedVolume;
        private float NormalizedFrom;

        // ミュート用
        private float VolumeOld;

        /// <summary>
        /// Both start at 0 until assigned, so before then the range between them is empty.
        /// </summary>
        private float MaxVolume;
        private float MinVolume;

        //ラベル移動用
        private readonly int ScrollLabel1DefaultX;
        /// <summary>
        /// Readonly, so these values are fixed once construction is over. A later move or resize of
        /// the labels does not change them, which keeps them usable as fixed starting points for
        /// the moving positions held in ScrollLabel1 and ScrollLabel2.
        /// </summary>
        private readonly int ScrollLabel1DefaultY;
        private readonly int ScrollLabel2DefaultX;
        private readonly int ScrollLabel2DefaultY;
        private int ScrollLabel1;
        private int ScrollLabel2;

        //184接続用判定
        private bool Check184Flag;

        //目的値設定用変数
        private string DestinationPath;

        // リストに入れて5つまで取れるように
        private List<string[]> DestinationList;

        // 通信させたくない場所リスト
        private System.Collections.Generic.List<string[]> NonTransmissionZone;

        //通信チェックしたかどうかの判定用フラグ
        private bool TransmissionGPS;

        private string LastDestination;

        // 目的地に接近したら警告するために使用
        private double NavigationLat = 0;
        /// <summary>
        /// Declared as int rather than bool, so each can hold more than two states. The explicit 0
        /// initializers equal the default value.
        /// </summary>
        private int NavigationStartFlag = 0;
        private int NavigationFlag = 0;
        private int NavigationArrivalFlag = 0;

        //目的値到着チェック用
        private int DestinationFlagNo;
        private int DestinationStartFlag;
        private string DestinationListBoxSelected;

        #region 通信監視

        //通信速度
        private float mPrevSent = 0;

        private float mPrevReceive = 0;

        //通信待機用時間
        private int SpeedWait;

        //通信速度保存時時間カウント用（起動時2回通信速度を測定、それ以降は約5分間隔）
        private int SpeedDownCount;

        private int SpeedUpCount;

        #endregion

        // 受信専用画面の存在確認
        private bool ConnectAndroidCommentViewer;
        // 位置情報受信画面を起動したか
        private bool OnLocationPostGPS;
        // どちらに送っているか保存する
        private string RecieverLocationPostGPS;
        //テンキー判定用変数
        private bool TenKeyFlag;
        // ログインユーザーのIDを監視
        private System.Collections.Generic.Dictionary<string, string> PrivilegeUser;
        // 過去20個分のデータを保存して再度表示させる
        private System.Collections.Generic.Dictionary<int, string[]> TextOutput;
        // キー登録したものだけを乗っける
        private System.Collections.Generic.List<string> KeyAllocation;

        //パスを記録（現時点では、メモのみ）
        private string MemoPath = string.Empty;

        //フラッシュのタイミング指定用
        private NativeMethods.FLASHWINFO fInfo;

        // 最後のコメント様子
        private string OldComment;
        private const uint MENU_ID_01 = 1;          // ID
        /// <summary>
        /// With MFT_SEPARATOR as an item's type, Windows draws a dividing line and ignores any text
        /// given for that item.
        /// </summary>
        private const uint MFT_SEPARATOR = 0x800;       // タイプ = セパレータ
        /// <summary>
        /// Mask bits for a Win32 MENUITEMINFO, combined with bitwise OR to say which members the
        /// menu call should read. For example, MIIM_FTYPE | MIIM_STRING | MIIM_ID is 0x100 | 0x40 |
        /// 0x2 = 0x142, which covers the type, the text and the ID.
        /// </summary>
        private const uint MIIM_FTYPE = 0x00000100;     // メニュータイプの設定
        private const uint MIIM_STRING = 0x00000040;    // メニュー文字列の設定
        private const uint MIIM_ID = 0x00000002;        // メニュー ID の設定

        // 解像度取得用
        private const int LOGPIXELSX = 88;
        /// <summary>
        /// GetDeviceCaps indexes for pixels per logical inch across the width (88) and down the
        /// height (90). At 100 percent display scaling both return 96, and at 150 percent both
        /// return 144, so a size scaled as value * dpi / 96 grows by the same factor as the display
        /// setting.
        /// </summary>
        private const int LOGPIXELSY = 90;

        /// <summary>
        /// In WM_SYSCOMMAND, Windows uses the low four bits of wParam for itself. A received wParam
        /// must therefore be masked with 0xFFF0 before it is compared with SC_MOVE (0xF010);
        /// otherwise 0xF012 would not match.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;
        private const int SC_MOVE = 0xF010;

        // 全てのスレッドを終了する命令を送る時に使用
        private bool KillmeNow;

        // 一桁置き換えから測るのを除外するためのリスト、後々動的に変化する可能性アリ
        private readonly HashSet<string> CommandReplace;

        // ハートビート判定用（アカウント登録の場合のみ）
        private string HcgPath;
        private int HcgMin;

        // 起動時のスクリーンメッセージで使用
        private string ScreenMessage;
        // ログイン状態判定
        private bool LoginFlag;

        //アドレスを取得してアクセス出来たかどうか取得初期値はfalse（アクセス出来ない）
        private bool StartConnect;

        // コメントサーバーアドレス取得用
        private readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> cookie;

        #region アドレス取得しているかどうかフラグ

        //チャンネルの生放送アドレス取得しているか
        private bool DescriptionLoadCompleted;

        //最新のコミュニティアドレス取得しているか
        private bool CustomMapLoadCompleted;

        //最新のどらこアドレス取得しているか
        private bool DorakokoMapLoadCompleted;

        #endregion

        // 手動で次に切り替えを行うため、切断しても次を探しにいかない様にするフラグ
        private bool ManualDisconnect;

        // 予約されているか確認
        private bool IsReserved;

        // 避難所で切断されたか確認
        private bool ConnectionErrorFlag;

        private string Follower;
        private string UserLevel;
        private string NextUserLevel;
        private string isFollowing;

        /// <summary>
        /// WM_SETREDRAW with a false wParam stops a window from repainting, and sending it again
        /// with true turns painting back on. A batch of updates made in between is then drawn once,
        /// after which the window usually needs an Invalidate or Refresh to show the result.
        /// </summary>
        private const int WM_SETREDRAW = 0xB;

        //コメントのスクロールを止める時に使用
        private bool StopViewFlag;

        private bool PlayerLoadCompleted;

        //録画かどうか判定用
        public bool RecView;

        //WEBSOCKETを利用したLive接続
        private static WebSocket4Net.WebSocket wsSystem;
        /// <summary>
        /// Both sockets are static, so every Broadcast instance in the process shares the same two
        /// connections, and they outlive any single form unless they are closed explicitly.
        /// </summary>
        private static WebSocket4Net.WebSocket wsChat;
        private string webSocketChat;
        private string ThreadsChat;

        //リアルタイムでやっているか
        private bool RealtimeLive = false;

        //スレッド番号保持
        private int ThreadNum;

        //ハートビート確認秒数
        private int keepInterval;

        //ヘッダー格納用
        private readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> header;

        //コメント投稿用変数
        private string YourPostKey;

        //コメントサーバー接続フラグ
        private bool ConnectFlag;

        //視聴者数
        private int comment_count;

        //話題ポイント
        private int adPoints;

        //貢献度ポイント
        private int giftPoints;

        //保存ログ
        private bool WriteLog;
        private string LogPath;

        //WebsocketからのJSON処理
        private JToken _JToken;
        /// <summary>
        /// Indexing a JObject with a key it lacks returns null rather than throwing, so a chain
        /// such as token["a"]["b"] fails with a NullReferenceException at the second step when "a"
        /// is missing.
        /// </summary>
        private System.Collections.Generic.List<Comment> _Comment;

        //ユーザー名、画像情報取得
        private readonly System.Collections.Generic.Dictionary<string, string[]> GetUserNameList;
        /// <summary>
        /// Unlike the readonly GetUserNameList, this dictionary can be replaced wholesale by
        /// assigning a new instance. For both, the Dictionary indexer throws KeyNotFoundException
        /// on a missing key, and Add throws ArgumentException on a duplicate key, so TryGetValue or
        /// ContainsKey is the safe way to look up a user.
        /// </summary>
        private System.Collections.Generic.Dictionary<string,string[]> GetUserNameListBack;
        /// <summary>
        /// Public and readonly: other classes can add to or remove from the list but cannot replace
        /// it with another list.
        /// </summary>
        public readonly System.Collections.Generic.List<string> GetPersonalImage;
        //userIDがわからないなどの不明なコメントログ
        private readonly System.Collections.Generic.List<string[]> HistoryCommentList;

        #region 自動アンケート
        private XmlElement element;
        public bool AutoEnquete;
        #endregion

        #region 非変換フラグとログ時に改行を入れるか判定用
        /// <summary>
        /// The only bool flag in this group that starts true. Every other flag here starts false
        /// unless code sets it.
        /// </summary>
        private bool NonConvert = true;
        private bool PermanentFlag;
        #endregion

        #region 右下の画面

        /// <summary>
        /// Public, so other classes can replace the list or change its contents directly, without
        /// going through any method of this form.
        /// </summary>
        public System.Collections.Generic.List<ViewList> _ViewList;
        private bool ClsFlag;
        private readonly System.Collections.Generic.List<string> SendMessagePost;
        private int ScrollingIndex;
        private int ScrollingIndexNum;
        private int ScrollingIndexNum2;

        #endregion

        //SEチェックの再生タイミングをずらす場合に利用
        private bool SEWaitFlag;

        // 天気ニュース用
        private string WeatherAddress;

        private string WeatherTime;

        private string Weather;

        private string Celsius;

        private string Humidity;

        private string Precipitation;

        private string Wind;

        private System.Collections.Generic.List<MVPList> MVP;

        /// <summary>
        /// Created at declaration with a target-typed new(), so it is never null after construction
        /// and can be added to at once.
        /// </summary>
        private System.Collections.Generic.List<string> tags = new();

        // ムービープレイヤー用リスト
        public System.Collections.Generic.Dictionary<int, string> MovieNo;

        //OBS判定用
        private bool OBSStartFlag;

        //シーン切り替え用スイッチ
        private int OldPushKey;
        private int BackKey;
        private int OldSceneRe;
        private bool PushPress;
        /// <summary>
        /// Readonly, so one instance serves all the scene-switch state kept in OldPushKey, BackKey,
        /// OldSceneRe and PushPress.
        /// </summary>
        private readonly Class.PushKey _PushKey;

        // ソート用
        private int TotalMinute;

        /// <summary>
        /// Counts of seconds as int reach at most 2,147,483,647, which is about 68 years, so any
        /// span a broadcast can reach fits without overflow. TotalMinute uses the same type for
        /// minutes.
        /// </summary>
        private int TotalSeconds;

        private int EndTotalSeconds;

        //延長処理をしている場合はtrueにする
        private bool InExtend;

        // 延長チェックタイミング用
        private int WaitTime;

        // CPUの使用率を取得
        private string CPU;

        // 英語に変換した方角を保存（風車用）
        private string EnglishDirection;

        // 緯度軽度保存用
        private string PreLat;

        private string PreLon;

        // ファイルに保存用
        private string OldLogKML;

        //ステータスタイマーの最後を保存
        private int StatusTimerOldSec;

        //LVの音声読み取り用
        private System.Net.WebSockets.WebSocket wslp;

        //ログ消去の仕切り板
        private int TextOutputCount;

        #region 法人モジュールからのタイミング変更対応

        //通信速度-送信
        private float bytesSentSpeed;

        //通信速度-受信
        private float bytesReceivedSpeed;

        //更新された最高値があるかどうか
        private string UpSpeed;

        private string DownSpeed;

        //NetworkInterfaceでネットワーク情報取得用
        private System.Net.NetworkInformation.NetworkInterface[] nis;

        //数値が以下の場合背景色を赤くする
        private bool SpeedDownFlag;
        private bool SpeedDownRed;

        #endregion

        //拡張機能が起動しているか
        private bool ExtensionFlag;

        private bool KeepaliveFlag;

        //現場リストを扱うため
        private int NewsCount;
        private int newHour;
        /// <summary>
        /// A non-generic ArrayList stores every element as object. Reads therefore need a cast to
        /// the real type, and a wrong cast throws InvalidCastException at run time rather than
        /// failing to compile.
        /// </summary>
        private readonly System.Collections.ArrayList News;

        //自分の位置表示
        private LatestPoints userLocation;
        private LatestPoints prevLocation;
        private DorakokoPoint myLocation;

        //人が変わった場合このフラグがtrueになり経路リセット
        private bool ResetFlag;

        //全員の位置表示
        private string AllUser;
        private bool AllUserFlag;
        /// <summary>
        /// Being a HashSet, it keeps each user string at most once no matter how often it is added,
        /// and it keeps no insertion order for display.
        /// </summary>
        private HashSet<string> UserLocationList;

        //他ユーザー
        private string OtherUser;
        private bool DorakokoUserFlag;
        private string DorakokoLat;
        private string DorakokoLon;
        private string DorakokoDirection;
        private string DorakokoName;

        //お気に入り生放送
        public System.Collections.Generic.Dictionary<string, string[]> _Favorite;

        //完全一致で生放送中の人を警告
        private bool AlertConnect;
        private string AlertLvBack;

        //ジュークボックス用

        private bool JukeboxNowLoading;
        /// <summary>
        /// Readonly, keyed by int, with one DateTime per key. Assigning through the indexer
        /// overwrites an existing key's time, while Add would throw on a repeated key.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<int, DateTime> PlayList30;

        private bool JukeboxPushServer;
        /// <summary>
        /// A SortedSet keeps its strings in order under the default string comparer, which is
        /// culture-sensitive. It also drops duplicates, so an artist added twice appears once.
        /// </summary>
        private System.Collections.Generic.SortedSet<string> ArtistList;
        private string NextMusicTitle;
        /// <summary>
        /// A List&lt;int&gt; used in order, so removing its first entry with RemoveAt(0) shifts
        /// every later entry down by one index.
        /// </summary>
        private System.Collections.Generic.List<int> Queue;

        private string MusicTotalTime;
        private string MusicTotalMinute;
        private bool MusicPlayNow;
        private bool MusicPlayLoad;

        private int PlayNowNum;
        private int NextNum;
        private string MusicTitle;
        private string MusicArtist;
        private string MusicAlbum;

        private string MusicTrack;

        private string Album;

        private int PlayNowProgress;

        //表示するためのフォーマット
        private string lhms;
        private string hms;

        private int NonDevice;
        private bool StartPlay;
        private bool WakuFailed;

        private string mail;
        private string mail184;

        //音声ストリーム開始判定用
        private bool VoiceStartFlag;

        private string DorakokoUser;
        private string OtherDorakokoName;

        //GPSLoggerAnalysisの起動フラグ
        private bool DorakokoLogger;

        //GPSLoggerの裁量起動フラグ
        private bool DorakokoSmart;

        //GPSセンサーが有効かどうか
        private bool GPSsensor;

        private string CheckTraffic;
        private string OldLati;
        private string OldLong;
        private string OldLat;
        private string OldLon;
        private int OldNum;
        private double OldLatSpeed;
        private double OldLonSpeed;
        private DateTime SpeedTime;

        //位置情報保存用KMLのタグ
        private HashSet<string> LogKML;

        //起動属性に録画以外の画面を指定できるように
        public bool Scrolling;
        #region Windows10音量調整アドレス
        /// <summary>
        /// Values for the lParam of WM_APPCOMMAND (0x319), where the command code sits in the upper
        /// 16 bits. Mute is 8 &lt;&lt; 16 = 0x80000, volume down is 9 &lt;&lt; 16 = 0x90000, and
        /// volume up is 10 &lt;&lt; 16 = 0xA0000.
        /// </summary>
        private const int APPCOMMAND_VOLUME_MUTE = 0x80000;
        private const int APPCOMMAND_VOLUME_UP = 0xA0000;
        private const int APPCOMMAND_VOLUME_DOWN = 0x90000;
        private const int WM_APPCOMMAND = 0x319;
        //Windows10のスピーカーミュート判定用
        private bool MasterVolumeMute;
        private bool MasterMicrophone;

        #endregion

        #region WindowsMode

        private bool NormalModeFlag;
        private bool ModeFlag;

        //起動座標へ戻す
        private bool StartResetPosition;

        #endregion

        //右クリックメニュー
        private DataGridViewRow SelectRow;

        private string SelectUserNum;
        private string SelectUserNumOld;
        private string SelectUserName;


        //ドラコネ位置情報


        // AutoNightMode





        //左クリックメニュー
        private bool Press;
        #region シャットダウン

        /// <summary>
        /// Used to enable the shutdown privilege on the process token. The token is opened with
        /// TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY (0x20 | 0x8 = 0x28), and SeShutdownPrivilege is
        /// then switched on with the SE_PRIVILEGE_ENABLED attribute, since Windows refuses a
        /// shutdown or restart request from a process whose token lacks that enabled privilege.
        /// </summary>
        private const uint TOKEN_ADJUST_PRIVILEGES = 0x0020;
        private const uint TOKEN_QUERY = 0x0008;
        private const int SE_PRIVILEGE_ENABLED = 0x00000002;
        private const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";
        #endregion

        //入れ替え用メッセージボックス
        private readonly System.Drawing.Color _GroupBoxLineColor = System.Drawing.Color.LightGray;

        /// <summary>
        /// Both colors start as Black. As readonly fields, they are fixed once construction ends.
        /// </summary>
        private readonly System.Drawing.Color MessageColorSet = Color.Black;
        private readonly System.Drawing.Color MessageColorDefault = Color.Black;

        private int last_res;

        /// <summary>
        /// Static, so all instances share this one value, and a write from any of them replaces it
        /// for every other.
        /// </summary>
        private static string mComment;
        private List<string> words;

        /// <summary>
        /// A WebSocketSharp server accepts no connections until Start is called, and it keeps its
        /// listening port bound until Stop is called.
        /// </summary>
        private WebSocketSharp.Server.WebSocketServer server;
        private string PostSpeechText;

        private readonly System.Collections.Generic.List<string> BluetoothSend;

        /// <summary>
        /// The container for the form's non-control components. Components added to it are disposed
        /// along with it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox DistinationGroup;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button DestinationRegist;
        private System.Windows.Forms.Label DesLon;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label Direction;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label DesLat;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label LocationDisplay;
        private System.Windows.Forms.Label NewtworkSpeed;
        private System.Windows.Forms.Label Watch_Count;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread, and only while Enabled is true and
        /// the message loop is running. A Tick handler that runs long therefore blocks the whole
        /// window and delays the next tick.
        /// </summary>
        private System.Windows.Forms.Timer Keepalive;
        private System.Windows.Forms.Label Distance;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button JukeboxVolume;
        private System.Windows.Forms.Button JukeboxNext;
        private System.Windows.Forms.Button JukeboxPre;
        private System.Windows.Forms.Button JukeboxPlay;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLat;
        private System.Windows.Forms.ToolStripStatusLabel StatusLon;
        /// <summary>
        /// For rate-based counters such as processor time, the first NextValue call returns 0. A
        /// usable figure needs a second sample taken some time after the first.
        /// </summary>
        private System.Diagnostics.PerformanceCounter performanceCounter1;
        private System.Windows.Forms.ToolStripDropDownButton GPSchange;
        private System.Windows.Forms.ToolStripMenuItem GPSoff;
        private System.Windows.Forms.ToolStripStatusLabel StatusHigh;
        private System.Windows.Forms.ContextMenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripGPS;
        private System.Windows.Forms.ToolStripMenuItem ToolStripNextLive;
        private System.Windows.Forms.ToolStripMenuItem ToolStripAutoNextLive;
        private System.Windows.Forms.ToolStripMenuItem ToolStripReload;
        private System.Windows.Forms.ToolStripMenuItem ToolStripStopLive;
        private System.Windows.Forms.ToolStripMenuItem ToolStripSettingMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripSetting;
        private System.Windows.Forms.ToolStripMenuItem ToolStripServer;
        private System.Windows.Forms.ToolStripMenuItem GPSReset;
        /// <summary>
        /// The DataSet, DataTable and DataColumn fields hold in-memory tables for the grids. A
        /// DataTable is safe for reads from several threads at once, but writes must happen on one
        /// thread at a time, and rows bound to a grid should change on the UI thread.
        /// </summary>
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Windows.Forms.ContextMenuStrip CommentMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripNGUser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripCommentCopy;
        private System.Data.DataColumn dataColumn8;
        private System.Windows.Forms.ToolStripMenuItem ToolStripIDCopy;
        private System.Windows.Forms.GroupBox StatusGroup;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStripMenuItem ToolStripReLogin;
        /// <summary>
        /// Public controls can be reached from other classes. Like every control here, they must
        /// only be changed on the UI thread, so callers on other threads need Invoke or
        /// BeginInvoke.
        /// </summary>
        public System.Windows.Forms.Button MainButton;
        private System.Windows.Forms.Timer SceneTimer;
        private System.Windows.Forms.ToolStripStatusLabel Separator2;
        private System.Windows.Forms.ToolStripStatusLabel Separator4;
        private System.Windows.Forms.ToolStripStatusLabel Separator1;
        private System.Windows.Forms.ToolStripStatusLabel Separator6;
        private System.Windows.Forms.ToolStripMenuItem ToolStripReservationsTimer;
        public System.Windows.Forms.ToolStripMenuItem ToolStripWakutori;
        private System.Windows.Forms.ContextMenuStrip JukeboxStrip;
        private System.Windows.Forms.ToolStripMenuItem MusicStartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MusicNextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MusicNext10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MusicNext20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MusicNextLastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MusicPreviousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MusicPrevious10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MusicPrevious20ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MusicPreviousLastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MusicVolumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VolumeMuteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VolumeUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VolumeDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 次の曲ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 前の曲ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MusicRandomToolStripMenuItem;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripMenuItem URLOpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 表示項目ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripViewNGscore;
        private System.Windows.Forms.ToolStripMenuItem ToolStripViewNum;
        private System.Windows.Forms.ToolStripMenuItem ToolStripViewName;
        private System.Windows.Forms.ToolStripMenuItem ToolStripViewMessage;
        private System.Windows.Forms.ToolStripMenuItem ToolStripViewID;
        private System.Windows.Forms.ToolStripMenuItem ToolStripViewPostTime;
        private System.Windows.Forms.ToolStripMenuItem プレイリストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PlayList1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PlayList2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PlayList3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PlayList4ToolStripMenuItem;
        public System.Windows.Forms.ToolStripStatusLabel Speaker;
        private System.Windows.Forms.ToolStripStatusLabel StatusSatellite;
        private System.Windows.Forms.ToolStripStatusLabel Separator3;
        private System.Windows.Forms.ToolStripStatusLabel Separator7;
        private System.Windows.Forms.ToolStripStatusLabel Separator8;
        private System.Windows.Forms.ToolStripStatusLabel StatusSpeed;
        private System.Windows.Forms.ToolStripStatusLabel Separator5;
        private System.Windows.Forms.ToolStripMenuItem UserLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LogGPSToolStripMenuItem;
        private System.Windows.Forms.Label NetworkSpeedLabel;
        private System.Windows.Forms.Label OnLiveStartLabel;
        private System.Windows.Forms.Label CommentServerLabel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ToolStripStatusLabel StatusDirection;
        private System.Windows.Forms.ToolStripStatusLabel Separator9;
        private System.Windows.Forms.ToolStripMenuItem NonTransmissionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripWindowMenu;
        private System.Windows.Forms.ToolStripMenuItem 画面モードToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripOpenCommentViewer2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripPlayer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMap;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuPanel;
        private System.Windows.Forms.ToolStripMenuItem ToolStripConsole;
        private System.Windows.Forms.ToolStripMenuItem ToolStripRestartApp;
        private System.Windows.Forms.ToolStripMenuItem ToolStripOpenVersion;
        private System.Windows.Forms.ToolStripMenuItem ToolStripNormal2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripCommendMode2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripCommendFullMode2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripImakokoMode2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMainMode2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripJukeboxMode2;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ContextMenuStrip ResetMenu;
        private System.Windows.Forms.ToolStripMenuItem ButtonReset;
        private System.Windows.Forms.ToolStripMenuItem ButtonSpeech;
        private System.Windows.Forms.ToolStripMenuItem ButtonRestart;
        private System.Windows.Forms.Button ChangeColorPanel;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button MainNicoPlayer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripLocationDisplay;
        public System.Windows.Forms.ToolStripStatusLabel StatusAlert;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.GroupBox MainInfo;
        private System.Windows.Forms.TextBox MainInfoBox;
        private System.Windows.Forms.ToolStripMenuItem ButtonScene;
        private System.Data.DataSet dataSet2;
        private System.Data.DataTable dataTable2;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        public System.Windows.Forms.Panel MainPlayer;
        public System.Windows.Forms.ToolStripMenuItem GPSon;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread. Calling RunWorkerAsync while
        /// IsBusy is true throws InvalidOperationException, so a second start must wait for
        /// RunWorkerCompleted. ProgressChanged and RunWorkerCompleted are raised on the thread that
        /// started the worker when that thread has a synchronization context, as the UI thread
        /// does.
        /// </summary>
        private System.ComponentModel.BackgroundWorker JukeBoxScroll;
        private System.Windows.Forms.Label NetworkUpDown;
        private System.Windows.Forms.ToolStripMenuItem PlayListRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// Despite the Timer suffix, these and the other BackgroundWorker fields named ...Timer
        /// have no interval. Any repetition has to come from a loop inside DoWork or from calling
        /// RunWorkerAsync again after completion, and CancelAsync only sets CancellationPending,
        /// which DoWork must check itself.
        /// </summary>
        private System.ComponentModel.BackgroundWorker GPSTimer;
        private System.ComponentModel.BackgroundWorker GPSAddTimer;
        private System.ComponentModel.BackgroundWorker UserLocationTimer;
        private System.ComponentModel.BackgroundWorker DestinationAlertTimer;
        private System.ComponentModel.BackgroundWorker DestinationThrowTimer;
        public System.Windows.Forms.SplitContainer splitContainer1;
        private System.ComponentModel.BackgroundWorker LoopTimer;
        private System.ComponentModel.BackgroundWorker ConnectTimer;
        private System.ComponentModel.BackgroundWorker AutoExtendWorker;
        private System.Windows.Forms.ToolStripMenuItem ButtonSkip;
        private System.ComponentModel.BackgroundWorker NetworkSpeedTimer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripViewImage;
        private System.ComponentModel.BackgroundWorker GPSConnectCheck;
        private System.ComponentModel.BackgroundWorker GotouchiTimer;
        private System.Windows.Forms.GroupBox FavoriteLive;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.ToolStripMenuItem MusicStartupToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button DorakokoUserListButton;
        private System.ComponentModel.BackgroundWorker DorakokoUserTimer;
        private System.Windows.Forms.ToolStripMenuItem IsArchiveMusicStop;
        private System.ComponentModel.BackgroundWorker CautionTimer;
        private System.ComponentModel.BackgroundWorker ImageTimer;
        public System.Windows.Forms.ToolStripStatusLabel Microphone;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuHelp;
        /// <summary>
        /// Only one process can hold a serial port open at a time. Open throws
        /// UnauthorizedAccessException when another program already has the port, and any read or
        /// write before a successful Open throws InvalidOperationException.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button PlayListClose;
        private System.Windows.Forms.ListBox MusicList;
        private System.Windows.Forms.Button MusicFolderChange;
        public System.Windows.Forms.RadioButton MusicFolderPath1;
        public System.Windows.Forms.RadioButton MusicFolderPath2;
        public System.Windows.Forms.RadioButton MusicFolderPath3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox JukeboxPlayListName1;
        private System.Windows.Forms.TextBox JukeboxPlayListName2;
        private System.Windows.Forms.TextBox JukeboxPlayListName3;
        public System.Windows.Forms.RadioButton MusicFolderPath4;
        private System.Windows.Forms.TextBox JukeboxPlayListName4;
        private System.Windows.Forms.TextBox MusicSearch;
        private System.Windows.Forms.Button MusicSearchButton;
        private System.Windows.Forms.Label MusicCount;
        private System.Windows.Forms.GroupBox PlayList;
        private System.Windows.Forms.ToolStripMenuItem ステータス表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StatusMenuLanLon;
        private System.Windows.Forms.ToolStripMenuItem StatusMenuDirection;
        private System.Windows.Forms.ToolStripMenuItem StatusMenuHigh;
        private System.Windows.Forms.ToolStripMenuItem StatusMenuSpeed;
        private System.Windows.Forms.ToolStripMenuItem StatusMenuSatellite;
        private System.Windows.Forms.ToolStripMenuItem StatusMenuBattery;
        private System.Windows.Forms.ToolStripMenuItem StatusMenuCPU;
        private System.Windows.Forms.ToolStripMenuItem NormalizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripCameraProperty;
        public System.Windows.Forms.ToolStripMenuItem ToolStripStartLive;
        private System.Windows.Forms.ToolStripMenuItem ToolStripBouyomi;
        private System.Windows.Forms.ToolStripMenuItem ToolStripUseBroadcast;
        private System.Windows.Forms.Button PlayViewButton;
        private System.Windows.Forms.Button Info_Right;
        private System.Windows.Forms.Button Info_Left;
        private System.Windows.Forms.Label Info_Label;
        private System.Windows.Forms.Label label13;
        private System.ComponentModel.BackgroundWorker TextOutputTimer;
        public System.Windows.Forms.Label CommentCount;
        private System.ComponentModel.BackgroundWorker ClipboardTimer;
        private System.Windows.Forms.ToolStripMenuItem PlayListOpenFolder;
        private System.Windows.Forms.Button QueClearBtn;
        private System.Windows.Forms.ComboBox QueList;
        private System.Windows.Forms.ToolStripMenuItem QueClearMenu;
        private System.ComponentModel.BackgroundWorker NetworkTimer;
        private System.ComponentModel.BackgroundWorker GPS_LoggerTimer;
        private System.ComponentModel.BackgroundWorker MusicPlayTimer;
        private System.ComponentModel.BackgroundWorker MusicPlayCheck;
        private System.ComponentModel.BackgroundWorker SendMessageTimer;
        private System.ComponentModel.BackgroundWorker MapChangeTimer;
        private System.ComponentModel.BackgroundWorker MainTimer;
        private System.Data.DataColumn dataColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn 来場者名DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名前DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 前回記録;
        private System.Windows.Forms.DataGridViewTextBoxColumn countDataGridViewTextBoxColumn;
        private System.ComponentModel.BackgroundWorker OpacityTimer;
        private System.ComponentModel.BackgroundWorker NicknameTimer;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label label5;
        private System.ComponentModel.BackgroundWorker HeartbeatTimer;
        public System.Windows.Forms.ToolStripStatusLabel ToolStripStart;
        private System.Windows.Forms.ToolStripStatusLabel StatusCPU;
        public System.Windows.Forms.ToolStripStatusLabel CommentScroll;
        private System.ComponentModel.BackgroundWorker GetFavoriteTimer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMoviePlay;
        /// <summary>
        /// Windows Forms Timers like Keepalive, KeepaliveCheck, StatusTimer and SceneTimer, so
        /// their Tick handlers run on the UI thread and may touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer FullScreenTimer;
        private System.Windows.Forms.ToolStripMenuItem DorakokoMapSelect;
        private System.Windows.Forms.ToolStripMenuItem DorakokoMapRefresh;
        private System.Windows.Forms.ToolStripMenuItem Request;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.ComponentModel.BackgroundWorker ReconnectTimer;
        private System.Windows.Forms.Timer KeepaliveCheck;
        private System.Windows.Forms.Timer StatusTimer;
        private System.Windows.Forms.SplitContainer splitContainer2;
        public System.Windows.Forms.TextBox Message;
        private System.Windows.Forms.Panel Line;
        private System.Windows.Forms.Panel Panel_MainTimer;
        public System.Windows.Forms.Label OnReconnect;
        private System.Windows.Forms.Label OnNextWaku;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox CommentViewerSort;
        private System.Windows.Forms.Button ChangeFontButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox AutoNightMode;
        private System.Windows.Forms.Button ResetColor;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button ChangeColor;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label CommentMode;
        private System.Windows.Forms.Panel panel11;
        public System.Windows.Forms.ToolStripMenuItem ToolStripSpeaker;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMicrophone;
        private System.Windows.Forms.Panel SearchWord;
        private System.Windows.Forms.Panel CommunityBox;
        private System.Windows.Forms.Panel DestinationBox;
        private System.Windows.Forms.Label DesRed;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel MessageColor_Pink_Check;
        private System.Windows.Forms.Button MessageColor_Pink;
        private System.Windows.Forms.Panel MessageColor_White_Check;
        private System.Windows.Forms.Button MessageColor_White;
        private System.Windows.Forms.Panel MessageColor_Red_Check;
        private System.Windows.Forms.Button MessageColor_Red;
        private System.Windows.Forms.Panel MessageColor_Orange_Check;
        private System.Windows.Forms.Button MessageColor_Orange;
        private System.Windows.Forms.Panel MessageColor_Yellow_Check;
        private System.Windows.Forms.Button MessageColor_Yellow;
        private System.Windows.Forms.Panel MessageColor_Green_Check;
        private System.Windows.Forms.Button MessageColor_Green;
        private System.Windows.Forms.Panel MessageColor_Black_Check;
        private System.Windows.Forms.Button MessageColor_Black;
        private System.Windows.Forms.Panel MessageColor_Purple_Check;
        private System.Windows.Forms.Button MessageColor_Purple;
        private System.Windows.Forms.Panel MessageColor_Blue_Check;
        private System.Windows.Forms.Button MessageColor_Blue;
        private System.Windows.Forms.Panel MessageColor_Cyan_Check;
        private System.Windows.Forms.Button MessageColor_Cyan;
        public System.Windows.Forms.Panel MessageColor;
        private System.Windows.Forms.Panel panel14;
        public System.Windows.Forms.ToolStripButton UseBroadcast;
        public System.Windows.Forms.ToolStripButton Wakutori;
        public System.Windows.Forms.ToolStripButton NextLive;
        public System.Windows.Forms.ToolStripButton AutoNextLive;
        public System.Windows.Forms.ToolStripButton Reload;
        public System.Windows.Forms.ToolStripButton StopLive;
        public System.Windows.Forms.ToolStripButton BouyomiChan;
        /// <summary>
        /// Public ToolStripComboBox fields. The underlying ComboBox is reached through the ComboBox
        /// property, and as with other controls, changes must come from the UI thread.
        /// </summary>
        public System.Windows.Forms.ToolStripComboBox LVnum;
        public System.Windows.Forms.ToolStripComboBox TitleBox;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// A WebBrowser control, which wraps the Internet Explorer engine and requires the
        /// single-threaded apartment the UI thread runs in. It is separate from the WebView2
        /// controls and shares no cookies or session with them.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripMenuItem DorakokoMapNone;
        private System.Data.DataTable dataTable3;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        /// <summary>
        /// Public, so other classes can bind to its tables or edit their rows directly.
        /// </summary>
        public System.Data.DataSet dataSet3;
        private System.Data.DataColumn dataColumn13;
        private System.ComponentModel.BackgroundWorker MoviePlayTimer;
        private System.Windows.Forms.CheckBox CommandReplaceCHeck;
        private System.Windows.Forms.ToolStripMenuItem 放送一覧ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem JukeboxMenu;
        private System.Windows.Forms.ToolStripMenuItem LiveListMenu;
        private System.Data.DataColumn dataColumn14;
        private System.Windows.Forms.ToolStripMenuItem DorakokoActivation;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.ToolStripMenuItem ToolStripOperationPanel;
        private System.Windows.Forms.ToolStripMenuItem ToolStripEnquete;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMovieQuote;
        private System.Windows.Forms.ToolStripMenuItem ToolStripNameEdit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripStudyEdit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripJukebox;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMainNicoPlayerButton;
        private System.Windows.Forms.ToolStripButton Favorite;
        private System.Windows.Forms.PictureBox ClosedCommunity;
        private System.Windows.Forms.CheckBox Brightness;
        private System.Windows.Forms.ToolStripMenuItem ToolStripSetMemo;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMemo;
        private System.Windows.Forms.ToolStripMenuItem ToolStripAnalyser;
        private System.Windows.Forms.ToolStripMenuItem ToolStripGoogle;
        private System.Windows.Forms.Panel SearchRoute;
        private System.Windows.Forms.ToolStripMenuItem ToolStripSearch;
        private System.Windows.Forms.ToolStripMenuItem ToolStripSearchRoute;
        private System.Windows.Forms.ToolStripMenuItem ToolStripSearchWord;
        private System.Windows.Forms.ToolStripTextBox GourmetWord;
        private System.ComponentModel.BackgroundWorker DateNowTimer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripNGWord;
        public System.Windows.Forms.Label JukeboxTime;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Label JukeboxArtist;
        public System.Windows.Forms.Label JukeboxTitle;
        private System.Windows.Forms.ToolStripDropDownButton SettingButton;
        private System.Windows.Forms.ToolStripMenuItem Setting;
        private System.Windows.Forms.ToolStripMenuItem ToolRelogin;
        private System.Windows.Forms.ToolStripMenuItem RestartApp;
        private System.Windows.Forms.ToolStripMenuItem OpenVersion;
        private System.Windows.Forms.ToolStripMenuItem Help;
        private System.Windows.Forms.ToolStripDropDownButton WindowMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuViewMode;
        private System.Windows.Forms.ToolStripMenuItem ToolStripCommendFullMode;
        private System.Windows.Forms.ToolStripMenuItem ToolStripCommendMode;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMainMode;
        private System.Windows.Forms.ToolStripMenuItem ToolStripNormal;
        private System.Windows.Forms.ToolStripMenuItem ToolStripImakokoMode;
        private System.Windows.Forms.ToolStripMenuItem ToolStripJukeboxMode;
        private System.Windows.Forms.ToolStripMenuItem OperationPanel;
        private System.Windows.Forms.ToolStripMenuItem MainNicoPlayerButton;
        private System.Windows.Forms.ToolStripMenuItem Enquete;
        private System.Windows.Forms.ToolStripMenuItem MovieQuote;
        private System.Windows.Forms.ToolStripMenuItem NameEdit;
        private System.Windows.Forms.ToolStripMenuItem StudyEdit;
        private System.Windows.Forms.ToolStripMenuItem Memo;
        private System.Windows.Forms.ToolStripMenuItem Jukebox;
        public System.Windows.Forms.ToolStripMenuItem ToolStripOpenCommentViewer;
        public System.Windows.Forms.ToolStripMenuItem Player;
        public System.Windows.Forms.ToolStripMenuItem Map;
        /// <summary>
        /// Within this class, the simple name Console in an expression binds to this menu item, not
        /// to System.Console. Writing to the standard console from here therefore needs the full
        /// name System.Console.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem Console;
        public System.Windows.Forms.ToolStripMenuItem MenuPanel;
        private System.Windows.Forms.ToolStripMenuItem Analyser;
        public System.Windows.Forms.ToolStripMenuItem MoviePlayMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LocationDisplayMenu;
        public System.Windows.Forms.ToolStripMenuItem CameraPropertyMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGスコア;
        private System.Windows.Forms.DataGridViewTextBoxColumn 番号;
        private System.Windows.Forms.DataGridViewImageColumn UserImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名前;
        private System.Windows.Forms.DataGridViewTextBoxColumn コメント;
        private System.Windows.Forms.DataGridViewTextBoxColumn 投稿時刻;
        private System.Windows.Forms.DataGridViewTextBoxColumn 情報;
        private System.Windows.Forms.DataGridViewTextBoxColumn Permium;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vpos;
        public System.Windows.Forms.RadioButton Des6;
        public System.Windows.Forms.RadioButton Des5;
        public System.Windows.Forms.RadioButton Des4;
        public System.Windows.Forms.RadioButton Des3;
        public System.Windows.Forms.RadioButton Des2;
        public System.Windows.Forms.RadioButton Des1;
        /// <summary>
        /// Within this class, the simple name NetworkInterface in an expression binds to this
        /// ComboBox. That is why the interface array nis is declared with the full
        /// System.Net.NetworkInformation name, and static calls such as GetAllNetworkInterfaces
        /// need the same full name.
        /// </summary>
        private System.Windows.Forms.ComboBox NetworkInterface;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button SaveNetworkInterface;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ListBox DorakokoUserListBox;
        private System.Windows.Forms.Panel DorakokoUserList;
        private System.Windows.Forms.ToolStripMenuItem TagExport;
        private System.Windows.Forms.PictureBox PlayListOnServer;
        private System.Data.DataSet dataSet4;
        private System.Data.DataTable dataTable4;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Windows.Forms.ToolStripMenuItem NextMusicStop;
        private System.ComponentModel.BackgroundWorker NonTransmissionZoneTimer;
        public System.Windows.Forms.ComboBox DestinationListBox;
        private System.Data.DataSet dataSet5;
        private System.Data.DataTable dataTable5;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        public System.Windows.Forms.ToolStripMenuItem LoggerAnalysis;
        private System.Windows.Forms.Label DesRemarks;
        private System.Windows.Forms.ToolStripMenuItem OpenLauncher;
        private System.Data.DataSet dataSet6;
        private System.Data.DataTable dataTable6;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn30;
        private System.Windows.Forms.ToolStripMenuItem ToolStripSearchMap;
        private System.Windows.Forms.Button RequestList;
        private System.Windows.Forms.ToolStripMenuItem ToolStripAddNG;
        private System.Windows.Forms.PictureBox MovieDownload;
        private System.ComponentModel.BackgroundWorker CommentParseTimer;
        private System.ComponentModel.BackgroundWorker HistoryCommentTimer;
        private System.Windows.Forms.PictureBox PremiumAccount;
        /// <summary>
        /// Within this class, the simple name Image in an expression binds to this grid column,
        /// which is why WeatherIcon and JacketIcon are declared as System.Drawing.Image. Static
        /// calls such as Image.FromFile need that full name here.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn Live;
        private System.Windows.Forms.Panel DorakokoMapPanel;
        private System.Windows.Forms.Panel CustomMapPanel;
        private System.Windows.Forms.PictureBox isFollow;
        private System.ComponentModel.BackgroundWorker RefreshTokenTimer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripOpenUserInfo;
        private System.Windows.Forms.ToolStripMenuItem NextAddMusicToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker TalkTimer;
        private System.Data.DataSet dataSet7;
        private System.Data.DataTable dataTable7;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataColumn dataColumn34;
        private System.Data.DataColumn dataColumn35;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem CommentViewerReset;
        /// <summary>
        /// A second SerialPort with its own port name and settings. It cannot open the same port
        /// that serialPort1 already holds open.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort2;
        private System.ComponentModel.BackgroundWorker BluetoothReceiverTimer;
        private System.ComponentModel.BackgroundWorker SendBluetoothTimer;
        /// <summary>
        /// A public ToolStripButton, not a timer component, despite its name. Like the other
        /// toolbar buttons, it can be reached from other classes but must be changed only on the UI
        /// thread.
        /// </summary>
        public System.Windows.Forms.ToolStripButton ReservationsTimer;
    }
}
