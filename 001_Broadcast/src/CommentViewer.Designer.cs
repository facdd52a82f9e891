using System;
using System.Windows.Forms;
using System.Media;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Management;
using System.Data;
using System.Data.SQLite;
using System.Windows.Input;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Web;

namespace Broadcast
{
    public partial class CommentViewer : Form
    {
        #region スクロールバー設定 ~ Set scroll bar ~
        [Flags]
        public enum ScrollBarDirection
        {
            SB_HORZ = 0,
            SB_VERT = 1,
            SB_CTL = 2,
            SB_BOTH = 3
        }

        public enum ScrollInfoMask
        {
            SIF_RANGE = 0x1,
            SIF_PAGE = 0x2,
            SIF_POS = 0x4,
            SIF_DISABLENOSCROLL = 0x8,
            SIF_TRACKPOS = 0x10,
            /// <summary>
            /// Sums to 0x17, so SIF_DISABLENOSCROLL is left out and must be added to a mask
            /// separately.
            /// </summary>
            SIF_ALL = (SIF_RANGE + SIF_PAGE + SIF_POS + SIF_TRACKPOS)
        }

        /// <summary>
        /// Several names share a value, such as 0x0002 for TOPALIGN, LEFTALIGN and
        /// SIZEBOXTOPLEFTALIGN, so turning a value back into a name cannot tell them apart.
        /// </summary>
        public enum SBS
        {
            SBS_HORZ = 0x0000,
            SBS_TOPALIGN = 0x0002,

            SBS_VERT = 0x0001,
            SBS_LEFTALIGN = 0x0002,
            SBS_RIGHTALIGN = 0x0004,

            SBS_BOTTOMALIGN = 0x0004,

            SBS_SIZEBOXTOPLEFTALIGN = 0x0002,
            SBS_SIZEBOXBOTTOMRIGHTALIGN = 0x0004,

            SBS_SIZEGRIP = 0x0010,

            SBS_SIZEBOX = 0x0008,
        }


        /// <summary>
        /// Declared as a class so the marshaller passes it by reference, laid out in the order
        /// user32 expects.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
           CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public class SCROLLINFO
        {
            public SCROLLINFO()
            {
                // user32 reads cbSize to check the structure size, so it must be set before any
                // call.
                cbSize = (uint)Marshal.SizeOf(this);
            }
            public SCROLLINFO(ScrollInfoMask mask, int min, int max, uint page, int pos)
                : this()
            {
                this.fMask = (uint)mask;
                this.nMin = min;
                this.nMax = max;
                this.nPage = page;
                this.nPos = pos;
            }

            public uint cbSize;
            public uint fMask;
            public int nMin;
            public int nMax;
            public uint nPage;
            public int nPos;
            public int nTrackPos;
        }

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public extern static int GetScrollPos(IntPtr hWnd, int
        nBar);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public extern static int GetScrollInfo(IntPtr hwnd, int fnBar, SCROLLINFO lpsi);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public extern static int SetScrollInfo(IntPtr hWnd, int fnBar,
           [In] SCROLLINFO lpsi, bool fRedraw);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int ShowScrollBar(System.IntPtr hWnd,
            int wBar, int bShow);

        /// <summary>
        /// Only the range and page flags are in the mask, so the scroll position stays as it is;
        /// nPage is sent as 0 because nothing sets it. Flag is passed through as the redraw
        /// argument.
        /// </summary>
        public void SetScrollRange(int Barflag, int minPos, int maxPos,
            bool Flag)
        {
            SCROLLINFO scrollInfo = new SCROLLINFO();
            scrollInfo.cbSize = (uint)Marshal.SizeOf(scrollInfo);
            scrollInfo.fMask = (uint)(ScrollInfoMask.SIF_RANGE | ScrollInfoMask.SIF_PAGE);
            scrollInfo.nMin = minPos;
            scrollInfo.nMax = maxPos;
            SetScrollInfo(this.Handle, (int)Barflag, scrollInfo, Flag);
        }

        #endregion

