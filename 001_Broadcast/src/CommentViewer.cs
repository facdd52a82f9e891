/*
 * Shows two grids: dataGridView2 for comments and dataGridView1 for a second list. Their rows are
 * copied from two DataSets handed in by the Broadcast form, and the column layout is restored from
 * and saved to application settings. Load turns on double buffering and applies the saved column
 * order, widths and view toggles through ColumnSetting. It then restores the window, starts
 * OpacityTimer on a worker thread and calls CopyComment to import the rows. CopyComment and the
 * worker send every control change back to the UI thread with Invoke. On closing, the location and
 * current column positions go back to settings, and CommentViewerReset rewrites the stored
 * defaults and reapplies them through ColumnSetting.
 */
using OpenAI_API.Moderation;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Broadcast.NativeMethods;
using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using TabControl = System.Windows.Forms.TabControl;
using Task = System.Threading.Tasks.Task;
using Timer = System.Timers.Timer;

namespace Broadcast
{
    public partial class CommentViewer : Form
    {
        /// <summary>
        /// Owner form passed to the constructor; Load reads its GPSon checkbox to pick the GPS menu
        /// text.
        /// </summary>
        readonly Broadcast _Broadcast1;
        /// <summary>
        /// Source DataSets from the constructor; CopyComment only reads their "Table1" rows and
        /// imports them into the form's own dataSet1 and dataSet2.
        /// </summary>
        readonly DataSet _dataSet1;
        readonly DataSet _dataSet2;

        readonly Class.URL _URL = new Class.URL();
        /// <summary>
        /// Seventeen color names in a fixed order; the default for mail, "white", is the first
        /// entry.
        /// </summary>
        readonly string[] BSPColor = { "white", "red", "pink", "orange", "yellow", "green", "cyan", "blue", "purple", "black", "niconicowhite", "truered", "passionorange", "madyellow", "elementalgreen", "marineblue", "nobleviolet" };

        string SelectUserNum = "";
        string SelectUserNumOld = "";

        string SelectUserMessage = "";
        string SelectUserID = "";
        string SelectUserColor = "";
        string SelectUserName = "";

        /// <summary>
        /// Win32 FLASHWINFO block for the window-flash API, filled in by Load for this form's
        /// handle.
        /// </summary>
        FLASHWINFO fInfo;
        public bool Scrolling = true;

        bool WindowScreenFlag;
        bool WindowScreenNonFlag;

        string mail = "white";
        string mail184 = "";
        readonly Color MessageColorSet = Color.FromArgb(158, 158, 158);
        readonly Color MessageColorDefault = Color.FromArgb(78, 78, 78);
        readonly Color _GroupBoxLineColor = Color.FromArgb(98, 98, 98);

        /// <summary>
        /// Win32 message that switches a window's redrawing off (wParam 0) or back on (wParam 1).
        /// </summary>
        const int WM_SETREDRAW = 0x000B;

        int ScrollingIndex;

        int ScrollingIndexNum;
        int ScrollingIndexNum2;

        DataGridViewRow SelectRow;

        /// <summary>
        /// Win32 MENUITEMINFO mask and type flags, plus the command ID for an added menu item;
        /// MFT_SEPARATOR makes an item a separator line.
        /// </summary>
        const uint MENU_ID_01 = 0x1;
        const uint MFT_SEPARATOR = 0x00000800;
        const uint MIIM_FTYPE = 0x00000100;
        const uint MIIM_STRING = 0x00000040;
        const uint MIIM_ID = 0x00000002;

        /// <summary>
        /// WM_NCHITTEST asks which part of the window a point lies on; WM_SYSCOMMAND carries
        /// system-menu commands such as SC_MOVE and SC_SIZE.
        /// </summary>
        const Int32 WM_NCHITTEST = 0x0084;
        const Int32 WM_SYSCOMMAND = 0x0112;

        const Int32 SC_MOVE = 0xF010;
        const Int32 SC_SIZE = 0xF000;

