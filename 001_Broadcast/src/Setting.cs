/*
 * Declares the fields of the Setting form, a Windows Forms window. It keeps a fixed reference to a
 * Broadcast object, a few Win32 menu and message constants, drag-and-drop row state, and
 * references to several hundred controls and data objects. The controls include tab pages, group
 * boxes, panels, text boxes, check boxes, radio buttons, numeric up-downs, combo boxes, track bars
 * and DataGridViews, with DataSet, DataTable and DataColumn fields alongside the grids. The class
 * is partial, so every part of Setting reads and writes these same control instances. Only
 * LocationLock is public; every other field here is private to the form.
 */
using CoordinateSharp;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Device.Location;
using FlacLibSharp;
using System.IO.Ports;
using System.Management;
using System.Net.Http;
using System.Runtime.Remoting.Channels;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;
namespace Broadcast
{
    public partial class Setting : Form
    {
        #region メインフォーム
        /// <summary>
        /// Readonly, so the reference can be set only in a field initializer or a constructor of
        /// Setting and then stays fixed for the form's lifetime. The Broadcast object it points to
        /// can still change state, because readonly fixes the reference, not the object.
        /// </summary>
        private readonly Broadcast _Broadcast1;

        /// <summary>
        /// Held as uint to match the unsigned item-ID members of Win32 menu structures. A menu item
        /// ID only identifies an item, so this value has to differ from the IDs of other items in
        /// the same menu.
        /// </summary>
        private const uint MENU_ID_01 = 1;
        /// <summary>
        /// Win32 MENUITEMINFO type flag that turns an item into a separator line. A separator has
        /// no text, so when it is set the string member has nothing to supply.
        /// </summary>
        private const uint MFT_SEPARATOR = 0x00000800;
        /// <summary>
        /// Win32 MENUITEMINFO mask bits that tell the API which members are valid. Each mask is a
        /// single bit, so they combine with OR; for example, MIIM_FTYPE | MIIM_STRING | MIIM_ID =
        /// 0x100 | 0x40 | 0x2 = 0x142.
        /// </summary>
        private const uint MIIM_FTYPE = 0x00000100;
        private const uint MIIM_STRING = 0x00000040;
        /// <summary>
        /// Marks the command-ID member as valid. Windows reports that ID back to the window when
        /// the user chooses the item.
        /// </summary>
        private const uint MIIM_ID = 0x00000002;

        /// <summary>
        /// Windows sends message 0x0112 when the user chooses an item from a window's system menu.
        /// The chosen ID arrives in wParam, and Windows reserves the four low-order bits of that
        /// value for its own use.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;


        #endregion

        /// <summary>
        /// Rectangle is a struct, so until this field is assigned it holds Rectangle.Empty, with
        /// zero location and size. Contains on that value is false for every point, because a point
        /// would need x &gt;= 0 and x &lt; 0 at once.
        /// </summary>
        private System.Drawing.Rectangle dragBoxFromMouseDown;

        // ドラッグする要素の番号
        private int rowIndexFromMouseDown;

