/*
 * Provides an editor window for the layout of a companion LocationDisplay form. The user picks one
 * on-screen element from five category drop-downs and then edits its visibility, scrolling, right
 * alignment, font, colour, position and size. Picking an entry runs Setting, which fills the
 * editors from Properties.Settings.Default, shades that element gray on the display and writes its
 * name into the SettingName label. Every editing handler switches on that label text to choose
 * which setting and which display control to update, and the placeholder text makes all of them do
 * nothing. File, skin-reset and image commands are passed to LocationDisplay, after which the
 * editor returns to the placeholder so its fields do not show replaced values; the window also
 * fades itself in and adds a system-menu command that moves it back to the screen origin.
 */
#pragma warning disable CS8632
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Threading;

namespace Broadcast
{
    /// <summary>
    /// Fixed-size, top-most form whose size is pinned to 530 by 340 pixels and whose opacity starts
    /// at 0 in InitializeComponent, so it stays invisible until the fade-in worker started from
    /// Load raises it. It keeps one LocationDisplay reference, supplied at construction. Edits
    /// reach that form through its public controls and methods, so the display must already have
    /// built those members when any handler here runs; the null-forgiving accesses throw
    /// NullReferenceException otherwise.
    /// </summary>
    public class LocationDisplayDesigner : Form
    {
        /// <summary>
        /// Text of the entry most recently picked in any of the five category combo boxes. Each
        /// SelectedIndexChanged handler stores it here and passes it straight on to Setting, which
        /// copies it into SettingName.
        /// </summary>
        private string SelectName = "";
        /// <summary>
        /// The display form being edited, assigned once in the constructor. Handlers either write
        /// its controls directly (location, size, font, colour, visibility, text alignment, gray
        /// highlight) or call its methods for import, export, saving, loading, skin reset, image
        /// loading, grayscale refresh and locking.
        /// </summary>
        private readonly LocationDisplay LocationDisplay;
        /// <summary>
        /// Window-flash descriptor for this form, filled in by Load once Handle exists. Its dwFlags
        /// of 0 is the Win32 stop value, so each FlashWindowEx call made with it from the
        /// MouseEnter handlers stops any flashing of the window or its taskbar button instead of
        /// starting one.
        /// </summary>
        private NativeMethods.FLASHWINFO fInfo;
        /// <summary>
        /// Command identifier given to the custom system-menu item that Taskmenu inserts. WndProc
        /// compares the low 16 bits of a WM_SYSCOMMAND wParam with it, so it must not clash with
        /// another item's identifier in the same menu.
        /// </summary>
        private const uint MENU_ID_01 = 1;
        /// <summary>
        /// Win32 menu constants used by Taskmenu. MFT_SEPARATOR is the type value for a separator
        /// line. The MIIM flags tell InsertMenuItem which MENUITEMINFO members are filled in: the
        /// type, the text or the identifier.
        /// </summary>
        private const uint MFT_SEPARATOR = 0x00000800;
        private const uint MIIM_FTYPE = 0x00000100;
        private const uint MIIM_STRING = 0x00000040;
        private const uint MIIM_ID = 0x00000002;
        /// <summary>
        /// Message that Windows sends when a system-menu command is chosen; WndProc checks for it
        /// to catch the custom reset item.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        /// <summary>
        /// Container that Dispose releases. InitializeComponent never assigns it, so it stays null
        /// and Dispose skips it.
        /// </summary>
        private IContainer? components = null;
        private GroupBox? LayoutBox;
        private GroupBox? JacketBox;
        /// <summary>
        /// Combo box for the traffic category. Like the other four category lists it is a drop-down
        /// list whose first entry is the placeholder. Its item strings are the exact keys that
        /// Setting and every editing handler compare against, so renaming an item means changing
        /// each switch and if-chain that names it.
        /// </summary>
        private ComboBox? TrafficInformation;
        private Label? label1;
        private Label? label2;
        private ComboBox? WeatherInformation;
        private CheckBox? SetView;
        private Label? label3;
        private ComboBox? BroadcastInformation;
        private Label? label4;
        private ComboBox? PCInformation;
        private Label? label5;
        private Label? label6;
        private ComboBox? JukeboxInformation;
        private Panel? Line;
        private Panel? panel16;
        private Panel? panel15;
        private ToolStrip? toolStrip1;
        /// <summary>
        /// Worker that fades the form in. Load replaces the instance built in InitializeComponent
        /// with a new one, attaches OpacityTimer_DoWork to it and starts that new instance.
        /// </summary>
        private BackgroundWorker? OpacityTimer;
        private ToolStripDropDownButton? LockDesign;
        private ToolStripMenuItem? CheckTopMost;
        private ToolStripDropDownButton? UserSetting;
        private ToolStripMenuItem? Export;
        private ToolStripMenuItem? Import;
        private ToolStripSeparator? toolStripSeparator2;
        private ToolStripMenuItem? UserSettingSave;
        private ToolStripMenuItem? UserSettingLoad;
        private ToolStripDropDownButton? LocationReset;
        private ToolStripMenuItem? ResetSkin1;
        private ToolStripMenuItem? ResetSkin2;
        private ToolStripMenuItem? ResetSkin3;
        private ToolStripMenuItem? ResetSkin4;
        private ToolStripMenuItem? ResetSkin5;
        private Button? SelectColor;
        private Button? SelectFont;
        private CheckBox? GrayScale;
        private Label? FontName;
        private Label? ColorName;
        private Label? label11;
        private Label? label12;
        private CheckBox? SetScroll;
        private Label? label14;
        /// <summary>
        /// Width and height editors for the selected element. InitializeComponent limits them to 0
        /// through 9999, so assigning a saved size outside that range throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private NumericUpDown? SizeY;
        private NumericUpDown? SizeX;
        private Label? label15;
        private Label? label16;
        private Label? label13;
        private ToolStripDropDownButton? BackImage;
        private ToolStripMenuItem? LoadImage;
        private ToolStripMenuItem? SetWindow;
        /// <summary>
        /// Bold header showing the element under edit. Its Text is the routing key for the SetView,
        /// SetScroll, TextAlign, SelectFont, SelectColor, LocationX, LocationY, SizeX and SizeY
        /// handlers. The placeholder text matches none of their cases, which makes them inert.
        /// </summary>
        private Label? SettingName;
        private NumericUpDown? JacketSize;
        private ToolStripMenuItem? OpenDesigner;
        private CheckBox? TextAlign;
        private Label? label18;
        private Label? label7;
        private Label? label8;
        private Label? label17;
        private CheckBox? JacketView;
        /// <summary>
        /// Font and colour dialogs reused by ChangeFont and ChangeColor. Each call seeds the dialog
        /// with the current value before showing it, so the dialog opens on the element's saved
        /// font or colour.
        /// </summary>
        private FontDialog? fontDialog1;
        private ColorDialog? colorDialog1;
        /// <summary>
        /// Position editors for the selected element's label or panel. They are public, unlike the
        /// size editors, and share the 0 to 9999 range, so any saved coordinate outside that range
        /// makes Setting throw when it loads the coordinate.
        /// </summary>
        public NumericUpDown? LocationX;
        public NumericUpDown? LocationY;
        /// <summary>
        /// Jacket image position editors. They are public and bounded 0 to 9999 like the layout
        /// ones, and their handlers rewrite LocationDisplayJacketLocation one axis at a time.
        /// </summary>
        public NumericUpDown? JacketLocationY;
        public NumericUpDown? JacketLocationX;
        private CheckBox? EnglishDirection;
        private GroupBox? WeatherIconBox;
        private Label? label9;
        private Label? label10;
        /// <summary>
        /// Weather icon position editors, which mirror the jacket ones. Their handlers rebuild
        /// LocationDisplayWeatherIconLocation from this box and the saved other axis.
        /// </summary>
        public NumericUpDown? WeatherIconLocationY;
        public NumericUpDown? WeatherIconLocationX;
        private Label? label19;
        private Label? label20;
        private CheckBox? WeatherIconView;
        private NumericUpDown? WeatherIconSize;
        private CheckBox? WeatherIconGrayScale;
        private ToolStripMenuItem? LocationDisplayWindow;
        private ToolStripSeparator? toolStripSeparator1;
        private ToolStripMenuItem? OpenFolder;
        private ToolStripDropDownButton? ChangeLayout;
        private ToolStripMenuItem? LocationLock;
        /// <summary>
        /// Menu item for locking the display window position. It is public, unlike its sibling menu
        /// items. Its CheckedChanged handler stores the setting and calls LocationDisplay.Fixed.
        /// </summary>
        public ToolStripMenuItem? LocationWindowLock;
        /// <summary>
        /// Builds the controls first and then keeps the display reference. InitializeComponent sets
        /// each control's initial value before attaching its handler, so none of the handlers that
        /// dereference LocationDisplay run before the assignment below.
        /// </summary>
        public LocationDisplayDesigner(LocationDisplay _LocationDisplay)
        {
            InitializeComponent();

            LocationDisplay = _LocationDisplay;
        }

        /// <summary>
        /// Runs once the window handle exists, which the flash descriptor needs for its hwnd and
        /// cbSize fields. The steps go in this order: copy saved toggles into the menu items, reset
        /// the combos, set tooltip visibility, add the system-menu item, then start the fade-in
        /// worker. The worker therefore begins only after the editor holds its loaded state.
        /// </summary>
        private void LocationDisplayDesigner_Load(object? sender, EventArgs? e)
        {
            /// タスクバーのフラッシュ読み込み
            fInfo = new NativeMethods.FLASHWINFO
            {
                cbSize = Convert.ToUInt32(System.Runtime.InteropServices.Marshal.SizeOf(fInfo)),
                hwnd = Handle,
                dwFlags = 0,
                uCount = 0,
                dwTimeout = 0
            };

            // Assigning saved values fires a menu item's CheckedChanged handler whenever the value
            // differs from the designer default. For LocationLock, LocationWindowLock and
            // CheckTopMost, that handler stores the same value back and calls
            // LocationDisplay.Fixed during load.
            OpenDesigner.Checked = Properties.Settings.Default.OpenDesigner;
            LocationLock.Checked = Properties.Settings.Default.LocationFixation;
            LocationWindowLock.Checked = Properties.Settings.Default.LocationWindowLock;
            CheckTopMost.Checked = Properties.Settings.Default.LocationTopMost;
            EnglishDirection.Checked = Properties.Settings.Default.EnglishDirection;
            LocationDisplayWindow.Checked = Properties.Settings.Default.LocationDisplayWindow;

            // Each combo starts with no selection (index -1), so moving it to 0 raises
            // SelectedIndexChanged and runs Setting with the placeholder, which calls
            // ResetLocation. The editor thus opens with nothing selected and every routed handler
            // inert.
            TrafficInformation!.SelectedIndex = 0;
            WeatherInformation!.SelectedIndex = 0;
            BroadcastInformation!.SelectedIndex = 0;
            PCInformation!.SelectedIndex = 0;
            JukeboxInformation!.SelectedIndex = 0;

            // Tooltips are hidden when the Hint setting is true and shown when it is false.
            if (Properties.Settings.Default.Hint)
            {
                toolStrip1!.ShowItemToolTips = false;
            }
            else
            {
                toolStrip1!.ShowItemToolTips = true;
            }

            ///システムメニューを弄る
            Taskmenu();

            /// 固まり防止
            Application.DoEvents();

            /// 透過度操作
            OpacityTimer = new BackgroundWorker();
            // The worker created here, not the one from InitializeComponent, is the one whose
            // DoWork is attached and started.
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            OpacityTimer.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker's thread. On each pass, if LiveParameter.OpacityStart is set, it
        /// posts a 0.1 opacity step to the UI thread and then sleeps LiveParameter.Opacity
        /// milliseconds; while the flag is clear it only re-checks. From the initial 0D, reaching
        /// full opacity takes about ten steps, for example about half a second with a 50 ms delay.
        /// </summary>
        private void OpacityTimer_DoWork(object? sender, DoWorkEventArgs? e)
        {
            // The loop stops only when Opacity compares exactly equal to 1D.
            while (Opacity != 1D)
            {
                if (Class.LiveParameter.OpacityStart)
                {
                    // Opacity belongs to the UI thread, so the increment goes through Invoke,
                    // which blocks this worker until the UI thread has applied it.
                    Invoke(new Action(() => Opacity += 0.1D));
                    // Sleeping here pauses only the worker thread; the form keeps handling
                    // messages between steps.
                    Thread.Sleep(Class.LiveParameter.Opacity);
                }
            }
        }

        /// <summary>
        /// Clears every gray selection highlight on the display before the editor closes, so no
        /// element stays shaded after editing ends.
        /// </summary>
        private void LocationDisplayDesigner_FormClosing(object? sender, FormClosingEventArgs? e)
        {
            Transparent();
        }

        /// <summary>
        /// Stores the choice only; nothing on either form changes in response.
        /// </summary>
        private void OpenDesigner_CheckedChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.OpenDesigner = OpenDesigner!.Checked;
        }

        /// <summary>
        /// The setting is written before LocationDisplay.Fixed runs, so any read of
        /// LocationFixation inside that call gets the new value.
        /// </summary>
        private void LocationLock_CheckedChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.LocationFixation = LocationLock!.Checked;
            LocationDisplay.Fixed();
        }