        /// <summary>
        /// Win32 hit-test results for the window edges and corners; returning one of them for
        /// WM_NCHITTEST makes that spot act as a resize border.
        /// </summary>
        const Int32 HTLEFT = 10;
        const Int32 HTRIGHT = 11;
        const Int32 HTTOP = 12;
        const Int32 HTTOPLEFT = 13;
        const Int32 HTTOPRIGHT = 14;
        const Int32 HTBOTTOM = 15;
        const Int32 HTBOTTOMLEFT = 16;
        const Int32 HTBOTTOMRIGHT = 17;
        const Int32 HTBORDER = 18;

        private IContainer components;
        private DataTable dataTable2;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataColumn dataColumn6;
        private DataColumn dataColumn8;
        private ContextMenuStrip CommentMenu;
        private ToolStripMenuItem ToolStripNGUser;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ToolStripCommentCopy;
        private ToolStripMenuItem ToolStripIDCopy;
        private FontDialog fontDialog1;
        private ToolStripMenuItem 表示項目ToolStripMenuItem;
        private ToolStripMenuItem ToolStripViewNGscore2;
        private ToolStripMenuItem ToolStripViewNum2;
        private ToolStripMenuItem ToolStripViewName2;
        private ToolStripMenuItem ToolStripViewMessage2;
        private ToolStripMenuItem ToolStripViewID2;
        private ToolStripMenuItem ToolStripViewPostTime2;
        private ToolStripMenuItem ToolStripColor;
        private ColorDialog colorDialog1;
        private StatusStrip statusStrip1;
        public ToolStripStatusLabel ToolState;
        public ToolStripStatusLabel ElapsedTime;
        private ToolStripStatusLabel Separator1;
        private ToolStripStatusLabel Separator2;
        private ToolStripStatusLabel Separator4;
        public ToolStripStatusLabel RemainingTime;
        public ToolStripStatusLabel NetworkSpeed;
        public ToolStripStatusLabel Frames;
        public ToolStripStatusLabel CPU;
        private ToolStripStatusLabel ElapsedTimeLabel;
        private ToolStripStatusLabel RemainingTimeLabel;
        private ToolStripStatusLabel NetworkSpeedLabel;
        private ToolStripMenuItem URLOpenToolStripMenuItem;
        private ToolStripMenuItem ColorChangeToolStripMenuItem;
        public DataGridView dataGridView2;
        public Panel ColorChange;
        private ToolStripStatusLabel Separator5;
        private ToolStripStatusLabel Separator6;
        private ToolStripSeparator toolStripSeparator3;
        private DataColumn dataColumn7;
        private ToolStripMenuItem ToolStripViewImage2;
        private DataTable dataTable1;
        private GroupBox VisitListBox;
        private Label label9;
        private Panel panel1;
        public ToolStripStatusLabel SettingView;
        public DataGridView dataGridView1;
        public DataSet dataSet1;
        public DataColumn 名前2;
        private DataColumn ID2;
        private DataColumn Count2;
        public ToolStripStatusLabel Visitors;
        private ToolStripStatusLabel Separator3;
        private DataGridViewTextBoxColumn 名前DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn countDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn 名前DataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn countDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn 名前DataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn countDataGridViewTextBoxColumn2;
        private BackgroundWorker OpacityTimer;
        public DataSet dataSet2;
        public ToolStripStatusLabel CommentScroll;
        private SplitContainer splitContainer1;
        public TextBox Message;
        private Panel panel2;
        private Label label3;
        private CheckBox CharColor;
        private CheckBox CommentViewerSort;
        private CheckBox CvTopMost;
        private CheckBox CvElapsedTime;
        private CheckBox CvRemainingTime;
        private Button ChangeFontButton;
        private CheckBox CvNetworkSpeed;
        private CheckBox AutoNightMode;
        public RadioButton ColorChangeTimerNight;
        private Button ResetColor;
        public RadioButton ColorChangeTimerDay;
        private Label label2;
        private CheckBox ColorChangeTimer;
        private CheckBox CvVisitors;
        private Button ChangeInfoColor;
        private CheckBox CvCPU;
        private Label label40;
        private CheckBox CvFrames;
        private Button ChangeColor;
        private Button ChangeGridColor;
        private Label label41;
        private Button ChangePastTimeColor;
        private Label label42;
        private Button ChangeIDColor;
        private Label label43;
        private Button ChangeID184Color;
        private Label label44;
        private Button ChangeCasterCommentColor;
        private Label label45;
        private Button ChangeGeneralCommentColor;
        private Label label46;
        private Button ChangeNameColor;
        private Label label47;
        private Button ChangeNumColor;
        private Button ChangeBackColor;
        private Label label48;
        private Label label49;
        private Panel panel3;
        private Label CommentMode;
        private GroupBox groupBox4;
        private Panel panel12;
        private Panel MessageColor_Black_Check;
        private Button MessageColor_Black;
        private Panel MessageColor_Purple_Check;
        private Button MessageColor_Purple;
        private Panel MessageColor_Blue_Check;
        private Button MessageColor_Blue;
        private Panel MessageColor_Cyan_Check;
        private Button MessageColor_Cyan;
        private Panel MessageColor_Green_Check;
        private Button MessageColor_Green;
        private Panel MessageColor_Yellow_Check;
        private Button MessageColor_Yellow;
        private Panel MessageColor_Orange_Check;
        private Button MessageColor_Orange;
        private Panel MessageColor_Pink_Check;
        private Button MessageColor_Pink;
        private Panel MessageColor_White_Check;
        private Button MessageColor_White;
        private Panel MessageColor_Red_Check;
        private Button MessageColor_Red;
        public Panel MessageColor;
        private Panel panel14;
        private Button MessageFormat;
        private DataColumn dataColumn9;
        private ToolStripDropDownButton AllMenu;
        private ToolStripMenuItem ウィンドウ表示ToolStripMenuItem1;
        public ToolStripMenuItem StartLive;
        public ToolStripMenuItem Microphone;
        public ToolStripMenuItem Speaker;
        public ToolStripMenuItem GPSchange;
        public ToolStripMenuItem UseBroadcast;
        public ToolStripMenuItem Bouyomi;
        public ToolStripMenuItem Reload;
        public ToolStripMenuItem ReservationsTimer;
        public ToolStripMenuItem AutoNextLive;
        public ToolStripMenuItem NextLive;
        public ToolStripMenuItem Wakutori;
        public ToolStripMenuItem StopLive;
        public ToolStripMenuItem Player;
        public ToolStripMenuItem Map;
        public ToolStripMenuItem Console;
        private ToolStripMenuItem 設定ToolStripMenuItem;
        public ToolStripMenuItem Setting;
        public ToolStripMenuItem ToolRelogin;
        public ToolStripMenuItem RestartApp;
        public ToolStripMenuItem OpenVersion;
        public ToolStripMenuItem Help;
        public ToolStripMenuItem MenuPanel;
        private ToolStripMenuItem ToolStripSetMemo;
        public ToolStripMenuItem MoviePlayMenuItem;
        public ToolStripMenuItem LocationDisplayMenu;
        public ToolStripMenuItem CameraPropertyMenu;
        private CheckBox CommandReplace;
        private CheckBox VisitList;
        private CheckBox CommentWrite;
        private Label label1;
        private CheckBox FullScreen;
        private ToolStripMenuItem OperationPanel;
        public ToolStripMenuItem Enquete;
        public ToolStripMenuItem MovieQuote;
        public ToolStripMenuItem NameEdit;
        public ToolStripMenuItem StudyEdit;
        private CheckBox Brightness;
        public ToolStripMenuItem Analyser;
        public ToolStripMenuItem Memo;
        private ToolStripMenuItem ToolStripGoogle;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem ToolStripNGWord;
        private DataGridViewTextBoxColumn nGscoreDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numDataGridViewTextBoxColumn;
        private DataGridViewImageColumn UserImage;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn messageDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn postTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn commandDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Vpos;
        private DataGridViewTextBoxColumn Permium;
        public ComboBox comboBox1;
        private ToolStripMenuItem ToolStripAddNG;
        private CheckBox CommentVewerWindowLock;
        private ToolStripMenuItem ToolStripOpenUserInfo;
        private ToolStripMenuItem DestinationPanel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem CommentViewerReset;
        private Button WindowSave;
        private BackgroundWorker WindowResetTimer;