        /// <summary>
        /// The form starts at Opacity 0, and the colour panel, visitor panel and colour picker
        /// start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommentViewer));
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.nGscoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.messageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.postTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commandDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vpos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Permium = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSet2 = new System.Data.DataSet();
            this.dataTable2 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.CommentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripOpenUserInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripColor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSetMemo = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCommentCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripIDCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.URLOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripGoogle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripNGUser = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripNGWord = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripAddNG = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ColorChangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表示項目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewNGscore2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewNum2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewImage2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewName2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewMessage2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewID2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripViewPostTime2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CommentViewerReset = new System.Windows.Forms.ToolStripMenuItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.AllMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolRelogin = new System.Windows.Forms.ToolStripMenuItem();
            this.RestartApp = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.Help = new System.Windows.Forms.ToolStripMenuItem();
            this.ウィンドウ表示ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Player = new System.Windows.Forms.ToolStripMenuItem();
            this.Map = new System.Windows.Forms.ToolStripMenuItem();
            this.Console = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.DestinationPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.Analyser = new System.Windows.Forms.ToolStripMenuItem();
            this.MoviePlayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LocationDisplayMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CameraPropertyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.OperationPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.Enquete = new System.Windows.Forms.ToolStripMenuItem();
            this.MovieQuote = new System.Windows.Forms.ToolStripMenuItem();
            this.NameEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.StudyEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.Memo = new System.Windows.Forms.ToolStripMenuItem();
            this.Microphone = new System.Windows.Forms.ToolStripMenuItem();
            this.Speaker = new System.Windows.Forms.ToolStripMenuItem();
            this.GPSchange = new System.Windows.Forms.ToolStripMenuItem();
            this.UseBroadcast = new System.Windows.Forms.ToolStripMenuItem();
            this.Bouyomi = new System.Windows.Forms.ToolStripMenuItem();
            this.Reload = new System.Windows.Forms.ToolStripMenuItem();
            this.ReservationsTimer = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoNextLive = new System.Windows.Forms.ToolStripMenuItem();
            this.NextLive = new System.Windows.Forms.ToolStripMenuItem();
            this.Wakutori = new System.Windows.Forms.ToolStripMenuItem();
            this.StopLive = new System.Windows.Forms.ToolStripMenuItem();
            this.StartLive = new System.Windows.Forms.ToolStripMenuItem();
            this.ElapsedTimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ElapsedTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.RemainingTimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.RemainingTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Visitors = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Frames = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.CPU = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Separator6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.NetworkSpeed = new System.Windows.Forms.ToolStripStatusLabel();
            this.NetworkSpeedLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.CommentScroll = new System.Windows.Forms.ToolStripStatusLabel();
            this.SettingView = new System.Windows.Forms.ToolStripStatusLabel();
            this.ColorChange = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.WindowSave = new System.Windows.Forms.Button();
            this.CommentVewerWindowLock = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.FullScreen = new System.Windows.Forms.CheckBox();
            this.CommentWrite = new System.Windows.Forms.CheckBox();
            this.VisitList = new System.Windows.Forms.CheckBox();
            this.CommandReplace = new System.Windows.Forms.CheckBox();
            this.MessageFormat = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.CharColor = new System.Windows.Forms.CheckBox();
            this.CommentViewerSort = new System.Windows.Forms.CheckBox();
            this.CvTopMost = new System.Windows.Forms.CheckBox();
            this.CvElapsedTime = new System.Windows.Forms.CheckBox();
            this.CvRemainingTime = new System.Windows.Forms.CheckBox();
            this.ChangeFontButton = new System.Windows.Forms.Button();
            this.CvNetworkSpeed = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Brightness = new System.Windows.Forms.CheckBox();
            this.AutoNightMode = new System.Windows.Forms.CheckBox();
            this.ColorChangeTimerNight = new System.Windows.Forms.RadioButton();
            this.ResetColor = new System.Windows.Forms.Button();
            this.ColorChangeTimerDay = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.ColorChangeTimer = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.CvVisitors = new System.Windows.Forms.CheckBox();
            this.ChangeInfoColor = new System.Windows.Forms.Button();
            this.CvCPU = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.CvFrames = new System.Windows.Forms.CheckBox();
            this.ChangeColor = new System.Windows.Forms.Button();
            this.ChangeGridColor = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.ChangePastTimeColor = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.ChangeIDColor = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.ChangeID184Color = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.ChangeCasterCommentColor = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.ChangeGeneralCommentColor = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.ChangeNameColor = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.ChangeNumColor = new System.Windows.Forms.Button();
            this.ChangeBackColor = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.名前2 = new System.Data.DataColumn();
            this.ID2 = new System.Data.DataColumn();
            this.Count2 = new System.Data.DataColumn();
            this.VisitListBox = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.名前DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.名前DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名前DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpacityTimer = new System.ComponentModel.BackgroundWorker();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MessageColor = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.MessageColor_Black_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Black = new System.Windows.Forms.Button();
            this.MessageColor_Purple_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Purple = new System.Windows.Forms.Button();
            this.MessageColor_Blue_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Blue = new System.Windows.Forms.Button();
            this.MessageColor_Cyan_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Cyan = new System.Windows.Forms.Button();
            this.MessageColor_Green_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Green = new System.Windows.Forms.Button();
            this.MessageColor_Yellow_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Yellow = new System.Windows.Forms.Button();
            this.MessageColor_Orange_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Orange = new System.Windows.Forms.Button();
            this.MessageColor_Pink_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Pink = new System.Windows.Forms.Button();
            this.MessageColor_White_Check = new System.Windows.Forms.Panel();
            this.MessageColor_White = new System.Windows.Forms.Button();
            this.MessageColor_Red_Check = new System.Windows.Forms.Panel();
            this.MessageColor_Red = new System.Windows.Forms.Button();
            this.Message = new System.Windows.Forms.TextBox();
            this.CommentMode = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.WindowResetTimer = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            this.CommentMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.ColorChange.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.VisitListBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.MessageColor.SuspendLayout();
            this.panel12.SuspendLayout();
            this.MessageColor_Black_Check.SuspendLayout();
            this.MessageColor_Purple_Check.SuspendLayout();
            this.MessageColor_Blue_Check.SuspendLayout();
            this.MessageColor_Cyan_Check.SuspendLayout();
            this.MessageColor_Green_Check.SuspendLayout();
            this.MessageColor_Yellow_Check.SuspendLayout();
            this.MessageColor_Orange_Check.SuspendLayout();
            this.MessageColor_Pink_Check.SuspendLayout();
            this.MessageColor_White_Check.SuspendLayout();
            this.MessageColor_Red_Check.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToOrderColumns = true;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.ColumnHeadersHeight = 20;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nGscoreDataGridViewTextBoxColumn,
            this.numDataGridViewTextBoxColumn,
            this.UserImage,
            this.nameDataGridViewTextBoxColumn,
            this.messageDataGridViewTextBoxColumn,
            this.iDDataGridViewTextBoxColumn,
            this.postTimeDataGridViewTextBoxColumn,
            this.commandDataGridViewTextBoxColumn,
            this.Vpos,
            this.Permium});
            this.dataGridView2.DataMember = "Table2";
            this.dataGridView2.DataSource = this.dataSet2;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(108, 108, 108);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.EnableHeadersVisualStyles = false;
            this.dataGridView2.GridColor = System.Drawing.Color.Maroon;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(108, 108, 108);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidth = 50;
            this.dataGridView2.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dataGridView2.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(108, 108, 108);
            this.dataGridView2.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView2.RowTemplate.Height = 21;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(612, 387);
            this.dataGridView2.TabIndex = 1;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView2_CellClick);
            this.dataGridView2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView2_CellDoubleClick);
            this.dataGridView2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridView2_CellFormatting);
            this.dataGridView2.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView2_ColumnHeaderMouseClick);
            this.dataGridView2.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView2_ColumnWidthChanged);
            this.dataGridView2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView2_DataError);
            this.dataGridView2.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DataGridView2_RowPostPaint);
            this.dataGridView2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataGridView2_Scroll);
            // 
            // nGscoreDataGridViewTextBoxColumn
            // 
            this.nGscoreDataGridViewTextBoxColumn.DataPropertyName = "NGscore";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Navy;
            this.nGscoreDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.nGscoreDataGridViewTextBoxColumn.HeaderText = "NGスコア";
            this.nGscoreDataGridViewTextBoxColumn.MinimumWidth = 3;
            this.nGscoreDataGridViewTextBoxColumn.Name = "nGscoreDataGridViewTextBoxColumn";
            this.nGscoreDataGridViewTextBoxColumn.ReadOnly = true;
            this.nGscoreDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nGscoreDataGridViewTextBoxColumn.Width = 3;
            // 
            // numDataGridViewTextBoxColumn
            // 
            this.numDataGridViewTextBoxColumn.DataPropertyName = "Num";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.DarkOrange;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(3);
            this.numDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.numDataGridViewTextBoxColumn.HeaderText = "番号";
            this.numDataGridViewTextBoxColumn.Name = "numDataGridViewTextBoxColumn";
            this.numDataGridViewTextBoxColumn.ReadOnly = true;
            this.numDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.numDataGridViewTextBoxColumn.Width = 70;
            // 
            // UserImage
            // 
            this.UserImage.DataPropertyName = "UserImage";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.NullValue = null;
            this.UserImage.DefaultCellStyle = dataGridViewCellStyle6;
            this.UserImage.HeaderText = "画像";
            this.UserImage.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.UserImage.Name = "UserImage";
            this.UserImage.ReadOnly = true;
            this.UserImage.Width = 36;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(3);
            this.nameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.nameDataGridViewTextBoxColumn.HeaderText = "名前";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameDataGridViewTextBoxColumn.Width = 140;
            // 
            // messageDataGridViewTextBoxColumn
            // 
            this.messageDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.messageDataGridViewTextBoxColumn.DataPropertyName = "Message";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.messageDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.messageDataGridViewTextBoxColumn.HeaderText = "コメント";
            this.messageDataGridViewTextBoxColumn.MinimumWidth = 150;
            this.messageDataGridViewTextBoxColumn.Name = "messageDataGridViewTextBoxColumn";
            this.messageDataGridViewTextBoxColumn.ReadOnly = true;
            this.messageDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.LemonChiffon;
            this.iDDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn.Width = 90;
            // 
            // postTimeDataGridViewTextBoxColumn
            // 
            this.postTimeDataGridViewTextBoxColumn.DataPropertyName = "PostTime";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.postTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.postTimeDataGridViewTextBoxColumn.HeaderText = "投稿時刻";
            this.postTimeDataGridViewTextBoxColumn.Name = "postTimeDataGridViewTextBoxColumn";
            this.postTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.postTimeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.postTimeDataGridViewTextBoxColumn.Visible = false;
            this.postTimeDataGridViewTextBoxColumn.Width = 85;
            // 
            // commandDataGridViewTextBoxColumn
            // 
            this.commandDataGridViewTextBoxColumn.DataPropertyName = "Command";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Khaki;
            this.commandDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.commandDataGridViewTextBoxColumn.HeaderText = "情報";
            this.commandDataGridViewTextBoxColumn.Name = "commandDataGridViewTextBoxColumn";
            this.commandDataGridViewTextBoxColumn.ReadOnly = true;
            this.commandDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.commandDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.commandDataGridViewTextBoxColumn.Width = 46;
            // 
            // Vpos
            // 
            this.Vpos.DataPropertyName = "Vpos";
            this.Vpos.HeaderText = "Vpos";
            this.Vpos.Name = "Vpos";
            this.Vpos.ReadOnly = true;
            this.Vpos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Vpos.Visible = false;
            // 
            // Permium
            // 
            this.Permium.DataPropertyName = "Permium";
            this.Permium.HeaderText = "Permium";
            this.Permium.Name = "Permium";
            this.Permium.ReadOnly = true;
            this.Permium.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Permium.Visible = false;
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "NewDataSet";
            this.dataSet2.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable2});
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn8,
            this.dataColumn7,
            this.dataColumn9});
            this.dataTable2.TableName = "Table2";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Num";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ID";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Name";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Message";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Command";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "PostTime";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "NGscore";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "UserImage";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "Vpos";
            this.dataColumn9.DataType = typeof(int);
            // 
            // CommentMenu
            // 
            this.CommentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripOpenUserInfo,
            this.ToolStripColor,
            this.toolStripSeparator3,
            this.ToolStripSetMemo,
            this.ToolStripCommentCopy,
            this.ToolStripIDCopy,
            this.URLOpenToolStripMenuItem,
            this.ToolStripGoogle,
            this.toolStripSeparator5,
            this.ToolStripNGUser,
            this.ToolStripNGWord,
            this.ToolStripAddNG,
            this.toolStripSeparator1,
            this.ColorChangeToolStripMenuItem,
            this.表示項目ToolStripMenuItem});
            this.CommentMenu.Name = "contextMenuStrip1";
            this.CommentMenu.Size = new System.Drawing.Size(184, 286);
            // 
            // ToolStripOpenUserInfo
            // 
            this.ToolStripOpenUserInfo.Name = "ToolStripOpenUserInfo";
            this.ToolStripOpenUserInfo.Size = new System.Drawing.Size(183, 22);
            this.ToolStripOpenUserInfo.Text = "ユーザー情報";
            this.ToolStripOpenUserInfo.Click += new System.EventHandler(this.ToolStripOpenUserInfo_Click);
            // 
            // ToolStripColor
            // 
            this.ToolStripColor.Name = "ToolStripColor";
            this.ToolStripColor.Size = new System.Drawing.Size(183, 22);
            this.ToolStripColor.Text = "色を付ける";
            this.ToolStripColor.Click += new System.EventHandler(this.ToolStripColor_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(180, 6);
            // 
            // ToolStripSetMemo
            // 
            this.ToolStripSetMemo.Name = "ToolStripSetMemo";
            this.ToolStripSetMemo.Size = new System.Drawing.Size(183, 22);
            this.ToolStripSetMemo.Text = "コメントをメモする";
            this.ToolStripSetMemo.Click += new System.EventHandler(this.ToolStripSetMemo_Click);
            // 
            // ToolStripCommentCopy
            // 
            this.ToolStripCommentCopy.Name = "ToolStripCommentCopy";
            this.ToolStripCommentCopy.Size = new System.Drawing.Size(183, 22);
            this.ToolStripCommentCopy.Text = "コメントをコピーする";
            this.ToolStripCommentCopy.Click += new System.EventHandler(this.ToolStripCommentCopy_Click);
            // 
            // ToolStripIDCopy
            // 
            this.ToolStripIDCopy.Name = "ToolStripIDCopy";
            this.ToolStripIDCopy.Size = new System.Drawing.Size(183, 22);
            this.ToolStripIDCopy.Text = "IDをコピーする";
            this.ToolStripIDCopy.Click += new System.EventHandler(this.ToolStripIDCopy_Click);
            // 
            // URLOpenToolStripMenuItem
            // 
            this.URLOpenToolStripMenuItem.Name = "URLOpenToolStripMenuItem";
            this.URLOpenToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.URLOpenToolStripMenuItem.Text = "URLを開く";
            this.URLOpenToolStripMenuItem.Click += new System.EventHandler(this.URLOpenToolStripMenuItem_Click);
            // 
            // ToolStripGoogle
            // 
            this.ToolStripGoogle.Name = "ToolStripGoogle";
            this.ToolStripGoogle.Size = new System.Drawing.Size(183, 22);
            this.ToolStripGoogle.Text = "検索する";
            this.ToolStripGoogle.Click += new System.EventHandler(this.ToolStripGoogle_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(180, 6);
            // 
            // ToolStripNGUser
            // 
            this.ToolStripNGUser.ForeColor = System.Drawing.Color.Red;
            this.ToolStripNGUser.Name = "ToolStripNGUser";
            this.ToolStripNGUser.Size = new System.Drawing.Size(183, 22);
            this.ToolStripNGUser.Text = "NGユーザーに登録";
            this.ToolStripNGUser.Click += new System.EventHandler(this.ToolStripNGUser_Click);
            // 
            // ToolStripNGWord
            // 
            this.ToolStripNGWord.ForeColor = System.Drawing.Color.Red;
            this.ToolStripNGWord.Name = "ToolStripNGWord";
            this.ToolStripNGWord.Size = new System.Drawing.Size(183, 22);
            this.ToolStripNGWord.Text = "NGワードに登録";
            this.ToolStripNGWord.Click += new System.EventHandler(this.ToolStripNGWord_Click);
            // 
            // ToolStripAddNG
            // 
            this.ToolStripAddNG.Font = new System.Drawing.Font("Yu Gothic UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ToolStripAddNG.ForeColor = System.Drawing.Color.Red;
            this.ToolStripAddNG.Name = "ToolStripAddNG";
            this.ToolStripAddNG.Size = new System.Drawing.Size(183, 22);
            this.ToolStripAddNG.Text = "闇に葬る";
            this.ToolStripAddNG.Click += new System.EventHandler(this.ToolStripAddNG_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // ColorChangeToolStripMenuItem
            // 
            this.ColorChangeToolStripMenuItem.CheckOnClick = true;
            this.ColorChangeToolStripMenuItem.Name = "ColorChangeToolStripMenuItem";
            this.ColorChangeToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.ColorChangeToolStripMenuItem.Text = "表示色・フォントの変更";
            this.ColorChangeToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ColorChangeToolStripMenuItem_CheckedChanged);
            // 
            // 表示項目ToolStripMenuItem
            // 
            this.表示項目ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripViewNGscore2,
            this.ToolStripViewNum2,
            this.ToolStripViewImage2,
            this.ToolStripViewName2,
            this.ToolStripViewMessage2,
            this.ToolStripViewID2,
            this.ToolStripViewPostTime2,
            this.toolStripSeparator2,
            this.CommentViewerReset});
            this.表示項目ToolStripMenuItem.Name = "表示項目ToolStripMenuItem";
            this.表示項目ToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.表示項目ToolStripMenuItem.Text = "表示項目";
            // 
            // ToolStripViewNGscore2
            // 
            this.ToolStripViewNGscore2.Checked = true;
            this.ToolStripViewNGscore2.CheckOnClick = true;
            this.ToolStripViewNGscore2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewNGscore2.Name = "ToolStripViewNGscore2";
            this.ToolStripViewNGscore2.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewNGscore2.Text = "NGスコア";
            this.ToolStripViewNGscore2.CheckedChanged += new System.EventHandler(this.ToolStripViewNGscore2_CheckedChanged);
            // 
            // ToolStripViewNum2
            // 
            this.ToolStripViewNum2.Checked = true;
            this.ToolStripViewNum2.CheckOnClick = true;
            this.ToolStripViewNum2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewNum2.Name = "ToolStripViewNum2";
            this.ToolStripViewNum2.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewNum2.Text = "番号";
            this.ToolStripViewNum2.CheckedChanged += new System.EventHandler(this.ToolStripViewNum2_CheckedChanged);
            // 
            // ToolStripViewImage2
            // 
            this.ToolStripViewImage2.Checked = true;
            this.ToolStripViewImage2.CheckOnClick = true;
            this.ToolStripViewImage2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewImage2.Name = "ToolStripViewImage2";
            this.ToolStripViewImage2.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewImage2.Text = "画像";
            this.ToolStripViewImage2.CheckedChanged += new System.EventHandler(this.ToolStripViewImage2_CheckedChanged);
            // 
            // ToolStripViewName2
            // 
            this.ToolStripViewName2.Checked = true;
            this.ToolStripViewName2.CheckOnClick = true;
            this.ToolStripViewName2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewName2.Name = "ToolStripViewName2";
            this.ToolStripViewName2.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewName2.Text = "名前";
            this.ToolStripViewName2.CheckedChanged += new System.EventHandler(this.ToolStripViewName2_CheckedChanged);
            // 
            // ToolStripViewMessage2
            // 
            this.ToolStripViewMessage2.Checked = true;
            this.ToolStripViewMessage2.CheckOnClick = true;
            this.ToolStripViewMessage2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewMessage2.Name = "ToolStripViewMessage2";
            this.ToolStripViewMessage2.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewMessage2.Text = "コメント";
            this.ToolStripViewMessage2.CheckedChanged += new System.EventHandler(this.ToolStripViewMessage2_CheckedChanged);
            // 
            // ToolStripViewID2
            // 
            this.ToolStripViewID2.Checked = true;
            this.ToolStripViewID2.CheckOnClick = true;
            this.ToolStripViewID2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripViewID2.Name = "ToolStripViewID2";
            this.ToolStripViewID2.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewID2.Text = "ID";
            this.ToolStripViewID2.CheckedChanged += new System.EventHandler(this.ToolStripViewID2_CheckedChanged);
            // 
            // ToolStripViewPostTime2
            // 
            this.ToolStripViewPostTime2.CheckOnClick = true;
            this.ToolStripViewPostTime2.Name = "ToolStripViewPostTime2";
            this.ToolStripViewPostTime2.Size = new System.Drawing.Size(144, 22);
            this.ToolStripViewPostTime2.Text = "投稿時刻";
            this.ToolStripViewPostTime2.CheckedChanged += new System.EventHandler(this.ToolStripViewPostTime2_CheckedChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(141, 6);
            // 
            // CommentViewerReset
            // 
            this.CommentViewerReset.Name = "CommentViewerReset";
            this.CommentViewerReset.Size = new System.Drawing.Size(144, 22);
            this.CommentViewerReset.Text = "表示の初期化";
            this.CommentViewerReset.Click += new System.EventHandler(this.CommentViewerReset_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AllMenu,
            this.ElapsedTimeLabel,
            this.ElapsedTime,
            this.Separator1,
            this.RemainingTimeLabel,
            this.RemainingTime,
            this.Separator2,
            this.Visitors,
            this.Separator3,
            this.Frames,
            this.Separator4,
            this.CPU,
            this.Separator5,
            this.ToolState,
            this.Separator6,
            this.NetworkSpeed,
            this.NetworkSpeedLabel,
            this.CommentScroll,
            this.SettingView});
            this.statusStrip1.Location = new System.Drawing.Point(0, 416);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 25);
            this.statusStrip1.TabIndex = 23;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // AllMenu
            // 
            this.AllMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AllMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定ToolStripMenuItem,
            this.ウィンドウ表示ToolStripMenuItem1,
            this.OperationPanel,
            this.Microphone,
            this.Speaker,
            this.GPSchange,
            this.UseBroadcast,
            this.Bouyomi,
            this.Reload,
            this.AutoNextLive,
            this.ReservationsTimer,
            this.NextLive,
            this.Wakutori,
            this.StopLive,
            this.StartLive});
            this.AllMenu.Image = global::Broadcast.Properties.Resources.Menu;
            this.AllMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AllMenu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.AllMenu.Name = "AllMenu";
            this.AllMenu.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.AllMenu.Size = new System.Drawing.Size(33, 20);
            this.AllMenu.Text = "Menu";
            this.AllMenu.MouseEnter += new System.EventHandler(this.AllMenu_MouseEnter);
            this.AllMenu.MouseLeave += new System.EventHandler(this.AllMenu_MouseLeave);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Setting,
            this.ToolRelogin,
            this.RestartApp,
            this.OpenVersion,
            this.Help});
            this.設定ToolStripMenuItem.Image = global::Broadcast.Properties.Resources.Setting;
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.設定ToolStripMenuItem.Text = "オプション";
            // 
            // Setting
            // 
            this.Setting.Name = "Setting";
            this.Setting.Size = new System.Drawing.Size(180, 22);
            this.Setting.Text = "設定";
            this.Setting.Click += new System.EventHandler(this.Setting_Click);
            // 
            // ToolRelogin
            // 
            this.ToolRelogin.Name = "ToolRelogin";
            this.ToolRelogin.Size = new System.Drawing.Size(180, 22);
            this.ToolRelogin.Text = "再ログイン";
            this.ToolRelogin.Click += new System.EventHandler(this.ToolRelogin_Click);
            // 
            // RestartApp
            // 
            this.RestartApp.Name = "RestartApp";
            this.RestartApp.Size = new System.Drawing.Size(180, 22);
            this.RestartApp.Text = "再起動";
            this.RestartApp.Click += new System.EventHandler(this.RestartApp_Click);
            // 
            // OpenVersion
            // 
            this.OpenVersion.Name = "OpenVersion";
            this.OpenVersion.Size = new System.Drawing.Size(180, 22);
            this.OpenVersion.Text = "バージョン情報";
            this.OpenVersion.Click += new System.EventHandler(this.OpenVersion_Click);
            // 
            // Help
            // 
            this.Help.Name = "Help";
            this.Help.Size = new System.Drawing.Size(180, 22);
            this.Help.Text = "ヘルプ";
            this.Help.Click += new System.EventHandler(this.Help_Click);
            // 
            // ウィンドウ表示ToolStripMenuItem1
            // 
            this.ウィンドウ表示ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Player,
            this.Map,
            this.Console,
            this.MenuPanel,
            this.DestinationPanel,
            this.Analyser,
            this.MoviePlayMenuItem,
            this.LocationDisplayMenu,
            this.CameraPropertyMenu});
            this.ウィンドウ表示ToolStripMenuItem1.Image = global::Broadcast.Properties.Resources.Window;
            this.ウィンドウ表示ToolStripMenuItem1.Name = "ウィンドウ表示ToolStripMenuItem1";
            this.ウィンドウ表示ToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.ウィンドウ表示ToolStripMenuItem1.Text = "ウィンドウ表示";
            // 
            // Player
            // 
            this.Player.Name = "Player";
            this.Player.Size = new System.Drawing.Size(164, 22);
            this.Player.Text = "受信たん";
            this.Player.Click += new System.EventHandler(this.Player_Click);
            // 
            // Map
            // 
            this.Map.Name = "Map";
            this.Map.Size = new System.Drawing.Size(164, 22);
            this.Map.Text = "ドラココマップ";
            this.Map.Click += new System.EventHandler(this.Map_Click);
            // 
            // Console
            // 
            this.Console.Name = "Console";
            this.Console.Size = new System.Drawing.Size(164, 22);
            this.Console.Text = "配信コンソール";
            this.Console.Click += new System.EventHandler(this.Console_Click);
            // 
            // MenuPanel
            // 
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new System.Drawing.Size(164, 22);
            this.MenuPanel.Text = "メニューパネル";
            this.MenuPanel.Click += new System.EventHandler(this.MenuPanel_Click);
            // 
            // DestinationPanel
            // 
            this.DestinationPanel.Name = "DestinationPanel";
            this.DestinationPanel.Size = new System.Drawing.Size(164, 22);
            this.DestinationPanel.Text = "目的地・地点登録";
            this.DestinationPanel.Click += new System.EventHandler(this.DestinationPanel_Click);
            // 
            // Analyser
            // 
            this.Analyser.Name = "Analyser";
            this.Analyser.Size = new System.Drawing.Size(164, 22);
            this.Analyser.Text = "利用者一覧";
            this.Analyser.Click += new System.EventHandler(this.Analyser_Click);
            // 
            // MoviePlayMenuItem
            // 
            this.MoviePlayMenuItem.Name = "MoviePlayMenuItem";
            this.MoviePlayMenuItem.Size = new System.Drawing.Size(164, 22);
            this.MoviePlayMenuItem.Text = "動画再生";
            this.MoviePlayMenuItem.Click += new System.EventHandler(this.MoviePlayMenuItem_Click);
            // 
            // LocationDisplayMenu
            // 
            this.LocationDisplayMenu.Name = "LocationDisplayMenu";
            this.LocationDisplayMenu.Size = new System.Drawing.Size(164, 22);
            this.LocationDisplayMenu.Text = "Location Display";
            this.LocationDisplayMenu.Click += new System.EventHandler(this.LocationDisplayMenu_Click);
            // 
            // CameraPropertyMenu
            // 
            this.CameraPropertyMenu.CheckOnClick = true;
            this.CameraPropertyMenu.Name = "CameraPropertyMenu";
            this.CameraPropertyMenu.Size = new System.Drawing.Size(164, 22);
            this.CameraPropertyMenu.Text = "Camera Property";
            this.CameraPropertyMenu.CheckedChanged += new System.EventHandler(this.CameraPropertyMenu_CheckedChanged);
            // 
            // OperationPanel
            // 
            this.OperationPanel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Enquete,
            this.MovieQuote,
            this.NameEdit,
            this.StudyEdit,
            this.Memo});
            this.OperationPanel.Image = global::Broadcast.Properties.Resources.Edit;
            this.OperationPanel.Name = "OperationPanel";
            this.OperationPanel.Size = new System.Drawing.Size(180, 22);
            this.OperationPanel.Text = "操作パネル";
            // 
            // Enquete
            // 
            this.Enquete.Name = "Enquete";
            this.Enquete.Size = new System.Drawing.Size(141, 22);
            this.Enquete.Text = "自動アンケート";
            this.Enquete.Click += new System.EventHandler(this.Enquete_Click);
            // 
            // MovieQuote
            // 
            this.MovieQuote.Name = "MovieQuote";
            this.MovieQuote.Size = new System.Drawing.Size(141, 22);
            this.MovieQuote.Text = "引用";
            this.MovieQuote.Click += new System.EventHandler(this.MovieQuote_Click);
            // 
            // NameEdit
            // 
            this.NameEdit.Name = "NameEdit";
            this.NameEdit.Size = new System.Drawing.Size(141, 22);
            this.NameEdit.Text = "コテハン編集";
            this.NameEdit.Click += new System.EventHandler(this.NameEdit_Click);
            // 
            // StudyEdit
            // 
            this.StudyEdit.Name = "StudyEdit";
            this.StudyEdit.Size = new System.Drawing.Size(141, 22);
            this.StudyEdit.Text = "教育編集";
            this.StudyEdit.Click += new System.EventHandler(this.StudyEdit_Click);
            // 
            // Memo
            // 
            this.Memo.Name = "Memo";
            this.Memo.Size = new System.Drawing.Size(141, 22);
            this.Memo.Text = "メモ編集";
            this.Memo.Click += new System.EventHandler(this.Memo_Click);
            // 
            // Microphone
            // 
            this.Microphone.Image = global::Broadcast.Properties.Resources.Microphone_off;
            this.Microphone.Name = "Microphone";
            this.Microphone.Size = new System.Drawing.Size(180, 22);
            this.Microphone.Text = "マイク";
            this.Microphone.Click += new System.EventHandler(this.Mike_Click);
            // 
            // Speaker
            // 
            this.Speaker.Image = global::Broadcast.Properties.Resources.Speaker_off;
            this.Speaker.Name = "Speaker";
            this.Speaker.Size = new System.Drawing.Size(180, 22);
            this.Speaker.Text = "スピーカー";
            this.Speaker.Click += new System.EventHandler(this.Speaker_Click);
            // 
            // GPSchange
            // 
            this.GPSchange.Image = global::Broadcast.Properties.Resources.GPS;
            this.GPSchange.Name = "GPSchange";
            this.GPSchange.Size = new System.Drawing.Size(180, 22);
            this.GPSchange.Text = "GPS一時停止中";
            this.GPSchange.Click += new System.EventHandler(this.GPSchange_Click);
            // 
            // UseBroadcast
            // 
            this.UseBroadcast.Image = global::Broadcast.Properties.Resources.NAir;
            this.UseBroadcast.Name = "UseBroadcast";
            this.UseBroadcast.Size = new System.Drawing.Size(180, 22);
            this.UseBroadcast.Text = "外部配信ツール";
            this.UseBroadcast.Click += new System.EventHandler(this.UseBroadcast_Click);
            // 
            // Bouyomi
            // 
            this.Bouyomi.Image = global::Broadcast.Properties.Resources.Bouyomi;
            this.Bouyomi.Name = "Bouyomi";
            this.Bouyomi.Size = new System.Drawing.Size(180, 22);
            this.Bouyomi.Text = "読み上げ";
            this.Bouyomi.Click += new System.EventHandler(this.Bouyomi_Click);
            // 
            // Reload
            // 
            this.Reload.Image = global::Broadcast.Properties.Resources.Reload;
            this.Reload.Name = "Reload";
            this.Reload.Size = new System.Drawing.Size(180, 22);
            this.Reload.Text = "再接続";
            this.Reload.Click += new System.EventHandler(this.Reload_Click);
            // 
            // ReservationsTimer
            // 
            this.ReservationsTimer.Image = global::Broadcast.Properties.Resources.AutoExtend;
            this.ReservationsTimer.Name = "ReservationsTimer";
            this.ReservationsTimer.Size = new System.Drawing.Size(180, 22);
            this.ReservationsTimer.Text = "予約枠開始タイマー";
            this.ReservationsTimer.Click += new System.EventHandler(this.ReservationsTimer_Click);
            // 
            // AutoNextLive
            // 
            this.AutoNextLive.Image = global::Broadcast.Properties.Resources.AutoNextLive;
            this.AutoNextLive.Name = "AutoNextLive";
            this.AutoNextLive.Size = new System.Drawing.Size(180, 22);
            this.AutoNextLive.Text = "自動次枠取り";
            this.AutoNextLive.Click += new System.EventHandler(this.AutoNextLive_Click);
            // 
            // NextLive
            // 
            this.NextLive.Image = global::Broadcast.Properties.Resources.NextWaku;
            this.NextLive.Name = "NextLive";
            this.NextLive.Size = new System.Drawing.Size(180, 22);
            this.NextLive.Text = "次枠取り";
            this.NextLive.Click += new System.EventHandler(this.NextLive_Click);
            // 
            // Wakutori
            // 
            this.Wakutori.Image = global::Broadcast.Properties.Resources.Wakutori;
            this.Wakutori.Name = "Wakutori";
            this.Wakutori.Size = new System.Drawing.Size(180, 22);
            this.Wakutori.Text = "枠取り";
            this.Wakutori.Click += new System.EventHandler(this.Wakutori_Click);
            // 
            // StopLive
            // 
            this.StopLive.Image = global::Broadcast.Properties.Resources.LiveStop;
            this.StopLive.Name = "StopLive";
            this.StopLive.Size = new System.Drawing.Size(180, 22);
            this.StopLive.Text = "配信停止";
            this.StopLive.Click += new System.EventHandler(this.StopLive_Click);
            // 
            // StartLive
            // 
            this.StartLive.Image = global::Broadcast.Properties.Resources.Start_on_Black;
            this.StartLive.Name = "StartLive";
            this.StartLive.Size = new System.Drawing.Size(180, 22);
            this.StartLive.Text = "配信開始";
            this.StartLive.Click += new System.EventHandler(this.StartLive_Click);
            // 
            // ElapsedTimeLabel
            // 
            this.ElapsedTimeLabel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ElapsedTimeLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ElapsedTimeLabel.Name = "ElapsedTimeLabel";
            this.ElapsedTimeLabel.Size = new System.Drawing.Size(56, 20);
            this.ElapsedTimeLabel.Text = "経過時間";
            // 
            // ElapsedTime
            // 
            this.ElapsedTime.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ElapsedTime.ForeColor = System.Drawing.Color.Cyan;
            this.ElapsedTime.Name = "ElapsedTime";
            this.ElapsedTime.Size = new System.Drawing.Size(66, 20);
            this.ElapsedTime.Text = "00:00:00";
            // 
            // Separator1
            // 
            this.Separator1.ForeColor = System.Drawing.Color.Silver;
            this.Separator1.Name = "Separator1";
            this.Separator1.Size = new System.Drawing.Size(10, 20);
            this.Separator1.Text = "|";
            // 
            // RemainingTimeLabel
            // 
            this.RemainingTimeLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.RemainingTimeLabel.Name = "RemainingTimeLabel";
            this.RemainingTimeLabel.Size = new System.Drawing.Size(27, 20);
            this.RemainingTimeLabel.Text = "残り";
            // 
            // RemainingTime
            // 
            this.RemainingTime.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RemainingTime.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.RemainingTime.Name = "RemainingTime";
            this.RemainingTime.Size = new System.Drawing.Size(66, 20);
            this.RemainingTime.Text = "00:00:00";
            // 
            // Separator2
            // 
            this.Separator2.ForeColor = System.Drawing.Color.Silver;
            this.Separator2.Name = "Separator2";
            this.Separator2.Size = new System.Drawing.Size(10, 20);
            this.Separator2.Text = "|";
            // 
            // Visitors
            // 
            this.Visitors.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Visitors.Name = "Visitors";
            this.Visitors.Size = new System.Drawing.Size(79, 20);
            this.Visitors.Text = "来場者数 0 名";
            // 
            // Separator3
            // 
            this.Separator3.ForeColor = System.Drawing.Color.Silver;
            this.Separator3.Name = "Separator3";
            this.Separator3.Size = new System.Drawing.Size(10, 20);
            this.Separator3.Text = "|";
            // 
            // Frames
            // 
            this.Frames.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Frames.Name = "Frames";
            this.Frames.Size = new System.Drawing.Size(76, 20);
            this.Frames.Text = "コメント数 0 個";
            // 
            // Separator4
            // 
            this.Separator4.ForeColor = System.Drawing.Color.Silver;
            this.Separator4.Name = "Separator4";
            this.Separator4.Size = new System.Drawing.Size(10, 20);
            this.Separator4.Text = "|";
            // 
            // CPU
            // 
            this.CPU.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CPU.Name = "CPU";
            this.CPU.Size = new System.Drawing.Size(63, 20);
            this.CPU.Text = "CPU 100 %";
            // 
            // Separator5
            // 
            this.Separator5.ForeColor = System.Drawing.Color.Silver;
            this.Separator5.Name = "Separator5";
            this.Separator5.Size = new System.Drawing.Size(10, 20);
            this.Separator5.Text = "|";
            // 
            // ToolState
            // 
            this.ToolState.BackColor = System.Drawing.Color.Transparent;
            this.ToolState.ForeColor = System.Drawing.Color.DarkOrange;
            this.ToolState.Name = "ToolState";
            this.ToolState.Size = new System.Drawing.Size(97, 20);
            this.ToolState.Spring = true;
            this.ToolState.Text = "\u3000";
            // 
            // Separator6
            // 
            this.Separator6.ForeColor = System.Drawing.Color.Silver;
            this.Separator6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.Separator6.Name = "Separator6";
            this.Separator6.Size = new System.Drawing.Size(10, 20);
            this.Separator6.Text = "|";
            // 
            // NetworkSpeed
            // 
            this.NetworkSpeed.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.NetworkSpeed.ForeColor = System.Drawing.Color.Cyan;
            this.NetworkSpeed.Name = "NetworkSpeed";
            this.NetworkSpeed.Size = new System.Drawing.Size(16, 20);
            this.NetworkSpeed.Text = "0";
            // 
            // NetworkSpeedLabel
            // 
            this.NetworkSpeedLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.NetworkSpeedLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 2);
            this.NetworkSpeedLabel.Name = "NetworkSpeedLabel";
            this.NetworkSpeedLabel.Size = new System.Drawing.Size(32, 20);
            this.NetworkSpeedLabel.Text = "kbps";
            // 
            // CommentScroll
            // 
            this.CommentScroll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CommentScroll.Image = global::Broadcast.Properties.Resources.Scroll_On;
            this.CommentScroll.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.CommentScroll.Name = "CommentScroll";
            this.CommentScroll.Padding = new System.Windows.Forms.Padding(2);
            this.CommentScroll.Size = new System.Drawing.Size(20, 20);
            this.CommentScroll.Text = "コメントスクロール";
            this.CommentScroll.ToolTipText = "コメントスクロール";
            this.CommentScroll.Click += new System.EventHandler(this.CommentScroll_Click);
            this.CommentScroll.MouseEnter += new System.EventHandler(this.CommentScroll_MouseEnter);
            this.CommentScroll.MouseLeave += new System.EventHandler(this.CommentScroll_MouseLeave);
            // 
            // SettingView
            // 
            this.SettingView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SettingView.Image = global::Broadcast.Properties.Resources.Setting_White;
            this.SettingView.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.SettingView.Name = "SettingView";
            this.SettingView.Padding = new System.Windows.Forms.Padding(2);
            this.SettingView.Size = new System.Drawing.Size(20, 20);
            this.SettingView.Text = "Speaker";
            this.SettingView.ToolTipText = "スピーカー";
            this.SettingView.Click += new System.EventHandler(this.SettingView_Click);
            this.SettingView.MouseEnter += new System.EventHandler(this.SettingView_MouseEnter);
            this.SettingView.MouseLeave += new System.EventHandler(this.SettingView_MouseLeave);
            // 
            // ColorChange
            // 
            this.ColorChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ColorChange.BackColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.ColorChange.Controls.Add(this.panel2);
            this.ColorChange.Location = new System.Drawing.Point(0, 182);
            this.ColorChange.Name = "ColorChange";
            this.ColorChange.Size = new System.Drawing.Size(784, 232);
            this.ColorChange.TabIndex = 27;
            this.ColorChange.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.panel2.Controls.Add(this.WindowSave);
            this.panel2.Controls.Add(this.CommentVewerWindowLock);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.FullScreen);
            this.panel2.Controls.Add(this.CommentWrite);
            this.panel2.Controls.Add(this.VisitList);
            this.panel2.Controls.Add(this.CommandReplace);
            this.panel2.Controls.Add(this.MessageFormat);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.CharColor);
            this.panel2.Controls.Add(this.CommentViewerSort);
            this.panel2.Controls.Add(this.CvTopMost);
            this.panel2.Controls.Add(this.CvElapsedTime);
            this.panel2.Controls.Add(this.CvRemainingTime);
            this.panel2.Controls.Add(this.ChangeFontButton);
            this.panel2.Controls.Add(this.CvNetworkSpeed);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.CvVisitors);
            this.panel2.Controls.Add(this.ChangeInfoColor);
            this.panel2.Controls.Add(this.CvCPU);
            this.panel2.Controls.Add(this.label40);
            this.panel2.Controls.Add(this.CvFrames);
            this.panel2.Controls.Add(this.ChangeColor);
            this.panel2.Controls.Add(this.ChangeGridColor);
            this.panel2.Controls.Add(this.label41);
            this.panel2.Controls.Add(this.ChangePastTimeColor);
            this.panel2.Controls.Add(this.label42);
            this.panel2.Controls.Add(this.ChangeIDColor);
            this.panel2.Controls.Add(this.label43);
            this.panel2.Controls.Add(this.ChangeID184Color);
            this.panel2.Controls.Add(this.label44);
            this.panel2.Controls.Add(this.ChangeCasterCommentColor);
            this.panel2.Controls.Add(this.label45);
            this.panel2.Controls.Add(this.ChangeGeneralCommentColor);
            this.panel2.Controls.Add(this.label46);
            this.panel2.Controls.Add(this.ChangeNameColor);
            this.panel2.Controls.Add(this.label47);
            this.panel2.Controls.Add(this.ChangeNumColor);
            this.panel2.Controls.Add(this.ChangeBackColor);
            this.panel2.Controls.Add(this.label48);
            this.panel2.Controls.Add(this.label49);
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(782, 230);
            this.panel2.TabIndex = 27;
            // 
            // WindowSave
            // 
            this.WindowSave.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.WindowSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.WindowSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WindowSave.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.WindowSave.Location = new System.Drawing.Point(677, 152);
            this.WindowSave.Name = "WindowSave";
            this.WindowSave.Size = new System.Drawing.Size(76, 22);
            this.WindowSave.TabIndex = 89;
            this.WindowSave.Text = "位置記憶";
            this.WindowSave.UseVisualStyleBackColor = false;
            this.WindowSave.Click += new System.EventHandler(this.WindowSave_Click);
            // 
            // CommentVewerWindowLock
            // 
            this.CommentVewerWindowLock.AutoSize = true;
            this.CommentVewerWindowLock.Checked = global::Broadcast.Properties.Settings.Default.CommentVewerWindowLock;
            this.CommentVewerWindowLock.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CommentVewerWindowLock", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CommentVewerWindowLock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CommentVewerWindowLock.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CommentVewerWindowLock.Location = new System.Drawing.Point(589, 171);
            this.CommentVewerWindowLock.Name = "CommentVewerWindowLock";
            this.CommentVewerWindowLock.Size = new System.Drawing.Size(69, 16);
            this.CommentVewerWindowLock.TabIndex = 88;
            this.CommentVewerWindowLock.Text = "位置固定";
            this.CommentVewerWindowLock.UseVisualStyleBackColor = true;
            this.CommentVewerWindowLock.CheckedChanged += new System.EventHandler(this.CommentVewerWindowLock_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Location = new System.Drawing.Point(27, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 12);
            this.label1.TabIndex = 87;
            this.label1.Text = "ステータス表示  ：";
            // 
            // FullScreen
            // 
            this.FullScreen.AutoSize = true;
            this.FullScreen.Checked = global::Broadcast.Properties.Settings.Default.CommentViewerFullScreen;
            this.FullScreen.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CommentViewerFullScreen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FullScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FullScreen.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.FullScreen.Location = new System.Drawing.Point(444, 145);
            this.FullScreen.Name = "FullScreen";
            this.FullScreen.Size = new System.Drawing.Size(135, 16);
            this.FullScreen.TabIndex = 52;
            this.FullScreen.Text = "フルスクリーンで表示する";
            this.FullScreen.UseVisualStyleBackColor = true;
            this.FullScreen.CheckedChanged += new System.EventHandler(this.FullScreen_CheckedChanged);
            // 
            // CommentWrite
            // 
            this.CommentWrite.AutoSize = true;
            this.CommentWrite.Checked = global::Broadcast.Properties.Settings.Default.CommentWrite;
            this.CommentWrite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CommentWrite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CommentWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CommentWrite.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CommentWrite.Location = new System.Drawing.Point(285, 145);
            this.CommentWrite.Name = "CommentWrite";
            this.CommentWrite.Size = new System.Drawing.Size(142, 16);
            this.CommentWrite.TabIndex = 51;
            this.CommentWrite.Text = "コメント入力欄を表示する";
            this.CommentWrite.UseVisualStyleBackColor = true;
            this.CommentWrite.CheckedChanged += new System.EventHandler(this.CommentWrite_CheckedChanged);
            // 
            // VisitList
            // 
            this.VisitList.AutoSize = true;
            this.VisitList.Checked = global::Broadcast.Properties.Settings.Default.VisitList;
            this.VisitList.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "VisitList", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.VisitList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VisitList.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.VisitList.Location = new System.Drawing.Point(130, 145);
            this.VisitList.Name = "VisitList";
            this.VisitList.Size = new System.Drawing.Size(133, 16);
            this.VisitList.TabIndex = 50;
            this.VisitList.Text = "来場者一覧を表示する";
            this.VisitList.UseVisualStyleBackColor = true;
            this.VisitList.CheckedChanged += new System.EventHandler(this.VisitList_CheckedChanged);
            // 
            // CommandReplace
            // 
            this.CommandReplace.AutoSize = true;
            this.CommandReplace.Checked = global::Broadcast.Properties.Settings.Default.CommandReplace;
            this.CommandReplace.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CommandReplace", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CommandReplace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CommandReplace.ForeColor = System.Drawing.Color.White;
            this.CommandReplace.Location = new System.Drawing.Point(444, 171);
            this.CommandReplace.Name = "CommandReplace";
            this.CommandReplace.Size = new System.Drawing.Size(132, 16);
            this.CommandReplace.TabIndex = 62;
            this.CommandReplace.Text = "運営コマンドを除去する";
            this.CommandReplace.UseVisualStyleBackColor = true;
            // 
            // MessageFormat
            // 
            this.MessageFormat.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.MessageFormat.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.MessageFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageFormat.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.MessageFormat.Location = new System.Drawing.Point(677, 72);
            this.MessageFormat.Name = "MessageFormat";
            this.MessageFormat.Size = new System.Drawing.Size(76, 22);
            this.MessageFormat.TabIndex = 80;
            this.MessageFormat.Text = "書\u3000式";
            this.MessageFormat.UseVisualStyleBackColor = false;
            this.MessageFormat.Click += new System.EventHandler(this.MessageFormat_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Location = new System.Drawing.Point(28, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 12);
            this.label3.TabIndex = 61;
            this.label3.Text = "各種表示設定  ：";
            // 
            // CharColor
            // 
            this.CharColor.AutoSize = true;
            this.CharColor.Checked = global::Broadcast.Properties.Settings.Default.CharColor;
            this.CharColor.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CharColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CharColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CharColor.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CharColor.Location = new System.Drawing.Point(285, 171);
            this.CharColor.Name = "CharColor";
            this.CharColor.Size = new System.Drawing.Size(146, 16);
            this.CharColor.TabIndex = 61;
            this.CharColor.Text = "おまかせ色付けを利用する";
            this.CharColor.UseVisualStyleBackColor = true;
            // 
            // CommentViewerSort
            // 
            this.CommentViewerSort.AutoSize = true;
            this.CommentViewerSort.Checked = global::Broadcast.Properties.Settings.Default.CommentViewerSort;
            this.CommentViewerSort.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CommentViewerSort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CommentViewerSort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CommentViewerSort.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CommentViewerSort.Location = new System.Drawing.Point(130, 171);
            this.CommentViewerSort.Name = "CommentViewerSort";
            this.CommentViewerSort.Size = new System.Drawing.Size(143, 16);
            this.CommentViewerSort.TabIndex = 60;
            this.CommentViewerSort.Text = "コメントを昇順でソートする";
            this.CommentViewerSort.UseVisualStyleBackColor = true;
            // 
            // CvTopMost
            // 
            this.CvTopMost.AutoSize = true;
            this.CvTopMost.Checked = global::Broadcast.Properties.Settings.Default.CommentViewerTopMost;
            this.CvTopMost.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CommentViewerTopMost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CvTopMost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CvTopMost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CvTopMost.Location = new System.Drawing.Point(589, 145);
            this.CvTopMost.Name = "CvTopMost";
            this.CvTopMost.Size = new System.Drawing.Size(69, 16);
            this.CvTopMost.TabIndex = 53;
            this.CvTopMost.Text = "最前面化";
            this.CvTopMost.UseVisualStyleBackColor = true;
            this.CvTopMost.CheckedChanged += new System.EventHandler(this.CvTopMost_CheckedChanged);
            // 
            // CvElapsedTime
            // 
            this.CvElapsedTime.AutoSize = true;
            this.CvElapsedTime.Checked = global::Broadcast.Properties.Settings.Default.CvElapsedTime;
            this.CvElapsedTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CvElapsedTime.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CvElapsedTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CvElapsedTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CvElapsedTime.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CvElapsedTime.Location = new System.Drawing.Point(130, 197);
            this.CvElapsedTime.Name = "CvElapsedTime";
            this.CvElapsedTime.Size = new System.Drawing.Size(69, 16);
            this.CvElapsedTime.TabIndex = 71;
            this.CvElapsedTime.Text = "経過時間";
            this.CvElapsedTime.UseVisualStyleBackColor = true;
            this.CvElapsedTime.CheckedChanged += new System.EventHandler(this.CvElapsedTime_CheckedChanged);
            // 
            // CvRemainingTime
            // 
            this.CvRemainingTime.AutoSize = true;
            this.CvRemainingTime.Checked = global::Broadcast.Properties.Settings.Default.CvRemainingTime;
            this.CvRemainingTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CvRemainingTime.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CvRemainingTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CvRemainingTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CvRemainingTime.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CvRemainingTime.Location = new System.Drawing.Point(213, 197);
            this.CvRemainingTime.Name = "CvRemainingTime";
            this.CvRemainingTime.Size = new System.Drawing.Size(65, 16);
            this.CvRemainingTime.TabIndex = 72;
            this.CvRemainingTime.Text = "残り時間";
            this.CvRemainingTime.UseVisualStyleBackColor = true;
            this.CvRemainingTime.CheckedChanged += new System.EventHandler(this.CvRemainingTime_CheckedChanged);
            // 
            // ChangeFontButton
            // 
            this.ChangeFontButton.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.ChangeFontButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.ChangeFontButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeFontButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ChangeFontButton.Location = new System.Drawing.Point(677, 112);
            this.ChangeFontButton.Name = "ChangeFontButton";
            this.ChangeFontButton.Size = new System.Drawing.Size(76, 22);
            this.ChangeFontButton.TabIndex = 81;
            this.ChangeFontButton.Text = "フォント";
            this.ChangeFontButton.UseVisualStyleBackColor = false;
            this.ChangeFontButton.Click += new System.EventHandler(this.ChangeFontButton_Click);
            // 
            // CvNetworkSpeed
            // 
            this.CvNetworkSpeed.AutoSize = true;
            this.CvNetworkSpeed.Checked = global::Broadcast.Properties.Settings.Default.CvNetworkSpeed;
            this.CvNetworkSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CvNetworkSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CvNetworkSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CvNetworkSpeed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CvNetworkSpeed.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CvNetworkSpeed.Location = new System.Drawing.Point(511, 197);
            this.CvNetworkSpeed.Name = "CvNetworkSpeed";
            this.CvNetworkSpeed.Size = new System.Drawing.Size(69, 16);
            this.CvNetworkSpeed.TabIndex = 76;
            this.CvNetworkSpeed.Text = "通信速度";
            this.CvNetworkSpeed.UseVisualStyleBackColor = true;
            this.CvNetworkSpeed.CheckedChanged += new System.EventHandler(this.CvNetworkSpeed_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.groupBox4.Controls.Add(this.Brightness);
            this.groupBox4.Controls.Add(this.AutoNightMode);
            this.groupBox4.Controls.Add(this.ColorChangeTimerNight);
            this.groupBox4.Controls.Add(this.ResetColor);
            this.groupBox4.Controls.Add(this.ColorChangeTimerDay);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.ColorChangeTimer);
            this.groupBox4.Controls.Add(this.comboBox1);
            this.groupBox4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox4.Location = new System.Drawing.Point(28, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(725, 45);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.GroupBox4_Paint);
            // 
            // Brightness
            // 
            this.Brightness.AutoSize = true;
            this.Brightness.Checked = global::Broadcast.Properties.Settings.Default.Brightness;
            this.Brightness.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "Brightness", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Brightness.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Brightness.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Brightness.Location = new System.Drawing.Point(668, 17);
            this.Brightness.Name = "Brightness";
            this.Brightness.Size = new System.Drawing.Size(45, 16);
            this.Brightness.TabIndex = 7;
            this.Brightness.Text = "照度";
            this.Brightness.UseVisualStyleBackColor = true;
            // 
            // AutoNightMode
            // 
            this.AutoNightMode.AutoSize = true;
            this.AutoNightMode.Checked = global::Broadcast.Properties.Settings.Default.AutoNightMode;
            this.AutoNightMode.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "AutoNightMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.AutoNightMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AutoNightMode.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.AutoNightMode.Location = new System.Drawing.Point(583, 17);
            this.AutoNightMode.Name = "AutoNightMode";
            this.AutoNightMode.Size = new System.Drawing.Size(76, 16);
            this.AutoNightMode.TabIndex = 6;
            this.AutoNightMode.Text = "ナイトモード";
            this.AutoNightMode.UseVisualStyleBackColor = true;
            // 
            // ColorChangeTimerNight
            // 
            this.ColorChangeTimerNight.AutoSize = true;
            this.ColorChangeTimerNight.Checked = true;
            this.ColorChangeTimerNight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColorChangeTimerNight.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ColorChangeTimerNight.Location = new System.Drawing.Point(397, 17);
            this.ColorChangeTimerNight.Name = "ColorChangeTimerNight";
            this.ColorChangeTimerNight.Size = new System.Drawing.Size(92, 16);
            this.ColorChangeTimerNight.TabIndex = 4;
            this.ColorChangeTimerNight.TabStop = true;
            this.ColorChangeTimerNight.Text = "夜間 18:00 ～";
            this.ColorChangeTimerNight.UseVisualStyleBackColor = true;
            this.ColorChangeTimerNight.CheckedChanged += new System.EventHandler(this.ColorChangeTimerNight_CheckedChanged);
            // 
            // ResetColor
            // 
            this.ResetColor.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.ResetColor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.ResetColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ResetColor.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ResetColor.Location = new System.Drawing.Point(498, 15);
            this.ResetColor.Name = "ResetColor";
            this.ResetColor.Size = new System.Drawing.Size(71, 22);
            this.ResetColor.TabIndex = 5;
            this.ResetColor.Text = "既定値";
            this.ResetColor.UseVisualStyleBackColor = false;
            this.ResetColor.Click += new System.EventHandler(this.ResetColor_Click);
            // 
            // ColorChangeTimerDay
            // 
            this.ColorChangeTimerDay.AutoSize = true;
            this.ColorChangeTimerDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColorChangeTimerDay.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ColorChangeTimerDay.Location = new System.Drawing.Point(297, 17);
            this.ColorChangeTimerDay.Name = "ColorChangeTimerDay";
            this.ColorChangeTimerDay.Size = new System.Drawing.Size(86, 16);
            this.ColorChangeTimerDay.TabIndex = 3;
            this.ColorChangeTimerDay.Text = "昼間 6:00 ～";
            this.ColorChangeTimerDay.UseVisualStyleBackColor = true;
            this.ColorChangeTimerDay.CheckedChanged += new System.EventHandler(this.ColorChangeTimerDay_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label2.Location = new System.Drawing.Point(123, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "規準地";
            // 
            // ColorChangeTimer
            // 
            this.ColorChangeTimer.AutoSize = true;
            this.ColorChangeTimer.Checked = global::Broadcast.Properties.Settings.Default.ColorChangeTimer;
            this.ColorChangeTimer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "ColorChangeTimer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ColorChangeTimer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ColorChangeTimer.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ColorChangeTimer.Location = new System.Drawing.Point(13, 17);
            this.ColorChangeTimer.Name = "ColorChangeTimer";
            this.ColorChangeTimer.Size = new System.Drawing.Size(98, 16);
            this.ColorChangeTimer.TabIndex = 1;
            this.ColorChangeTimer.Text = "時刻で変更する";
            this.ColorChangeTimer.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "座標を自動取得",
            "北海道",
            "青森県",
            "岩手県",
            "宮城県",
            "秋田県",
            "山形県",
            "福島県",
            "茨城県",
            "栃木県",
            "群馬県",
            "埼玉県",
            "千葉県",
            "東京都",
            "神奈川県",
            "新潟県",
            "富山県",
            "石川県",
            "福井県",
            "山梨県",
            "長野県",
            "岐阜県",
            "静岡県",
            "愛知県",
            "三重県",
            "滋賀県",
            "京都府",
            "大阪府",
            "兵庫県",
            "奈良県",
            "和歌山県",
            "鳥取県",
            "島根県",
            "岡山県",
            "広島県",
            "山口県",
            "徳島県",
            "香川県",
            "愛媛県",
            "高知県",
            "福岡県",
            "佐賀県",
            "長崎県",
            "熊本県",
            "大分県",
            "宮崎県",
            "鹿児島県",
            "沖縄県"});
            this.comboBox1.Location = new System.Drawing.Point(172, 16);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(109, 20);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // CvVisitors
            // 
            this.CvVisitors.AutoSize = true;
            this.CvVisitors.Checked = global::Broadcast.Properties.Settings.Default.CvVisitors;
            this.CvVisitors.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CvVisitors", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CvVisitors.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CvVisitors.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CvVisitors.Location = new System.Drawing.Point(291, 197);
            this.CvVisitors.Name = "CvVisitors";
            this.CvVisitors.Size = new System.Drawing.Size(69, 16);
            this.CvVisitors.TabIndex = 73;
            this.CvVisitors.Text = "来場者数";
            this.CvVisitors.UseVisualStyleBackColor = true;
            this.CvVisitors.CheckedChanged += new System.EventHandler(this.CvVisitors_CheckedChanged);
            // 
            // ChangeInfoColor
            // 
            this.ChangeInfoColor.BackColor = System.Drawing.Color.Khaki;
            this.ChangeInfoColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChangeInfoColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ChangeInfoColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeInfoColor.Location = new System.Drawing.Point(460, 109);
            this.ChangeInfoColor.Name = "ChangeInfoColor";
            this.ChangeInfoColor.Size = new System.Drawing.Size(60, 20);
            this.ChangeInfoColor.TabIndex = 46;
            this.ChangeInfoColor.UseVisualStyleBackColor = false;
            this.ChangeInfoColor.Click += new System.EventHandler(this.ChangeInfoColor_Click);
            // 
            // CvCPU
            // 
            this.CvCPU.AutoSize = true;
            this.CvCPU.Checked = global::Broadcast.Properties.Settings.Default.CvCPU;
            this.CvCPU.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CvCPU", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CvCPU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CvCPU.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CvCPU.Location = new System.Drawing.Point(453, 197);
            this.CvCPU.Name = "CvCPU";
            this.CvCPU.Size = new System.Drawing.Size(44, 16);
            this.CvCPU.TabIndex = 75;
            this.CvCPU.Text = "CPU";
            this.CvCPU.UseVisualStyleBackColor = true;
            this.CvCPU.CheckedChanged += new System.EventHandler(this.CvCPU_CheckedChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label40.Location = new System.Drawing.Point(427, 113);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 12);
            this.label40.TabIndex = 30;
            this.label40.Text = "情報";
            // 
            // CvFrames
            // 
            this.CvFrames.AutoSize = true;
            this.CvFrames.Checked = global::Broadcast.Properties.Settings.Default.CvFrames;
            this.CvFrames.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Broadcast.Properties.Settings.Default, "CvFrames", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CvFrames.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CvFrames.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CvFrames.Location = new System.Drawing.Point(374, 197);
            this.CvFrames.Name = "CvFrames";
            this.CvFrames.Size = new System.Drawing.Size(66, 16);
            this.CvFrames.TabIndex = 74;
            this.CvFrames.Text = "コメント数";
            this.CvFrames.UseVisualStyleBackColor = true;
            this.CvFrames.CheckedChanged += new System.EventHandler(this.CvFrames_CheckedChanged);
            // 
            // ChangeColor
            // 
            this.ChangeColor.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.ChangeColor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 118, 118);
            this.ChangeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeColor.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ChangeColor.Location = new System.Drawing.Point(677, 192);
            this.ChangeColor.Name = "ChangeColor";
            this.ChangeColor.Size = new System.Drawing.Size(76, 22);
            this.ChangeColor.TabIndex = 82;
            this.ChangeColor.Text = "適用する";
            this.ChangeColor.UseVisualStyleBackColor = false;
            this.ChangeColor.Click += new System.EventHandler(this.ChangeColor_Click);
            // 
            // ChangeGridColor
            // 
            this.ChangeGridColor.BackColor = System.Drawing.Color.Maroon;
            this.ChangeGridColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChangeGridColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ChangeGridColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeGridColor.Location = new System.Drawing.Point(594, 109);
            this.ChangeGridColor.Name = "ChangeGridColor";
            this.ChangeGridColor.Size = new System.Drawing.Size(60, 20);
            this.ChangeGridColor.TabIndex = 47;
            this.ChangeGridColor.UseVisualStyleBackColor = false;
            this.ChangeGridColor.Click += new System.EventHandler(this.ChangeGridColor_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label41.Location = new System.Drawing.Point(561, 113);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(29, 12);
            this.label41.TabIndex = 32;
            this.label41.Text = "罫線";
            // 
            // ChangePastTimeColor
            // 
            this.ChangePastTimeColor.BackColor = System.Drawing.Color.PaleTurquoise;
            this.ChangePastTimeColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChangePastTimeColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ChangePastTimeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangePastTimeColor.Location = new System.Drawing.Point(326, 109);
            this.ChangePastTimeColor.Name = "ChangePastTimeColor";
            this.ChangePastTimeColor.Size = new System.Drawing.Size(60, 20);
            this.ChangePastTimeColor.TabIndex = 45;
            this.ChangePastTimeColor.UseVisualStyleBackColor = false;
            this.ChangePastTimeColor.Click += new System.EventHandler(this.ChangePastTimeColor_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label42.Location = new System.Drawing.Point(269, 113);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 29;
            this.label42.Text = "投稿時刻";
            // 
            // ChangeIDColor
            // 
            this.ChangeIDColor.BackColor = System.Drawing.Color.LemonChiffon;
            this.ChangeIDColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChangeIDColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ChangeIDColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeIDColor.Location = new System.Drawing.Point(60, 110);
            this.ChangeIDColor.Name = "ChangeIDColor";
            this.ChangeIDColor.Size = new System.Drawing.Size(60, 20);
            this.ChangeIDColor.TabIndex = 43;
            this.ChangeIDColor.UseVisualStyleBackColor = false;
            this.ChangeIDColor.Click += new System.EventHandler(this.ChangeIDColor_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label43.Location = new System.Drawing.Point(148, 113);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(40, 12);
            this.label43.TabIndex = 31;
            this.label43.Text = "匿名ID";
            // 
            // ChangeID184Color
            // 
            this.ChangeID184Color.BackColor = System.Drawing.Color.Tan;
            this.ChangeID184Color.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChangeID184Color.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ChangeID184Color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeID184Color.Location = new System.Drawing.Point(192, 109);
            this.ChangeID184Color.Name = "ChangeID184Color";
            this.ChangeID184Color.Size = new System.Drawing.Size(60, 20);
            this.ChangeID184Color.TabIndex = 44;
            this.ChangeID184Color.UseVisualStyleBackColor = false;
            this.ChangeID184Color.Click += new System.EventHandler(this.ChangeID184Color_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label44.Location = new System.Drawing.Point(28, 113);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(28, 12);
            this.label44.TabIndex = 34;
            this.label44.Text = "生ID";
            // 
            // ChangeCasterCommentColor
            // 
            this.ChangeCasterCommentColor.BackColor = System.Drawing.Color.DarkOrange;
            this.ChangeCasterCommentColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChangeCasterCommentColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ChangeCasterCommentColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeCasterCommentColor.Location = new System.Drawing.Point(594, 73);
            this.ChangeCasterCommentColor.Name = "ChangeCasterCommentColor";
            this.ChangeCasterCommentColor.Size = new System.Drawing.Size(60, 20);
            this.ChangeCasterCommentColor.TabIndex = 42;
            this.ChangeCasterCommentColor.UseVisualStyleBackColor = false;
            this.ChangeCasterCommentColor.Click += new System.EventHandler(this.ChangeCasterCommentColor_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label45.Location = new System.Drawing.Point(528, 77);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(62, 12);
            this.label45.TabIndex = 33;
            this.label45.Text = "運営コメント";
            // 
            // ChangeGeneralCommentColor
            // 
            this.ChangeGeneralCommentColor.BackColor = System.Drawing.Color.PaleGreen;
            this.ChangeGeneralCommentColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChangeGeneralCommentColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ChangeGeneralCommentColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeGeneralCommentColor.Location = new System.Drawing.Point(460, 73);
            this.ChangeGeneralCommentColor.Name = "ChangeGeneralCommentColor";
            this.ChangeGeneralCommentColor.Size = new System.Drawing.Size(60, 20);
            this.ChangeGeneralCommentColor.TabIndex = 41;
            this.ChangeGeneralCommentColor.UseVisualStyleBackColor = false;
            this.ChangeGeneralCommentColor.Click += new System.EventHandler(this.ChangeGeneralCommentColor_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label46.Location = new System.Drawing.Point(394, 77);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(62, 12);
            this.label46.TabIndex = 35;
            this.label46.Text = "一般コメント";
            // 
            // ChangeNameColor
            // 
            this.ChangeNameColor.BackColor = System.Drawing.Color.PaleGreen;
            this.ChangeNameColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChangeNameColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ChangeNameColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeNameColor.Location = new System.Drawing.Point(326, 73);
            this.ChangeNameColor.Name = "ChangeNameColor";
            this.ChangeNameColor.Size = new System.Drawing.Size(60, 20);
            this.ChangeNameColor.TabIndex = 40;
            this.ChangeNameColor.UseVisualStyleBackColor = false;
            this.ChangeNameColor.Click += new System.EventHandler(this.ChangeNameColor_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label47.Location = new System.Drawing.Point(293, 77);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 36;
            this.label47.Text = "名前";
            // 
            // ChangeNumColor
            // 
            this.ChangeNumColor.BackColor = System.Drawing.Color.DarkOrange;
            this.ChangeNumColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChangeNumColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ChangeNumColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeNumColor.Location = new System.Drawing.Point(192, 73);
            this.ChangeNumColor.Name = "ChangeNumColor";
            this.ChangeNumColor.Size = new System.Drawing.Size(60, 20);
            this.ChangeNumColor.TabIndex = 39;
            this.ChangeNumColor.UseVisualStyleBackColor = false;
            this.ChangeNumColor.Click += new System.EventHandler(this.ChangeNumColor_Click);
            // 
            // ChangeBackColor
            // 
            this.ChangeBackColor.BackColor = System.Drawing.Color.Black;
            this.ChangeBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChangeBackColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ChangeBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChangeBackColor.Location = new System.Drawing.Point(60, 73);
            this.ChangeBackColor.Name = "ChangeBackColor";
            this.ChangeBackColor.Size = new System.Drawing.Size(60, 20);
            this.ChangeBackColor.TabIndex = 38;
            this.ChangeBackColor.UseVisualStyleBackColor = false;
            this.ChangeBackColor.Click += new System.EventHandler(this.ChangeBackColor_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label48.Location = new System.Drawing.Point(159, 77);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(29, 12);
            this.label48.TabIndex = 28;
            this.label48.Text = "番号";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label49.Location = new System.Drawing.Point(27, 77);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(29, 12);
            this.label49.TabIndex = 27;
            this.label49.Text = "背景";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.名前2,
            this.ID2,
            this.Count2});
            this.dataTable1.TableName = "Table1";
            // 
            // 名前2
            // 
            this.名前2.ColumnName = "名前";
            // 
            // ID2
            // 
            this.ID2.ColumnName = "ID";
            // 
            // Count2
            // 
            this.Count2.ColumnName = "Count";
            this.Count2.DataType = typeof(int);
            // 
            // VisitListBox
            // 
            this.VisitListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VisitListBox.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.VisitListBox.Controls.Add(this.label9);
            this.VisitListBox.Controls.Add(this.dataGridView1);
            this.VisitListBox.Location = new System.Drawing.Point(8, 2);
            this.VisitListBox.Name = "VisitListBox";
            this.VisitListBox.Size = new System.Drawing.Size(156, 384);
            this.VisitListBox.TabIndex = 41;
            this.VisitListBox.TabStop = false;
            this.VisitListBox.Paint += new System.Windows.Forms.PaintEventHandler(this.VisitListBox_Paint);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label9.Location = new System.Drawing.Point(9, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(139, 1);
            this.label9.TabIndex = 23;
            this.label9.Text = "label9";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            dataGridViewCellStyle12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            dataGridViewCellStyle13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView1.ColumnHeadersHeight = 20;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.名前DataGridViewTextBoxColumn2,
            this.iDDataGridViewTextBoxColumn3,
            this.countDataGridViewTextBoxColumn2});
            this.dataGridView1.DataMember = "Table1";
            this.dataGridView1.DataSource = this.dataSet1;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            dataGridViewCellStyle14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(108, 108, 108);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(98, 98, 98);
            this.dataGridView1.Location = new System.Drawing.Point(9, 14);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            dataGridViewCellStyle15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(108, 108, 108);
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 4;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            dataGridViewCellStyle16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(108, 108, 108);
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(108, 108, 108);
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(139, 362);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataGridView1_DataError);
            this.dataGridView1.MouseEnter += new System.EventHandler(this.DataGridView1_MouseEnter);
            this.dataGridView1.MouseLeave += new System.EventHandler(this.DataGridView1_MouseLeave);
            // 
            // 名前DataGridViewTextBoxColumn2
            // 
            this.名前DataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.名前DataGridViewTextBoxColumn2.DataPropertyName = "名前";
            this.名前DataGridViewTextBoxColumn2.HeaderText = "名前";
            this.名前DataGridViewTextBoxColumn2.Name = "名前DataGridViewTextBoxColumn2";
            this.名前DataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // iDDataGridViewTextBoxColumn3
            // 
            this.iDDataGridViewTextBoxColumn3.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn3.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn3.Name = "iDDataGridViewTextBoxColumn3";
            this.iDDataGridViewTextBoxColumn3.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn3.Visible = false;
            // 
            // countDataGridViewTextBoxColumn2
            // 
            this.countDataGridViewTextBoxColumn2.DataPropertyName = "Count";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.countDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle17;
            this.countDataGridViewTextBoxColumn2.HeaderText = "Count";
            this.countDataGridViewTextBoxColumn2.Name = "countDataGridViewTextBoxColumn2";
            this.countDataGridViewTextBoxColumn2.ReadOnly = true;
            this.countDataGridViewTextBoxColumn2.Width = 40;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.panel1.Controls.Add(this.VisitListBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(612, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(172, 387);
            this.panel1.TabIndex = 42;
            this.panel1.Visible = false;
            // 
            // 名前DataGridViewTextBoxColumn
            // 
            this.名前DataGridViewTextBoxColumn.DataPropertyName = "名前";
            this.名前DataGridViewTextBoxColumn.HeaderText = "名前";
            this.名前DataGridViewTextBoxColumn.Name = "名前DataGridViewTextBoxColumn";
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            // 
            // countDataGridViewTextBoxColumn
            // 
            this.countDataGridViewTextBoxColumn.DataPropertyName = "Count";
            this.countDataGridViewTextBoxColumn.HeaderText = "Count";
            this.countDataGridViewTextBoxColumn.Name = "countDataGridViewTextBoxColumn";
            // 
            // 名前DataGridViewTextBoxColumn1
            // 
            this.名前DataGridViewTextBoxColumn1.DataPropertyName = "名前";
            this.名前DataGridViewTextBoxColumn1.HeaderText = "名前";
            this.名前DataGridViewTextBoxColumn1.Name = "名前DataGridViewTextBoxColumn1";
            // 
            // iDDataGridViewTextBoxColumn2
            // 
            this.iDDataGridViewTextBoxColumn2.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn2.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn2.Name = "iDDataGridViewTextBoxColumn2";
            // 
            // countDataGridViewTextBoxColumn1
            // 
            this.countDataGridViewTextBoxColumn1.DataPropertyName = "Count";
            this.countDataGridViewTextBoxColumn1.HeaderText = "Count";
            this.countDataGridViewTextBoxColumn1.Name = "countDataGridViewTextBoxColumn1";
            // 
            // OpacityTimer
            // 
            this.OpacityTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OpacityTimer_DoWork);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.MessageColor);
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView2);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.DimGray;
            this.splitContainer1.Panel2.Controls.Add(this.Message);
            this.splitContainer1.Panel2.Controls.Add(this.CommentMode);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(784, 416);
            this.splitContainer1.SplitterDistance = 387;
            this.splitContainer1.TabIndex = 45;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.SplitContainer1_SplitterMoved);
            // 
            // MessageColor
            // 
            this.MessageColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MessageColor.BackColor = System.Drawing.Color.FromArgb(98, 98, 98);
            this.MessageColor.Controls.Add(this.panel12);
            this.MessageColor.ForeColor = System.Drawing.Color.White;
            this.MessageColor.Location = new System.Drawing.Point(0, 344);
            this.MessageColor.Name = "MessageColor";
            this.MessageColor.Size = new System.Drawing.Size(302, 45);
            this.MessageColor.TabIndex = 43;
            this.MessageColor.Visible = false;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.panel12.Controls.Add(this.MessageColor_Black_Check);
            this.panel12.Controls.Add(this.MessageColor_Purple_Check);
            this.panel12.Controls.Add(this.MessageColor_Blue_Check);
            this.panel12.Controls.Add(this.MessageColor_Cyan_Check);
            this.panel12.Controls.Add(this.MessageColor_Green_Check);
            this.panel12.Controls.Add(this.MessageColor_Yellow_Check);
            this.panel12.Controls.Add(this.MessageColor_Orange_Check);
            this.panel12.Controls.Add(this.MessageColor_Pink_Check);
            this.panel12.Controls.Add(this.MessageColor_White_Check);
            this.panel12.Controls.Add(this.MessageColor_Red_Check);
            this.panel12.Location = new System.Drawing.Point(1, 1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(300, 43);
            this.panel12.TabIndex = 44;
            // 
            // MessageColor_Black_Check
            // 
            this.MessageColor_Black_Check.Controls.Add(this.MessageColor_Black);
            this.MessageColor_Black_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Black_Check.Location = new System.Drawing.Point(264, 11);
            this.MessageColor_Black_Check.Name = "MessageColor_Black_Check";
            this.MessageColor_Black_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Black_Check.TabIndex = 6;
            // 
            // MessageColor_Black
            // 
            this.MessageColor_Black.BackColor = System.Drawing.Color.Black;
            this.MessageColor_Black.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Black.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Black.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Black.Name = "MessageColor_Black";
            this.MessageColor_Black.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Black.TabIndex = 10;
            this.MessageColor_Black.UseVisualStyleBackColor = false;
            this.MessageColor_Black.Click += new System.EventHandler(this.MessageColor_Black_Click);
            // 
            // MessageColor_Purple_Check
            // 
            this.MessageColor_Purple_Check.Controls.Add(this.MessageColor_Purple);
            this.MessageColor_Purple_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Purple_Check.Location = new System.Drawing.Point(236, 11);
            this.MessageColor_Purple_Check.Name = "MessageColor_Purple_Check";
            this.MessageColor_Purple_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Purple_Check.TabIndex = 5;
            // 
            // MessageColor_Purple
            // 
            this.MessageColor_Purple.BackColor = System.Drawing.Color.Purple;
            this.MessageColor_Purple.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Purple.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Purple.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Purple.Name = "MessageColor_Purple";
            this.MessageColor_Purple.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Purple.TabIndex = 9;
            this.MessageColor_Purple.UseVisualStyleBackColor = false;
            this.MessageColor_Purple.Click += new System.EventHandler(this.MessageColor_Purple_Click);
            // 
            // MessageColor_Blue_Check
            // 
            this.MessageColor_Blue_Check.Controls.Add(this.MessageColor_Blue);
            this.MessageColor_Blue_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Blue_Check.Location = new System.Drawing.Point(208, 11);
            this.MessageColor_Blue_Check.Name = "MessageColor_Blue_Check";
            this.MessageColor_Blue_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Blue_Check.TabIndex = 4;
            // 
            // MessageColor_Blue
            // 
            this.MessageColor_Blue.BackColor = System.Drawing.Color.Blue;
            this.MessageColor_Blue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Blue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Blue.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Blue.Name = "MessageColor_Blue";
            this.MessageColor_Blue.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Blue.TabIndex = 8;
            this.MessageColor_Blue.UseVisualStyleBackColor = false;
            this.MessageColor_Blue.Click += new System.EventHandler(this.MessageColor_Blue_Click);
            // 
            // MessageColor_Cyan_Check
            // 
            this.MessageColor_Cyan_Check.Controls.Add(this.MessageColor_Cyan);
            this.MessageColor_Cyan_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Cyan_Check.Location = new System.Drawing.Point(180, 11);
            this.MessageColor_Cyan_Check.Name = "MessageColor_Cyan_Check";
            this.MessageColor_Cyan_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Cyan_Check.TabIndex = 3;
            // 
            // MessageColor_Cyan
            // 
            this.MessageColor_Cyan.BackColor = System.Drawing.Color.Cyan;
            this.MessageColor_Cyan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Cyan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Cyan.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Cyan.Name = "MessageColor_Cyan";
            this.MessageColor_Cyan.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Cyan.TabIndex = 7;
            this.MessageColor_Cyan.UseVisualStyleBackColor = false;
            this.MessageColor_Cyan.Click += new System.EventHandler(this.MessageColor_Cyan_Click);
            // 
            // MessageColor_Green_Check
            // 
            this.MessageColor_Green_Check.Controls.Add(this.MessageColor_Green);
            this.MessageColor_Green_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Green_Check.Location = new System.Drawing.Point(152, 11);
            this.MessageColor_Green_Check.Name = "MessageColor_Green_Check";
            this.MessageColor_Green_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Green_Check.TabIndex = 2;
            // 
            // MessageColor_Green
            // 
            this.MessageColor_Green.BackColor = System.Drawing.Color.Green;
            this.MessageColor_Green.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Green.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Green.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Green.Name = "MessageColor_Green";
            this.MessageColor_Green.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Green.TabIndex = 6;
            this.MessageColor_Green.UseVisualStyleBackColor = false;
            this.MessageColor_Green.Click += new System.EventHandler(this.MessageColor_Green_Click);
            // 
            // MessageColor_Yellow_Check
            // 
            this.MessageColor_Yellow_Check.Controls.Add(this.MessageColor_Yellow);
            this.MessageColor_Yellow_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Yellow_Check.Location = new System.Drawing.Point(124, 11);
            this.MessageColor_Yellow_Check.Name = "MessageColor_Yellow_Check";
            this.MessageColor_Yellow_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Yellow_Check.TabIndex = 1;
            // 
            // MessageColor_Yellow
            // 
            this.MessageColor_Yellow.BackColor = System.Drawing.Color.Yellow;
            this.MessageColor_Yellow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Yellow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Yellow.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Yellow.Name = "MessageColor_Yellow";
            this.MessageColor_Yellow.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Yellow.TabIndex = 5;
            this.MessageColor_Yellow.UseVisualStyleBackColor = false;
            this.MessageColor_Yellow.Click += new System.EventHandler(this.MessageColor_Yellow_Click);
            // 
            // MessageColor_Orange_Check
            // 
            this.MessageColor_Orange_Check.Controls.Add(this.MessageColor_Orange);
            this.MessageColor_Orange_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Orange_Check.Location = new System.Drawing.Point(96, 11);
            this.MessageColor_Orange_Check.Name = "MessageColor_Orange_Check";
            this.MessageColor_Orange_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Orange_Check.TabIndex = 0;
            // 
            // MessageColor_Orange
            // 
            this.MessageColor_Orange.BackColor = System.Drawing.Color.Orange;
            this.MessageColor_Orange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Orange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Orange.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Orange.Name = "MessageColor_Orange";
            this.MessageColor_Orange.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Orange.TabIndex = 4;
            this.MessageColor_Orange.UseVisualStyleBackColor = false;
            this.MessageColor_Orange.Click += new System.EventHandler(this.MessageColor_Orange_Click);
            // 
            // MessageColor_Pink_Check
            // 
            this.MessageColor_Pink_Check.Controls.Add(this.MessageColor_Pink);
            this.MessageColor_Pink_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Pink_Check.Location = new System.Drawing.Point(68, 11);
            this.MessageColor_Pink_Check.Name = "MessageColor_Pink_Check";
            this.MessageColor_Pink_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Pink_Check.TabIndex = 0;
            // 
            // MessageColor_Pink
            // 
            this.MessageColor_Pink.BackColor = System.Drawing.Color.Pink;
            this.MessageColor_Pink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Pink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Pink.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Pink.Name = "MessageColor_Pink";
            this.MessageColor_Pink.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Pink.TabIndex = 3;
            this.MessageColor_Pink.UseVisualStyleBackColor = false;
            this.MessageColor_Pink.Click += new System.EventHandler(this.MessageColor_Pink_Click);
            // 
            // MessageColor_White_Check
            // 
            this.MessageColor_White_Check.BackColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.MessageColor_White_Check.Controls.Add(this.MessageColor_White);
            this.MessageColor_White_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_White_Check.Location = new System.Drawing.Point(12, 11);
            this.MessageColor_White_Check.Name = "MessageColor_White_Check";
            this.MessageColor_White_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_White_Check.TabIndex = 0;
            // 
            // MessageColor_White
            // 
            this.MessageColor_White.BackColor = System.Drawing.Color.White;
            this.MessageColor_White.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_White.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_White.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_White.Name = "MessageColor_White";
            this.MessageColor_White.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_White.TabIndex = 1;
            this.MessageColor_White.UseVisualStyleBackColor = false;
            this.MessageColor_White.Click += new System.EventHandler(this.MessageColor_White_Click);
            // 
            // MessageColor_Red_Check
            // 
            this.MessageColor_Red_Check.Controls.Add(this.MessageColor_Red);
            this.MessageColor_Red_Check.ForeColor = System.Drawing.Color.White;
            this.MessageColor_Red_Check.Location = new System.Drawing.Point(40, 11);
            this.MessageColor_Red_Check.Name = "MessageColor_Red_Check";
            this.MessageColor_Red_Check.Size = new System.Drawing.Size(22, 22);
            this.MessageColor_Red_Check.TabIndex = 0;
            // 
            // MessageColor_Red
            // 
            this.MessageColor_Red.BackColor = System.Drawing.Color.Red;
            this.MessageColor_Red.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MessageColor_Red.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MessageColor_Red.Location = new System.Drawing.Point(3, 3);
            this.MessageColor_Red.Name = "MessageColor_Red";
            this.MessageColor_Red.Size = new System.Drawing.Size(16, 16);
            this.MessageColor_Red.TabIndex = 2;
            this.MessageColor_Red.UseVisualStyleBackColor = false;
            this.MessageColor_Red.Click += new System.EventHandler(this.MessageColor_Red_Click);
            // 
            // Message
            // 
            this.Message.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Message.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.Message.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Message.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Message.ForeColor = System.Drawing.Color.FromArgb(98, 98, 98);
            this.Message.Location = new System.Drawing.Point(122, 0);
            this.Message.Multiline = true;
            this.Message.Name = "Message";
            this.Message.Size = new System.Drawing.Size(661, 24);
            this.Message.TabIndex = 5;
            this.Message.Text = "コメント入力欄";
            this.Message.Click += new System.EventHandler(this.Message_Click);
            this.Message.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Message_KeyDown);
            this.Message.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Message_KeyPress);
            this.Message.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Message_MouseDoubleClick);
            // 
            // CommentMode
            // 
            this.CommentMode.AutoSize = true;
            this.CommentMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CommentMode.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CommentMode.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.CommentMode.Location = new System.Drawing.Point(37, 3);
            this.CommentMode.Name = "CommentMode";
            this.CommentMode.Size = new System.Drawing.Size(80, 18);
            this.CommentMode.TabIndex = 7;
            this.CommentMode.Text = "運営コメント";
            this.CommentMode.Click += new System.EventHandler(this.CommentMode_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::Broadcast.Properties.Resources.Pen;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Location = new System.Drawing.Point(8, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(18, 18);
            this.panel3.TabIndex = 6;
            this.panel3.Click += new System.EventHandler(this.Panel3_Click);
            // 
            // panel14
            // 
            this.panel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel14.BackColor = System.Drawing.Color.FromArgb(78, 78, 78);
            this.panel14.Location = new System.Drawing.Point(0, 416);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(784, 2);
            this.panel14.TabIndex = 46;
            // 
            // WindowResetTimer
            // 
            this.WindowResetTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.WindowResetTimer_DoWork);
            // 
            // CommentViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(58, 58, 58);
            this.ClientSize = new System.Drawing.Size(784, 441);
            this.Controls.Add(this.ColorChange);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CommentViewer";
            this.Opacity = 0D;
            this.Text = "外部コメントビューア";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CommentViewer_FormClosing);
            this.Load += new System.EventHandler(this.CommentViewer_Load);
            this.ResizeBegin += new System.EventHandler(this.CommentViewer_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.CommentViewer_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.CommentViewer_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            this.CommentMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ColorChange.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.VisitListBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.MessageColor.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.MessageColor_Black_Check.ResumeLayout(false);
            this.MessageColor_Purple_Check.ResumeLayout(false);
            this.MessageColor_Blue_Check.ResumeLayout(false);
            this.MessageColor_Cyan_Check.ResumeLayout(false);
            this.MessageColor_Green_Check.ResumeLayout(false);
            this.MessageColor_Yellow_Check.ResumeLayout(false);
            this.MessageColor_Orange_Check.ResumeLayout(false);
            this.MessageColor_Pink_Check.ResumeLayout(false);
            this.MessageColor_White_Check.ResumeLayout(false);
            this.MessageColor_Red_Check.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