        // ドロップ先の要素の番号
        private int rowIndexOfItemUnderMouseToDrop;
        /// <summary>
        /// An IContainer disposes every component added to it when the container itself is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tab pages such as 初期設定 use Japanese identifiers, which C# accepts as ordinary names
        /// because identifiers may contain Unicode letters. References must match them character
        /// for character.
        /// </summary>
        private TabControl tabControl1;
        private TabPage 初期設定;
        private GroupBox groupBox1;
        private TabPage ウィンドウ;
        private TabPage GPS設定;
        private Button ClearButton;
        private TabPage 外部配信ツール;
        private TabPage 現在地;
        private TabPage 目的地;
        private TabPage ご当地SE;
        private TabPage ドラココ検索;
        private TabPage 自動応答;
        private TabPage 初回コメ応答;
        private TabPage 今日は何の日;
        private TabPage 通知1;
        private TabPage 通知3;
        private TabPage ジュークボックス;
        private TabPage 運営コメ特権;
        private GroupBox groupBox2;
        /// <summary>
        /// Masking a TextBox with PasswordChar or UseSystemPasswordChar changes only what is drawn;
        /// Text still returns the full typed string.
        /// </summary>
        private TextBox Password;
        private TextBox LoginID;
        private Label label3;
        private Label label2;
        private TabPage お知らせ;
        private GroupBox groupBox7;
        private TextBox ImakokoUser;
        private TabPage 読み上げ;
        private Label label18;
        /// <summary>
        /// NumericUpDown.Value is a decimal. Assigning a value below Minimum or above Maximum
        /// throws ArgumentOutOfRangeException, so a stored value must be clamped before it is
        /// loaded. For example, writing 0 into a control whose Minimum is 1 fails.
        /// </summary>
        private NumericUpDown ImakokoInterval;
        private Label label17;
        private GroupBox groupBox9;
        private TextBox NGWords;
        /// <summary>
        /// CheckedChanged fires whenever Checked changes, including when code sets it while loading
        /// values, not only when the user clicks. A handler that reacts to the change also runs
        /// during loading.
        /// </summary>
        private CheckBox UserNGWord;
        private CheckBox NGPatturn3;
        private CheckBox NGPatturn2;
        private CheckBox TalkName;
        private GroupBox groupBox11;
        private GroupBox groupBox13;
        /// <summary>
        /// With AutoCheck on, RadioButtons are mutually exclusive only among siblings in the same
        /// parent container. Whether Xsplit_radioButton, OBS_radioButton and NAir_radioButton
        /// exclude each other therefore depends on which Panel or GroupBox holds them.
        /// </summary>
        private RadioButton Xsplit_radioButton;
        private GroupBox XsplitGroup;
        private GroupBox groupBox14;
        private TextBox LocationNowNon;
        private Label label37;
        private TextBox TenkiRe;
        private TextBox StationRe;
        private CheckBox StationCheck;
        private CheckBox TenkiCheck;
        /// <summary>
        /// TextChanged fires when Text is set from code as well as by typing. Setting the same text
        /// again raises no event.
        /// </summary>
        private TextBox LocationNow;
        private Label label39;
        private TextBox LocationNowRe4;
        private TextBox LocationNowRe3;
        private TextBox LocationNowRe2;
        private CheckBox LocationNowCheck;
        private TextBox LocationNowRe1;
        private Label label40;
        private CheckBox XsplitBackSend;
        private TextBox XsplitScene12;
        private Label label63;
        private TextBox XsplitScene11;
        private Label label64;
        private TextBox XsplitScene10;
        private Label label66;
        private TextBox XsplitScene9;
        private Label label67;
        private TextBox XsplitScene8;
        private Label label57;
        private TextBox XsplitScene7;
        private Label label58;
        private TextBox XsplitScene6;
        private Label label60;
        private TextBox XsplitScene5;
        private Label label61;
        private TextBox XsplitBackRe;
        private NumericUpDown XsplitBackTimer;
        private Label label54;
        /// <summary>
        /// SelectedIndex is -1 and SelectedItem is null when nothing is selected, so calling
        /// SelectedItem.ToString() without a check throws NullReferenceException.
        /// </summary>
        private ComboBox XsplitBackNum;
        private Label label56;
        private CheckBox XsplitBack;
        private TextBox XsplitScene4;
        private Label label59;
        private TextBox XsplitScene3;
        private Label label62;
        private TextBox XsplitScene2;
        private Label label65;
        private TextBox XsplitScene1;
        private Label label68;
        private CheckBox XsplitSceneChange;
        private GroupBox groupBox15;
        private Label label41;
        private TextBox DestinationA;
        private Label label50;
        private CheckBox DestinationCheck;
        private GroupBox groupBox16;
        private CheckBox GotouchiSEToukei;
        private CheckBox GotouchiSESend;
        private CheckBox GotouchiSESound2;
        private CheckBox GotouchiSESound1;
        private Label label42;
        private CheckBox GotouchiSETalk;
        private TextBox GotouchiSERe1;
        private Label label44;
        private TextBox GotouchiSERe2;
        private Label GotouchiSEVolumeNum;
        private Label label45;
        private Label label48;
        private Button GotouchiPathButton;
        private TextBox GotouchiSESoundPath;
        /// <summary>
        /// TrackBar.Value must lie between Minimum and Maximum (0 to 10 by default), or
        /// ArgumentOutOfRangeException is thrown. A separate Label such as GotouchiSEVolumeNum does
        /// not change by itself when the slider moves.
        /// </summary>
        private TrackBar GotouchiSEVolume;
        private CheckBox GotouchiSEChange;
        private CheckBox GotouchiSECheck;
        private GroupBox groupBox17;
        private TextBox DestinationThrewRe;
        private CheckBox DestinationThrew;
        private NumericUpDown DestinationRadius;
        private TextBox DestinationArrival;
        private Label label52;
        private CheckBox DestinationSend;
        private TextBox DestinationExpectation;
        private Label label51;
        private Label label49;
        private Label label47;
        private TextBox DestinationRe4;
        private TextBox DestinationRe3;
        private TextBox DestinationRe2;
        private TextBox DestinationRe1;
        private Label label46;
        private GroupBox groupBox19;
        private Button button3;
        private Button button2;
        /// <summary>
        /// DataGridView raises DataError when a cell value cannot be parsed, formatted or
        /// committed. Without a handler, the grid shows its default error dialog.
        /// </summary>
        private DataGridView dataGridView3;
        private CheckBox AutoResponse;
        private GroupBox groupBox18;
        private TextBox WhereTenkiRe;
        private CheckBox WhereTenkiCheck;
        private CheckBox WhereStationCheck;
        private TextBox WhereStationRe;
        private TextBox WhereReNon;
        private Label label53;
        private TextBox WhereRe;
        private Label label55;
        private CheckBox WhereCheck;
        private TextBox WhereSearch2;
        private TextBox WhereSearch1;
        private Label label69;
        private GroupBox groupBox20;
        private DataGridView dataGridView2;
        private Label label72;
        private TextBox UserNameReA2;
        private TextBox UserNameReA1;
        private Label label73;
        private Label label74;
        private CheckBox UserNameRe;
        private GroupBox groupBox21;
        private TextBox WhatTodayA;
        private Label label75;
        private DataGridView dataGridView1;
        private TextBox WhatTodayQ;
        private Label label86;
        private Label label87;
        private CheckBox WhatToday;
        private GroupBox groupBox25;
        private CheckBox Facilities;
        private CheckBox OtherTenkiCheck;
        private CheckBox TagInfo;
        private CheckBox Sunrise;
        private RadioButton JukeboxRadioButton2;
        private RadioButton JukeboxRadioButton1;
        private CheckBox JukeboxCheck;
        private Label label98;
        /// <summary>
        /// The decimal Value of a NumericUpDown combined with the int Value of a TrackBar such as
        /// JukeboxVolume needs a conversion. An explicit (int) cast truncates toward zero, so 12.7m
        /// becomes 12.
        /// </summary>
        private NumericUpDown JukeboxVolumeMin;
        private CheckBox JukeboxVolumeMax;
        private CheckBox JukeboxRandom;
        private Label JukeboxVolumeNum;
        private Label label97;
        private CheckBox JukeboxStartPlay;
        private Button JukeboxPathButton;
        private TextBox JukeboxPath;
        private Button JukeboxDeviceButton;
        /// <summary>
        /// With DropDownStyle set to DropDownList, only entries in Items can be chosen. With
        /// DropDown, Text can also hold a typed value that is absent from Items.
        /// </summary>
        private ComboBox JukeboxDevice;
        private TrackBar JukeboxVolume;
        private GroupBox groupBox33;
        private CheckBox Command9;
        private CheckBox Command11;
        private CheckBox Command7;
        private CheckBox Command10;
        private CheckBox Command4;
        private CheckBox Command3;
        private CheckBox Command1;
        private CheckBox PrivilegeCheck;
        /// <summary>
        /// dataSet1 through dataSet7 each have a DataTable field with the same number. A DataTable
        /// can belong to only one DataSet, and a DataColumn to only one DataTable. Adding either to
        /// a second owner throws ArgumentException.
        /// </summary>
        private DataSet dataSet1;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataSet dataSet2;
        private DataTable dataTable2;
        private DataColumn dataColumn3;
        private DataSet dataSet3;
        private DataTable dataTable3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private Label label118;
        private TextBox StationNo;
        private Label label117;
        private TextBox TenkiNon;
        private CheckBox NetworkMonitoring;
        private CheckBox UserNameReNew;
        /// <summary>
        /// GPSsmart, GPSlogger and GPSsensor are separate radio buttons. The sibling rule decides
        /// which of them clear each other, so moving one into another panel such as GPSpanel2 or
        /// GPSpanel3 changes the grouping.
        /// </summary>
        private RadioButton GPSsmart;
        private RadioButton GPSlogger;
        /// <summary>
        /// A Panel has no border or caption by default. Radio buttons placed in different Panels
        /// keep independent checked states.
        /// </summary>
        private Panel GPSpanel2;
        private Label label96;
        private ComboBox cbBaud;
        private Label label43;
        private ComboBox cbSerial;
        /// <summary>
        /// The fully qualified type name resolves to the same class as the System.IO.Ports import.
        /// SerialPort holds an OS handle from Open until Close or Dispose. Opening a port that
        /// another process holds throws UnauthorizedAccessException. PortName cannot be set while
        /// the port is open (InvalidOperationException), so switching ports means closing it first.
        /// The DataReceived event is raised on a secondary thread, not the UI thread.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private Button GPSSettingButton;
        private Label label8;
        private GroupBox groupBox34;
        private CheckBox GotouchiSETalkStop;
        private Button XsplitPathSetting;
        private TextBox XsplitPath;
        private Label label123;
        private CheckBox XsplitStart;
        private Button SEPathButton;
        private TextBox SEPath;
        private Label label22;
        private CheckBox ConvertSECommend;
        private GroupBox groupBox10;
        private CheckBox BouyomiTalk;
        private CheckBox VoicetextTalk;
        private GroupBox groupBox35;
        private NumericUpDown EmotionLevel;
        private Label label20;
        private ComboBox Emotion;
        private Label label21;
        private Label label124;
        private ComboBox Speaker;
        private Label label125;
        private Label label126;
        private Label label127;
        private NumericUpDown Volume;
        private NumericUpDown pitch;
        private NumericUpDown speed;
        private CheckBox VoicetextControl;
        private GroupBox groupBox36;
        /// <summary>
        /// radioButton1 through radioButton4 are numbered separately from the named radio buttons.
        /// Their exclusivity follows the same parent-container rule as the rest.
        /// </summary>
        private RadioButton radioButton4;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private TabPage 通知2;
        private GroupBox groupBox38;
        private TextBox ExtendOk;
        private Label label134;
        private TextBox TryExtend;
        private Label label135;
        private TextBox AutoNextWakuFailed;
        private Label label24;
        private TextBox AutoNextWakuStart;
        private Label label25;
        private TextBox AutoNextOn;
        private Label label136;
        private TextBox SpeechStart;
        private Label label138;
        private TextBox VoicetextStart;
        private Label label139;
        private GroupBox groupBox39;
        private TextBox URLFailed;
        private Label label141;
        private Label label143;
        private TextBox textBox23;
        private GroupBox groupBox12;
        private TextBox NonDevice;
        private Label label145;
        private TextBox SearchAddressNon;
        private Label label146;
        private Label label148;
        private TextBox MoyoriNon;
        private Label label149;
        private TextBox NGUserRegist;
        private CheckBox URLParse;
        private RadioButton radioButton3;
        private GroupBox groupBox41;
        private TextBox CommentServerDisconnect;
        private Label label129;
        private TextBox ServerReConnect;
        private Label label132;
        private TextBox NetworkSpeedUp;
        private Label label131;
        private TextBox NetworkSpeedDown;
        private Label label130;
        private TextBox NonConnect;
        private Label label154;
        private Label label150;
        private TextBox EndTimeChanged;
        private CheckBox Talk184;
        private CheckBox MuteTalkStop;
        private RadioButton GPSsensor;
        private CheckBox TalkSkip;
        private CheckBox Command12;
        private CheckBox CruiseWord;
        private Button ReloadDeviceSE;
        private ComboBox DeviceSE;
        private CheckBox LogKML;
        private Button GPSLogPathButton;
        private TextBox GPSLogPathText;
        private NumericUpDown NGPatturnNum2;
        private NumericUpDown NGPatturnNum3;
        private TabPage ニコ生アラート;
        private GroupBox groupBox43;
        private CheckBox Alert;
        private TextBox AlertComment;
        private CheckBox AlertAutoConnect;
        private CheckBox AlertPostMessage;
        private GroupBox groupBox44;
        private CheckBox AlertPopup;
        private Button AlertBackImageChange;
        /// <summary>
        /// Assigning a new Image to PictureBox.Image does not dispose the previous image. An image
        /// created with Image.FromFile also keeps its file locked until it is disposed.
        /// </summary>
        private PictureBox AlertBackImage;
        private Label label142;
        /// <summary>
        /// AlertViewTime is an int-valued TrackBar. AlertViewTimeText is a separate Label, so any
        /// text shown for the slider position has to be written into it explicitly.
        /// </summary>
        private TrackBar AlertViewTime;
        private Label label95;
        private ComboBox AlertScreen;
        private Label label90;
        private ComboBox AlertView;
        /// <summary>
        /// PerformClick raises Click only when the button can be selected. If the button is
        /// disabled or hidden, calling it does nothing.
        /// </summary>
        private Button AlertTest;
        private Label AlertVolumeText;
        private Label label155;
        private Button AlertPathButton;
        private TextBox AlertPath;
        private TrackBar AlertVolume;
        private Label AlertViewTimeText;
        private CheckBox AlertSound;
        private Label label33;
        private TextBox textBox16;
        private CheckBox AlertMost;
        private TabPage 周辺アプリ;
        private Panel GPSpanel3;
        private CheckBox ArchiveMusicStop;
        private CheckBox ImakokoWeb;
        private GroupBox groupBox46;
        private ComboBox FormRemarks;
        private Button FormUpload;
        private TextBox FormName;
        private Label label158;
        private Label label157;
        private TextBox FormImakokoID;
        private Label label156;
        private Button Activation;
        private Button GetNicoID;
        private RadioButton OBS_radioButton;
        private GroupBox OBSGroup;
        private Button OBSPathSetting;
        private TextBox OBSPath;
        private Label label167;
        private CheckBox OBSEndApp;
        private CheckBox OBSStart;
        private CheckBox OBSBackSend;
        private TextBox OBSScene6;
        private Label label170;
        private TextBox OBSScene5;
        private Label label171;
        private TextBox OBSBackRe;
        private NumericUpDown OBSBackTimer;
        private Label label172;
        private ComboBox OBSBackNum;
        private Label label173;
        private CheckBox OBSBack;
        private TextBox OBSScene4;
        private Label label174;
        private TextBox OBSScene3;
        private Label label175;
        private TextBox OBSScene2;
        private Label label176;
        private TextBox OBSScene1;
        private Label label177;
        private CheckBox OBSSceneChange;
        private CheckBox Authentication;
        private GroupBox groupBox45;
        private Label label180;
        private NumericUpDown GPSSaveInterval;
        private Label label161;
        private Label label181;
        private NumericUpDown NewtworkSpeedMin;
        private Label label9;
        private TextBox NoName;
        private CheckBox ConvertSESplit;
        /// <summary>
        /// A single ToolTip component can serve many controls. SetToolTip stores one text per
        /// control, and setting text for the same control again replaces the earlier text.
        /// </summary>
        private ToolTip toolTip1;
        private CheckBox Command15;
        private TabPage キー割り当て;
        private GroupBox groupBox51;
        private DataGridView dataGridView4;
        private DataSet dataSet4;
        private DataTable dataTable4;
        private DataColumn dataColumn7;
        private DataColumn dataColumn8;
        private CheckBox Normalize;
        private CheckBox GotouchiSEonTalk;
        private Button OpenDestination;
        private TabPage テキスト出力;
        private GroupBox groupBox55;
        private CheckBox TextOutput;
        private DataGridView dataGridView5;
        private DataSet dataSet5;
        private TextBox TextOutputRe;
        private Label label187;
        private Button button6;
        private Button button7;
        private DataTable dataTable5;
        /// <summary>
        /// コマンド and 値 are field names only. DataRow indexers such as row["..."] look up
        /// DataColumn.ColumnName, which does not have to equal the field identifier.
        /// </summary>
        private DataColumn コマンド;
        private DataColumn 値;
        private Button ClipboardCopy;
        private CheckBox KML;
        private CheckBox Command16;
        private TextBox WhereDistanceRe;
        private CheckBox WhereDistanceCheck;
        private Label label71;
        private TextBox WhereTenkiReNon;
        private Label label70;
        private TextBox WhereStationReNon;
        private Label label19;
        private TextBox WhereDistanceReNon;
        private Label label191;
        private TextBox AutoResponsePureRe;
        private Label label190;
        private TextBox AutoResponseOnceRe;
        private Label label188;
        private TextBox AutoResponseOnlyRe;
        private Label label192;
        private TextBox AutoResponseFirstRe;
        private Label label193;
        private CheckBox AutoResponseAll;
        private GroupBox groupBox56;
        private NumericUpDown Log_bStartLive;
        private Label label14;
        private NumericUpDown Log_IsArchive;
        private NumericUpDown Log_bViewing;
        private Panel panel1;
        private Panel panel2;
        private Label label202;
        private Label label201;
        private Label label200;
        private CheckBox Clipboard;
        private DataGridView dataGridView6;
        private DataSet dataSet6;
        private DataTable dataTable6;
        private DataColumn dataColumn9;
        private DataColumn dataColumn10;
        private DataColumn dataColumn12;
        private DataColumn dataColumn13;
        private Button button9;
        private Button button10;
        private Label label89;
        /// <summary>
        /// Bound grid columns read their values through DataPropertyName, which must match a
        /// ColumnName in the bound table. A mismatch leaves the column empty rather than throwing.
        /// </summary>
        private DataGridViewTextBoxColumn dayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn whatDataGridViewTextBoxColumn;
        /// <summary>
        /// Declared as a DataGridViewComboBoxColumn. Each cell value must match an entry in the
        /// column's Items, or in the value member of its DataSource, or the grid raises DataError
        /// when the cell is formatted.
        /// </summary>
        private DataGridViewComboBoxColumn コマンドDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn 値DataGridViewTextBoxColumn;
        private CheckBox AutoNotification;
        /// <summary>
        /// A BackgroundWorker, not a timer type. DoWork runs on a thread-pool thread, so controls
        /// must not be touched there directly. ProgressChanged and RunWorkerCompleted are raised on
        /// the thread that called RunWorkerAsync, provided it has a synchronization context such as
        /// the UI thread. Calling RunWorkerAsync while IsBusy is true throws
        /// InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker OpacityTimer;
        private TextBox TalkNameOption;
        private TextBox OBSScene12;
        private Label label4;
        private TextBox OBSScene11;
        private Label label23;
        private TextBox OBSScene10;
        private Label label32;
        private TextBox OBSScene9;
        private Label label34;
        private TextBox OBSScene8;
        private Label label35;
        private TextBox OBSScene7;
        private Label label36;
        private GroupBox groupBox26;
        private CheckBox Keepalive;
        private RadioButton NAir_radioButton;
        private GroupBox NAirGroup;
        private CheckBox NAirBackSend;
        private TextBox NAirBackRe;
        private NumericUpDown NAirBackTimer;
        private Label label165;
        private ComboBox NAirBackNum;
        private Label label185;
        private CheckBox NAirBack;
        private CheckBox NAirSceneChange;
        private Button NAirPathSetting;
        private TextBox NAirPath;
        private Label label107;
        private CheckBox NAirEndApp;
        private CheckBox NAirStart;
        private TextBox NAirScene12;
        private Label label108;
        private TextBox NAirScene11;
        private Label label109;
        private TextBox NAirScene10;
        private Label label110;
        private TextBox NAirScene9;
        private Label label164;
        private TextBox NAirScene8;
        private Label label186;
        private TextBox NAirScene7;
        private Label label198;
        private TextBox NAirScene6;
        private Label label199;
        private TextBox NAirScene5;
        private Label label204;
        private TextBox NAirScene4;
        private Label label205;
        private TextBox NAirScene3;
        private Label label206;
        private TextBox NAirScene2;
        private Label label207;
        private TextBox NAirScene1;
        private Label label208;
        private TextBox TalkStop;
        private TextBox TalkStopError;
        private Label label169;
        private Label label189;
        private TextBox TalkNamaGet;
        private Label label162;
        private TextBox TalkStart;
        private Label label163;
        private TextBox MoveReservation;
        private Label label28;
        private TextBox ReservationTimer;
        private Label label137;
        private TextBox TenKeyStart;
        private Label label29;
        private TextBox TalkSkipRe;
        private Label label30;
        private ComboBox WhatTodaySelect;
        private Button JukeboxPathOpen;
        private TabPage ドラココマップ;
        private GroupBox groupBox52;
        private TextBox GoogleAPI;
        private TextBox YahooAPI;
        private GroupBox groupBox5;
        private CheckBox streetViewControl;
        private CheckBox scaleControl;
        private CheckBox mapTypeControl;
        private CheckBox zoomControl;
        private CheckBox Flight;
        private CheckBox NightMode;
        private Label label160;
        /// <summary>
        /// ZoomNum is read as a decimal. Converting it with a cast drops the fractional part, so a
        /// DecimalPlaces setting above zero can yield values that are later cut down.
        /// </summary>
        private NumericUpDown ZoomNum;
        private CheckBox Congestion;
        private CheckBox Slope;
        private GroupBox groupBox27;
        private Label label1;
        private NumericUpDown WatchCountEveryNum;
        private CheckBox WatchCountEvery;
        private TextBox WatchCountEveryRe;
        private GroupBox groupBox31;
        private Panel panel3;
        private Panel panel4;
        private Label label31;
        private NumericUpDown NameLength;
        private Label label5;
        private TextBox NameOption184;
        private TextBox NameOption;
        private CheckBox GetUserName;
        private Label label13;
        /// <summary>
        /// SelectedNode is null until a node is selected, and it becomes null again if the selected
        /// node is removed.
        /// </summary>
        private TreeView treeView1;
        private Button button5;
        private Button button8;
        private Button button11;
        private CheckBox OBS_Restart;
        private Label label76;
        private CheckBox KeepaliveRestart;
        private NumericUpDown KeepaliveSec;
        private TextBox KeepaliveRe;
        private Label label77;
        private TextBox FormNicoID;
        private CheckBox Hint;
        private CheckBox Command17;
        private CheckBox SetPCTime;
        private ComboBox GeocodingHostName;
        private CheckBox DestinationChange;
        private TextBox NextDestination;
        private TextBox StartRe;
        private Label label7;
        private CheckBox horoscope;
        private ComboBox SelectSign;
        private ComboBox SelectSlope;
        private Label label38;
        private NumericUpDown OBS_RestartNum;
        private DataGridView dataGridView7;
        private DataSet dataSet7;
        private DataTable dataTable7;
        private GroupBox groupBox29;
        private Button button12;
        private Label label78;
        private Button button13;
        private Button button14;
        private DataColumn dataColumn11;
        private DataColumn dataColumn14;
        private CheckBox WindowTop;
        private GroupBox groupBox54;
        private RadioButton ButtonRestart;
        private RadioButton ButtonSkip;
        private RadioButton ButtonScene;
        private RadioButton ButtonSpeech;
        private RadioButton ButtonReset;
        private GroupBox groupBox28;
        private Button FormatButton;
        private Button RecoveryButton;
        private Button BackupButton;
        /// <summary>
        /// SelectedIndex is -1 when nothing is selected. Removing an item shifts every later index
        /// down by one, so deleting by index in a forward loop skips the item that follows each
        /// removal.
        /// </summary>
        private ListBox BackupList;
        private Label label79;
        private TextBox BackupPath;
        private Button BackupFolderSelect;
        private Button ClearClose;
        private Button BackupDatele;
        private Label label80;
        private CheckBox Transmission;
        private Label label81;
        private CheckBox Command20;
        private CheckBox TenKey;
        private CheckBox OpenReLiveID;
        private GroupBox groupBox24;
        private CheckBox StopCount;
        private TextBox MVPRe;
        private CheckBox MVPCheck;
        private TextBox CommentCountReNo;
        private TextBox CommentCountRe;
        private TextBox WatchCountReNo;
        private TextBox WatchCountRe;
        private CheckBox WatchCountCheck;
        private CheckBox CommentCountCheck;
        private Label label10;
        private GroupBox groupBox37;
        private Label label144;
        private TextBox textBox17;
        private Label label128;
        private TextBox BatteryRe;
        private Label label27;
        private NumericUpDown BatteryPercent;
        private CheckBox BatteryCheck;
        private Label label82;
        private Label label26;
        private CheckBox Name184;
        private GroupBox groupBox3;
        private Label label91;
        private Label label88;
        private Label label85;
        private Label label84;
        private NumericUpDown BrightnessNight;
        private NumericUpDown BrightnessDay;
        private Label label83;
        private ComboBox PowerManagementPolicy;
        private CheckBox Command21;
        private Button MusicListDelete;
        private CheckBox OpenTagList;
        private Label label94;
        private NumericUpDown PlayListRequestWait;
        private Label label93;
        private TextBox PlayListOnServerRe;
        private TextBox Jukebox184ReqRe;
        private TextBox JukeboxSearchFoundRe;
        private TextBox JukeboxVolumeChangeRe;
        private TextBox JukeboxSearchNoRe;
        private TextBox JukeboxStopRe;
        private TextBox JukeboxRequestWaitNoRe;
        private NumericUpDown JukeboxRequestWait;
        private Label label99;
        private CheckBox cue;
        private CheckBox Jukebox184x;
        private Label label105;
        private TextBox JukeboxRequest;
        private Label label104;
        private CheckBox JukeboxVolumeChange;
        private TextBox JukeboxRequestPre;
        private CheckBox JukeboxStopCheck;
        private Label label103;
        private CheckBox JukeboxRequestWaitNo;
        private TextBox JukeboxRequestNext;
        private CheckBox JukeboxSearchNo;
        private Label label102;
        private TextBox JukeboxRequestStop;
        private Label label101;
        private CheckBox JukeboxSearchFoundCheck;
        private TextBox JukeboxRequestVolume;
        private CheckBox JukeboxRe;
        private TextBox JukeboxReSuffix;
        private TextBox JukeboxReAlbum;
        private TextBox JukeboxReArtist;
        private TextBox JukeboxReTitle;
        private TextBox JukeboxRePrefix;
        private GroupBox groupBox4;
        private Panel panel6;
        private RadioButton FileListSortAscending;
        private RadioButton FileListSortDescending;
        private RadioButton FileListSortFolder;
        private Panel panel5;
        private RadioButton PlayListFormatArtist;
        private RadioButton PlayListFormatTitle;
        private RadioButton PlayListFormatAlbum;
        private CheckBox SameRequest;
        private GroupBox groupBox30;
        private TextBox SpeechArguments;
        private TextBox SpeechFilePath;
        private Label label16;
        private Label label15;
        private Label label112;
        private Label label111;
        private TextBox BlueskySendMessage;
        private Label label100;
        private CheckBox AutoBackup;
        private Label BackupState;
        private CheckBox AutoGetKey;
        private TextBox NextLiveRe;
        private Label label11;
        private TextBox ReloadMessage;
        private Label label133;
        private CheckBox OBS_NonActive;
        private TextBox sun;
        private GroupBox groupBox22;
        private CheckBox AutoCountUp;
        private Label label92;
        private NumericUpDown NextLiveCount;
        private CheckBox ImageDelete;
        private CheckBox ChatNameOmitted;
        private Label label114;
        private Label label113;
        private NumericUpDown StopCountSec;
        private Panel GPSpanel1;
        private GroupBox groupBox23;
        /// <summary>
        /// The only public field in the class, so code outside Setting can read or change this
        /// CheckBox, including its Checked state and event handlers. Access from a thread other
        /// than the one that created the control must go through Invoke or BeginInvoke.
        /// </summary>
        public CheckBox LocationLock;
        private CheckBox NameView;
        private CheckBox TrajectoryView;
        private CheckBox wiki;
        private TextBox WikiRe;
        private TextBox WikiReNon;
        private CheckBox RemoteKey;
        private DataGridViewTextBoxColumn キーDataGridViewTextBoxColumn;
        /// <summary>
        /// A combo box column like the other DataGridViewComboBoxColumn fields. A cell value not
        /// listed in its Items raises DataError when the grid displays the row.
        /// </summary>
        private DataGridViewComboBoxColumn 割り当てDataGridViewTextBoxColumn;
        private GroupBox groupBox32;
        private Label label6;
        private ComboBox NewsCategory;
        private CheckBox Logout;
        private CheckBox Html5CommentGenerator;
        private Label label116;
        private ComboBox cbBaudBluetooth;
        private Label label119;
        private ComboBox cbSerialBluetooth;
        private CheckBox BluetoothConnect;
        private DataGridViewComboBoxColumn タイミングDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn 時分;
        private DataGridViewTextBoxColumn 応答文;
        /// <summary>
        /// Cells of a check box column can hold true, false or no value at all, because new rows
        /// start empty. A direct (bool) cast on a cell value can therefore fail.
        /// </summary>
        private DataGridViewCheckBoxColumn 有効;
        private DataGridViewTextBoxColumn コマンドDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn 検索文字列DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn 応答文DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn 検索文字DataGridViewTextBoxColumn;
        /// <summary>
        /// Column fields pair a grid column with a table column through DataPropertyName. Renaming
        /// a DataColumn's ColumnName without updating that property detaches the grid column from
        /// its data.
        /// </summary>
        private DataGridViewTextBoxColumn NameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private CheckBox Radar;
        private GroupBox groupBox6;
        private CheckBox BouyomiHTTP;
        private TextBox BouyomiPort;
        private CheckBox AutoBouyomiStop;
        private Button BouyomiPathButton;
        private TextBox BouyomiPath;
        private Label label12;
        private CheckBox AutoBouyomiStart;
        private GroupBox groupBox40;
        private TextBox BlueskyAppPass;
        private Label label120;
        private CheckBox BlueskyFirstPost;
        private TextBox BlueskyServer;
        private Label label121;
        private Label label122;
        private TextBox BlueskyIdentifier;
        private CheckBox ChatGPT;
        private TextBox ChatGPT_ApiKey;
        private GroupBox groupBox42;
        private Label label140;
        /// <summary>
        /// ComboBox.Text and SelectedItem can differ when the style allows typing. Text holds
        /// whatever was typed, while SelectedItem stays null unless an entry from Items is chosen.
        /// </summary>
        private ComboBox ChatGPT_ModelBox;
        private TextBox ChatGPT_System;
        private Label label147;
        private CheckBox Extension;
        private CheckBox NotCommand184;
    }
}