        /// <summary>
        /// The DataSets come in the order dataSet2, then dataSet1, and each is stored by its own
        /// name, so callers must pass them in that order.
        /// </summary>
        public CommentViewer(Broadcast Broadcast1, DataSet dataSet2, DataSet dataSet1)
        {
            // Designer controls must exist before any field work, since Load and CopyComment use
            // the designer's dataSet1, dataSet2 and grids.
            InitializeComponent();
            _Broadcast1 = Broadcast1;
            _dataSet1 = dataSet1;
            _dataSet2 = dataSet2;
        }

        /// <summary>
        /// Load order matters: the layout is applied before the rows arrive, and the opacity worker
        /// starts before the import so the fade runs while rows load.
        /// </summary>
        private void CommentViewer_Load(object sender, EventArgs e)
        {
            // DoubleBuffered is protected on DataGridView, so reflection with NonPublic is the
            // only way to set it from outside; it reduces flicker while many rows are added.
            Type type = typeof(DataGridView);
            PropertyInfo propertyInfo = type.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);

            propertyInfo.SetValue(dataGridView1, true, null);
            propertyInfo.SetValue(dataGridView2, true, null);

            // Runs before the checkbox below is set, so the NGscore menu item ends up unchecked
            // whatever setting ColumnSetting restored.
            ColumnSetting();