        /// <summary>
        /// Same ordering as the layout lock: store LocationWindowLock first, then let
        /// LocationDisplay.Fixed apply the state.
        /// </summary>
        private void LocationWindowLock_CheckedChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.LocationWindowLock = LocationWindowLock!.Checked;
            LocationDisplay.Fixed();
        }

        /// <summary>
        /// Stores the top-most choice for the display, then calls LocationDisplay.Fixed. This
        /// form's own TopMost, set in InitializeComponent, is not changed here.
        /// </summary>
        private void CheckTopMost_CheckedChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.LocationTopMost = CheckTopMost!.Checked;
            LocationDisplay.Fixed();
        }

        /// <summary>
        /// Hands the saved LocationDisplayPath to Process.Start and discards the returned Process.
        /// </summary>
        private void OpenFolder_Click(object? sender, EventArgs? e)
        {
            _ = Process.Start(Properties.Settings.Default.LocationDisplayPath);
        }

        /// <summary>
        /// Delegates image loading to the display form; the editor's fields and selection are left
        /// as they are.
        /// </summary>
        private void LoadImage_Click(object? sender, EventArgs? e)
        {
            LocationDisplay.LoadImage();
        }

        /// <summary>
        /// Sizes the display window to its background image plus 16 pixels of width and 39 of
        /// height, then saves that size. For example, an 800 by 450 image gives 816 by 489. A
        /// background image must be loaded first, because reading Width from a null image throws
        /// NullReferenceException.
        /// </summary>
        private void SetWindow_Click(object? sender, EventArgs? e)
        {
            LocationDisplay.Size = new Size(LocationDisplay.BackgroundImage!.Width + 16, LocationDisplay.BackgroundImage!.Height + 39);
            Properties.Settings.Default.LocationDisplaySize = LocationDisplay.Size;
        }

        /// <summary>
        /// Export only reads state on the display side, so unlike Import the editor is not reset
        /// afterwards.
        /// </summary>
        private void Export_Click(object? sender, EventArgs? e)
        {
            LocationDisplay.Export();
        }

        /// <summary>
        /// Import replaces the display's settings, so the editor clears highlights, returns to the
        /// placeholder and sets the combos back to index 0. ResetLocation is called directly
        /// because ResetSelect raises events only for combos not already at 0.
        /// </summary>
        private void Import_Click(object? sender, EventArgs? e)
        {
            LocationDisplay.Import();
            Transparent();
            ResetLocation();
            ResetSelect();
        }

        /// <summary>
        /// Saving to the display's memory slot changes nothing the editor shows, so no reset
        /// follows.
        /// </summary>
        private void UserSettingSave_Click(object? sender, EventArgs? e)
        {
            LocationDisplay.UserSettingSave();
        }

        /// <summary>
        /// Loading the memory slot replaces settings the editor may be showing, so the same
        /// three-step reset as Import follows.
        /// </summary>
        private void UserSettingLoad_Click(object? sender, EventArgs? e)
        {
            LocationDisplay.UserSettingLoad();
            Transparent();
            ResetLocation();
            ResetSelect();
        }

        /// <summary>
        /// Asks for confirmation with No as the default button. Only a Yes applies skin 1 through
        /// the display and then resets the editor the same way as Import. No leaves everything
        /// untouched.
        /// </summary>
        private void ResetSkin1_Click(object? sender, EventArgs? e)
        {
            // DefaultDesktopOnly shows the box on the active desktop without this form as its
            // owner.
            if (MessageBox.Show("スキン1で初期化しますか？", "Location Display", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                LocationDisplay.Skin1Reset();
                Transparent();
                ResetLocation();
                ResetSelect();
            }
        }

        /// <summary>
        /// Same confirm-then-reset flow as ResetSkin1_Click, applying skin 2.
        /// </summary>
        private void ResetSkin2_Click(object? sender, EventArgs? e)
        {
            if (MessageBox.Show("スキン2で初期化しますか？", "Location Display", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                LocationDisplay.Skin2Reset();
                Transparent();
                ResetLocation();
                ResetSelect();
            }
        }

        /// <summary>
        /// Same confirm-then-reset flow, applying skin 3.
        /// </summary>
        private void ResetSkin3_Click(object? sender, EventArgs? e)
        {
            if (MessageBox.Show("スキン3で初期化しますか？", "Location Display", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                LocationDisplay.Skin3Reset();
                Transparent();
                ResetLocation();
                ResetSelect();
            }
        }

        /// <summary>
        /// Same confirm-then-reset flow, applying skin 4.
        /// </summary>
        private void ResetSkin4_Click(object? sender, EventArgs? e)
        {
            if (MessageBox.Show("スキン4で初期化しますか？", "Location Display", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                LocationDisplay.Skin4Reset();
                Transparent();
                ResetLocation();
                ResetSelect();
            }
        }

        /// <summary>
        /// Same confirm-then-reset flow, applying skin 5.
        /// </summary>
        private void ResetSkin5_Click(object? sender, EventArgs? e)
        {
            if (MessageBox.Show("スキン5で初期化しますか？", "Location Display", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                LocationDisplay.Skin5Reset();
                Transparent();
                ResetLocation();
                ResetSelect();
            }
        }

        /// ウインドウがアクティブになったらフラッシュで通知

        private void LockDesign_MouseEnter(object? sender, EventArgs? e)
        {
            // Hovering the settings drop-down brings this form to the foreground and calls
            // FlashWindowEx with the stop descriptor from Load, so the window is activated without
            // a click. Every MouseEnter handler below does the same for the control it is wired to
            // in InitializeComponent.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void BackImage_MouseEnter(object? sender, EventArgs? e)
        {
            // Wired to the background image drop-down.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void UserSetting_MouseEnter(object? sender, EventArgs? e)
        {
            // Wired to the file drop-down.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void LocationReset_MouseEnter(object? sender, EventArgs? e)
        {
            // Wired to the reset drop-down.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void TrafficInformation_MouseEnter(object? sender, EventArgs? e)
        {
            // Wired to the traffic combo box, so hovering it activates the form before the list is
            // opened.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void WeatherInformation_MouseEnter(object? sender, EventArgs? e)
        {
            // Wired to the weather combo box.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void BroadcastInformation_MouseEnter(object? sender, EventArgs? e)
        {
            // Wired to the broadcast combo box.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void PCInformation_MouseEnter(object? sender, EventArgs? e)
        {
            // Wired to the GPS and PC combo box.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void JukeboxInformation_MouseEnter(object? sender, EventArgs? e)
        {
            // Wired to the jukebox combo box.
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Wired to the show check box in the layout group.
        /// </summary>
        private void SetView_MouseEnter(object? sender, EventArgs? e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Wired to the scroll check box. TextAlign and EnglishDirection have no MouseEnter handler
        /// attached.
        /// </summary>
        private void SetScroll_MouseEnter(object? sender, EventArgs? e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Wired to the font button.
        /// </summary>
        private void SelectFont_MouseEnter(object? sender, EventArgs? e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Wired to the colour button.
        /// </summary>
        private void SelectColor_MouseEnter(object? sender, EventArgs? e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Wired to the jacket grayscale check box; JacketView has no MouseEnter handler attached.
        /// </summary>
        private void GrayScale_MouseEnter(object? sender, EventArgs? e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Wired to the weather icon show check box.
        /// </summary>
        private void WeatherIconView_MouseEnter(object? sender, EventArgs? e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Wired to the weather icon grayscale check box.
        /// </summary>
        private void WeatherIconGrayScale_MouseEnter(object? sender, EventArgs? e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Wired to the tool strip itself, so hovering its empty area also activates the form.
        /// </summary>
        private void ToolStrip1_MouseEnter(object? sender, EventArgs? e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// A pick in any category combo becomes the current element. The other four combos keep
        /// their own selection, so SettingName reflects only the most recent change, not all five
        /// lists.
        /// </summary>
        private void TrafficInformation_SelectedIndexChanged(object? sender, EventArgs? e)
        {
            SelectName = TrafficInformation!.Text;
            Setting(SelectName);
        }

        /// <summary>
        /// Weather list entries, including 天気アイコン, which Setting handles with its own group box.
        /// </summary>
        private void WeatherInformation_SelectedIndexChanged(object? sender, EventArgs? e)
        {
            SelectName = WeatherInformation!.Text;
            Setting(SelectName);
        }

        /// <summary>
        /// Broadcast list entries go through the same Setting path.
        /// </summary>
        private void BroadcastInformation_SelectedIndexChanged(object? sender, EventArgs? e)
        {
            SelectName = BroadcastInformation!.Text;
            Setting(SelectName);
        }

        /// <summary>
        /// GPS and PC list entries; 方向 is the one that shows the English-direction box.
        /// </summary>
        private void PCInformation_SelectedIndexChanged(object? sender, EventArgs? e)
        {
            SelectName = PCInformation!.Text;
            Setting(SelectName);
        }

        /// <summary>
        /// Jukebox list entries; ジャケット画像 switches to the jacket group box.
        /// </summary>
        private void JukeboxInformation_SelectedIndexChanged(object? sender, EventArgs? e)
        {
            SelectName = JukeboxInformation!.Text;
            Setting(SelectName);
        }

        /// <summary>
        /// Public way to select an entry by number. Box 1 through 5 picks the traffic, weather,
        /// broadcast, PC or jukebox combo, and Index becomes that combo's SelectedIndex. When the
        /// index actually changes, SelectedIndexChanged fires and Setting runs. For example,
        /// SelectBox(2, 3) selects 気温 in the weather list. Any other Box value does nothing, and an
        /// out-of-range Index throws ArgumentOutOfRangeException.
        /// </summary>
        public void SelectBox(int Box, int Index)
        {
            switch (Box)
            {
                case 1:
                    TrafficInformation!.SelectedIndex = Index;
                    break;

                case 2:
                    WeatherInformation!.SelectedIndex = Index;
                    break;

                case 3:
                    BroadcastInformation!.SelectedIndex = Index;
                    break;

                case 4:
                    PCInformation!.SelectedIndex = Index;
                    break;

                case 5:
                    JukeboxInformation!.SelectedIndex = Index;
                    break;
            }
        }

        /// <summary>
        /// Puts the editor back into its no-selection state: layout group shown, the other two
        /// hidden, check boxes cleared and enabled, labels blanked, numbers zeroed. It changes no
        /// settings and no display control.
        /// </summary>
        private void ResetLocation()
        {
            // Setting the placeholder first keeps the rest from saving anything. The Checked and
            // Value assignments below raise routed handlers, and with this text they match no
            // case. Without it, with 住所 selected, LocationX.Value = 0 would save (0, y) as the
            // address location and move the panel.
            SettingName!.Text = "選択してください";
            LayoutBox!.Visible = true;
            JacketBox!.Visible = false;
            WeatherIconBox!.Visible = false;
            // Unchecking here hides nothing on the display, for the same reason.
            SetView!.Checked = false;
            SetScroll!.Enabled = true;
            SetScroll!.Checked = false;
            TextAlign!.Enabled = true;
            TextAlign!.Checked = false;
            EnglishDirection!.Visible = false;
            // A full-width space rather than empty text, matching the initial text set in
            // InitializeComponent.
            FontName!.Text = "　";
            ColorName!.Text = "　";
            // Zero is the lower bound of these editors, so these assignments cannot throw.
            LocationX!.Value = 0;
            LocationY!.Value = 0;
            SizeX!.Value = 0;
            SizeY!.Value = 0;
        }

        /// <summary>
        /// Moves every combo back to the placeholder. Only combos whose index actually changes
        /// raise SelectedIndexChanged. When all are already at 0, Setting is not called at all,
        /// which is why callers run ResetLocation themselves first.
        /// </summary>
        public void ResetSelect()
        {
            TrafficInformation!.SelectedIndex = 0;
            WeatherInformation!.SelectedIndex = 0;
            BroadcastInformation!.SelectedIndex = 0;
            PCInformation!.SelectedIndex = 0;
            JukeboxInformation!.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the background of each highlightable element to transparent, undoing the
        /// Color.Gray that Setting puts on the selected one. Panel-based items clear the panel, not
        /// the inner text control. The jacket and weather icon are never highlighted, so they are
        /// not listed.
        /// </summary>
        private void Transparent()
        {
            LocationDisplay.AddressPanel!.BackColor = Color.Transparent;
            LocationDisplay.RoutePanel!.BackColor = Color.Transparent;
            LocationDisplay.InformationPanel!.BackColor = Color.Transparent;
            LocationDisplay.Weather!.BackColor = Color.Transparent;
            LocationDisplay.Temperature!.BackColor = Color.Transparent;
            LocationDisplay.Humidity!.BackColor = Color.Transparent;
            LocationDisplay.Precipitation!.BackColor = Color.Transparent;
            LocationDisplay.Wind!.BackColor = Color.Transparent;
            LocationDisplay.ElapsedTime!.BackColor = Color.Transparent;
            LocationDisplay.EndTime!.BackColor = Color.Transparent;
            LocationDisplay.NowTime!.BackColor = Color.Transparent;
            LocationDisplay.Wakusu!.BackColor = Color.Transparent;
            LocationDisplay.Count!.BackColor = Color.Transparent;
            LocationDisplay.UpSpeed!.BackColor = Color.Transparent;
            LocationDisplay.DownSpeed!.BackColor = Color.Transparent;
            LocationDisplay.Direction!.BackColor = Color.Transparent;
            LocationDisplay.Speed!.BackColor = Color.Transparent;
            LocationDisplay.High!.BackColor = Color.Transparent;
            LocationDisplay.CPU!.BackColor = Color.Transparent;
            LocationDisplay.Battery!.BackColor = Color.Transparent;
            LocationDisplay.MusicTitlePanel!.BackColor = Color.Transparent;
            LocationDisplay.MusicArtistPanel!.BackColor = Color.Transparent;
            LocationDisplay.MusicAlbumPanel!.BackColor = Color.Transparent;
            LocationDisplay.MusicNextPanel!.BackColor = Color.Transparent;
            LocationDisplay.MusicTime!.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Loads one element, named by items, into the editor. It first clears all highlights, then
        /// sets SettingName before touching any editor, so handlers fired by the assignments route
        /// to the new element and save back the values just read. A name matching no branch leaves
        /// only the cleared highlights and the new header.
        /// </summary>
        public void Setting(string items)
        {
            Transparent();
            SettingName!.Text = items;
            // The placeholder restores the empty editor through ResetLocation.
            if (items == "選択してください")
            {
                Transparent();
                ResetLocation();
            }
            else if (items == "住所")
            {
                // Panel-based text item: scrolling is offered and loaded, and right alignment is
                // disabled and unchecked. Position and size come from the panel settings, and the
                // address panel is shaded gray to mark the selection.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = true;
                TextAlign!.Enabled = false;
                TextAlign!.Checked = false;
                EnglishDirection!.Visible = false;
                // Each assignment from here on fires its change handler only if the value differs.
                // That handler finds 住所 in SettingName and stores the same value again.
                SetView!.Checked = Properties.Settings.Default.LocationDisplayAddressView;
                SetScroll!.Checked = Properties.Settings.Default.LocationDisplayAddressScrollCheck;
                // FontText supplies the label text, for example "MS UI Gothic 11.25pt Bold".
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayAddressFont);
                // Color.ToString gives text such as "Color [White]" for a named colour or "Color
                // [A=255, R=78, G=78, B=78]" otherwise.
                ColorName!.Text = Properties.Settings.Default.LocationDisplayAddressFontColor.ToString();
                // Point coordinates convert implicitly to decimal; a saved value below 0 or above
                // 9999 makes this assignment throw.
                LocationX!.Value = Properties.Settings.Default.LocationDisplayAddressLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayAddressLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayAddressPanelSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayAddressPanelSize.Height;
                LocationDisplay.AddressPanel!.BackColor = Color.Gray;
            }
            else if (items == "道路名")
            {
                // Same panel-based setup as 住所, applied to the route panel and its settings.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = true;
                TextAlign!.Enabled = false;
                TextAlign!.Checked = false;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayRouteView;
                SetScroll!.Checked = Properties.Settings.Default.LocationDisplayRouteScrollCheck;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayRouteFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayRouteFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayRouteLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayRouteLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayRoutePanelSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayRoutePanelSize.Height;
                LocationDisplay.RoutePanel!.BackColor = Color.Gray;
            }
            else if (items == "周辺情報")
            {
                // Same panel-based setup, applied to the information panel.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = true;
                TextAlign!.Enabled = false;
                TextAlign!.Checked = false;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayInformationView;
                SetScroll!.Checked = Properties.Settings.Default.LocationDisplayInformationScrollCheck;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayInformationFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayInformationFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayInformationLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayInformationLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayInformationPanelSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayInformationPanelSize.Height;
                LocationDisplay.InformationPanel!.BackColor = Color.Gray;
            }
            else if (items == "天気")
            {
                // Label-based item: scrolling is disabled and alignment is offered and loaded.
                // SetScroll keeps its previous tick, which has no effect because
                // SetScroll_CheckedChanged has no weather case. The size edited is the label's own
                // size, not a panel's.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayWeatherView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayWeatherAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayWeatherFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayWeatherFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayWeatherLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayWeatherLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayWeatherSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayWeatherSize.Height;
                LocationDisplay.Weather!.BackColor = Color.Gray;
            }
            else if (items == "天気アイコン")
            {
                // Swaps the layout group for the weather icon group. Only view, grayscale,
                // position and width are loaded, and the width fills the single size box because
                // the icon is kept square. Nothing is highlighted, and the hidden layout editors
                // keep their old values.
                LayoutBox!.Visible = false;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = true;
                // If this changes the box's state, WeatherIconView_CheckedChanged runs and the
                // display refreshes the icon's grayscale.
                WeatherIconView!.Checked = Properties.Settings.Default.LocationDisplayWeatherIconView;
                WeatherIconGrayScale!.Checked = Properties.Settings.Default.WeatherIconGrayScale;
                SetScroll!.Enabled = false;
                // These assignments run the icon handlers, which ignore SettingName. When a value
                // differs, they re-save the same position or size and stamp a new
                // LocationDisplayWeatherIconTimer value.
                WeatherIconLocationX!.Value = Properties.Settings.Default.LocationDisplayWeatherIconLocation.X;
                WeatherIconLocationY!.Value = Properties.Settings.Default.LocationDisplayWeatherIconLocation.Y;
                WeatherIconSize!.Value = Properties.Settings.Default.LocationDisplayWeatherIconSize.Width;
            }
            else if (items == "気温")
            {
                // Label-based setup like 天気, for the temperature label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayTemperatureView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayTemperatureAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayTemperatureFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayTemperatureFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayTemperatureLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayTemperatureLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayTemperatureSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayTemperatureSize.Height;
                LocationDisplay.Temperature!.BackColor = Color.Gray;
            }
            else if (items == "湿度")
            {
                // Label-based setup like 天気, for the humidity label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayHumidityView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayHumidityAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayHumidityFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayHumidityFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayHumidityLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayHumidityLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayHumiditySize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayHumiditySize.Height;
                LocationDisplay.Humidity!.BackColor = Color.Gray;
            }
            else if (items == "降水量")
            {
                // Label-based setup like 天気, for the precipitation label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayPrecipitationView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayPrecipitationAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayPrecipitationFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayPrecipitationFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayPrecipitationLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayPrecipitationLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayPrecipitationSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayPrecipitationSize.Height;
                LocationDisplay.Precipitation!.BackColor = Color.Gray;
            }
            else if (items == "風向・風速")
            {
                // Label-based setup like 天気, for the wind label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayWindView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayWindAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayWindFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayWindFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayWindLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayWindLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayWindSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayWindSize.Height;
                LocationDisplay.Wind!.BackColor = Color.Gray;
            }
            else if (items == "経過時刻")
            {
                // Time items offer neither scrolling nor alignment, so TextAlign is disabled and
                // cleared. TextAlign_CheckedChanged has no case for them, so clearing it stores
                // nothing.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = false;
                TextAlign!.Checked = false;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayElapsedTimeView;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayElapsedTimeFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayElapsedTimeFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayElapsedTimeLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayElapsedTimeLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayElapsedTimeSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayElapsedTimeSize.Height;
                LocationDisplay.ElapsedTime!.BackColor = Color.Gray;
            }
            else if (items == "残り時間")
            {
                // Same no-alignment setup, for the remaining-time label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = false;
                TextAlign!.Checked = false;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayEndTimeView;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayEndTimeFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayEndTimeFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayEndTimeLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayEndTimeLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayEndTimeSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayEndTimeSize.Height;
                LocationDisplay.EndTime!.BackColor = Color.Gray;
            }
            else if (items == "現在時刻")
            {
                // Same no-alignment setup, for the current-time label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = false;
                TextAlign!.Checked = false;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayNowTimeView;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayNowTimeFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayNowTimeFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayNowTimeLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayNowTimeLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayNowTimeSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayNowTimeSize.Height;
                LocationDisplay.NowTime!.BackColor = Color.Gray;
            }
            else if (items == "来場者数")
            {
                // Label-based setup with alignment, for the visitor-count label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayCountView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayCountAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayCountFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayCountFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayCountLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayCountLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayCountSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayCountSize.Height;
                LocationDisplay.Count!.BackColor = Color.Gray;
            }
            else if (items == "コメント数")
            {
                // Settings use the Comment names, but the display control loaded and highlighted
                // is Wakusu.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayCommentView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayCommentAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayCommentFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayCommentFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayCommentLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayCommentLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayCommentSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayCommentSize.Height;
                LocationDisplay.Wakusu!.BackColor = Color.Gray;
            }
            else if (items == "上り帯域")
            {
                // Label-based setup with alignment, for the upload-speed label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayUpSpeedView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayUpSpeedAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayUpSpeedFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayUpSpeedFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayUpSpeedLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayUpSpeedLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayUpSpeedSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayUpSpeedSize.Height;
                LocationDisplay.UpSpeed!.BackColor = Color.Gray;
            }
            else if (items == "下り帯域")
            {
                // Label-based setup with alignment, for the download-speed label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayDownSpeedView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayDownSpeedAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayDownSpeedFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayDownSpeedFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayDownSpeedLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayDownSpeedLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayDownSpeedSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayDownSpeedSize.Height;
                LocationDisplay.DownSpeed!.BackColor = Color.Gray;
            }
            else if (items == "方向")
            {
                // The only branch that shows EnglishDirection; every other branch hides it again.
                // Its tick is loaded once in Load, not here.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = true;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayDirectionView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayDirectionAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayDirectionFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayDirectionFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayDirectionLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayDirectionLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayDirectionSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayDirectionSize.Height;
                LocationDisplay.Direction!.BackColor = Color.Gray;
            }
            else if (items == "速度")
            {
                // Label-based setup with alignment, for the speed label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplaySpeedView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplaySpeedAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplaySpeedFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplaySpeedFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplaySpeedLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplaySpeedLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplaySpeedSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplaySpeedSize.Height;
                LocationDisplay.Speed!.BackColor = Color.Gray;
            }
            else if (items == "高度")
            {
                // Label-based setup with alignment, for the altitude label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayHighView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayHighAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayHighFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayHighFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayHighLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayHighLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayHighSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayHighSize.Height;
                LocationDisplay.High!.BackColor = Color.Gray;
            }
            else if (items == "CPU")
            {
                // Label-based setup with alignment, for the CPU label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayCPUView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayCPUAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayCPUFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayCPUFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayCPULocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayCPULocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayCPUSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayCPUSize.Height;
                LocationDisplay.CPU!.BackColor = Color.Gray;
            }
            else if (items == "バッテリー残量")
            {
                // Label-based setup with alignment, for the battery label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayBatteryView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayBatteryAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayBatteryFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayBatteryFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayBatteryLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayBatteryLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayBatterySize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayBatterySize.Height;
                LocationDisplay.Battery!.BackColor = Color.Gray;
            }
            else if (items == "ジャケット画像")
            {
                // Swaps in the jacket group, the counterpart of the weather icon branch. The
                // square size and the timer stamping run through the jacket handlers.
                LayoutBox!.Visible = false;
                JacketBox!.Visible = true;
                WeatherIconBox!.Visible = false;
                JacketView!.Checked = Properties.Settings.Default.LocationDisplayJacketView;
                GrayScale!.Checked = Properties.Settings.Default.GrayScale;
                SetScroll!.Enabled = false;
                JacketLocationX!.Value = Properties.Settings.Default.LocationDisplayJacketLocation.X;
                JacketLocationY!.Value = Properties.Settings.Default.LocationDisplayJacketLocation.Y;
                JacketSize!.Value = Properties.Settings.Default.LocationDisplayJacketSize.Width;
            }
            else if (items == "曲名")
            {
                // Panel-based setup like 住所, for the music title panel.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = true;
                TextAlign!.Enabled = false;
                TextAlign!.Checked = false;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayMusicTitleView;
                SetScroll!.Checked = Properties.Settings.Default.LocationDisplayMusicTitleScrollCheck;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayMusicTitleFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayMusicTitleFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayMusicTitleLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayMusicTitleLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayMusicTitlePanelSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayMusicTitlePanelSize.Height;
                LocationDisplay.MusicTitlePanel!.BackColor = Color.Gray;
            }
            else if (items == "アーティスト名")
            {
                // Panel-based setup, for the artist panel.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = true;
                TextAlign!.Enabled = false;
                TextAlign!.Checked = false;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayMusicArtistView;
                SetScroll!.Checked = Properties.Settings.Default.LocationDisplayMusicArtistScrollCheck;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayMusicArtistFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayMusicArtistFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayMusicArtistLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayMusicArtistLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayMusicArtistPanelSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayMusicArtistPanelSize.Height;
                LocationDisplay.MusicArtistPanel!.BackColor = Color.Gray;
            }
            else if (items == "アルバム名")
            {
                // Panel-based setup, for the album panel.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = true;
                TextAlign!.Enabled = false;
                TextAlign!.Checked = false;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayMusicAlbumView;
                SetScroll!.Checked = Properties.Settings.Default.LocationDisplayMusicAlbumScrollCheck;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayMusicAlbumFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayMusicAlbumFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayMusicAlbumLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayMusicAlbumLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize.Height;
                LocationDisplay.MusicAlbumPanel!.BackColor = Color.Gray;
            }
            else if (items == "リクエスト曲名")
            {
                // Panel-based setup; the settings and controls use the MusicNext names.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = true;
                TextAlign!.Enabled = false;
                TextAlign!.Checked = false;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayMusicNextView;
                SetScroll!.Checked = Properties.Settings.Default.LocationDisplayMusicNextScrollCheck;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayMusicNextFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayMusicNextFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayMusicNextLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayMusicNextLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayMusicNextPanelSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayMusicNextPanelSize.Height;
                LocationDisplay.MusicNextPanel!.BackColor = Color.Gray;
            }
            else if (items == "再生時間")
            {
                // Label-based setup with alignment, for the play-time label.
                LayoutBox!.Visible = true;
                JacketBox!.Visible = false;
                WeatherIconBox!.Visible = false;
                SetScroll!.Enabled = false;
                TextAlign!.Enabled = true;
                EnglishDirection!.Visible = false;
                SetView!.Checked = Properties.Settings.Default.LocationDisplayMusicTimeView;
                TextAlign!.Checked = Properties.Settings.Default.LocationDisplayMusicTimeAlign;
                FontName!.Text = FontText(Properties.Settings.Default.LocationDisplayMusicTimeFont);
                ColorName!.Text = Properties.Settings.Default.LocationDisplayMusicTimeFontColor.ToString();
                LocationX!.Value = Properties.Settings.Default.LocationDisplayMusicTimeLocation.X;
                LocationY!.Value = Properties.Settings.Default.LocationDisplayMusicTimeLocation.Y;
                SizeX!.Value = Properties.Settings.Default.LocationDisplayMusicTimeSize.Width;
                SizeY!.Value = Properties.Settings.Default.LocationDisplayMusicTimeSize.Height;
                LocationDisplay.MusicTime!.BackColor = Color.Gray;
            }
        }

        /// <summary>
        /// Builds the display text for a font from its name, size and style flags. Examples:
        /// 11.25pt bold "MS UI Gothic" gives "MS UI Gothic 11.25pt Bold", and italic plus bold
        /// gives "... 11.25pt Italic Bold".
        /// </summary>
        private string FontText(Font _font)
        {
            var Itall = "";
            var Bold = "";

            if (_font.Italic)
            {
                Itall = "Italic ";
            }

            if (_font.Bold)
            {
                Bold = "Bold";
            }

            // Size is formatted with the current culture. When the font is italic without bold, or
            // neither, the result ends with a trailing space.
            return _font.Name + " " + _font.Size + "pt " + Itall + Bold;
        }

        /// <summary>
        /// Applies the show tick to the element named in SettingName: it saves the setting and
        /// hides or shows the control at once. It also runs when Setting or ResetLocation assign
        /// Checked; with the placeholder no case matches.
        /// </summary>
        private void SetView_CheckedChanged(object? sender, EventArgs? e)
        {
            var Check = SetView!.Checked;

            // The interpolated string is just the label text, used as the switch key.
            switch ($"{SettingName!.Text}")
            {
                // Panel-based items toggle both the text control and the panel that holds it, so
                // neither stays visible alone.
                case "住所":
                    Properties.Settings.Default.LocationDisplayAddressView = Check;
                    LocationDisplay.Address!.Visible = Check;
                    LocationDisplay.AddressPanel!.Visible = Check;
                    break;

                case "道路名":
                    Properties.Settings.Default.LocationDisplayRouteView = Check;
                    LocationDisplay.Route!.Visible = Check;
                    LocationDisplay.RoutePanel!.Visible = Check;
                    break;

                case "周辺情報":
                    Properties.Settings.Default.LocationDisplayInformationView = Check;
                    LocationDisplay.Information!.Visible = Check;
                    LocationDisplay.InformationPanel!.Visible = Check;
                    break;

                // Label-based items have a single control to toggle.
                case "天気":
                    Properties.Settings.Default.LocationDisplayWeatherView = Check;
                    LocationDisplay.Weather!.Visible = Check;
                    break;

                case "気温":
                    Properties.Settings.Default.LocationDisplayTemperatureView = Check;
                    LocationDisplay.Temperature!.Visible = Check;
                    break;

                case "湿度":
                    Properties.Settings.Default.LocationDisplayHumidityView = Check;
                    LocationDisplay.Humidity!.Visible = Check;
                    break;

                case "降水量":
                    Properties.Settings.Default.LocationDisplayPrecipitationView = Check;
                    LocationDisplay.Precipitation!.Visible = Check;
                    break;

                case "風向・風速":
                    Properties.Settings.Default.LocationDisplayWindView = Check;
                    LocationDisplay.Wind!.Visible = Check;
                    break;

                case "経過時刻":
                    Properties.Settings.Default.LocationDisplayElapsedTimeView = Check;
                    LocationDisplay.ElapsedTime!.Visible = Check;
                    break;

                case "残り時間":
                    Properties.Settings.Default.LocationDisplayEndTimeView = Check;
                    LocationDisplay.EndTime!.Visible = Check;
                    break;

                case "現在時刻":
                    Properties.Settings.Default.LocationDisplayNowTimeView = Check;
                    LocationDisplay.NowTime!.Visible = Check;
                    break;

                case "来場者数":
                    Properties.Settings.Default.LocationDisplayCountView = Check;
                    LocationDisplay.Count!.Visible = Check;
                    break;

                // コメント数 maps to the Wakusu control.
                case "コメント数":
                    Properties.Settings.Default.LocationDisplayCommentView = Check;
                    LocationDisplay.Wakusu!.Visible = Check;
                    break;

                case "上り帯域":
                    Properties.Settings.Default.LocationDisplayUpSpeedView = Check;
                    LocationDisplay.UpSpeed!.Visible = Check;
                    break;

                case "下り帯域":
                    Properties.Settings.Default.LocationDisplayDownSpeedView = Check;
                    LocationDisplay.DownSpeed!.Visible = Check;
                    break;

                case "方向":
                    Properties.Settings.Default.LocationDisplayDirectionView = Check;
                    LocationDisplay.Direction!.Visible = Check;
                    break;

                case "速度":
                    Properties.Settings.Default.LocationDisplaySpeedView = Check;
                    LocationDisplay.Speed!.Visible = Check;
                    break;

                case "高度":
                    Properties.Settings.Default.LocationDisplayHighView = Check;
                    LocationDisplay.High!.Visible = Check;
                    break;

                case "CPU":
                    Properties.Settings.Default.LocationDisplayCPUView = Check;
                    LocationDisplay.CPU!.Visible = Check;
                    break;

                case "バッテリー残量":
                    Properties.Settings.Default.LocationDisplayBatteryView = Check;
                    LocationDisplay.Battery!.Visible = Check;
                    break;

                // Music panel items toggle the text and its panel together, like the traffic
                // panels.
                case "曲名":
                    Properties.Settings.Default.LocationDisplayMusicTitleView = Check;
                    LocationDisplay.MusicTitle!.Visible = Check;
                    LocationDisplay.MusicTitlePanel!.Visible = Check;
                    break;

                case "アーティスト名":
                    Properties.Settings.Default.LocationDisplayMusicArtistView = Check;
                    LocationDisplay.MusicArtist!.Visible = Check;
                    LocationDisplay.MusicArtistPanel!.Visible = Check;
                    break;

                case "アルバム名":
                    Properties.Settings.Default.LocationDisplayMusicAlbumView = Check;
                    LocationDisplay.MusicAlbum!.Visible = Check;
                    LocationDisplay.MusicAlbumPanel!.Visible = Check;
                    break;

                case "リクエスト曲名":
                    Properties.Settings.Default.LocationDisplayMusicNextView = Check;
                    LocationDisplay.MusicNext!.Visible = Check;
                    LocationDisplay.MusicNextPanel!.Visible = Check;
                    break;

                // Play time is label-based, so only the label is toggled.
                case "再生時間":
                    Properties.Settings.Default.LocationDisplayMusicTimeView = Check;
                    LocationDisplay.MusicTime!.Visible = Check;
                    break;
            }
        }

        /// <summary>
        /// Stores the scroll tick for the seven panel-based items only. No control on the display
        /// is changed by this handler, and label-based names fall through without effect.
        /// </summary>
        private void SetScroll_CheckedChanged(object? sender, EventArgs? e)
        {
            var Check = SetScroll!.Checked;

            switch ($"{SettingName!.Text}")
            {
                case "住所":
                    Properties.Settings.Default.LocationDisplayAddressScrollCheck = Check;
                    break;

                case "道路名":
                    Properties.Settings.Default.LocationDisplayRouteScrollCheck = Check;
                    break;

                case "周辺情報":
                    Properties.Settings.Default.LocationDisplayInformationScrollCheck = Check;
                    break;

                case "曲名":
                    Properties.Settings.Default.LocationDisplayMusicTitleScrollCheck = Check;
                    break;

                case "アーティスト名":
                    Properties.Settings.Default.LocationDisplayMusicArtistScrollCheck = Check;
                    break;

                case "アルバム名":
                    Properties.Settings.Default.LocationDisplayMusicAlbumScrollCheck = Check;
                    break;

                case "リクエスト曲名":
                    Properties.Settings.Default.LocationDisplayMusicNextScrollCheck = Check;
                    break;
            }
        }

        /// <summary>
        /// A tick means TopRight and no tick means TopLeft. The setting and the live label are
        /// updated together for the fifteen items that offer alignment.
        /// </summary>
        private void TextAlign_CheckedChanged(object? sender, EventArgs? e)
        {
            var Check = TextAlign!.Checked;

            switch ($"{SettingName!.Text}")
            {
                // For example, ticking with 天気 selected saves true and right-aligns the weather
                // label.
                case "天気":
                    Properties.Settings.Default.LocationDisplayWeatherAlign = Check;

                    if (Check)
                    {
                        LocationDisplay.Weather!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.Weather!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "気温":
                    Properties.Settings.Default.LocationDisplayTemperatureAlign = Check;

                    if (Check)
                    {
                        LocationDisplay.Temperature!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.Temperature!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "湿度":
                    Properties.Settings.Default.LocationDisplayHumidityAlign = Check;

                    if (Check)
                    {
                        LocationDisplay.Humidity!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.Humidity!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "降水量":
                    Properties.Settings.Default.LocationDisplayPrecipitationAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.Precipitation!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.Precipitation!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "風向・風速":
                    Properties.Settings.Default.LocationDisplayWindAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.Wind!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.Wind!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "来場者数":
                    Properties.Settings.Default.LocationDisplayCountAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.Count!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.Count!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                // Saved under the Comment name, applied to the Wakusu label.
                case "コメント数":
                    Properties.Settings.Default.LocationDisplayCommentAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.Wakusu!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.Wakusu!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "上り帯域":
                    Properties.Settings.Default.LocationDisplayUpSpeedAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.UpSpeed!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.UpSpeed!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "下り帯域":
                    Properties.Settings.Default.LocationDisplayDownSpeedAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.DownSpeed!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.DownSpeed!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "方向":
                    Properties.Settings.Default.LocationDisplayDirectionAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.Direction!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.Direction!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "速度":
                    Properties.Settings.Default.LocationDisplaySpeedAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.Speed!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.Speed!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "高度":
                    Properties.Settings.Default.LocationDisplayHighAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.High!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.High!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "CPU":
                    Properties.Settings.Default.LocationDisplayCPUAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.CPU!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.CPU!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                case "バッテリー残量":
                    Properties.Settings.Default.LocationDisplayBatteryAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.Battery!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.Battery!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;

                // Play time is the only jukebox item with alignment.
                case "再生時間":
                    Properties.Settings.Default.LocationDisplayMusicTimeAlign = Check;
                    if (Check)
                    {
                        LocationDisplay.MusicTime!.TextAlign = ContentAlignment.TopRight;
                    }
                    else
                    {
                        LocationDisplay.MusicTime!.TextAlign = ContentAlignment.TopLeft;
                    }
                    break;
            }
        }


        /// <summary>
        /// Opens the font dialog on the element's saved font, applies the result to the live
        /// control and the setting, refreshes FontName, and resizes the element to fit. ChangeFont
        /// returns the old font on Cancel, so a cancelled dialog still re-applies that font and
        /// re-runs the sizing.
        /// </summary>
        private void SelectFont_Click(object? sender, EventArgs? e)
        {
            switch ($"{SettingName!.Text}")
            {
                // Panel items keep their saved width and take as height the measured height of "0"
                // in the new font, so the panel fits one line. For example, a width of 300 and a
                // glyph measuring 16 pixels high give 300 by 16.
                case "住所":
                    var AddressFont = ChangeFont(Properties.Settings.Default.LocationDisplayAddressFont);
                    LocationDisplay.Address!.Font = AddressFont;
                    Properties.Settings.Default.LocationDisplayAddressFont = AddressFont;
                    FontName!.Text = FontText(AddressFont);

                    // The size is saved before SizeX and SizeY are set. Their ValueChanged
                    // handlers read the other dimension from settings and so combine with the
                    // updated value.
                    var AddressSize = new Size(Properties.Settings.Default.LocationDisplayAddressPanelSize.Width,
                        TextRenderer.MeasureText("0", AddressFont).Height);
                    LocationDisplay.AddressPanel!.Size = AddressSize;
                    Properties.Settings.Default.LocationDisplayAddressPanelSize = AddressSize;
                    // These assignments fire SizeX_ValueChanged and SizeY_ValueChanged, which
                    // store the same size again.
                    SizeX!.Value = AddressSize.Width;
                    SizeY!.Value = AddressSize.Height;
                    break;

                case "道路名":
                    var RouteFont = ChangeFont(Properties.Settings.Default.LocationDisplayRouteFont);
                    LocationDisplay.Route!.Font = RouteFont;
                    Properties.Settings.Default.LocationDisplayRouteFont = RouteFont;
                    FontName!.Text = FontText(RouteFont);

                    var RouteSize = new Size(Properties.Settings.Default.LocationDisplayRoutePanelSize.Width,
                        TextRenderer.MeasureText("0", RouteFont).Height);
                    LocationDisplay.RoutePanel!.Size = RouteSize;
                    Properties.Settings.Default.LocationDisplayRoutePanelSize = RouteSize;
                    SizeX!.Value = RouteSize.Width;
                    SizeY!.Value = RouteSize.Height;
                    break;

                case "周辺情報":
                    var InformationFont = ChangeFont(Properties.Settings.Default.LocationDisplayInformationFont);
                    LocationDisplay.Information!.Font = InformationFont;
                    Properties.Settings.Default.LocationDisplayInformationFont = InformationFont;
                    FontName!.Text = FontText(InformationFont);

                    var InformationSize = new Size(Properties.Settings.Default.LocationDisplayInformationPanelSize.Width,
                        TextRenderer.MeasureText("0", InformationFont).Height);
                    LocationDisplay.InformationPanel!.Size = InformationSize;
                    Properties.Settings.Default.LocationDisplayInformationPanelSize = InformationSize;
                    SizeX!.Value = InformationSize.Width;
                    SizeY!.Value = InformationSize.Height;
                    break;

                // Label items are sized to a sample string drawn in the new font, trailing space
                // included. This replaces any width entered earlier in SizeX.
                case "天気":
                    var WeatherFont = ChangeFont(Properties.Settings.Default.LocationDisplayWeatherFont);
                    LocationDisplay.Weather!.Font = WeatherFont;
                    Properties.Settings.Default.LocationDisplayWeatherFont = WeatherFont;
                    FontName!.Text = FontText(WeatherFont);

                    var WeatherSize = TextRenderer.MeasureText("晴れ時々曇り ", WeatherFont);
                    LocationDisplay.Weather!.Size = WeatherSize;
                    Properties.Settings.Default.LocationDisplayWeatherSize = WeatherSize;

                    SizeX!.Value = WeatherSize.Width;
                    SizeY!.Value = WeatherSize.Height;
                    break;

                // Temperature label sized to its sample text in the chosen font.
                case "気温":
                    var TemperatureFont = ChangeFont(Properties.Settings.Default.LocationDisplayTemperatureFont);
                    LocationDisplay.Temperature!.Font = TemperatureFont;
                    Properties.Settings.Default.LocationDisplayTemperatureFont = TemperatureFont;
                    FontName!.Text = FontText(TemperatureFont);

                    var TemperatureSize = TextRenderer.MeasureText("100℃ ", TemperatureFont);
                    LocationDisplay.Temperature!.Size = TemperatureSize;
                    Properties.Settings.Default.LocationDisplayTemperatureSize = TemperatureSize;

                    SizeX!.Value = TemperatureSize.Width;
                    SizeY!.Value = TemperatureSize.Height;
                    break;

                // Humidity shares its sample text with CPU and battery.
                case "湿度":
                    var HumidityFont = ChangeFont(Properties.Settings.Default.LocationDisplayHumidityFont);
                    LocationDisplay.Humidity!.Font = HumidityFont;
                    Properties.Settings.Default.LocationDisplayHumidityFont = HumidityFont;
                    FontName!.Text = FontText(HumidityFont);

                    var HumiditySize = TextRenderer.MeasureText("100% ", HumidityFont);
                    LocationDisplay.Humidity!.Size = HumiditySize;
                    Properties.Settings.Default.LocationDisplayHumiditySize = HumiditySize;

                    SizeX!.Value = HumiditySize.Width;
                    SizeY!.Value = HumiditySize.Height;
                    break;

                // Precipitation label sized to its own sample.
                case "降水量":
                    var PrecipitationFont = ChangeFont(Properties.Settings.Default.LocationDisplayPrecipitationFont);
                    LocationDisplay.Precipitation!.Font = PrecipitationFont;
                    Properties.Settings.Default.LocationDisplayPrecipitationFont = PrecipitationFont;
                    FontName!.Text = FontText(PrecipitationFont);

                    var PrecipitationSize = TextRenderer.MeasureText("100mm ", PrecipitationFont);
                    LocationDisplay.Precipitation!.Size = PrecipitationSize;
                    Properties.Settings.Default.LocationDisplayPrecipitationSize = PrecipitationSize;

                    SizeX!.Value = PrecipitationSize.Width;
                    SizeY!.Value = PrecipitationSize.Height;
                    break;

                // Wind label sized to a sample holding both direction and speed.
                case "風向・風速":
                    var WindFont = ChangeFont(Properties.Settings.Default.LocationDisplayWindFont);
                    LocationDisplay.Wind!.Font = WindFont;
                    Properties.Settings.Default.LocationDisplayWindFont = WindFont;
                    FontName!.Text = FontText(WindFont);

                    var WindSize = TextRenderer.MeasureText("西北西 100m/s ", WindFont);
                    LocationDisplay.Wind!.Size = WindSize;
                    Properties.Settings.Default.LocationDisplayWindSize = WindSize;
                    SizeX!.Value = WindSize.Width;
                    SizeY!.Value = WindSize.Height;
                    break;

                // Elapsed and remaining time share the same sample, so the same font gives them
                // equal sizes.
                case "経過時刻":
                    var ElapsedTimeFont = ChangeFont(Properties.Settings.Default.LocationDisplayElapsedTimeFont);
                    LocationDisplay.ElapsedTime!.Font = ElapsedTimeFont;
                    Properties.Settings.Default.LocationDisplayElapsedTimeFont = ElapsedTimeFont;
                    FontName!.Text = FontText(ElapsedTimeFont);

                    var ElapsedTimeSize = TextRenderer.MeasureText("00:00:00 ", ElapsedTimeFont);
                    LocationDisplay.ElapsedTime!.Size = ElapsedTimeSize;
                    Properties.Settings.Default.LocationDisplayElapsedTimeSize = ElapsedTimeSize;

                    SizeX!.Value = ElapsedTimeSize.Width;
                    SizeY!.Value = ElapsedTimeSize.Height;
                    break;

                case "残り時間":
                    var EndTimeFont = ChangeFont(Properties.Settings.Default.LocationDisplayEndTimeFont);
                    LocationDisplay.EndTime!.Font = EndTimeFont;
                    Properties.Settings.Default.LocationDisplayEndTimeFont = EndTimeFont;
                    FontName!.Text = FontText(EndTimeFont);

                    var EndTimeSize = TextRenderer.MeasureText("00:00:00 ", EndTimeFont);
                    LocationDisplay.EndTime!.Size = EndTimeSize;
                    Properties.Settings.Default.LocationDisplayEndTimeSize = EndTimeSize;

                    SizeX!.Value = EndTimeSize.Width;
                    SizeY!.Value = EndTimeSize.Height;
                    break;

                // Current time uses the longest sample, which has both a date and a time part.
                case "現在時刻":
                    var NowTimeFont = ChangeFont(Properties.Settings.Default.LocationDisplayNowTimeFont);
                    LocationDisplay.NowTime!.Font = NowTimeFont;
                    Properties.Settings.Default.LocationDisplayNowTimeFont = NowTimeFont;
                    FontName!.Text = FontText(NowTimeFont);

                    var NowTimeSize = TextRenderer.MeasureText("0000/00/00 00:00:00 ", NowTimeFont);
                    LocationDisplay.NowTime!.Size = NowTimeSize;
                    Properties.Settings.Default.LocationDisplayNowTimeSize = NowTimeSize;

                    SizeX!.Value = NowTimeSize.Width;
                    SizeY!.Value = NowTimeSize.Height;
                    break;

                // Visitor count sized to its sample.
                case "来場者数":
                    var CountFont = ChangeFont(Properties.Settings.Default.LocationDisplayCountFont);
                    LocationDisplay.Count!.Font = CountFont;
                    Properties.Settings.Default.LocationDisplayCountFont = CountFont;
                    FontName!.Text = FontText(CountFont);

                    var CountSize = TextRenderer.MeasureText("100,000名 ", CountFont);
                    LocationDisplay.Count!.Size = CountSize;
                    Properties.Settings.Default.LocationDisplayCountSize = CountSize;

                    SizeX!.Value = CountSize.Width;
                    SizeY!.Value = CountSize.Height;
                    break;

                // Font and size go to the Wakusu label under the Comment settings.
                case "コメント数":
                    var CommentFont = ChangeFont(Properties.Settings.Default.LocationDisplayCommentFont);
                    LocationDisplay.Wakusu!.Font = CommentFont;
                    Properties.Settings.Default.LocationDisplayCommentFont = CommentFont;
                    FontName!.Text = FontText(CommentFont);

                    var CommentSize = TextRenderer.MeasureText("100,000個 ", CommentFont);
                    LocationDisplay.Wakusu!.Size = CommentSize;
                    Properties.Settings.Default.LocationDisplayCommentSize = CommentSize;

                    SizeX!.Value = CommentSize.Width;
                    SizeY!.Value = CommentSize.Height;
                    break;

                // Upload and download speed share one sample text.
                case "上り帯域":
                    var UpSpeedFont = ChangeFont(Properties.Settings.Default.LocationDisplayUpSpeedFont);
                    LocationDisplay.UpSpeed!.Font = UpSpeedFont;
                    Properties.Settings.Default.LocationDisplayUpSpeedFont = UpSpeedFont;
                    FontName!.Text = FontText(UpSpeedFont);

                    var UpSpeedSize = TextRenderer.MeasureText("9,999kbps ", UpSpeedFont);
                    LocationDisplay.UpSpeed!.Size = UpSpeedSize;
                    Properties.Settings.Default.LocationDisplayUpSpeedSize = UpSpeedSize;

                    SizeX!.Value = UpSpeedSize.Width;
                    SizeY!.Value = UpSpeedSize.Height;
                    break;

                case "下り帯域":
                    var DownSpeedFont = ChangeFont(Properties.Settings.Default.LocationDisplayDownSpeedFont);
                    LocationDisplay.DownSpeed!.Font = DownSpeedFont;
                    Properties.Settings.Default.LocationDisplayDownSpeedFont = DownSpeedFont;
                    FontName!.Text = FontText(DownSpeedFont);

                    var DownSpeedSize = TextRenderer.MeasureText("9,999kbps ", DownSpeedFont);
                    LocationDisplay.DownSpeed!.Size = DownSpeedSize;
                    Properties.Settings.Default.LocationDisplayDownSpeedSize = DownSpeedSize;

                    SizeX!.Value = DownSpeedSize.Width;
                    SizeY!.Value = DownSpeedSize.Height;
                    break;

                // The sample is the English word even when EnglishDirection is off.
                case "方向":
                    var DirectionFont = ChangeFont(Properties.Settings.Default.LocationDisplayDirectionFont);
                    LocationDisplay.Direction!.Font = DirectionFont;
                    Properties.Settings.Default.LocationDisplayDirectionFont = DirectionFont;
                    FontName!.Text = FontText(DirectionFont);

                    var DirectionSize = TextRenderer.MeasureText("Northwest ", DirectionFont);
                    LocationDisplay.Direction!.Size = DirectionSize;
                    Properties.Settings.Default.LocationDisplayDirectionSize = DirectionSize;
                    SizeX!.Value = DirectionSize.Width;
                    SizeY!.Value = DirectionSize.Height;
                    break;

                // Speed label sized to its sample.
                case "速度":
                    var SpeedFont = ChangeFont(Properties.Settings.Default.LocationDisplaySpeedFont);
                    LocationDisplay.Speed!.Font = SpeedFont;
                    Properties.Settings.Default.LocationDisplaySpeedFont = SpeedFont;
                    FontName!.Text = FontText(SpeedFont);

                    var SpeedSize = TextRenderer.MeasureText("500.0km/h ", SpeedFont);
                    LocationDisplay.Speed!.Size = SpeedSize;
                    Properties.Settings.Default.LocationDisplaySpeedSize = SpeedSize;
                    SizeX!.Value = SpeedSize.Width;
                    SizeY!.Value = SpeedSize.Height;
                    break;

                // Altitude label sized to its sample.
                case "高度":
                    var HighFont = ChangeFont(Properties.Settings.Default.LocationDisplayHighFont);
                    LocationDisplay.High!.Font = HighFont;
                    Properties.Settings.Default.LocationDisplayHighFont = HighFont;
                    FontName!.Text = FontText(HighFont);

                    var HighSize = TextRenderer.MeasureText("1000.0m ", HighFont);
                    LocationDisplay.High!.Size = HighSize;
                    Properties.Settings.Default.LocationDisplayHighSize = HighSize;
                    SizeX!.Value = HighSize.Width;
                    SizeY!.Value = HighSize.Height;
                    break;

                // CPU uses the same sample as humidity and battery.
                case "CPU":
                    var CPUFont = ChangeFont(Properties.Settings.Default.LocationDisplayCPUFont);
                    LocationDisplay.CPU!.Font = CPUFont;
                    Properties.Settings.Default.LocationDisplayCPUFont = CPUFont;
                    FontName!.Text = FontText(CPUFont);

                    var CPUSize = TextRenderer.MeasureText("100% ", CPUFont);
                    LocationDisplay.CPU!.Size = CPUSize;
                    Properties.Settings.Default.LocationDisplayCPUSize = CPUSize;
                    SizeX!.Value = CPUSize.Width;
                    SizeY!.Value = CPUSize.Height;
                    break;

                case "バッテリー残量":
                    var BatteryFont = ChangeFont(Properties.Settings.Default.LocationDisplayBatteryFont);
                    LocationDisplay.Battery!.Font = BatteryFont;
                    Properties.Settings.Default.LocationDisplayBatteryFont = BatteryFont;
                    FontName!.Text = FontText(BatteryFont);

                    var BatterySize = TextRenderer.MeasureText("100% ", BatteryFont);
                    LocationDisplay.Battery!.Size = BatterySize;
                    Properties.Settings.Default.LocationDisplayBatterySize = BatterySize;
                    SizeX!.Value = BatterySize.Width;
                    SizeY!.Value = BatterySize.Height;
                    break;
                
                // Music panels follow the same one-line rule as the traffic panels: saved width,
                // glyph height.
                case "曲名":
                    var MusicTitleFont = ChangeFont(Properties.Settings.Default.LocationDisplayMusicTitleFont);
                    LocationDisplay.MusicTitle!.Font = MusicTitleFont;
                    Properties.Settings.Default.LocationDisplayMusicTitleFont = MusicTitleFont;
                    FontName!.Text = FontText(MusicTitleFont);

                    var MusicTitleSize = new Size(Properties.Settings.Default.LocationDisplayMusicTitlePanelSize.Width,
                        TextRenderer.MeasureText("0", MusicTitleFont).Height);
                    LocationDisplay.MusicTitlePanel!.Size = MusicTitleSize;
                    Properties.Settings.Default.LocationDisplayMusicTitlePanelSize = MusicTitleSize;
                    SizeX!.Value = MusicTitleSize.Width;
                    SizeY!.Value = MusicTitleSize.Height;
                    break;

                case "アーティスト名":
                    var MusicArtistFont = ChangeFont(Properties.Settings.Default.LocationDisplayMusicArtistFont);
                    LocationDisplay.MusicArtist!.Font = MusicArtistFont;
                    Properties.Settings.Default.LocationDisplayMusicArtistFont = MusicArtistFont;
                    FontName!.Text = FontText(MusicArtistFont);

                    var MusicArtistSize = new Size(Properties.Settings.Default.LocationDisplayMusicArtistPanelSize.Width,
                        TextRenderer.MeasureText("0", MusicArtistFont).Height);
                    LocationDisplay.MusicArtistPanel!.Size = MusicArtistSize;
                    Properties.Settings.Default.LocationDisplayMusicArtistPanelSize = MusicArtistSize;
                    SizeX!.Value = MusicArtistSize.Width;
                    SizeY!.Value = MusicArtistSize.Height;
                    break;

                case "アルバム名":
                    var MusicAlbumFont = ChangeFont(Properties.Settings.Default.LocationDisplayMusicAlbumFont);
                    LocationDisplay.MusicAlbum!.Font = MusicAlbumFont;
                    Properties.Settings.Default.LocationDisplayMusicAlbumFont = MusicAlbumFont;
                    FontName!.Text = FontText(MusicAlbumFont);

                    var MusicAlbumSize = new Size(Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize.Width,
                       
                        TextRenderer.MeasureText("0", MusicAlbumFont).Height);
                    LocationDisplay.MusicAlbumPanel!.Size = MusicAlbumSize;
                    Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize = MusicAlbumSize;
                    SizeX!.Value = MusicAlbumSize.Width;
                    SizeY!.Value = MusicAlbumSize.Height;
                    break;
                
                case "リクエスト曲名":
                    var MusicNextFont = ChangeFont(Properties.Settings.Default.LocationDisplayMusicNextFont);
                    LocationDisplay.MusicNext!.Font = MusicNextFont;
                    Properties.Settings.Default.LocationDisplayMusicNextFont = MusicNextFont;
                    FontName!.Text = FontText(MusicNextFont);

                    var MusicNextSize = new Size(Properties.Settings.Default.LocationDisplayMusicNextPanelSize.Width,
                        TextRenderer.MeasureText("0", MusicNextFont).Height);
                    LocationDisplay.MusicNextPanel!.Size = MusicNextSize;
                    Properties.Settings.Default.LocationDisplayMusicNextPanelSize = MusicNextSize;
                    SizeX!.Value = MusicNextSize.Width;
                    SizeY!.Value = MusicNextSize.Height;
                    break;

                // Play time is sized to a sample with full-width brackets.
                case "再生時間":
                    var MusicTimeFont = ChangeFont(Properties.Settings.Default.LocationDisplayMusicTimeFont);
                    LocationDisplay.MusicTime!.Font = MusicTimeFont;
                    Properties.Settings.Default.LocationDisplayMusicTimeFont = MusicTimeFont;
                    FontName!.Text = FontText(MusicTimeFont);

                    var MusicTimeSize = TextRenderer.MeasureText("［00:00:00］ ", MusicTimeFont);
                    LocationDisplay.MusicTime!.Size = MusicTimeSize;
                    Properties.Settings.Default.LocationDisplayMusicTimeSize = MusicTimeSize;

                    SizeX!.Value = MusicTimeSize.Width;
                    SizeY!.Value = MusicTimeSize.Height;
                    break;
            }
        }

        /// <summary>
        /// Shows the font dialog starting from a copy of Default. OK returns the chosen font.
        /// Cancel returns Default itself, and so does any exception, after a warning box; callers
        /// therefore always get a font back.
        /// </summary>
        private Font ChangeFont(Font Default)
        {
            try
            {
                // Builds a new Font with Default's family, size and style, so the dialog is seeded
                // without handing it the caller's instance.
                fontDialog1!.Font = new Font(Default, Default.Style);
                if (fontDialog1!.ShowDialog() == DialogResult.OK)
                {
                    return fontDialog1.Font;
                }
            }
            catch
            {
                // Any failure while seeding or showing the dialog ends here. The method then
                // returns Default unchanged.
                MessageBox.Show("このフォントは利用出来ません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            return Default;
        }

        /// <summary>
        /// Same routing as SelectFont_Click, but only the text colour changes and the element keeps
        /// its size. ColorName shows Color.ToString of the result, which is the old colour if the
        /// dialog was cancelled.
        /// </summary>
        private void SelectColor_Click(object? sender, EventArgs? e)
        {
            switch ($"{SettingName!.Text}")
            {
                // Panel items colour the inner text control, not the panel, whose background
                // carries the gray highlight.
                case "住所":
                    var AddressColor = ChangeColor(Properties.Settings.Default.LocationDisplayAddressFontColor);
                    LocationDisplay.Address!.ForeColor = AddressColor;
                    Properties.Settings.Default.LocationDisplayAddressFontColor = AddressColor;
                    ColorName!.Text = AddressColor.ToString();
                    break;

                case "道路名":
                    var RouteColor = ChangeColor(Properties.Settings.Default.LocationDisplayRouteFontColor);
                    LocationDisplay.Route!.ForeColor = RouteColor;
                    Properties.Settings.Default.LocationDisplayRouteFontColor = RouteColor;
                    ColorName!.Text = RouteColor.ToString();
                    break;

                case "周辺情報":
                    var InformationColor = ChangeColor(Properties.Settings.Default.LocationDisplayInformationFontColor);
                    LocationDisplay.Information!.ForeColor = InformationColor;
                    Properties.Settings.Default.LocationDisplayInformationFontColor = InformationColor;
                    ColorName!.Text = InformationColor.ToString();
                    break;

                case "天気":
                    var WeatherColor = ChangeColor(Properties.Settings.Default.LocationDisplayWeatherFontColor);
                    LocationDisplay.Weather!.ForeColor = WeatherColor;
                    Properties.Settings.Default.LocationDisplayWeatherFontColor = WeatherColor;
                    ColorName!.Text = WeatherColor.ToString();
                    break;

                case "気温":
                    var TemperatureColor = ChangeColor(Properties.Settings.Default.LocationDisplayTemperatureFontColor);
                    LocationDisplay.Temperature!.ForeColor = TemperatureColor;
                    Properties.Settings.Default.LocationDisplayTemperatureFontColor = TemperatureColor;
                    ColorName!.Text = TemperatureColor.ToString();
                    break;

                case "湿度":
                    var HumidityColor = ChangeColor(Properties.Settings.Default.LocationDisplayHumidityFontColor);
                    LocationDisplay.Humidity!.ForeColor = HumidityColor;
                    Properties.Settings.Default.LocationDisplayHumidityFontColor = HumidityColor;
                    ColorName!.Text = HumidityColor.ToString();
                    break;

                case "降水量":
                    var PrecipitationColor = ChangeColor(Properties.Settings.Default.LocationDisplayPrecipitationFontColor);
                    LocationDisplay.Precipitation!.ForeColor = PrecipitationColor;
                    Properties.Settings.Default.LocationDisplayPrecipitationFontColor = PrecipitationColor;
                    ColorName!.Text = PrecipitationColor.ToString();
                    break;

                case "風向・風速":
                    var WindColor = ChangeColor(Properties.Settings.Default.LocationDisplayWindFontColor);
                    LocationDisplay.Wind!.ForeColor = WindColor;
                    Properties.Settings.Default.LocationDisplayWindFontColor = WindColor;
                    ColorName!.Text = WindColor.ToString();
                    break;

                case "経過時刻":
                    var ElapsedTimeColor = ChangeColor(Properties.Settings.Default.LocationDisplayElapsedTimeFontColor);
                    LocationDisplay.ElapsedTime!.ForeColor = ElapsedTimeColor;
                    Properties.Settings.Default.LocationDisplayElapsedTimeFontColor = ElapsedTimeColor;
                    ColorName!.Text = ElapsedTimeColor.ToString();
                    break;

                case "残り時間":
                    var EndTimeColor = ChangeColor(Properties.Settings.Default.LocationDisplayEndTimeFontColor);
                    LocationDisplay.EndTime!.ForeColor = EndTimeColor;
                    Properties.Settings.Default.LocationDisplayEndTimeFontColor = EndTimeColor;
                    ColorName!.Text = EndTimeColor.ToString();
                    break;

                case "現在時刻":
                    var NowTimeColor = ChangeColor(Properties.Settings.Default.LocationDisplayNowTimeFontColor);
                    LocationDisplay.NowTime!.ForeColor = NowTimeColor;
                    Properties.Settings.Default.LocationDisplayNowTimeFontColor = NowTimeColor;
                    ColorName!.Text = NowTimeColor.ToString();
                    break;

                case "来場者数":
                    var CountColor = ChangeColor(Properties.Settings.Default.LocationDisplayCountFontColor);
                    LocationDisplay.Count!.ForeColor = CountColor;
                    Properties.Settings.Default.LocationDisplayCountFontColor = CountColor;
                    ColorName!.Text = CountColor.ToString();
                    break;

                // The colour goes to the Wakusu label under the Comment setting name.
                case "コメント数":
                    var CommentColor = ChangeColor(Properties.Settings.Default.LocationDisplayCommentFontColor);
                    LocationDisplay.Wakusu!.ForeColor = CommentColor;
                    Properties.Settings.Default.LocationDisplayCommentFontColor = CommentColor;
                    ColorName!.Text = CommentColor.ToString();
                    break;

                case "上り帯域":
                    var UpSpeedColor = ChangeColor(Properties.Settings.Default.LocationDisplayUpSpeedFontColor);
                    LocationDisplay.UpSpeed!.ForeColor = UpSpeedColor;
                    Properties.Settings.Default.LocationDisplayUpSpeedFontColor = UpSpeedColor;
                    ColorName!.Text = UpSpeedColor.ToString();
                    break;

                case "下り帯域":
                    var DownSpeedColor = ChangeColor(Properties.Settings.Default.LocationDisplayDownSpeedFontColor);
                    LocationDisplay.DownSpeed!.ForeColor = DownSpeedColor;
                    Properties.Settings.Default.LocationDisplayDownSpeedFontColor = DownSpeedColor;
                    ColorName!.Text = DownSpeedColor.ToString();
                    break;

                case "方向":
                    var DirectionColor = ChangeColor(Properties.Settings.Default.LocationDisplayDirectionFontColor);
                    LocationDisplay.Direction!.ForeColor = DirectionColor;
                    Properties.Settings.Default.LocationDisplayDirectionFontColor = DirectionColor;
                    ColorName!.Text = DirectionColor.ToString();
                    break;

                case "速度":
                    var SpeedColor = ChangeColor(Properties.Settings.Default.LocationDisplaySpeedFontColor);
                    LocationDisplay.Speed!.ForeColor = SpeedColor;
                    Properties.Settings.Default.LocationDisplaySpeedFontColor = SpeedColor;
                    ColorName!.Text = SpeedColor.ToString();
                    break;
                case "高度":
                    var HighColor = ChangeColor(Properties.Settings.Default.LocationDisplayHighFontColor);
                    LocationDisplay.High!.ForeColor = HighColor;
                    Properties.Settings.Default.LocationDisplayHighFontColor = HighColor;
                    ColorName!.Text = HighColor.ToString();
                    break;
                case "CPU":
                    var CPUColor = ChangeColor(Properties.Settings.Default.LocationDisplayCPUFontColor);
                    LocationDisplay.CPU!.ForeColor = CPUColor;
                    Properties.Settings.Default.LocationDisplayCPUFontColor = CPUColor;
                    ColorName!.Text = CPUColor.ToString();
                    break;

                case "バッテリー残量":
                    var BatteryColor = ChangeColor(Properties.Settings.Default.LocationDisplayBatteryFontColor);
                    LocationDisplay.Battery!.ForeColor = BatteryColor;
                    Properties.Settings.Default.LocationDisplayBatteryFontColor = BatteryColor;
                    ColorName!.Text = BatteryColor.ToString();
                    break;
                
                case "曲名":
                    var MusicTitleColor = ChangeColor(Properties.Settings.Default.LocationDisplayMusicTitleFontColor);
                    LocationDisplay.MusicTitle!.ForeColor = MusicTitleColor;
                    Properties.Settings.Default.LocationDisplayMusicTitleFontColor = MusicTitleColor;
                    ColorName!.Text = MusicTitleColor.ToString();
                    break;

                case "アーティスト名":
                    var MusicArtistColor = ChangeColor(Properties.Settings.Default.LocationDisplayMusicArtistFontColor);
                    LocationDisplay.MusicArtist!.ForeColor = MusicArtistColor;
                    Properties.Settings.Default.LocationDisplayMusicArtistFontColor = MusicArtistColor;
                    ColorName!.Text = MusicArtistColor.ToString();
                    break;

                case "アルバム名":
                    var MusicAlbumColor = ChangeColor(Properties.Settings.Default.LocationDisplayMusicAlbumFontColor);
                    LocationDisplay.MusicAlbum!.ForeColor = MusicAlbumColor;
                    Properties.Settings.Default.LocationDisplayMusicAlbumFontColor = MusicAlbumColor;
                    ColorName!.Text = MusicAlbumColor.ToString();
                    break;
                
                case "リクエスト曲名":
                    var MusicNextColor = ChangeColor(Properties.Settings.Default.LocationDisplayMusicNextFontColor);
                    LocationDisplay.MusicNext!.ForeColor = MusicNextColor;
                    Properties.Settings.Default.LocationDisplayMusicNextFontColor = MusicNextColor;
                    ColorName!.Text = MusicNextColor.ToString();
                    break;

                case "再生時間":
                    var MusicTimeColor = ChangeColor(Properties.Settings.Default.LocationDisplayMusicTimeFontColor);
                    LocationDisplay.MusicTime!.ForeColor = MusicTimeColor;
                    Properties.Settings.Default.LocationDisplayMusicTimeFontColor = MusicTimeColor;
                    ColorName!.Text = MusicTimeColor.ToString();
                    break;
            }
        }

        /// <summary>
        /// Opens the colour dialog at the current colour. It returns the pick on OK, and returns
        /// the original colour on Cancel or after an exception has been reported.
        /// </summary>
        private Color ChangeColor(Color _Color)
        {
            try
            {
                colorDialog1!.Color = _Color;
                if (colorDialog1!.ShowDialog() == DialogResult.OK)
                {
                    return colorDialog1.Color;
                }
            }
            catch
            {
                MessageBox.Show("この色は利用出来ません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            return _Color;
        }


        /// <summary>
        /// Saves visibility, applies it to the icon, then asks the display to refresh the icon's
        /// grayscale state.
        /// </summary>
        private void WeatherIconView_CheckedChanged(object? sender, EventArgs? e)
        {
            var Check = WeatherIconView!.Checked;
            Properties.Settings.Default.LocationDisplayWeatherIconView = Check;
            LocationDisplay.WeatherIcon!.Visible = Check;
            LocationDisplay.ChangeWeatherIconGrayScale();
        }

        /// <summary>
        /// Stores the grayscale choice before the display refreshes the icon, so the refresh sees
        /// the new value if it reads it.
        /// </summary>
        private void WeatherIconGrayScale_CheckedChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.WeatherIconGrayScale = WeatherIconGrayScale!.Checked;
            LocationDisplay.ChangeWeatherIconGrayScale();
        }

        /// <summary>
        /// The single value sets both width and height, so 48 gives a 48 by 48 icon.
        /// </summary>
        private void WeatherIconSize_ValueChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.LocationDisplayWeatherIconSize = new Size((int)WeatherIconSize!.Value, (int)WeatherIconSize!.Value);
            LocationDisplay.WeatherIcon!.Size = Properties.Settings.Default.LocationDisplayWeatherIconSize;
            // Stores DateTime.Now.Ticks as text, a value that changes on every edit.
            Properties.Settings.Default.LocationDisplayWeatherIconTimer = DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// Replaces X and keeps the saved Y. For example, saved (10, 20) with the box set to 35
        /// gives (35, 20), which is saved and applied to the icon.
        /// </summary>
        private void WeatherIconLocationX_ValueChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.LocationDisplayWeatherIconLocation = new Point((int)WeatherIconLocationX!.Value, Properties.Settings.Default.LocationDisplayWeatherIconLocation.Y);
            LocationDisplay.WeatherIcon!.Location = Properties.Settings.Default.LocationDisplayWeatherIconLocation;
            Properties.Settings.Default.LocationDisplayWeatherIconTimer = DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// Replaces Y and keeps the saved X, then stamps the timer like the other icon handlers.
        /// </summary>
        private void WeatherIconLocationY_ValueChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.LocationDisplayWeatherIconLocation = new Point(Properties.Settings.Default.LocationDisplayWeatherIconLocation.X, (int)WeatherIconLocationY!.Value);
            LocationDisplay.WeatherIcon!.Location = Properties.Settings.Default.LocationDisplayWeatherIconLocation;
            Properties.Settings.Default.LocationDisplayWeatherIconTimer = DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// Unlike WeatherIconView_CheckedChanged, this toggles visibility only; no grayscale
        /// refresh follows.
        /// </summary>
        private void JacketView_CheckedChanged(object? sender, EventArgs? e)
        {
            var Check = JacketView!.Checked;
            Properties.Settings.Default.LocationDisplayJacketView = Check;
            LocationDisplay.Jacket!.Visible = Check;
        }

        /// <summary>
        /// Stores the jacket grayscale flag, then lets the display re-render the jacket.
        /// </summary>
        private void GrayScale_CheckedChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.GrayScale = GrayScale!.Checked;
            LocationDisplay.ChangeGrayScale();
        }

        /// <summary>
        /// Square jacket size from one value; the timer is stamped as for the weather icon.
        /// </summary>
        private void JacketSize_ValueChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.LocationDisplayJacketSize = new Size((int)JacketSize!.Value, (int)JacketSize!.Value);
            LocationDisplay.Jacket!.Size = Properties.Settings.Default.LocationDisplayJacketSize;
            Properties.Settings.Default.LocationDisplayJacketTimer = DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// Replaces X and keeps the saved Y, then moves the jacket.
        /// </summary>
        private void JacketLocationX_ValueChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.LocationDisplayJacketLocation = new Point((int)JacketLocationX!.Value, Properties.Settings.Default.LocationDisplayJacketLocation.Y);
            LocationDisplay.Jacket!.Location = Properties.Settings.Default.LocationDisplayJacketLocation;
            Properties.Settings.Default.LocationDisplayJacketTimer = DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// Replaces Y and keeps the saved X, then moves the jacket.
        /// </summary>
        private void JacketLocationY_ValueChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.LocationDisplayJacketLocation = new Point(Properties.Settings.Default.LocationDisplayJacketLocation.X, (int)JacketLocationY!.Value);
            LocationDisplay.Jacket!.Location = Properties.Settings.Default.LocationDisplayJacketLocation;
            Properties.Settings.Default.LocationDisplayJacketTimer = DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// Replaces only the X coordinate of the selected element, keeping the saved Y, then saves
        /// and moves it. For example, saved (10, 20) with LocationX set to 35 gives (35, 20). Panel
        /// items move the panel, not the text inside it.
        /// </summary>
        private void LocationX_ValueChanged(object? sender, EventArgs? e)
        {
            switch ($"{SettingName!.Text}")
            {
                case "住所":
                    var Address = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayAddressLocation.Y);
                    Properties.Settings.Default.LocationDisplayAddressLocation = Address;
                    LocationDisplay.AddressPanel!.Location = Address;
                    break;

                case "道路名":
                    var Route = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayRouteLocation.Y);
                    Properties.Settings.Default.LocationDisplayRouteLocation = Route;
                    LocationDisplay.RoutePanel!.Location = Route;
                    break;

                case "周辺情報":
                    var Information = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayInformationLocation.Y);
                    Properties.Settings.Default.LocationDisplayInformationLocation = Information;
                    LocationDisplay.InformationPanel!.Location = Information;
                    break;

                // Label items move the label itself.
                case "天気":
                    var Weather = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayWeatherLocation.Y);
                    Properties.Settings.Default.LocationDisplayWeatherLocation = Weather;
                    LocationDisplay.Weather!.Location = Weather;
                    break;

                case "気温":
                    var Temperature = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayTemperatureLocation.Y);
                    Properties.Settings.Default.LocationDisplayTemperatureLocation = Temperature;
                    LocationDisplay.Temperature!.Location = Temperature;
                    break;

                case "湿度":
                    var Humidity = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayHumidityLocation.Y);
                    Properties.Settings.Default.LocationDisplayHumidityLocation = Humidity;
                    LocationDisplay.Humidity!.Location = Humidity;
                    break;

                case "降水量":
                    var Precipitation = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayPrecipitationLocation.Y);
                    Properties.Settings.Default.LocationDisplayPrecipitationLocation = Precipitation;
                    LocationDisplay.Precipitation!.Location = Precipitation;
                    break;

                case "風向・風速":
                    var Wind = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayWindLocation.Y);
                    Properties.Settings.Default.LocationDisplayWindLocation = Wind;
                    LocationDisplay.Wind!.Location = Wind;
                    break;

                case "経過時刻":
                    var ElapsedTime = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayElapsedTimeLocation.Y);
                    Properties.Settings.Default.LocationDisplayElapsedTimeLocation = ElapsedTime;
                    LocationDisplay.ElapsedTime!.Location = ElapsedTime;
                    break;

                case "残り時間":
                    var EndTime = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayEndTimeLocation.Y);
                    Properties.Settings.Default.LocationDisplayEndTimeLocation = EndTime;
                    LocationDisplay.EndTime!.Location = EndTime;
                    break;

                case "現在時刻":
                    var NowTime = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayNowTimeLocation.Y);
                    Properties.Settings.Default.LocationDisplayNowTimeLocation = NowTime;
                    LocationDisplay.NowTime!.Location = NowTime;
                    break;

                case "来場者数":
                    var CountNew = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayCountLocation.Y);
                    Properties.Settings.Default.LocationDisplayCountLocation = CountNew;
                    LocationDisplay.Count!.Location = CountNew;
                    break;

                // Saved as the Comment location and applied to Wakusu.
                case "コメント数":
                    var Comment = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayCommentLocation.Y);
                    Properties.Settings.Default.LocationDisplayCommentLocation = Comment;
                    LocationDisplay.Wakusu!.Location = Comment;
                    break;

                case "上り帯域":
                    var UpSpeed = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayUpSpeedLocation.Y);
                    Properties.Settings.Default.LocationDisplayUpSpeedLocation = UpSpeed;
                    LocationDisplay.UpSpeed!.Location = UpSpeed;
                    break;

                case "下り帯域":
                    var DownSpeed = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayDownSpeedLocation.Y);
                    Properties.Settings.Default.LocationDisplayDownSpeedLocation = DownSpeed;
                    LocationDisplay.DownSpeed!.Location = DownSpeed;
                    break;

                case "方向":
                    var DirectionNew = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayDirectionLocation.Y);
                    Properties.Settings.Default.LocationDisplayDirectionLocation = DirectionNew;
                    LocationDisplay.Direction!.Location = DirectionNew;
                    break;

                case "速度":
                    var SpeedNew = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplaySpeedLocation.Y);
                    Properties.Settings.Default.LocationDisplaySpeedLocation = SpeedNew;
                    LocationDisplay.Speed!.Location = SpeedNew;
                    break;
                
                case "高度":
                    var HighNew = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayHighLocation.Y);
                    Properties.Settings.Default.LocationDisplayHighLocation = HighNew;
                    LocationDisplay.High!.Location = HighNew;
                    break;

                case "CPU":
                    var CPU = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayCPULocation.Y);
                    Properties.Settings.Default.LocationDisplayCPULocation = CPU;
                    LocationDisplay.CPU!.Location = CPU;
                    break;

                case "バッテリー残量":
                    var Battery = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayBatteryLocation.Y);
                    Properties.Settings.Default.LocationDisplayBatteryLocation = Battery;
                    LocationDisplay.Battery!.Location = Battery;
                    break;

                case "曲名":
                    var MusicTitleNew = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayMusicTitleLocation.Y);
                    Properties.Settings.Default.LocationDisplayMusicTitleLocation = MusicTitleNew;
                    LocationDisplay.MusicTitlePanel!.Location = MusicTitleNew;
                    break;

                case "アーティスト名":
                    var MusicArtistNew = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayMusicArtistLocation.Y);
                    Properties.Settings.Default.LocationDisplayMusicArtistLocation = MusicArtistNew;
                    LocationDisplay.MusicArtistPanel!.Location = MusicArtistNew;
                    break;
                
                case "アルバム名":
                    var MusicAlbumNew = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayMusicAlbumLocation.Y);
                    Properties.Settings.Default.LocationDisplayMusicAlbumLocation = MusicAlbumNew;
                    LocationDisplay.MusicAlbumPanel!.Location = MusicAlbumNew;
                    break;

                case "リクエスト曲名":
                    var MusicNextNew = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayMusicNextLocation.Y);
                    Properties.Settings.Default.LocationDisplayMusicNextLocation = MusicNextNew;
                    LocationDisplay.MusicNextPanel!.Location = MusicNextNew;
                    break;

                case "再生時間":
                    var MusicTimeNew = new Point((int)LocationX!.Value, Properties.Settings.Default.LocationDisplayMusicTimeLocation.Y);
                    Properties.Settings.Default.LocationDisplayMusicTimeLocation = MusicTimeNew;
                    LocationDisplay.MusicTime!.Location = MusicTimeNew;
                    break;
            }
        }

        /// <summary>
        /// Counterpart of LocationX_ValueChanged: replaces Y and keeps the saved X. For example,
        /// saved (35, 20) with LocationY set to 60 gives (35, 60).
        /// </summary>
        private void LocationY_ValueChanged(object? sender, EventArgs? e)
        {
            switch ($"{SettingName!.Text}")
            {
                case "住所":
                    var Address = new Point(Properties.Settings.Default.LocationDisplayAddressLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayAddressLocation = Address;
                    LocationDisplay.AddressPanel!.Location = Address;
                    break;

                case "道路名":
                    var Route = new Point(Properties.Settings.Default.LocationDisplayRouteLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayRouteLocation = Route;
                    LocationDisplay.RoutePanel!.Location = Route;
                    break;

                case "周辺情報":
                    var Information = new Point(Properties.Settings.Default.LocationDisplayInformationLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayInformationLocation = Information;
                    LocationDisplay.InformationPanel!.Location = Information;
                    break;

                case "天気":
                    var Weather = new Point(Properties.Settings.Default.LocationDisplayWeatherLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayWeatherLocation = Weather;
                    LocationDisplay.Weather!.Location = Weather;
                    break;

                case "気温":
                    var Temperature = new Point(Properties.Settings.Default.LocationDisplayTemperatureLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayTemperatureLocation = Temperature;
                    LocationDisplay.Temperature!.Location = Temperature;
                    break;

                case "湿度":
                    var Humidity = new Point(Properties.Settings.Default.LocationDisplayHumidityLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayHumidityLocation = Humidity;
                    LocationDisplay.Humidity!.Location = Humidity;
                    break;

                case "降水量":
                    var Precipitation = new Point(Properties.Settings.Default.LocationDisplayPrecipitationLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayPrecipitationLocation = Precipitation;
                    LocationDisplay.Precipitation!.Location = Precipitation;
                    break;

                case "風向・風速":
                    var Wind = new Point(Properties.Settings.Default.LocationDisplayWindLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayWindLocation = Wind;
                    LocationDisplay.Wind!.Location = Wind;
                    break;

                case "経過時刻":
                    var ElapsedTime = new Point(Properties.Settings.Default.LocationDisplayElapsedTimeLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayElapsedTimeLocation = ElapsedTime;
                    LocationDisplay.ElapsedTime!.Location = ElapsedTime;
                    break;

                case "残り時間":
                    var EndTime = new Point(Properties.Settings.Default.LocationDisplayEndTimeLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayEndTimeLocation = EndTime;
                    LocationDisplay.EndTime!.Location = EndTime;
                    break;

                case "現在時刻":
                    var NowTime = new Point(Properties.Settings.Default.LocationDisplayNowTimeLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayNowTimeLocation = NowTime;
                    LocationDisplay.NowTime!.Location = NowTime;
                    break;

                case "来場者数":
                    var Count = new Point(Properties.Settings.Default.LocationDisplayCountLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayCountLocation = Count;
                    LocationDisplay.Count!.Location = Count;
                    break;

                // Saved as the Comment location and applied to Wakusu.
                case "コメント数":
                    var Comment = new Point(Properties.Settings.Default.LocationDisplayCommentLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayCommentLocation = Comment;
                    LocationDisplay.Wakusu!.Location = Comment;
                    break;

                case "上り帯域":
                    var UpSpeed = new Point(Properties.Settings.Default.LocationDisplayUpSpeedLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayUpSpeedLocation = UpSpeed;
                    LocationDisplay.UpSpeed!.Location = UpSpeed;
                    break;

                case "下り帯域":
                    var DownSpeed = new Point(Properties.Settings.Default.LocationDisplayDownSpeedLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayDownSpeedLocation = DownSpeed;
                    LocationDisplay.DownSpeed!.Location = DownSpeed;
                    break;

                case "方向":
                    var DirectionNew = new Point(Properties.Settings.Default.LocationDisplayDirectionLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayDirectionLocation = DirectionNew;
                    LocationDisplay.Direction!.Location = DirectionNew;
                    break;

                case "速度":
                    var SpeedNew = new Point(Properties.Settings.Default.LocationDisplaySpeedLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplaySpeedLocation = SpeedNew;
                    LocationDisplay.Speed!.Location = SpeedNew;
                    break;

                case "高度":
                    var HighNew = new Point(Properties.Settings.Default.LocationDisplayHighLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayHighLocation = HighNew;
                    LocationDisplay.High!.Location = HighNew;
                    break;

                case "CPU":
                    var CPU = new Point(Properties.Settings.Default.LocationDisplayCPULocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayCPULocation = CPU;
                    LocationDisplay.CPU!.Location = CPU;
                    break;

                case "バッテリー残量":
                    var Battery = new Point(Properties.Settings.Default.LocationDisplayBatteryLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayBatteryLocation = Battery;
                    LocationDisplay.Battery!.Location = Battery;
                    break;

                case "曲名":
                    var MusicTitleNew = new Point(Properties.Settings.Default.LocationDisplayMusicTitleLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayMusicTitleLocation = MusicTitleNew;
                    LocationDisplay.MusicTitlePanel!.Location = MusicTitleNew;
                    break;

                case "アーティスト名":
                    var MusicArtistNew = new Point(Properties.Settings.Default.LocationDisplayMusicArtistLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayMusicArtistLocation = MusicArtistNew;
                    LocationDisplay.MusicArtistPanel!.Location = MusicArtistNew;
                    break;

                case "アルバム名":
                    var MusicAlbumNew = new Point(Properties.Settings.Default.LocationDisplayMusicAlbumLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayMusicAlbumLocation = MusicAlbumNew;
                    LocationDisplay.MusicAlbumPanel!.Location = MusicAlbumNew;
                    break;

                case "リクエスト曲名":
                    var MusicNextNew = new Point(Properties.Settings.Default.LocationDisplayMusicNextLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayMusicNextLocation = MusicNextNew;
                    LocationDisplay.MusicNextPanel!.Location = MusicNextNew;
                    break;

                case "再生時間":
                    var MusicTimeNew = new Point(Properties.Settings.Default.LocationDisplayMusicTimeLocation.X, (int)LocationY!.Value);
                    Properties.Settings.Default.LocationDisplayMusicTimeLocation = MusicTimeNew;
                    LocationDisplay.MusicTime!.Location = MusicTimeNew;
                    break;
            }
        }

        /// <summary>
        /// Replaces the width and keeps the saved height. For example, saved 300 by 16 with SizeX
        /// set to 250 gives 250 by 16. Panel items resize the panel, and label items the label, so
        /// a label width set by SelectFont_Click can be adjusted here.
        /// </summary>
        private void SizeX_ValueChanged(object? sender, EventArgs? e)
        {
            switch ($"{SettingName!.Text}")
            {
                case "住所":
                    var Address = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayAddressPanelSize.Height);
                    Properties.Settings.Default.LocationDisplayAddressPanelSize = Address;
                    LocationDisplay.AddressPanel!.Size = Address;
                    break;

                case "道路名":
                    var Route = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayRoutePanelSize.Height);
                    Properties.Settings.Default.LocationDisplayRoutePanelSize = Route;
                    LocationDisplay.RoutePanel!.Size = Route;
                    break;

                case "周辺情報":
                    var Information = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayInformationPanelSize.Height);
                    Properties.Settings.Default.LocationDisplayInformationPanelSize = Information;
                    LocationDisplay.InformationPanel!.Size = Information;
                    break;

                case "天気":
                    var Weather = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayWeatherSize.Height);
                    Properties.Settings.Default.LocationDisplayWeatherSize = Weather;
                    LocationDisplay.Weather!.Size = Weather;
                    break;

                case "気温":
                    var Temperature = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayTemperatureSize.Height);
                    Properties.Settings.Default.LocationDisplayTemperatureSize = Temperature;
                    LocationDisplay.Temperature!.Size = Temperature;
                    break;

                case "湿度":
                    var Humidity = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayHumiditySize.Height);
                    Properties.Settings.Default.LocationDisplayHumiditySize = Humidity;
                    LocationDisplay.Humidity!.Size = Humidity;
                    break;

                case "降水量":
                    var Precipitation = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayPrecipitationSize.Height);
                    Properties.Settings.Default.LocationDisplayPrecipitationSize = Precipitation;
                    LocationDisplay.Precipitation!.Size = Precipitation;
                    break;

                case "風向・風速":
                    var Wind = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayWindSize.Height);
                    Properties.Settings.Default.LocationDisplayWindSize = Wind;
                    LocationDisplay.Wind!.Size = Wind;
                    break;

                case "経過時刻":
                    var ElapsedTime = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayElapsedTimeSize.Height);
                    Properties.Settings.Default.LocationDisplayElapsedTimeSize = ElapsedTime;
                    LocationDisplay.ElapsedTime!.Size = ElapsedTime;
                    break;

                case "残り時間":
                    var EndTime = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayEndTimeSize.Height);
                    Properties.Settings.Default.LocationDisplayEndTimeSize = EndTime;
                    LocationDisplay.EndTime!.Size = EndTime;
                    break;

                case "現在時刻":
                    var NowTime = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayNowTimeSize.Height);
                    Properties.Settings.Default.LocationDisplayNowTimeSize = NowTime;
                    LocationDisplay.NowTime!.Size = NowTime;
                    break;

                case "来場者数":
                    var Count = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayCountSize.Height);
                    Properties.Settings.Default.LocationDisplayCountSize = Count;
                    LocationDisplay.Count!.Size = Count;
                    break;

                case "コメント数":
                    var Comment = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayCommentSize.Height);
                    Properties.Settings.Default.LocationDisplayCommentSize = Comment;
                    LocationDisplay.Wakusu!.Size = Comment;
                    break;

                case "上り帯域":
                    var UpSpeed = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayUpSpeedSize.Height);
                    Properties.Settings.Default.LocationDisplayUpSpeedSize = UpSpeed;
                    LocationDisplay.UpSpeed!.Size = UpSpeed;
                    break;

                case "下り帯域":
                    var DownSpeed = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayDownSpeedSize.Height);
                    Properties.Settings.Default.LocationDisplayDownSpeedSize = DownSpeed;
                    LocationDisplay.DownSpeed!.Size = DownSpeed;
                    break;

                case "方向":
                    var Direction = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayDirectionSize.Height);
                    Properties.Settings.Default.LocationDisplayDirectionSize = Direction;
                    LocationDisplay.Direction!.Size = Direction;
                    break;

                case "速度":
                    var Speed = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplaySpeedSize.Height);
                    Properties.Settings.Default.LocationDisplaySpeedSize = Speed;
                    LocationDisplay.Speed!.Size = Speed;
                    break;
                
                case "高度":
                    var High = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayHighSize.Height);
                    Properties.Settings.Default.LocationDisplayHighSize = High;
                    LocationDisplay.High!.Size = High;
                    break;

                case "CPU":
                    var CPU = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayCPUSize.Height);
                    Properties.Settings.Default.LocationDisplayCPUSize = CPU;
                    LocationDisplay.CPU!.Size = CPU;
                    break;

                case "バッテリー残量":
                    var Battery = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayBatterySize.Height);
                    Properties.Settings.Default.LocationDisplayBatterySize = Battery;
                    LocationDisplay.Battery!.Size = Battery;
                    break;

                case "曲名":
                    var MusicTitleSize = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayMusicTitlePanelSize.Height);
                    Properties.Settings.Default.LocationDisplayMusicTitlePanelSize = MusicTitleSize;
                    LocationDisplay.MusicTitlePanel!.Size = MusicTitleSize;
                    break;

                case "アーティスト名":
                    var MusicArtistSize = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayMusicArtistPanelSize.Height);
                    Properties.Settings.Default.LocationDisplayMusicArtistPanelSize = MusicArtistSize;
                    LocationDisplay.MusicArtistPanel!.Size = MusicArtistSize;
                    break;

                case "アルバム名":
                    var MusicAlbumSize = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize.Height);
                    Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize = MusicAlbumSize;
                    LocationDisplay.MusicAlbumPanel!.Size = MusicAlbumSize;
                    break;
                
                case "リクエスト曲名":
                    var MusicNextSize = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayMusicNextPanelSize.Height);
                    Properties.Settings.Default.LocationDisplayMusicNextPanelSize = MusicNextSize;
                    LocationDisplay.MusicNextPanel!.Size = MusicNextSize;
                    break;

                case "再生時間":
                    var MusicTimeSize = new Size((int)SizeX!.Value, Properties.Settings.Default.LocationDisplayMusicTimeSize.Height);
                    Properties.Settings.Default.LocationDisplayMusicTimeSize = MusicTimeSize;
                    LocationDisplay.MusicTime!.Size = MusicTimeSize;
                    break;
            }
        }

        /// <summary>
        /// Counterpart of SizeX_ValueChanged: replaces the height and keeps the saved width.
        /// </summary>
        private void SizeY_ValueChanged(object? sender, EventArgs? e)
        {
            switch ($"{SettingName!.Text}")
            {
                case "住所":
                    var Address = new Size(Properties.Settings.Default.LocationDisplayAddressPanelSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayAddressPanelSize = Address;
                    LocationDisplay.AddressPanel!.Size = Address;
                    break;

                case "道路名":
                    var Route = new Size(Properties.Settings.Default.LocationDisplayRoutePanelSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayRoutePanelSize = Route;
                    LocationDisplay.RoutePanel!.Size = Route;
                    break;

                case "周辺情報":
                    var Information = new Size(Properties.Settings.Default.LocationDisplayInformationPanelSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayInformationPanelSize = Information;
                    LocationDisplay.InformationPanel!.Size = Information;
                    break;

                case "天気":
                    var Weather = new Size(Properties.Settings.Default.LocationDisplayWeatherSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayWeatherSize = Weather;
                    LocationDisplay.Weather!.Size = Weather;
                    break;

                case "気温":
                    var Temperature = new Size(Properties.Settings.Default.LocationDisplayTemperatureSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayTemperatureSize = Temperature;
                    LocationDisplay.Temperature!.Size = Temperature;
                    break;

                case "湿度":
                    var Humidity = new Size(Properties.Settings.Default.LocationDisplayHumiditySize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayHumiditySize = Humidity;
                    LocationDisplay.Humidity!.Size = Humidity;
                    break;

                case "降水量":
                    var Precipitation = new Size(Properties.Settings.Default.LocationDisplayPrecipitationSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayPrecipitationSize = Precipitation;
                    LocationDisplay.Precipitation!.Size = Precipitation;
                    break;

                case "風向・風速":
                    var Wind = new Size(Properties.Settings.Default.LocationDisplayWindSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayWindSize = Wind;
                    LocationDisplay.Wind!.Size = Wind;
                    break;

                case "経過時刻":
                    var ElapsedTime = new Size(Properties.Settings.Default.LocationDisplayElapsedTimeSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayElapsedTimeSize = ElapsedTime;
                    LocationDisplay.ElapsedTime!.Size = ElapsedTime;
                    break;

                case "残り時間":
                    var EndTime = new Size(Properties.Settings.Default.LocationDisplayEndTimeSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayEndTimeSize = EndTime;
                    LocationDisplay.EndTime!.Size = EndTime;
                    break;

                case "現在時刻":
                    var NowTime = new Size(Properties.Settings.Default.LocationDisplayNowTimeSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayNowTimeSize = NowTime;
                    LocationDisplay.NowTime!.Size = NowTime;
                    break;

                case "来場者数":
                    var Count = new Size(Properties.Settings.Default.LocationDisplayCountSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayCountSize = Count;
                    LocationDisplay.Count!.Size = Count;
                    break;

                case "コメント数":
                    var Comment = new Size(Properties.Settings.Default.LocationDisplayCommentSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayCommentSize = Comment;
                    LocationDisplay.Wakusu!.Size = Comment;
                    break;

                case "上り帯域":
                    var UpSpeed = new Size(Properties.Settings.Default.LocationDisplayUpSpeedSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayUpSpeedSize = UpSpeed;
                    LocationDisplay.UpSpeed!.Size = UpSpeed;
                    break;

                case "下り帯域":
                    var DownSpeed = new Size(Properties.Settings.Default.LocationDisplayDownSpeedSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayDownSpeedSize = DownSpeed;
                    LocationDisplay.DownSpeed!.Size = DownSpeed;
                    break;

                case "方向":
                    var Direction = new Size(Properties.Settings.Default.LocationDisplayDirectionSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayDirectionSize = Direction;
                    LocationDisplay.Direction!.Size = Direction;
                    break;

                case "速度":
                    var Speed = new Size(Properties.Settings.Default.LocationDisplaySpeedSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplaySpeedSize = Speed;
                    LocationDisplay.Speed!.Size = Speed;
                    break;
                
                case "高度":
                    var High = new Size(Properties.Settings.Default.LocationDisplayHighSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayHighSize = High;
                    LocationDisplay.High!.Size = High;
                    break;
               
                case "CPU":
                    var CPU = new Size(Properties.Settings.Default.LocationDisplayCPUSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayCPUSize = CPU;
                    LocationDisplay.CPU!.Size = CPU;
                    break;

                case "バッテリー残量":
                    var Battery = new Size(Properties.Settings.Default.LocationDisplayBatterySize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayBatterySize = Battery;
                    LocationDisplay.Battery!.Size = Battery;
                    break;

                case "曲名":
                    var MusicTitleSize = new Size(Properties.Settings.Default.LocationDisplayMusicTitlePanelSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayMusicTitlePanelSize = MusicTitleSize;
                    LocationDisplay.MusicTitlePanel!.Size = MusicTitleSize;
                    break;

                case "アーティスト名":
                    var MusicArtistSize = new Size(Properties.Settings.Default.LocationDisplayMusicArtistPanelSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayMusicArtistPanelSize = MusicArtistSize;
                    LocationDisplay.MusicArtistPanel!.Size = MusicArtistSize;
                    break;

                case "アルバム名":
                    var MusicAlbumSize = new Size(Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayMusicAlbumPanelSize = MusicAlbumSize;
                    LocationDisplay.MusicAlbumPanel!.Size = MusicAlbumSize;
                    break;

                case "リクエスト曲名":
                    var MusicNextSize = new Size(Properties.Settings.Default.LocationDisplayMusicNextPanelSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayMusicNextPanelSize = MusicNextSize;
                    LocationDisplay.MusicNextPanel!.Size = MusicNextSize;
                    break;

                case "再生時間":
                    var MusicTimeSize = new Size(Properties.Settings.Default.LocationDisplayMusicTimeSize.Width, (int)SizeY!.Value);
                    Properties.Settings.Default.LocationDisplayMusicTimeSize = MusicTimeSize;
                    LocationDisplay.MusicTime!.Size = MusicTimeSize;
                    break;
            }
        }

        /// <summary>
        /// Only the setting is stored; nothing on the display changes in response here.
        /// </summary>
        private void EnglishDirection_CheckedChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.EnglishDirection = EnglishDirection!.Checked;
        }

        /// <summary>
        /// Only the setting is stored.
        /// </summary>
        private void LocationDisplayWindow_CheckedChanged(object? sender, EventArgs? e)
        {
            Properties.Settings.Default.LocationDisplayWindow = LocationDisplayWindow!.Checked;
        }

        /// <summary>
        /// Adds two entries to this window's system menu: a separator at position 5 and the reset
        /// item at position 6, both placed by position because of the true argument. GetSystemMenu
        /// with 0 returns the menu used for changes. The structure is rebuilt for each insert so no
        /// fields carry over from the separator.
        /// </summary>
        private void Taskmenu()
        {
            var HSysMenu = NativeMethods.GetSystemMenu(Handle, 0);
            NativeMethods.MENUITEMINFO mif;

            mif = new NativeMethods.MENUITEMINFO();
            // cbSize must equal the structure's marshalled size.
            mif.cbSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(mif);
            mif.fMask = MIIM_FTYPE;
            mif.fType = MFT_SEPARATOR;
            // The success result is discarded; a failed insert just leaves the menu without the
            // entry.
            _ = NativeMethods.InsertMenuItem(HSysMenu, 5, true, ref mif);

            mif = new NativeMethods.MENUITEMINFO();
            mif.cbSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(mif);
            // Text and identifier are both set, so WndProc can recognise the item by MENU_ID_01.
            mif.fMask = MIIM_STRING | MIIM_ID;
            mif.wID = MENU_ID_01;
            mif.dwTypeData = "ウィンドウ位置リセット";
            _ = NativeMethods.InsertMenuItem(HSysMenu, 6, true, ref mif);
        }

        /// <summary>
        /// Catches the custom system-menu command. A WM_SYSCOMMAND whose wParam masked to the low
        /// 16 bits equals MENU_ID_01 asks for confirmation and, on Yes, resets the window position.
        /// Standard commands such as SC_CLOSE, 0xF060, do not match. Every message is still passed
        /// on to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                // For example, wParam 0x0001 masks to 1 and matches.
                if ((m.WParam.ToInt32() & 0xFFFF) == MENU_ID_01)
                {
                    // Yes is the default button here, unlike the skin resets, which default to No.
                    if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        WindowLocationReset();
                    }
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Clears the saved window-lock flag and moves the editor to the screen origin. Location is
        /// data-bound to the same setting, so the setting and the form both end at (0, 0).
        /// </summary>
        private void WindowLocationReset()
        {
            Properties.Settings.Default.LocationWindowLock = false;
            Properties.Settings.Default.LocationDisplayDesignerLocation = new Point(0, 0);
            Location = Properties.Settings.Default.LocationDisplayDesignerLocation;
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires its events. Initial values are set before
        /// each handler is attached, so no handler runs during construction. It also binds Location
        /// to LocationDisplayDesignerLocation, so moving the form updates that setting. The combo
        /// item strings defined here are the keys Setting matches, and every numeric editor is
        /// limited to 0 through 9999.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationDisplayDesigner));
            LayoutBox = new GroupBox();
            EnglishDirection = new CheckBox();
            TextAlign = new CheckBox();
            label14 = new Label();
            SizeY = new NumericUpDown();
            SizeX = new NumericUpDown();
            label15 = new Label();
            label16 = new Label();
            label13 = new Label();
            SetScroll = new CheckBox();
            LocationY = new NumericUpDown();
            LocationX = new NumericUpDown();
            label11 = new Label();
            label12 = new Label();
            ColorName = new Label();
            FontName = new Label();
            SelectColor = new Button();
            SelectFont = new Button();
            SetView = new CheckBox();
            JacketBox = new GroupBox();
            label18 = new Label();
            label7 = new Label();
            JacketLocationY = new NumericUpDown();
            JacketLocationX = new NumericUpDown();
            label8 = new Label();
            label17 = new Label();
            JacketView = new CheckBox();
            JacketSize = new NumericUpDown();
            GrayScale = new CheckBox();
            TrafficInformation = new ComboBox();
            label1 = new Label();
            label2 = new Label();
            WeatherInformation = new ComboBox();
            label3 = new Label();
            BroadcastInformation = new ComboBox();
            label4 = new Label();
            PCInformation = new ComboBox();
            label5 = new Label();
            label6 = new Label();
            JukeboxInformation = new ComboBox();
            Line = new Panel();
            panel16 = new Panel();
            panel15 = new Panel();
            toolStrip1 = new ToolStrip();
            UserSetting = new ToolStripDropDownButton();
            Export = new ToolStripMenuItem();
            Import = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            UserSettingSave = new ToolStripMenuItem();
            UserSettingLoad = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            OpenFolder = new ToolStripMenuItem();
            BackImage = new ToolStripDropDownButton();
            LoadImage = new ToolStripMenuItem();
            SetWindow = new ToolStripMenuItem();
            LockDesign = new ToolStripDropDownButton();
            LocationDisplayWindow = new ToolStripMenuItem();
            OpenDesigner = new ToolStripMenuItem();
            CheckTopMost = new ToolStripMenuItem();
            LocationWindowLock = new ToolStripMenuItem();
            ChangeLayout = new ToolStripDropDownButton();
            LocationLock = new ToolStripMenuItem();
            LocationReset = new ToolStripDropDownButton();
            ResetSkin1 = new ToolStripMenuItem();
            ResetSkin2 = new ToolStripMenuItem();
            ResetSkin3 = new ToolStripMenuItem();
            ResetSkin4 = new ToolStripMenuItem();
            ResetSkin5 = new ToolStripMenuItem();
            OpacityTimer = new BackgroundWorker();
            SettingName = new Label();
            fontDialog1 = new FontDialog();
            colorDialog1 = new ColorDialog();
            WeatherIconBox = new GroupBox();
            label9 = new Label();
            label10 = new Label();
            WeatherIconLocationY = new NumericUpDown();
            WeatherIconLocationX = new NumericUpDown();
            label19 = new Label();
            label20 = new Label();
            WeatherIconView = new CheckBox();
            WeatherIconSize = new NumericUpDown();
            WeatherIconGrayScale = new CheckBox();
            LayoutBox.SuspendLayout();
            ((ISupportInitialize)SizeY).BeginInit();
            ((ISupportInitialize)SizeX).BeginInit();
            ((ISupportInitialize)LocationY).BeginInit();
            ((ISupportInitialize)LocationX).BeginInit();
            JacketBox.SuspendLayout();
            ((ISupportInitialize)JacketLocationY).BeginInit();
            ((ISupportInitialize)JacketLocationX).BeginInit();
            ((ISupportInitialize)JacketSize).BeginInit();
            toolStrip1.SuspendLayout();
            WeatherIconBox.SuspendLayout();
            ((ISupportInitialize)WeatherIconLocationY).BeginInit();
            ((ISupportInitialize)WeatherIconLocationX).BeginInit();
            ((ISupportInitialize)WeatherIconSize).BeginInit();
            SuspendLayout();

            // LayoutBox
            LayoutBox.Controls.Add(EnglishDirection);
            LayoutBox.Controls.Add(TextAlign);
            LayoutBox.Controls.Add(label14);
            LayoutBox.Controls.Add(SizeY);
            LayoutBox.Controls.Add(SizeX);
            LayoutBox.Controls.Add(label15);
            LayoutBox.Controls.Add(label16);
            LayoutBox.Controls.Add(label13);
            LayoutBox.Controls.Add(SetScroll);
            LayoutBox.Controls.Add(LocationY);
            LayoutBox.Controls.Add(LocationX);
            LayoutBox.Controls.Add(label11);
            LayoutBox.Controls.Add(label12);
            LayoutBox.Controls.Add(ColorName);
            LayoutBox.Controls.Add(FontName);
            LayoutBox.Controls.Add(SelectColor);
            LayoutBox.Controls.Add(SelectFont);
            LayoutBox.Controls.Add(SetView);
            LayoutBox.ForeColor = Color.WhiteSmoke;
            LayoutBox.Location = new Point(164, 76);
            LayoutBox.Name = "LayoutBox";
            LayoutBox.Size = new Size(338, 215);
            LayoutBox.TabIndex = 10;
            LayoutBox.TabStop = false;

            // EnglishDirection
            EnglishDirection.AutoSize = true;
            EnglishDirection.FlatStyle = FlatStyle.Flat;
            EnglishDirection.Location = new Point(274, 27);
            EnglishDirection.Name = "EnglishDirection";
            EnglishDirection.Size = new Size(45, 16);
            EnglishDirection.TabIndex = 4;
            EnglishDirection.Text = "英文";
            EnglishDirection.UseVisualStyleBackColor = true;
            EnglishDirection.CheckedChanged += EnglishDirection_CheckedChanged;

            // TextAlign
            TextAlign.AutoSize = true;
            TextAlign.FlatStyle = FlatStyle.Flat;
            TextAlign.Location = new Point(203, 27);
            TextAlign.Name = "TextAlign";
            TextAlign.Size = new Size(55, 16);
            TextAlign.TabIndex = 3;
            TextAlign.Text = "右寄せ";
            TextAlign.UseVisualStyleBackColor = true;
            TextAlign.CheckedChanged += TextAlign_CheckedChanged;

            // label14
            label14.AutoSize = true;
            label14.Location = new Point(28, 176);
            label14.Name = "label14";
            label14.Size = new Size(74, 12);
            label14.TabIndex = 0;
            label14.Text = "パネルの大きさ";

            // SizeY
            SizeY.Location = new Point(266, 174);
            SizeY.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            SizeY.Name = "SizeY";
            SizeY.Size = new Size(51, 19);
            SizeY.TabIndex = 10;
            SizeY.TextAlign = HorizontalAlignment.Center;
            SizeY.ValueChanged += SizeY_ValueChanged;

            // SizeX
            SizeX.Location = new Point(170, 174);
            SizeX.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            SizeX.Name = "SizeX";
            SizeX.Size = new Size(51, 19);
            SizeX.TabIndex = 9;
            SizeX.TextAlign = HorizontalAlignment.Center;
            SizeX.ValueChanged += SizeX_ValueChanged;

            // label15
            label15.AutoSize = true;
            label15.Location = new Point(243, 176);
            label15.Name = "label15";
            label15.Size = new Size(12, 12);
            label15.TabIndex = 0;
            label15.Text = "Y";

            // label16
            label16.AutoSize = true;
            label16.Location = new Point(147, 176);
            label16.Name = "label16";
            label16.Size = new Size(12, 12);
            label16.TabIndex = 0;
            label16.Text = "X";

            // label13
            label13.AutoSize = true;
            label13.Location = new Point(28, 141);
            label13.Name = "label13";
            label13.Size = new Size(53, 12);
            label13.TabIndex = 0;
            label13.Text = "配置座標";

            // SetScroll
            SetScroll.AutoSize = true;
            SetScroll.FlatStyle = FlatStyle.Flat;
            SetScroll.Location = new Point(101, 27);
            SetScroll.Name = "SetScroll";
            SetScroll.Size = new Size(86, 16);
            SetScroll.TabIndex = 2;
            SetScroll.Text = "スクロールする";
            SetScroll.UseVisualStyleBackColor = true;
            SetScroll.CheckedChanged += SetScroll_CheckedChanged;
            SetScroll.MouseEnter += SetScroll_MouseEnter;

            // LocationY
            LocationY.Location = new Point(266, 139);
            LocationY.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            LocationY.Name = "LocationY";
            LocationY.Size = new Size(51, 19);
            LocationY.TabIndex = 8;
            LocationY.TextAlign = HorizontalAlignment.Center;
            LocationY.ValueChanged += LocationY_ValueChanged;

            // LocationX
            LocationX.Location = new Point(170, 139);
            LocationX.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            LocationX.Name = "LocationX";
            LocationX.Size = new Size(51, 19);
            LocationX.TabIndex = 7;
            LocationX.TextAlign = HorizontalAlignment.Center;
            LocationX.ValueChanged += LocationX_ValueChanged;

            // label11
            label11.AutoSize = true;
            label11.Location = new Point(243, 141);
            label11.Name = "label11";
            label11.Size = new Size(12, 12);
            label11.TabIndex = 0;
            label11.Text = "Y";

            // label12
            label12.AutoSize = true;
            label12.Location = new Point(147, 141);
            label12.Name = "label12";
            label12.Size = new Size(12, 12);
            label12.TabIndex = 0;
            label12.Text = "X";

            // ColorName
            ColorName.AutoSize = true;
            ColorName.Location = new Point(135, 103);
            ColorName.Name = "ColorName";
            ColorName.Size = new Size(13, 12);
            ColorName.TabIndex = 0;
            ColorName.Text = "　";

            // FontName
            FontName.AutoSize = true;
            FontName.Location = new Point(135, 66);
            FontName.Name = "FontName";
            FontName.Size = new Size(13, 12);
            FontName.TabIndex = 0;
            FontName.Text = "　";

            // SelectColor
            SelectColor.BackColor = Color.FromArgb(78, 78, 78);
            SelectColor.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            SelectColor.FlatStyle = FlatStyle.Flat;
            SelectColor.ForeColor = Color.WhiteSmoke;
            SelectColor.Location = new Point(30, 98);
            SelectColor.Name = "SelectColor";
            SelectColor.Size = new Size(90, 22);
            SelectColor.TabIndex = 6;
            SelectColor.Text = "文字色";
            SelectColor.UseVisualStyleBackColor = false;
            SelectColor.Click += SelectColor_Click;
            SelectColor.MouseEnter += SelectColor_MouseEnter;

            // SelectFont
            SelectFont.BackColor = Color.FromArgb(78, 78, 78);
            SelectFont.FlatAppearance.BorderColor = Color.FromArgb(118, 118, 118);
            SelectFont.FlatStyle = FlatStyle.Flat;
            SelectFont.ForeColor = Color.WhiteSmoke;
            SelectFont.Location = new Point(30, 61);
            SelectFont.Name = "SelectFont";
            SelectFont.Size = new Size(90, 22);
            SelectFont.TabIndex = 5;
            SelectFont.Text = "フォント";
            SelectFont.UseVisualStyleBackColor = false;
            SelectFont.Click += SelectFont_Click;
            SelectFont.MouseEnter += SelectFont_MouseEnter;

            // SetView
            SetView.AutoSize = true;
            SetView.FlatStyle = FlatStyle.Flat;
            SetView.Location = new Point(21, 27);
            SetView.Name = "SetView";
            SetView.Size = new Size(64, 16);
            SetView.TabIndex = 1;
            SetView.Text = "表示する";
            SetView.UseVisualStyleBackColor = true;
            SetView.CheckedChanged += SetView_CheckedChanged;
            SetView.MouseEnter += SetView_MouseEnter;

            // JacketBox
            JacketBox.Controls.Add(label18);
            JacketBox.Controls.Add(label7);
            JacketBox.Controls.Add(JacketLocationY);
            JacketBox.Controls.Add(JacketLocationX);
            JacketBox.Controls.Add(label8);
            JacketBox.Controls.Add(label17);
            JacketBox.Controls.Add(JacketView);
            JacketBox.Controls.Add(JacketSize);
            JacketBox.Controls.Add(GrayScale);
            JacketBox.ForeColor = Color.WhiteSmoke;
            JacketBox.Location = new Point(164, 76);
            JacketBox.Name = "JacketBox";
            JacketBox.Size = new Size(338, 125);
            JacketBox.TabIndex = 20;
            JacketBox.TabStop = false;
            JacketBox.Visible = false;

            // label18
            label18.AutoSize = true;
            label18.Location = new Point(28, 89);
            label18.Name = "label18";
            label18.Size = new Size(110, 12);
            label18.TabIndex = 12;
            label18.Text = "画像サイズ （正方形）";

            // label7
            label7.AutoSize = true;
            label7.Location = new Point(28, 60);
            label7.Name = "label7";
            label7.Size = new Size(53, 12);
            label7.TabIndex = 7;
            label7.Text = "配置座標";

            // JacketLocationY
            JacketLocationY.Location = new Point(266, 58);
            JacketLocationY.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            JacketLocationY.Name = "JacketLocationY";
            JacketLocationY.Size = new Size(51, 19);
            JacketLocationY.TabIndex = 4;
            JacketLocationY.TextAlign = HorizontalAlignment.Center;
            JacketLocationY.ValueChanged += JacketLocationY_ValueChanged;

            // JacketLocationX
            JacketLocationX.Location = new Point(170, 58);
            JacketLocationX.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            JacketLocationX.Name = "JacketLocationX";
            JacketLocationX.Size = new Size(51, 19);
            JacketLocationX.TabIndex = 3;
            JacketLocationX.TextAlign = HorizontalAlignment.Center;
            JacketLocationX.ValueChanged += JacketLocationX_ValueChanged;

            // label8
            label8.AutoSize = true;
            label8.Location = new Point(243, 60);
            label8.Name = "label8";
            label8.Size = new Size(12, 12);
            label8.TabIndex = 8;
            label8.Text = "Y";

            // label17
            label17.AutoSize = true;
            label17.Location = new Point(147, 60);
            label17.Name = "label17";
            label17.Size = new Size(12, 12);
            label17.TabIndex = 9;
            label17.Text = "X";

            // JacketView
            JacketView.AutoSize = true;
            JacketView.FlatStyle = FlatStyle.Flat;
            JacketView.Location = new Point(21, 27);
            JacketView.Name = "JacketView";
            JacketView.Size = new Size(64, 16);
            JacketView.TabIndex = 1;
            JacketView.Text = "表示する";
            JacketView.UseVisualStyleBackColor = true;
            JacketView.CheckedChanged += JacketView_CheckedChanged;

            // JacketSize
            JacketSize.Location = new Point(170, 87);
            JacketSize.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            JacketSize.Name = "JacketSize";
            JacketSize.Size = new Size(51, 19);
            JacketSize.TabIndex = 5;
            JacketSize.TextAlign = HorizontalAlignment.Center;
            JacketSize.ValueChanged += JacketSize_ValueChanged;

            // GrayScale
            GrayScale.AutoSize = true;
            GrayScale.FlatStyle = FlatStyle.Flat;
            GrayScale.Location = new Point(106, 27);
            GrayScale.Name = "GrayScale";
            GrayScale.Size = new Size(115, 16);
            GrayScale.TabIndex = 2;
            GrayScale.Text = "グレースケールにする";
            GrayScale.UseVisualStyleBackColor = true;
            GrayScale.CheckedChanged += GrayScale_CheckedChanged;
            GrayScale.MouseEnter += GrayScale_MouseEnter;

            // TrafficInformation
            TrafficInformation.DropDownStyle = ComboBoxStyle.DropDownList;
            TrafficInformation.FormattingEnabled = true;
            TrafficInformation.Items.AddRange(new object[] { "選択してください", "住所", "道路名", "周辺情報" });
            TrafficInformation.Location = new Point(15, 70);
            TrafficInformation.Name = "TrafficInformation";
            TrafficInformation.Size = new Size(134, 20);
            TrafficInformation.TabIndex = 1;
            TrafficInformation.SelectedIndexChanged += TrafficInformation_SelectedIndexChanged;
            TrafficInformation.MouseEnter += TrafficInformation_MouseEnter;

            // label1
            label1.AutoSize = true;
            label1.ForeColor = Color.WhiteSmoke;
            label1.Location = new Point(13, 53);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 0;
            label1.Text = "交通情報";

            // label2
            label2.AutoSize = true;
            label2.ForeColor = Color.WhiteSmoke;
            label2.Location = new Point(13, 103);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 0;
            label2.Text = "天気情報";

            // WeatherInformation
            WeatherInformation.DropDownStyle = ComboBoxStyle.DropDownList;
            WeatherInformation.FormattingEnabled = true;
            WeatherInformation.Items.AddRange(new object[] { "選択してください", "天気", "天気アイコン", "気温", "湿度", "降水量", "風向・風速" });
            WeatherInformation.Location = new Point(15, 120);
            WeatherInformation.Name = "WeatherInformation";
            WeatherInformation.Size = new Size(134, 20);
            WeatherInformation.TabIndex = 2;
            WeatherInformation.SelectedIndexChanged += WeatherInformation_SelectedIndexChanged;
            WeatherInformation.MouseEnter += WeatherInformation_MouseEnter;

            // label3
            label3.AutoSize = true;
            label3.ForeColor = Color.WhiteSmoke;
            label3.Location = new Point(13, 153);
            label3.Name = "label3";
            label3.Size = new Size(53, 12);
            label3.TabIndex = 0;
            label3.Text = "放送情報";

            // BroadcastInformation
            BroadcastInformation.DropDownStyle = ComboBoxStyle.DropDownList;
            BroadcastInformation.FormattingEnabled = true;
            BroadcastInformation.Items.AddRange(new object[] { "選択してください", "経過時刻", "残り時間", "現在時刻", "来場者数", "コメント数" });
            BroadcastInformation.Location = new Point(15, 170);
            BroadcastInformation.Name = "BroadcastInformation";
            BroadcastInformation.Size = new Size(134, 20);
            BroadcastInformation.TabIndex = 3;
            BroadcastInformation.SelectedIndexChanged += BroadcastInformation_SelectedIndexChanged;
            BroadcastInformation.MouseEnter += BroadcastInformation_MouseEnter;

            // label4
            label4.AutoSize = true;
            label4.ForeColor = Color.WhiteSmoke;
            label4.Location = new Point(13, 203);
            label4.Name = "label4";
            label4.Size = new Size(72, 12);
            label4.TabIndex = 0;
            label4.Text = "GPS・PC情報";

            // PCInformation
            PCInformation.DropDownStyle = ComboBoxStyle.DropDownList;
            PCInformation.FormattingEnabled = true;
            PCInformation.Items.AddRange(new object[] { "選択してください", "上り帯域", "下り帯域", "方向", "速度", "高度", "CPU", "バッテリー残量" });
            PCInformation.Location = new Point(15, 220);
            PCInformation.Name = "PCInformation";
            PCInformation.Size = new Size(134, 20);
            PCInformation.TabIndex = 4;
            PCInformation.SelectedIndexChanged += PCInformation_SelectedIndexChanged;
            PCInformation.MouseEnter += PCInformation_MouseEnter;

            // label5
            label5.AutoSize = true;
            label5.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            label5.ForeColor = Color.WhiteSmoke;
            label5.Location = new Point(161, 51);
            label5.Name = "label5";
            label5.Size = new Size(25, 15);
            label5.TabIndex = 0;
            label5.Text = ">>";

            // label6
            label6.AutoSize = true;
            label6.ForeColor = Color.WhiteSmoke;
            label6.Location = new Point(13, 252);
            label6.Name = "label6";
            label6.Size = new Size(75, 12);
            label6.TabIndex = 0;
            label6.Text = "ジュークボックス";

            // JukeboxInformation
            JukeboxInformation.DropDownStyle = ComboBoxStyle.DropDownList;
            JukeboxInformation.FormattingEnabled = true;
            JukeboxInformation.Items.AddRange(new object[] { "選択してください", "ジャケット画像", "曲名", "アーティスト名", "アルバム名", "リクエスト曲名", "再生時間" });
            JukeboxInformation.Location = new Point(15, 270);
            JukeboxInformation.Name = "JukeboxInformation";
            JukeboxInformation.Size = new Size(134, 20);
            JukeboxInformation.TabIndex = 5;
            JukeboxInformation.SelectedIndexChanged += JukeboxInformation_SelectedIndexChanged;
            JukeboxInformation.MouseEnter += JukeboxInformation_MouseEnter;

            // Line
            Line.BackColor = Color.DarkOrange;
            Line.Dock = DockStyle.Top;
            Line.Location = new Point(0, 34);
            Line.Name = "Line";
            Line.Size = new Size(514, 2);
            Line.TabIndex = 76;

            // panel16
            panel16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel16.BackColor = Color.White;
            panel16.Location = new Point(509, 0);
            panel16.Name = "panel16";
            panel16.Size = new Size(5, 34);
            panel16.TabIndex = 80;

            // panel15
            panel15.BackColor = Color.White;
            panel15.Location = new Point(0, 0);
            panel15.Name = "panel15";
            panel15.Size = new Size(5, 34);
            panel15.TabIndex = 79;

            // toolStrip1
            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = Color.White;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { UserSetting, BackImage, ChangeLayout, LocationReset, LockDesign });
            toolStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(514, 34);
            toolStrip1.TabIndex = 74;
            toolStrip1.Text = "toolStrip1";
            toolStrip1.MouseEnter += ToolStrip1_MouseEnter;

            // UserSetting
            UserSetting.AutoSize = false;
            UserSetting.DropDownItems.AddRange(new ToolStripItem[] { Export, Import, toolStripSeparator2, UserSettingSave, UserSettingLoad, toolStripSeparator1, OpenFolder });
            UserSetting.Image = (Image)global::Broadcast.Properties.Resources.Save;
            UserSetting.ImageAlign = ContentAlignment.MiddleRight;
            UserSetting.ImageTransparentColor = Color.Magenta;
            UserSetting.Margin = new Padding(10, 5, 0, 5);
            UserSetting.Name = "UserSetting";
            UserSetting.Size = new Size(83, 24);
            UserSetting.Text = "  ファイル";
            UserSetting.TextAlign = ContentAlignment.MiddleLeft;
            UserSetting.ToolTipText = "ファイル";
            UserSetting.MouseEnter += UserSetting_MouseEnter;

            // Export
            Export.Name = "Export";
            Export.Size = new Size(173, 22);
            Export.Text = "エクスポート";
            Export.Click += Export_Click;

            // Import
            Import.Name = "Import";
            Import.Size = new Size(173, 22);
            Import.Text = "インポート";
            Import.Click += Import_Click;

            // toolStripSeparator2
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(170, 6);

            // UserSettingSave
            UserSettingSave.Name = "UserSettingSave";
            UserSettingSave.Size = new Size(173, 22);
            UserSettingSave.Text = "メモリ保存";
            UserSettingSave.Click += UserSettingSave_Click;

            // UserSettingLoad
            UserSettingLoad.Name = "UserSettingLoad";
            UserSettingLoad.Size = new Size(173, 22);
            UserSettingLoad.Text = "メモリ読込";
            UserSettingLoad.Click += UserSettingLoad_Click;

            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(170, 6);

            // OpenFolder
            OpenFolder.Name = "OpenFolder";
            OpenFolder.Size = new Size(173, 22);
            OpenFolder.Text = "配置用フォルダを開く";
            OpenFolder.Click += OpenFolder_Click;

            // BackImage
            BackImage.AutoSize = false;
            BackImage.DropDownItems.AddRange(new ToolStripItem[] { LoadImage, SetWindow });
            BackImage.Image = (Image)global::Broadcast.Properties.Resources.BackgroungImage;
            BackImage.ImageAlign = ContentAlignment.MiddleRight;
            BackImage.ImageTransparentColor = Color.Magenta;
            BackImage.Margin = new Padding(4, 5, 0, 5);
            BackImage.Name = "BackImage";
            BackImage.Size = new Size(93, 24);
            BackImage.Text = " 背景画像";
            BackImage.TextAlign = ContentAlignment.MiddleLeft;
            BackImage.ToolTipText = "背景画像";
            BackImage.MouseEnter += BackImage_MouseEnter;

            // LoadImage
            LoadImage.Name = "LoadImage";
            LoadImage.Size = new Size(223, 22);
            LoadImage.Text = "読み込み";
            LoadImage.Click += LoadImage_Click;

            // SetWindow
            SetWindow.Name = "SetWindow";
            SetWindow.Size = new Size(223, 22);
            SetWindow.Text = "ウィンドウを背景画像に合わせる";
            SetWindow.Click += SetWindow_Click;

            // LockDesign
            LockDesign.Alignment = ToolStripItemAlignment.Right;
            LockDesign.AutoSize = false;
            LockDesign.DropDownItems.AddRange(new ToolStripItem[] { LocationDisplayWindow, OpenDesigner, CheckTopMost, LocationWindowLock });
            LockDesign.Image = (Image)global::Broadcast.Properties.Resources.Setting;
            LockDesign.ImageAlign = ContentAlignment.MiddleRight;
            LockDesign.ImageTransparentColor = Color.Magenta;
            LockDesign.Margin = new Padding(4, 5, 10, 5);
            LockDesign.Name = "LockDesign";
            LockDesign.Size = new Size(76, 24);
            LockDesign.Text = " 設 定";
            LockDesign.ToolTipText = "設定";
            LockDesign.MouseEnter += LockDesign_MouseEnter;

            // LocationDisplayWindow
            LocationDisplayWindow.CheckOnClick = true;
            LocationDisplayWindow.Name = "LocationDisplayWindow";
            LocationDisplayWindow.Size = new Size(192, 22);
            LocationDisplayWindow.Text = "起動時に開く";
            LocationDisplayWindow.CheckedChanged += LocationDisplayWindow_CheckedChanged;

            // OpenDesigner
            OpenDesigner.Checked = true;
            OpenDesigner.CheckOnClick = true;
            OpenDesigner.CheckState = CheckState.Checked;
            OpenDesigner.Name = "OpenDesigner";
            OpenDesigner.Size = new Size(192, 22);
            OpenDesigner.Text = "常にDesignerを開く";
            OpenDesigner.CheckedChanged += OpenDesigner_CheckedChanged;

            // CheckTopMost
            CheckTopMost.Checked = true;
            CheckTopMost.CheckOnClick = true;
            CheckTopMost.CheckState = CheckState.Checked;
            CheckTopMost.Name = "CheckTopMost";
            CheckTopMost.Size = new Size(192, 22);
            CheckTopMost.Text = "最前面化";
            CheckTopMost.CheckedChanged += CheckTopMost_CheckedChanged;

            // LocationWindowLock
            LocationWindowLock.CheckOnClick = true;
            LocationWindowLock.Name = "LocationWindowLock";
            LocationWindowLock.Size = new Size(192, 22);
            LocationWindowLock.Text = "ウィンドウ位置を固定する";
            LocationWindowLock.CheckedChanged += LocationWindowLock_CheckedChanged;

            // ChangeLayout
            ChangeLayout.AutoSize = false;
            ChangeLayout.DropDownItems.AddRange(new ToolStripItem[] { LocationLock });
            ChangeLayout.Image = (Image)global::Broadcast.Properties.Resources.Pin;
            ChangeLayout.ImageAlign = ContentAlignment.MiddleRight;
            ChangeLayout.ImageTransparentColor = Color.Magenta;
            ChangeLayout.Margin = new Padding(4, 5, 0, 5);
            ChangeLayout.Name = "ChangeLayout";
            ChangeLayout.Size = new Size(118, 24);
            ChangeLayout.Text = "レイアウト固定";
            ChangeLayout.TextAlign = ContentAlignment.MiddleLeft;
            ChangeLayout.ToolTipText = "レイアウト固定";

            // LocationLock
            LocationLock.Checked = true;
            LocationLock.CheckOnClick = true;
            LocationLock.CheckState = CheckState.Checked;
            LocationLock.Name = "LocationLock";
            LocationLock.Size = new Size(180, 22);
            LocationLock.Text = "レイアウトを固定する";
            LocationLock.CheckedChanged += LocationLock_CheckedChanged;

            // LocationReset
            LocationReset.AutoSize = false;
            LocationReset.DropDownItems.AddRange(new ToolStripItem[] { ResetSkin1, ResetSkin2, ResetSkin3, ResetSkin4, ResetSkin5 });
            LocationReset.Image = (Image)global::Broadcast.Properties.Resources.Format;
            LocationReset.ImageAlign = ContentAlignment.MiddleRight;
            LocationReset.ImageTransparentColor = Color.Magenta;
            LocationReset.Margin = new Padding(4, 5, 0, 5);
            LocationReset.Name = "LocationReset";
            LocationReset.Size = new Size(83, 24);
            LocationReset.Text = " 初期化";
            LocationReset.TextAlign = ContentAlignment.MiddleLeft;
            LocationReset.ToolTipText = "初期化";
            LocationReset.MouseEnter += LocationReset_MouseEnter;

            // ResetSkin1
            ResetSkin1.Name = "ResetSkin1";
            ResetSkin1.Size = new Size(180, 22);
            ResetSkin1.Text = "スキン1";
            ResetSkin1.Click += ResetSkin1_Click;

            // ResetSkin2
            ResetSkin2.Name = "ResetSkin2";
            ResetSkin2.Size = new Size(180, 22);
            ResetSkin2.Text = "スキン2";
            ResetSkin2.Click += ResetSkin2_Click;

            // ResetSkin3
            ResetSkin3.Name = "ResetSkin3";
            ResetSkin3.Size = new Size(180, 22);
            ResetSkin3.Text = "スキン3";
            ResetSkin3.Click += ResetSkin3_Click;

            // ResetSkin4
            ResetSkin4.Name = "ResetSkin4";
            ResetSkin4.Size = new Size(180, 22);
            ResetSkin4.Text = "スキン4";
            ResetSkin4.Click += ResetSkin4_Click;

            // ResetSkin5
            ResetSkin5.Name = "ResetSkin5";
            ResetSkin5.Size = new Size(180, 22);
            ResetSkin5.Text = "スキン5";
            ResetSkin5.Click += ResetSkin5_Click;

            // OpacityTimer
            OpacityTimer.DoWork += OpacityTimer_DoWork;

            // SettingName
            SettingName.AutoSize = true;
            SettingName.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            SettingName.ForeColor = Color.WhiteSmoke;
            SettingName.Location = new Point(186, 51);
            SettingName.Name = "SettingName";
            SettingName.Size = new Size(110, 15);
            SettingName.TabIndex = 0;
            SettingName.Text = "選択してください";

            // WeatherIconBox
            WeatherIconBox.Controls.Add(label9);
            WeatherIconBox.Controls.Add(label10);
            WeatherIconBox.Controls.Add(WeatherIconLocationY);
            WeatherIconBox.Controls.Add(WeatherIconLocationX);
            WeatherIconBox.Controls.Add(label19);
            WeatherIconBox.Controls.Add(label20);
            WeatherIconBox.Controls.Add(WeatherIconView);
            WeatherIconBox.Controls.Add(WeatherIconSize);
            WeatherIconBox.Controls.Add(WeatherIconGrayScale);
            WeatherIconBox.ForeColor = Color.WhiteSmoke;
            WeatherIconBox.Location = new Point(164, 76);
            WeatherIconBox.Name = "WeatherIconBox";
            WeatherIconBox.Size = new Size(338, 125);
            WeatherIconBox.TabIndex = 82;
            WeatherIconBox.TabStop = false;
            WeatherIconBox.Visible = false;

            // label9
            label9.AutoSize = true;
            label9.Location = new Point(28, 89);
            label9.Name = "label9";
            label9.Size = new Size(110, 12);
            label9.TabIndex = 12;
            label9.Text = "画像サイズ （正方形）";

            // label10
            label10.AutoSize = true;
            label10.Location = new Point(28, 60);
            label10.Name = "label10";
            label10.Size = new Size(53, 12);
            label10.TabIndex = 7;
            label10.Text = "配置座標";

            // WeatherIconLocationY
            WeatherIconLocationY.Location = new Point(266, 58);
            WeatherIconLocationY.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            WeatherIconLocationY.Name = "WeatherIconLocationY";
            WeatherIconLocationY.Size = new Size(51, 19);
            WeatherIconLocationY.TabIndex = 4;
            WeatherIconLocationY.TextAlign = HorizontalAlignment.Center;
            WeatherIconLocationY.ValueChanged += WeatherIconLocationY_ValueChanged;

            // WeatherIconLocationX
            WeatherIconLocationX.Location = new Point(170, 58);
            WeatherIconLocationX.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            WeatherIconLocationX.Name = "WeatherIconLocationX";
            WeatherIconLocationX.Size = new Size(51, 19);
            WeatherIconLocationX.TabIndex = 3;
            WeatherIconLocationX.TextAlign = HorizontalAlignment.Center;
            WeatherIconLocationX.ValueChanged += WeatherIconLocationX_ValueChanged;

            // label19
            label19.AutoSize = true;
            label19.Location = new Point(243, 60);
            label19.Name = "label19";
            label19.Size = new Size(12, 12);
            label19.TabIndex = 8;
            label19.Text = "Y";

            // label20
            label20.AutoSize = true;
            label20.Location = new Point(147, 60);
            label20.Name = "label20";
            label20.Size = new Size(12, 12);
            label20.TabIndex = 9;
            label20.Text = "X";

            // WeatherIconView
            WeatherIconView.AutoSize = true;
            WeatherIconView.FlatStyle = FlatStyle.Flat;
            WeatherIconView.Location = new Point(21, 27);
            WeatherIconView.Name = "WeatherIconView";
            WeatherIconView.Size = new Size(64, 16);
            WeatherIconView.TabIndex = 1;
            WeatherIconView.Text = "表示する";
            WeatherIconView.UseVisualStyleBackColor = true;
            WeatherIconView.CheckedChanged += WeatherIconView_CheckedChanged;
            WeatherIconView.MouseEnter += WeatherIconView_MouseEnter;

            // WeatherIconSize
            WeatherIconSize.Location = new Point(170, 87);
            WeatherIconSize.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            WeatherIconSize.Name = "WeatherIconSize";
            WeatherIconSize.Size = new Size(51, 19);
            WeatherIconSize.TabIndex = 5;
            WeatherIconSize.TextAlign = HorizontalAlignment.Center;
            WeatherIconSize.ValueChanged += WeatherIconSize_ValueChanged;

            // WeatherIconGrayScale
            WeatherIconGrayScale.AutoSize = true;
            WeatherIconGrayScale.FlatStyle = FlatStyle.Flat;
            WeatherIconGrayScale.Location = new Point(106, 27);
            WeatherIconGrayScale.Name = "WeatherIconGrayScale";
            WeatherIconGrayScale.Size = new Size(115, 16);
            WeatherIconGrayScale.TabIndex = 2;
            WeatherIconGrayScale.Text = "グレースケールにする";
            WeatherIconGrayScale.UseVisualStyleBackColor = true;
            WeatherIconGrayScale.CheckedChanged += WeatherIconGrayScale_CheckedChanged;
            WeatherIconGrayScale.MouseEnter += WeatherIconGrayScale_MouseEnter;

            // LocationDisplayDesigner
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(58, 58, 58);
            ClientSize = new Size(514, 301);
            Controls.Add(SettingName);
            Controls.Add(Line);
            Controls.Add(panel16);
            Controls.Add(panel15);
            Controls.Add(toolStrip1);
            Controls.Add(label6);
            Controls.Add(JukeboxInformation);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(PCInformation);
            Controls.Add(label3);
            Controls.Add(BroadcastInformation);
            Controls.Add(label2);
            Controls.Add(WeatherInformation);
            Controls.Add(label1);
            Controls.Add(TrafficInformation);
            Controls.Add(LayoutBox);
            Controls.Add(WeatherIconBox);
            Controls.Add(JacketBox);
            DataBindings.Add(new Binding("Location", global::Broadcast.Properties.Settings.Default, "LocationDisplayDesignerLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = global::Broadcast.Properties.Settings.Default.LocationDisplayDesignerLocation;
            MaximumSize = new Size(530, 340);
            MinimumSize = new Size(530, 340);
            Name = "LocationDisplayDesigner";
            Opacity = 0D;
            Text = "Location Display Designer";
            TopMost = true;
            FormClosing += LocationDisplayDesigner_FormClosing;
            Load += LocationDisplayDesigner_Load;
            LayoutBox.ResumeLayout(false);
            LayoutBox.PerformLayout();
            ((ISupportInitialize)SizeY).EndInit();
            ((ISupportInitialize)SizeX).EndInit();
            ((ISupportInitialize)LocationY).EndInit();
            ((ISupportInitialize)LocationX).EndInit();
            JacketBox.ResumeLayout(false);
            JacketBox.PerformLayout();
            ((ISupportInitialize)JacketLocationY).EndInit();
            ((ISupportInitialize)JacketLocationX).EndInit();
            ((ISupportInitialize)JacketSize).EndInit();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            WeatherIconBox.ResumeLayout(false);
            WeatherIconBox.PerformLayout();
            ((ISupportInitialize)WeatherIconLocationY).EndInit();
            ((ISupportInitialize)WeatherIconLocationX).EndInit();
            ((ISupportInitialize)WeatherIconSize).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
#pragma warning restore CS8632