            ToolStripViewNGscore2.Checked = false;

            if (_Broadcast1.GPSon.Checked)
            {
                GPSchange.Text = "GPS開始中";
            }

            // Only the first matching broadcast-software setting sets the icon; if all three are
            // false, the menu keeps its designer image.
            if (global::Broadcast.Properties.Settings.Default.NAir_radioButton)
            {
                UseBroadcast.Image = global::Broadcast.Properties.Resources.NAir;
            }
            else if (global::Broadcast.Properties.Settings.Default.Xsplit_radioButton)
            {
                UseBroadcast.Image = global::Broadcast.Properties.Resources.Xsplit;
            }
            else if (global::Broadcast.Properties.Settings.Default.OBS_radioButton)
            {
                UseBroadcast.Image = global::Broadcast.Properties.Resources.OBS;
            }

            ColorChangeTimerDay.Checked = global::Broadcast.Properties.Settings.Default.ColorChangeTimerDay;

            // The six status checkboxes are restored first and the matching Cv_ methods are called
            // afterwards, in the same order.
            CvElapsedTime.Checked = global::Broadcast.Properties.Settings.Default.CvElapsedTime;
            CvFrames.Checked = global::Broadcast.Properties.Settings.Default.CvFrames;
            CvNetworkSpeed.Checked = global::Broadcast.Properties.Settings.Default.CvNetworkSpeed;
            CvRemainingTime.Checked = global::Broadcast.Properties.Settings.Default.CvRemainingTime;
            CvVisitors.Checked = global::Broadcast.Properties.Settings.Default.CvVisitors;
            CvCPU.Checked = global::Broadcast.Properties.Settings.Default.CvCPU;
            Cv_ElapsedTime();
            Cv_Frames();
            Cv_NetworkSpeed();
            Cv_RemainingTime();
            Cv_Visitors();
            Cv_CPU();

            this.TopMost = global::Broadcast.Properties.Settings.Default.CommentViewerTopMost;

            // The saved location is skipped in full-screen mode, since ChangeFullScreen later
            // maximizes the form anyway.
            if (!global::Broadcast.Properties.Settings.Default.CommentViewerFullScreen)
            {
                this.Location = global::Broadcast.Properties.Settings.Default.CommentViewerLocation;
            }
            // WindowState is set before Bounds, so the saved bounds are applied last.
            this.WindowState = global::Broadcast.Properties.Settings.Default.CommentViewerWindowState;
            this.Bounds = global::Broadcast.Properties.Settings.Default.CommentViewerBounds;

            CommentVewerWindowLock.Checked = global::Broadcast.Properties.Settings.Default.CommentVewerWindowLock;


            // cbSize must equal the marshalled size of the struct, or the Win32 call rejects it;
            // dwFlags 0 is the stop value, so the block starts in a no-flash state.
            fInfo = new FLASHWINFO();

            fInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(fInfo));
            fInfo.hwnd = Handle;
            fInfo.dwFlags = (uint)0;
            fInfo.uCount = 0;
            fInfo.dwTimeout = 0;

            // Only the comment grid gets the one-row wheel handler; dataGridView1 keeps the
            // default wheel scrolling.
            dataGridView2.MouseWheel += new MouseEventHandler(DataGridView_MouseWheel);
            CommentWriteView(global::Broadcast.Properties.Settings.Default.CommentWrite);
            VisitListView(global::Broadcast.Properties.Settings.Default.VisitList);

            // Column 2 of the second grid is sorted newest or largest first, before any rows are
            // copied in.
            dataGridView1.Sort(dataGridView1.Columns[2], ListSortDirection.Descending);

            CommentViewerListSortDirection(false);

            // Lets pending paint and layout messages run so the form shows before the import
            // starts.
            Application.DoEvents();

            // The designer's OpacityTimer is replaced with a new worker whose DoWork runs
            // OpacityTimer_DoWork off the UI thread.
            OpacityTimer = new BackgroundWorker();
            OpacityTimer.DoWork += new DoWorkEventHandler(OpacityTimer_DoWork);
            OpacityTimer.RunWorkerAsync();

            // The status shows the fetching text until CopyComment's finally block passes an empty
            // string to ChangeState.
            ChangeState("コメント取得中");
            Application.DoEvents();

            // Returns at once; the import itself is queued to the UI thread.
            CopyComment();       

            Taskmenu();
        }

        /// <summary>
        /// Task.Run only hops to the thread pool, and Invoke brings all the work back to the UI
        /// thread. The grids are therefore filled on the UI thread while Load finishes first.
        /// StartView runs after a normal pass, after an exception, and again in finally.
        /// </summary>
        public void  CopyComment()
        {
            Task.Run(() =>
            {
                this.Invoke(new Action(() =>
                {
                    try
                    {
                        // Brackets the imports with StopView and StartView so the grids do not
                        // redraw for each imported row.
                        StopView();

                        // ImportRow copies each row's values and row state into the local table;
                        // the source tables are left unchanged.
                        foreach (DataRow row in _dataSet1.Tables["Table1"].Rows)
                        {
                            dataSet1.Tables["Table1"].ImportRow(row);
                        }

                        // Setting the first row of an empty grid throws, so an empty visitor
                        // list is not scrolled.
                        if (dataGridView1.Rows.Count > 0)
                        {
                            dataGridView1.FirstDisplayedScrollingRowIndex = 0;
                        }
                        dataGridView1.ClearSelection();

                        // The count is taken from the source comment table before the copy.
                        decimal RowCount = _dataSet2.Tables["Table1"].Rows.Count;

                        // Comments go from the source "Table1" into the local "Table2", the table
                        // behind the comment grid.
                        foreach (DataRow row in _dataSet2.Tables["Table1"].Rows)
                        {
                            dataSet2.Tables["Table2"].ImportRow(row);
                        }

                        // Runs after all comments are in, so it sees the full row count.
                        CommentViewerScrolling();
                        // With no comments the grid has no row 0, and setting the first displayed
                        // row would throw, so the empty case is skipped.
                        if (dataGridView2.Rows.Count > 0)
                        {
                            dataGridView2.FirstDisplayedScrollingRowIndex = 0;
                        }
                        dataGridView2.ClearSelection();

                        StartView();
                    }
                    catch
                    {
                        StartView();
                    }
                    finally
                    {
                        dataGridView2.Refresh();
                        // Clears the fetching text set in Load, whether or not the import threw.
                        ChangeState("");
                        StartView();
                        Application.DoEvents();
                    }
                }));
            });
        }
        /// <summary>
        /// Runs on a BackgroundWorker thread, so every form change goes through Invoke. It also
        /// starts WindowResetTimer from this thread before fading in.
        /// </summary>
        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // Full screen is applied here rather than in Load, after the form has been shown.
            if (global::Broadcast.Properties.Settings.Default.CommentViewerFullScreen)
            {
                this.Invoke(new Action(() => ChangeFullScreen(true)));
            }

            WindowResetTimer = new BackgroundWorker();
            WindowResetTimer.DoWork += new DoWorkEventHandler(WindowResetTimer_DoWork);
            WindowResetTimer.RunWorkerAsync();

            // Each pass, while LiveParameter.OpacityStart is set, adds 0.1 to Opacity and sleeps
            // LiveParameter.Opacity milliseconds. Form.Opacity clamps at 1.0, so from 0 the loop
            // ends after ten steps.
            while (this.Opacity != 1)
            {
                if (global::Broadcast.Class.LiveParameter.OpacityStart)
                {
                    this.Invoke(new Action(() => this.Opacity += 0.1));
                    Thread.Sleep(global::Broadcast.Class.LiveParameter.Opacity);
                }
            }
        }

        private void FullScreen_CheckedChanged(object sender, EventArgs e)
        {
            ChangeFullScreen(FullScreen.Checked);
        }

        /// <summary>
        /// true hides the borders and maximizes; false restores the saved bounds, sizable border
        /// and saved window state.
        /// </summary>
        private void ChangeFullScreen(bool Flag)
        {
            if (Flag)
            {
                // A form that is already maximized is first set back to Normal while hidden. The
                // later Maximized assignment then lays the borderless window out over the whole
                // screen without showing the intermediate size.
                if (this.WindowState == FormWindowState.Maximized)
                {
                    Hide();
                    this.WindowState = FormWindowState.Normal;
                }

                this.FormBorderStyle = FormBorderStyle.None;

                this.WindowState = FormWindowState.Maximized;
                Show();
                // Processes the resize messages right away so the full-screen layout is painted
                // before continuing.
                Application.DoEvents();
            }
            else
            {
                // Bounds are restored before the border and state change, so an unmaximized window
                // returns to its saved size.
                this.Bounds = global::Broadcast.Properties.Settings.Default.CommentViewerBounds;
                this.FormBorderStyle = FormBorderStyle.Sizable;

                this.WindowState = global::Broadcast.Properties.Settings.Default.CommentViewerWindowState;
            }
        }

        /// <summary>
        /// Scrolls exactly one row per wheel event, and only when the grid's second child control
        /// is visible. Positive Delta (wheel away from the user) moves up a row. For example, with
        /// row 10 at the top and Delta 120 the target is 9, while at row 0 the target -1 is out of
        /// range and nothing moves.
        /// </summary>
        private void DataGridView_MouseWheel(object sender, MouseEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView != null && dataGridView.Controls[1].Visible)
            {
                int index = 0 < e.Delta ? dataGridView.FirstDisplayedScrollingRowIndex - 1 : dataGridView.FirstDisplayedScrollingRowIndex + 1;
                if (0 <= index && index < dataGridView.Rows.Count) { dataGridView.FirstDisplayedScrollingRowIndex = index; }
            }
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Stores the location and the current column positions and widths in settings, so
        /// ColumnSetting can restore them next time.
        /// </summary>
        private void CommentViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            global::Broadcast.Properties.Settings.Default.CommentViewerLocation = this.Location;

            ColumnDisplayIndexChanged();
            ColumnWidth();
        }

        /// <summary>
        /// Asks first, with No as the default button. On Yes it writes the factory font, display
        /// order, widths and column toggles to settings, then reapplies them.
        /// </summary>
        private void CommentViewerReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("初期化しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                global::Broadcast.Properties.Settings.Default.CommentViewerFont2 = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
                // These defaults give identity order once ColumnSetting maps them: DisplayIndex_7
                // = 2 goes to column 2 and DisplayIndex_2 = 3 to column 3, so column n ends up at
                // position n for every n from 0 to 7.
                global::Broadcast.Properties.Settings.Default.DisplayIndex_0 = 0;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_1 = 1;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_2 = 3;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_3 = 4;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_4 = 5;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_5 = 6;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_6 = 7;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_7 = 2;
                // Widths follow the same mapping: ColumnWidth_7 = 36 sizes column 2, and
                // ColumnWidth_2 = 115 sizes column 3.
                global::Broadcast.Properties.Settings.Default.ColumnWidth_0 = 3;
                global::Broadcast.Properties.Settings.Default.ColumnWidth_1 = 70;
                global::Broadcast.Properties.Settings.Default.ColumnWidth_2 = 115;
                global::Broadcast.Properties.Settings.Default.ColumnWidth_3 = 412;
                global::Broadcast.Properties.Settings.Default.ColumnWidth_4 = 90;
                global::Broadcast.Properties.Settings.Default.ColumnWidth_5 = 85;
                global::Broadcast.Properties.Settings.Default.ColumnWidth_6 = 46;
                global::Broadcast.Properties.Settings.Default.ColumnWidth_7 = 36;
                global::Broadcast.Properties.Settings.Default.ToolStripViewNGscore2 = false;
                global::Broadcast.Properties.Settings.Default.ToolStripViewNum2 = true;
                global::Broadcast.Properties.Settings.Default.ToolStripViewImage2 = true;
                global::Broadcast.Properties.Settings.Default.ToolStripViewName2 = true;
                global::Broadcast.Properties.Settings.Default.ToolStripViewMessage2 = true;
                global::Broadcast.Properties.Settings.Default.ToolStripViewID2 = true;
                global::Broadcast.Properties.Settings.Default.ToolStripViewPostTime2 = false;
                // ColumnSetting also calls FontChange, so the font is applied twice on reset.
                FontChange();
                ColumnSetting();
            }
        }

        /// <summary>
        /// Applies the saved colors, column order, widths and view toggles to the comment grid.
        /// Settings slots 0 and 1 map to columns 0 and 1, slot 7 maps to column 2, and slots 2 to 6
        /// map to columns 3 to 7. Any exception, such as a stored DisplayIndex outside the column
        /// range, silently ends the method with the remaining steps not applied.
        /// </summary>
        private void ColumnSetting()
        {
            try
            {
                FontChange();

                dataGridView2.BackgroundColor = global::Broadcast.Properties.Settings.Default.BackColor;
                // Column 2 gets the background color on its own style as well as on the row
                // template.
                dataGridView2.Columns[2].DefaultCellStyle.BackColor = global::Broadcast.Properties.Settings.Default.BackColor;

                dataGridView2.GridColor = global::Broadcast.Properties.Settings.Default.GridColor;
                dataGridView2.RowTemplate.DefaultCellStyle.BackColor = global::Broadcast.Properties.Settings.Default.BackColor;
                dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = global::Broadcast.Properties.Settings.Default.NumColor;

                // Setting a DisplayIndex shifts the other columns, so the final order depends on
                // assigning from column 7 down to column 0; changing this order can change the
                // layout.
                dataGridView2.Columns[7].DisplayIndex = global::Broadcast.Properties.Settings.Default.DisplayIndex_6;
                dataGridView2.Columns[6].DisplayIndex = global::Broadcast.Properties.Settings.Default.DisplayIndex_5;
                dataGridView2.Columns[5].DisplayIndex = global::Broadcast.Properties.Settings.Default.DisplayIndex_4;
                dataGridView2.Columns[4].DisplayIndex = global::Broadcast.Properties.Settings.Default.DisplayIndex_3;
                dataGridView2.Columns[3].DisplayIndex = global::Broadcast.Properties.Settings.Default.DisplayIndex_2;
                dataGridView2.Columns[2].DisplayIndex = global::Broadcast.Properties.Settings.Default.DisplayIndex_7;
                dataGridView2.Columns[1].DisplayIndex = global::Broadcast.Properties.Settings.Default.DisplayIndex_1;
                dataGridView2.Columns[0].DisplayIndex = global::Broadcast.Properties.Settings.Default.DisplayIndex_0;
                dataGridView2.Columns[0].Width = global::Broadcast.Properties.Settings.Default.ColumnWidth_0;
                dataGridView2.Columns[1].Width = global::Broadcast.Properties.Settings.Default.ColumnWidth_1;
                dataGridView2.Columns[2].Width = global::Broadcast.Properties.Settings.Default.ColumnWidth_7;
                dataGridView2.Columns[3].Width = global::Broadcast.Properties.Settings.Default.ColumnWidth_2;
                dataGridView2.Columns[4].Width = global::Broadcast.Properties.Settings.Default.ColumnWidth_3;
                dataGridView2.Columns[5].Width = global::Broadcast.Properties.Settings.Default.ColumnWidth_4;
                dataGridView2.Columns[6].Width = global::Broadcast.Properties.Settings.Default.ColumnWidth_5;
                dataGridView2.Columns[7].Width = global::Broadcast.Properties.Settings.Default.ColumnWidth_6;

                // Only the menu check states are set here; which columns they show or hide is not
                // decided in this method.
                ToolStripViewNGscore2.Checked = global::Broadcast.Properties.Settings.Default.ToolStripViewNGscore2;
                ToolStripViewNum2.Checked = global::Broadcast.Properties.Settings.Default.ToolStripViewNum2;
                ToolStripViewImage2.Checked = global::Broadcast.Properties.Settings.Default.ToolStripViewImage2;
                ToolStripViewName2.Checked = global::Broadcast.Properties.Settings.Default.ToolStripViewName2;
                ToolStripViewMessage2.Checked = global::Broadcast.Properties.Settings.Default.ToolStripViewMessage2;
                ToolStripViewID2.Checked = global::Broadcast.Properties.Settings.Default.ToolStripViewID2;
                ToolStripViewPostTime2.Checked = global::Broadcast.Properties.Settings.Default.ToolStripViewPostTime2;

                // Column 7 is shown every time the settings are applied.
                dataGridView2.Columns[7].Visible = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inverse of the mapping in ColumnSetting: column 2's position goes to slot 7 and columns
        /// 3 to 7 go to slots 2 to 6. A later ColumnSetting therefore restores the same order.
        /// Exceptions are ignored and leave the remaining slots unchanged.
        /// </summary>
        public void ColumnDisplayIndexChanged()
        {
            try
            {
                global::Broadcast.Properties.Settings.Default.DisplayIndex_0 = dataGridView2.Columns[0].DisplayIndex;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_1 = dataGridView2.Columns[1].DisplayIndex;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_7 = dataGridView2.Columns[2].DisplayIndex;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_2 = dataGridView2.Columns[3].DisplayIndex;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_3 = dataGridView2.Columns[4].DisplayIndex;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_4 = dataGridView2.Columns[5].DisplayIndex;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_5 = dataGridView2.Columns[6].DisplayIndex;
                global::Broadcast.Properties.Settings.Default.DisplayIndex_6 = dataGridView2.Columns[7].DisplayIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes the comment context menu whenever a column is resized, so it does not stay open
        /// over the changed layout.
        /// </summary>
        private void DataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            CommentMenu.Close();         
        }
    }
}
