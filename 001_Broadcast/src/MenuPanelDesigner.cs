/*
 * Edits the look of the MenuPanel window passed to the constructor. Load copies stored values from
 * Settings.Default into the controls, and each change handler writes its new value straight back
 * to Settings.Default before, in most cases, calling MenuPanel.ButtonView. Direction, button size,
 * font and four colours each have their own controls. The 24 per-panel options share one checkbox
 * and one colour swatch, whose meaning follows the entry picked in SelectPanel. Whole layouts can
 * be replaced by two built-in skins, copied to and from a parallel set of UserMenuPanel* settings,
 * or exported to and imported from XML through MenuPanelArrange; the form also fades in on a
 * background worker and adds a position-reset item to its system menu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Broadcast.Class;
using Broadcast.Properties;

namespace Broadcast
{
    public partial class MenuPanelDesigner : Form
    {
        /// <summary>
        /// The panel whose appearance is edited, set once in the constructor. Handlers call its
        /// ButtonView after writing a setting and its GetSize after bulk changes or the Fit button,
        /// and the skin, memory-load and import paths also assign its Size or Location directly.
        /// </summary>
        private readonly MenuPanel MenuPanel;

        /// <summary>
        /// InitializeComponent runs first because it creates every control. The designer file
        /// subscribes each change event only after assigning the control's initial value, so the
        /// first handler that reaches MenuPanel runs during Load, after this assignment.
        /// </summary>
        public MenuPanelDesigner(MenuPanel _MenuPanel)
        {
            InitializeComponent();
            MenuPanel = _MenuPanel;
        }

        /// <summary>
        /// Parameters for FlashWindowEx, filled once in Load with this form's handle and passed by
        /// reference from every MouseEnter handler.
        /// </summary>
        private NativeMethods.FLASHWINFO fInfo;

        /// <summary>
        /// Copies every stored setting into the controls. Many of these assignments raise the
        /// controls' change events, whose handlers write the same value back to Settings.Default
        /// and may call MenuPanel.ButtonView, so the panel can be redrawn several times while this
        /// form loads.
        /// </summary>
        private void MenuPanelDesigner_Load(object sender, EventArgs e)
        {
            fInfo = new NativeMethods.FLASHWINFO();
            // FLASHWINFO requires cbSize to hold the structure's own byte size, which
            // Marshal.SizeOf reports for the marshalled layout.
            fInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(fInfo));
            fInfo.hwnd = Handle;
            // With dwFlags, uCount and dwTimeout all zero, the Win32 value for stopping a flash is
            // what gets passed, so each FlashWindowEx call returns the caption and taskbar button
            // to their normal state instead of starting a flash.
            fInfo.dwFlags = 0;
            fInfo.uCount = 0;
            fInfo.dwTimeout = 0;

            // These items have CheckOnClick, and their CheckedChanged handlers store Checked back
            // into the same setting, so these assignments only echo the value. OpenDesigner and
            // CheckTopMost start checked from InitializeComponent and raise their event here only
            // when the stored value is false.
            MenuPanelWindow.Checked = Settings.Default.MenuPanel;
            OpenDesigner.Checked = Settings.Default.MenuPanelOpenDesigner;

            CheckTopMost.Checked = Settings.Default.MenuPanelTopMost;
            MenuPanelLocationLock.Checked = Settings.Default.MenuPanelWindowLock;

            // MenuPanelDirection true selects the Length button and false the Side button.
            // Checking one button in groupBox1 unchecks the other if it was checked, and whichever
            // handler runs stores ToolStripMenuLength.Checked and calls ButtonView.
            if (Settings.Default.MenuPanelDirection)
            {
                ToolStripMenuLength.Checked = true;
            }
            else
            {
                ToolStripMenuSide.Checked = true;
            }

            // Both NumericUpDown controls accept 10 to 9999, set in InitializeComponent; a stored
            // coordinate outside that range makes the assignment throw
            // ArgumentOutOfRangeException. Each ValueChanged handler rebuilds the point from its
            // own control and the other coordinate still in Settings, so this echo leaves the
            // stored pair unchanged; with stored (170, 50) and controls already at 170 and 50, no
            // event fires at all.
            ToolStripMenuSizeX.Value = Settings.Default.MenuPanelSizePoint.X;
            ToolStripMenuSizeY.Value = Settings.Default.MenuPanelSizePoint.Y;

            // FontName shows the one-line summary from FontText. The four colour buttons carry no
            // text; their BackColor is the only display of each stored colour.
            FontName.Text = FontText(Settings.Default.MenuPanelFont);
            MenuPanelFontColorOn.BackColor = Settings.Default.MenuPanelFontColorOn;
            MenuPanelFontColorOff.BackColor = Settings.Default.MenuPanelFontColorOff;
            MenuPanelBackColor.BackColor = Settings.Default.MenuPanelBackColor;
            MenuPanelBorderColor.BackColor = Settings.Default.MenuPanelBorderColor;

            // Index 0 is the prompt entry, not a panel. Selecting it runs
            // SelectPanel_SelectedIndexChanged, which clears SetView and paints the swatch white.
            // The SetView event that follows returns early because the prompt is still selected.
            SelectPanel.SelectedIndex = 0;

            // A true Hint setting turns the toolbar's own item tooltips off; false turns them on.
            if (Settings.Default.Hint)
            {
                toolStrip1.ShowItemToolTips = false;
            }
            else
            {
                toolStrip1.ShowItemToolTips = true;
            }

            // Taskmenu needs the window handle, which exists by the time Load runs.
            // Application.DoEvents then lets pending paint and layout messages run before the
            // fade-in worker starts changing Opacity.
            Taskmenu();
            Application.DoEvents();

            // Replaces the worker created in InitializeComponent with a fresh instance, subscribes
            // OpacityTimer_DoWork to it and starts it, so the fade runs once per Load.
            OpacityTimer = new BackgroundWorker();
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            OpacityTimer.RunWorkerAsync();
        }


        /// <summary>
        /// Runs on a thread-pool thread and raises the form from the opacity 0 set in
        /// InitializeComponent in steps of 0.1. It waits LiveParameter.Opacity milliseconds between
        /// steps, so with a 30 ms wait the fade takes roughly ten steps and about a third of a
        /// second.
        /// </summary>
        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // The loop ends only when Opacity reads back as exactly 1. Form.Opacity clamps any
            // value above 1.0 to 1.0, so a final step that overshoots still lands on 1 and ends
            // the loop.
            while (Opacity != 1)
            {
                // While LiveParameter.OpacityStart is false, the loop keeps re-checking the flag
                // without changing opacity, so the fade waits until that flag is set.
                if (LiveParameter.OpacityStart == true)
                {
                    // Opacity belongs to the UI thread, so both the read and the increment are
                    // marshalled with Invoke. Invoke blocks this worker until the UI thread has
                    // applied the step.
                    Invoke(new Action(() => Opacity = Opacity + 0.1));

                    // LiveParameter.Opacity is taken as the pause, in milliseconds, between two
                    // steps.
                    System.Threading.Thread.Sleep(LiveParameter.Opacity);
                }
            }

            // フォームの最初のフォーカスをnullに
            ActiveControl = null;
        }


        /// <summary>
        /// Storing ToolStripMenuLength.Checked rather than the sender's own state lets both radio
        /// handlers share one rule: true when the Length button is checked, false otherwise.
        /// </summary>
        private void ToolStripMenuLength_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelDirection = ToolStripMenuLength.Checked;
            MenuPanel.ButtonView();
        }

        /// <summary>
        /// Reading the Length button here is still correct. When a RadioButton is checked, it
        /// unchecks its siblings before raising its own CheckedChanged, so whichever handler runs
        /// already sees Length in its new state. One click fires both handlers, so
        /// MenuPanelDirection is written and ButtonView runs twice with the same value.
        /// </summary>
        private void ToolStripMenuSide_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelDirection = ToolStripMenuLength.Checked;
            MenuPanel.ButtonView();
        }


        /// <summary>
        /// Stored without calling ButtonView, like the OpenDesigner and MenuPanelLocationLock
        /// handlers. CheckTopMost is the only item in this menu whose handler also calls it.
        /// </summary>
        private void MenuPanelWindow_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.MenuPanel = MenuPanelWindow.Checked;
        }

        private void OpenDesigner_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelOpenDesigner = OpenDesigner.Checked;
        }

        /// <summary>
        /// Unlike the other three items in this menu, this one redraws the panel after storing the
        /// value.
        /// </summary>
        private void CheckTopMost_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelTopMost = CheckTopMost.Checked;
            MenuPanel.ButtonView();
        }

        /// <summary>
        /// MenuPanelLocationLock is declared public in the designer file, so other code can set its
        /// Checked state; any change made that way also reaches this handler and the setting.
        /// </summary>
        private void MenuPanelLocationLock_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelWindowLock = MenuPanelLocationLock.Checked;
        }


        /// <summary>
        /// Point is a struct held by the setting, so one coordinate cannot be changed in place. A
        /// new Point is built from this control's value and the stored Y; for example, stored (170,
        /// 50) with X spun to 180 becomes (180, 50).
        /// </summary>
        private void ToolStripMenuSizeX_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelSizePoint = new Point((int)ToolStripMenuSizeX.Value, Settings.Default.MenuPanelSizePoint.Y);
            MenuPanel.ButtonView();
        }

        /// <summary>
        /// Mirror of the X handler: the stored X is kept and Y replaced, so (170, 50) with Y set to
        /// 60 becomes (170, 60).
        /// </summary>
        private void ToolStripMenuSizeY_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelSizePoint = new Point(Settings.Default.MenuPanelSizePoint.X, (int)ToolStripMenuSizeY.Value);
            MenuPanel.ButtonView();
        }

        /// <summary>
        /// Only delegates to MenuPanel.GetSize. The skin, memory-load and import paths call the
        /// same method after ButtonView.
        /// </summary>
        private void Fit_Click(object sender, EventArgs e)
        {
            MenuPanel.GetSize();
        }

        /// <summary>
        /// ChangeFont returns the stored font unchanged on cancel or error. This handler therefore
        /// always writes a usable font back, refreshes the label and redraws, even when nothing new
        /// was picked.
        /// </summary>
        private void SelectFont_Click(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelFont = ChangeFont(Settings.Default.MenuPanelFont);
            FontName.Text = FontText(Settings.Default.MenuPanelFont);
            MenuPanel.ButtonView();
        }

        /// <summary>
        /// Returns the dialog's font only when the dialog ends with OK. Cancel and any exception
        /// both fall through to returning the font passed in.
        /// </summary>
        private System.Drawing.Font ChangeFont(System.Drawing.Font Default)
        {
            try
            {
                // Seeds the dialog with a new Font built from Default and its style, so the dialog
                // opens on the current choice. Exceptions from building that font or showing the
                // dialog land in the catch below.
                fontDialog1.Font = new System.Drawing.Font(Default, Default.Style);

                if (fontDialog1.ShowDialog() == DialogResult.OK)
                {
                    return fontDialog1.Font;
                }
            }
            catch
            {
                // DefaultDesktopOnly shows the warning on the active desktop rather than as a box
                // owned by this form.
                MessageBox.Show("このフォントは利用出来ません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }

            return Default;
        }

        /// <summary>
        /// Builds the summary shown in FontName: family name, size followed by "pt", then optional
        /// "Italic " and "Bold". A 12pt bold italic font gives "name 12pt Italic Bold", and a
        /// regular 10.5pt font gives "name 10.5pt " with a trailing space. The size is formatted
        /// with the current culture.
        /// </summary>
        private string FontText(System.Drawing.Font _font)
        {
            string Italic = "";
            string bold = "";

            if (_font.Italic == true)
            {
                Italic = "Italic ";
            }

            if (_font.Bold == true)
            {
                bold = "Bold";
            }

            return (_font.Name + " " + _font.Size.ToString() + "pt " + Italic + bold);
        }


        /// <summary>
        /// All four global colour buttons follow one pattern: open the shared colour dialog with
        /// the stored colour as fallback, store the result, repaint the swatch from the setting,
        /// then call ButtonView. On cancel the old colour is written back and the panel is redrawn
        /// anyway.
        /// </summary>
        private void MenuPanelFontColorOn_Click(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelFontColorOn = BackColorDialog(Settings.Default.MenuPanelFontColorOn);
            MenuPanelFontColorOn.BackColor = Settings.Default.MenuPanelFontColorOn;
            MenuPanel.ButtonView();
        }

        private void MenuPanelFontColorOff_Click(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelFontColorOff = BackColorDialog(Settings.Default.MenuPanelFontColorOff);
            MenuPanelFontColorOff.BackColor = Settings.Default.MenuPanelFontColorOff;
            MenuPanel.ButtonView();
        }

        /// <summary>
        /// On cancel this returns Default. Callers pass the colour already stored, so a cancelled
        /// pick keeps it.
        /// </summary>
        private Color BackColorDialog(Color Default)
        {
            // colorDialog1 is not given Default before it opens. It therefore starts on whatever
            // colour the previous use of this shared dialog left in it, which need not be the
            // colour being edited.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                return colorDialog1.Color;
            }

            return Default;
        }

        private void MenuPanelBackColor_Click(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelBackColor = BackColorDialog(Settings.Default.MenuPanelBackColor);
            MenuPanelBackColor.BackColor = Settings.Default.MenuPanelBackColor;
            MenuPanel.ButtonView();
        }

        private void MenuPanelBorderColor_Click(object sender, EventArgs e)
        {
            Settings.Default.MenuPanelBorderColor = BackColorDialog(Settings.Default.MenuPanelBorderColor);
            MenuPanelBorderColor.BackColor = Settings.Default.MenuPanelBorderColor;
            MenuPanel.ButtonView();
        }


        /// <summary>
        /// Loads the shared SetView checkbox and PanelColor swatch from the settings of the newly
        /// picked panel. Assigning SetView.Checked raises SetView_CheckedChanged when the value
        /// differs. SelectPanel.Text already names the new panel by then, so that handler writes
        /// the same value back to the same panel and calls ButtonView.
        /// </summary>
        private void SelectPanel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The prompt entry owns no settings, so the controls show neutral values. Clearing
            // SetView here triggers its handler, which returns at its own prompt check.
            if (SelectPanel.Text == "選択してください")
            {
                SetView.Checked = false;
                PanelColor.BackColor = Color.White;
                return;
            }

            // The switch is keyed on the item text from InitializeComponent, so every case label
            // must match an entry exactly. An entry with no matching case leaves the controls
            // showing the previous panel's values. SetView_CheckedChanged and PanelColor_Click
            // repeat the same 24 labels with the same settings names.
            switch (SelectPanel.Text)
            {
                case "配信開始":
                    SetView.Checked = Settings.Default.MenuPanelStartLiveView;
                    PanelColor.BackColor = Settings.Default.MenuPanelStartLiveColor;
                    break;
                case "枠取り":
                    SetView.Checked = Settings.Default.MenuPanelWakutoriView;
                    PanelColor.BackColor = Settings.Default.MenuPanelWakutoriColor;
                    break;
                case "次枠取り":
                    SetView.Checked = Settings.Default.MenuPanelNextLiveView;
                    PanelColor.BackColor = Settings.Default.MenuPanelNextLiveColor;
                    break;
                case "自動次枠取り":
                    SetView.Checked = Settings.Default.MenuPanelAutoNextLiveView;
                    PanelColor.BackColor = Settings.Default.MenuPanelAutoNextLiveColor;
                    break;
                case "自動延長":
                    SetView.Checked = Settings.Default.MenuPanelAutoExtendView;
                    PanelColor.BackColor = Settings.Default.MenuPanelAutoExtendColor;
                    break;
                case "再接続":
                    SetView.Checked = Settings.Default.MenuPanelReloadView;
                    PanelColor.BackColor = Settings.Default.MenuPanelReloadColor;
                    break;
                // Display text and setting name differ for several entries: シーンチェンジ uses the
                // MenuPanelReset keys, 読み上げ the Bouyomi keys and 受信たん the Player keys. These
                // pairings must stay identical in all three switches, both skins, the memory copy,
                // export and import.
                case "シーンチェンジ":
                    SetView.Checked = Settings.Default.MenuPanelResetView;
                    PanelColor.BackColor = Settings.Default.MenuPanelResetColor;
                    break;
                case "GPS":
                    SetView.Checked = Settings.Default.MenuPanelGPSchangeView;
                    PanelColor.BackColor = Settings.Default.MenuPanelGPSchangeColor;
                    break;
                case "外部配信ツール":
                    SetView.Checked = Settings.Default.MenuPanelToolView;
                    PanelColor.BackColor = Settings.Default.MenuPanelToolColor;
                    break;
                case "マイク":
                    SetView.Checked = Settings.Default.MenuPanelMikeMuteView;
                    PanelColor.BackColor = Settings.Default.MenuPanelMikeMuteColor;
                    break;
                case "スピーカー":
                    SetView.Checked = Settings.Default.MenuPanelSpeakerMuteView;
                    PanelColor.BackColor = Settings.Default.MenuPanelSpeakerMuteColor;
                    break;
                case "読み上げ":
                    SetView.Checked = Settings.Default.MenuPanelBouyomiView;
                    PanelColor.BackColor = Settings.Default.MenuPanelBouyomiColor;
                    break;
                case "受信たん":
                    SetView.Checked = Settings.Default.MenuPanelPlayerView;
                    PanelColor.BackColor = Settings.Default.MenuPanelPlayerColor;
                    break;
                case "ドラココなう！":
                    SetView.Checked = Settings.Default.MenuPanelMapView;
                    PanelColor.BackColor = Settings.Default.MenuPanelMapColor;
                    break;
                case "配信コンソール":
                    SetView.Checked = Settings.Default.MenuPanelConsoleView;
                    PanelColor.BackColor = Settings.Default.MenuPanelConsoleColor;
                    break;
                case "自動アンケート":
                    SetView.Checked = Settings.Default.MenuPanelEnqueteView;
                    PanelColor.BackColor = Settings.Default.MenuPanelEnqueteColor;
                    break;
                case "引用":
                    SetView.Checked = Settings.Default.MenuPanelQuoteView;
                    PanelColor.BackColor = Settings.Default.MenuPanelQuoteColor;
                    break;
                case "メモ編集":
                    SetView.Checked = Settings.Default.MenuPanelMemoView;
                    PanelColor.BackColor = Settings.Default.MenuPanelMemoColor;
                    break;
                case "予約枠タイマー":
                    SetView.Checked = Settings.Default.MenuPanelReservationsView;
                    PanelColor.BackColor = Settings.Default.MenuPanelReservationsColor;
                    break;
                case "再ログイン":
                    SetView.Checked = Settings.Default.MenuPanelReLoginView;
                    PanelColor.BackColor = Settings.Default.MenuPanelReLoginColor;
                    break;
                case "再起動":
                    SetView.Checked = Settings.Default.MenuPanelReStartView;
                    PanelColor.BackColor = Settings.Default.MenuPanelReStartColor;
                    break;
                case "配信停止":
                    SetView.Checked = Settings.Default.MenuPanelStopLiveView;
                    PanelColor.BackColor = Settings.Default.MenuPanelStopLiveColor;
                    break;
                case "設定":
                    SetView.Checked = Settings.Default.MenuPanelSettingView;
                    PanelColor.BackColor = Settings.Default.MenuPanelSettingColor;
                    break;
                case "終了":
                    SetView.Checked = Settings.Default.MenuPanelAppEndView;
                    PanelColor.BackColor = Settings.Default.MenuPanelAppEndColor;
                    break;
            }
        }

        /// <summary>
        /// Writes the checkbox into the visibility setting of the panel currently named by
        /// SelectPanel.Text. It also runs when SelectPanel_SelectedIndexChanged loads a panel, and
        /// in that case it stores back the value just read.
        /// </summary>
        private void SetView_CheckedChanged(object sender, EventArgs e)
        {
            // With the prompt selected there is no panel to write to, and returning here also
            // skips ButtonView.
            if (SelectPanel.Text == "選択してください")
            {
                return;
            }

            switch (SelectPanel.Text)
            {
                case "配信開始":
                    Settings.Default.MenuPanelStartLiveView = SetView.Checked;
                    break;
                case "枠取り":
                    Settings.Default.MenuPanelWakutoriView = SetView.Checked;
                    break;
                case "次枠取り":
                    Settings.Default.MenuPanelNextLiveView = SetView.Checked;
                    break;
                case "自動次枠取り":
                    Settings.Default.MenuPanelAutoNextLiveView = SetView.Checked;
                    break;
                case "自動延長":
                    Settings.Default.MenuPanelAutoExtendView = SetView.Checked;
                    break;
                case "再接続":
                    Settings.Default.MenuPanelReloadView = SetView.Checked;
                    break;
                case "シーンチェンジ":
                    Settings.Default.MenuPanelResetView = SetView.Checked;
                    break;
                case "GPS":
                    Settings.Default.MenuPanelGPSchangeView = SetView.Checked;
                    break;
                case "外部配信ツール":
                    Settings.Default.MenuPanelToolView = SetView.Checked;
                    break;
                case "マイク":
                    Settings.Default.MenuPanelMikeMuteView = SetView.Checked;
                    break;
                case "スピーカー":
                    Settings.Default.MenuPanelSpeakerMuteView = SetView.Checked;
                    break;
                case "読み上げ":
                    Settings.Default.MenuPanelBouyomiView = SetView.Checked;
                    break;
                case "受信たん":
                    Settings.Default.MenuPanelPlayerView = SetView.Checked;
                    break;
                case "ドラココなう！":
                    Settings.Default.MenuPanelMapView = SetView.Checked;
                    break;
                case "配信コンソール":
                    Settings.Default.MenuPanelConsoleView = SetView.Checked;
                    break;
                case "自動アンケート":
                    Settings.Default.MenuPanelEnqueteView = SetView.Checked;
                    break;
                case "引用":
                    Settings.Default.MenuPanelQuoteView = SetView.Checked;
                    break;
                case "メモ編集":
                    Settings.Default.MenuPanelMemoView = SetView.Checked;
                    break;
                case "予約枠タイマー":
                    Settings.Default.MenuPanelReservationsView = SetView.Checked;
                    break;
                case "再ログイン":
                    Settings.Default.MenuPanelReLoginView = SetView.Checked;
                    break;
                case "再起動":
                    Settings.Default.MenuPanelReStartView = SetView.Checked;
                    break;
                case "配信停止":
                    Settings.Default.MenuPanelStopLiveView = SetView.Checked;
                    break;
                case "設定":
                    Settings.Default.MenuPanelSettingView = SetView.Checked;
                    break;
                case "終了":
                    Settings.Default.MenuPanelAppEndView = SetView.Checked;
                    break;
            }

            // Reached for every real panel entry, after the matching case has stored the value.
            MenuPanel.ButtonView();
        }

        /// <summary>
        /// Opens the colour dialog for the selected panel with its stored colour as the cancel
        /// fallback, stores the result, repaints the swatch from the stored value and redraws the
        /// panel.
        /// </summary>
        private void PanelColor_Click(object sender, EventArgs e)
        {
            // With the prompt selected a click does nothing: no dialog opens and the white swatch
            // stays.
            if (SelectPanel.Text == "選択してください")
            {
                return;
            }

            switch (SelectPanel.Text)
            {
                case "配信開始":
                    Settings.Default.MenuPanelStartLiveColor = BackColorDialog(Settings.Default.MenuPanelStartLiveColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelStartLiveColor;
                    break;
                case "枠取り":
                    Settings.Default.MenuPanelWakutoriColor = BackColorDialog(Settings.Default.MenuPanelWakutoriColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelWakutoriColor;
                    break;
                case "次枠取り":
                    Settings.Default.MenuPanelNextLiveColor = BackColorDialog(Settings.Default.MenuPanelNextLiveColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelNextLiveColor;
                    break;
                case "自動次枠取り":
                    Settings.Default.MenuPanelAutoNextLiveColor = BackColorDialog(Settings.Default.MenuPanelAutoNextLiveColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelAutoNextLiveColor;
                    break;
                case "自動延長":
                    Settings.Default.MenuPanelAutoExtendColor = BackColorDialog(Settings.Default.MenuPanelAutoExtendColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelAutoExtendColor;
                    break;
                case "再接続":
                    Settings.Default.MenuPanelReloadColor = BackColorDialog(Settings.Default.MenuPanelReloadColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelReloadColor;
                    break;
                case "シーンチェンジ":
                    Settings.Default.MenuPanelResetColor = BackColorDialog(Settings.Default.MenuPanelResetColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelResetColor;
                    break;
                case "GPS":
                    Settings.Default.MenuPanelGPSchangeColor = BackColorDialog(Settings.Default.MenuPanelGPSchangeColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelGPSchangeColor;
                    break;
                case "外部配信ツール":
                    Settings.Default.MenuPanelToolColor = BackColorDialog(Settings.Default.MenuPanelToolColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelToolColor;
                    break;
                case "マイク":
                    Settings.Default.MenuPanelMikeMuteColor = BackColorDialog(Settings.Default.MenuPanelMikeMuteColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelMikeMuteColor;
                    break;
                case "スピーカー":
                    Settings.Default.MenuPanelSpeakerMuteColor = BackColorDialog(Settings.Default.MenuPanelSpeakerMuteColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelSpeakerMuteColor;
                    break;
                case "読み上げ":
                    Settings.Default.MenuPanelBouyomiColor = BackColorDialog(Settings.Default.MenuPanelBouyomiColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelBouyomiColor;
                    break;
                case "受信たん":
                    Settings.Default.MenuPanelPlayerColor = BackColorDialog(Settings.Default.MenuPanelPlayerColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelPlayerColor;
                    break;
                case "ドラココなう！":
                    Settings.Default.MenuPanelMapColor = BackColorDialog(Settings.Default.MenuPanelMapColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelMapColor;
                    break;
                case "配信コンソール":
                    Settings.Default.MenuPanelConsoleColor = BackColorDialog(Settings.Default.MenuPanelConsoleColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelConsoleColor;
                    break;
                case "自動アンケート":
                    Settings.Default.MenuPanelEnqueteColor = BackColorDialog(Settings.Default.MenuPanelEnqueteColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelEnqueteColor;
                    break;
                case "引用":
                    Settings.Default.MenuPanelQuoteColor = BackColorDialog(Settings.Default.MenuPanelQuoteColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelQuoteColor;
                    break;
                case "メモ編集":
                    Settings.Default.MenuPanelMemoColor = BackColorDialog(Settings.Default.MenuPanelMemoColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelMemoColor;
                    break;
                case "予約枠タイマー":
                    Settings.Default.MenuPanelReservationsColor = BackColorDialog(Settings.Default.MenuPanelReservationsColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelReservationsColor;
                    break;
                case "再ログイン":
                    Settings.Default.MenuPanelReLoginColor = BackColorDialog(Settings.Default.MenuPanelReLoginColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelReLoginColor;
                    break;
                case "再起動":
                    Settings.Default.MenuPanelReStartColor = BackColorDialog(Settings.Default.MenuPanelReStartColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelReStartColor;
                    break;
                case "配信停止":
                    Settings.Default.MenuPanelStopLiveColor = BackColorDialog(Settings.Default.MenuPanelStopLiveColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelStopLiveColor;
                    break;
                case "設定":
                    Settings.Default.MenuPanelSettingColor = BackColorDialog(Settings.Default.MenuPanelSettingColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelSettingColor;
                    break;
                case "終了":
                    Settings.Default.MenuPanelAppEndColor = BackColorDialog(Settings.Default.MenuPanelAppEndColor);
                    PanelColor.BackColor = Settings.Default.MenuPanelAppEndColor;
                    break;
            }

            MenuPanel.ButtonView();
        }

        /// <summary>
        /// Each MouseEnter handler wired in InitializeComponent runs the same two steps. Activate
        /// brings this form to the front as soon as the pointer moves over the control, and
        /// FlashWindowEx with the zero-flag fInfo from Load then stops any flashing of its caption
        /// or taskbar button.
        /// </summary>
        private void ToolStripMenuLength_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            // fInfo is passed by reference because the native call takes a pointer to the
            // structure. Load must have filled it first; otherwise cbSize and hwnd are still zero.
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void ToolStripMenuSide_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void ToolStripMenuMenuPanelTopMost_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void SelectFont_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void MenuPanelFontColorOn_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void MenuPanelFontColorOff_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void SelectPanel_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void SetView_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void PanelColor_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void ToolStrip1_MouseEnter(object sender, EventArgs e)
        {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// Asks before overwriting anything. Button2 makes the second button, No, the default, so
        /// pressing Enter cancels.
        /// </summary>
        private void ResetSkin1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("スキン1で初期化しますか？", "Menu Panel", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                Skin1Reset();
            }
        }

        /// <summary>
        /// Overwrites the whole layout with fixed values: the panel window size, vertical
        /// arrangement, 170 by 50 buttons, a 12pt bold font, yellow and white text, a white
        /// background, a royal-blue border, and all 24 panels shown, each with its own colour.
        /// Control assignments raise their change handlers, so ButtonView may run several times
        /// before the final ButtonView and GetSize calls.
        /// </summary>
        private void Skin1Reset()
        {
            // The MenuPanel window size is assigned directly and is not kept in any setting here,
            // unlike MenuPanelSizePoint.
            MenuPanel.Size = new Size(364, 666);

            // Checking Length unchecks Side, and the radio handlers then store MenuPanelDirection
            // as true, so no separate setting write is needed.
            ToolStripMenuLength.Checked = true;
            // The setting is written before the NumericUpDown values so that each ValueChanged
            // handler, which combines its control with the other stored coordinate, rebuilds
            // exactly (170, 50). With controls at (200, 60), X becoming 170 stores (170, 50) using
            // the already-written Y, and Y becoming 50 then stores (170, 50) again.
            Settings.Default.MenuPanelSizePoint = new Point(170, 50);
            ToolStripMenuSizeX.Value = 170;
            ToolStripMenuSizeY.Value = 50;

            // The font is requested by family name. If that family is not installed,
            // System.Drawing substitutes another family, and FontText will show the substitute's
            // name.
            Settings.Default.MenuPanelFont = new Font("メイリオ", 12.0f, (FontStyle.Bold));

            FontName.Text = FontText(Settings.Default.MenuPanelFont);

            // Assigning a colour setting raises no control event, so each swatch button is
            // repainted by hand next to its setting.
            Settings.Default.MenuPanelFontColorOn = Color.Yellow;
            MenuPanelFontColorOn.BackColor = Color.Yellow;
            Settings.Default.MenuPanelFontColorOff = Color.White;
            MenuPanelFontColorOff.BackColor = Color.White;
            Settings.Default.MenuPanelBackColor = Color.White;
            MenuPanelBackColor.BackColor = Color.White;
            Settings.Default.MenuPanelBorderColor = Color.RoyalBlue;
            MenuPanelBorderColor.BackColor = Color.RoyalBlue;

            // Per-panel values go only into settings. The shared SetView and PanelColor controls
            // are brought back in line through the index reset below.
            Settings.Default.MenuPanelStartLiveView = true;
            Settings.Default.MenuPanelStartLiveColor = Color.RoyalBlue;
            Settings.Default.MenuPanelWakutoriView = true;
            Settings.Default.MenuPanelWakutoriColor = Color.DeepSkyBlue;
            Settings.Default.MenuPanelNextLiveView = true;
            Settings.Default.MenuPanelNextLiveColor = Color.DarkSeaGreen;
            Settings.Default.MenuPanelAutoNextLiveView = true;
            Settings.Default.MenuPanelAutoNextLiveColor = Color.Coral;
            Settings.Default.MenuPanelAutoExtendView = true;
            Settings.Default.MenuPanelAutoExtendColor = Color.IndianRed;
            Settings.Default.MenuPanelReloadView = true;
            Settings.Default.MenuPanelReloadColor = Color.SteelBlue;
            Settings.Default.MenuPanelResetView = true;
            Settings.Default.MenuPanelResetColor = Color.Crimson;
            Settings.Default.MenuPanelGPSchangeView = true;
            Settings.Default.MenuPanelGPSchangeColor = Color.Purple;
            Settings.Default.MenuPanelToolView = true;
            Settings.Default.MenuPanelToolColor = Color.DarkOrange;
            Settings.Default.MenuPanelMikeMuteView = true;
            Settings.Default.MenuPanelMikeMuteColor = Color.Crimson;
            Settings.Default.MenuPanelSpeakerMuteView = true;
            Settings.Default.MenuPanelSpeakerMuteColor = Color.ForestGreen;
            Settings.Default.MenuPanelBouyomiView = true;
            Settings.Default.MenuPanelBouyomiColor = Color.MediumVioletRed;
            Settings.Default.MenuPanelPlayerView = true;
            Settings.Default.MenuPanelPlayerColor = Color.DarkSlateGray;
            Settings.Default.MenuPanelMapView = true;
            Settings.Default.MenuPanelMapColor = Color.DarkRed;
            Settings.Default.MenuPanelConsoleView = true;
            Settings.Default.MenuPanelConsoleColor = Color.SeaGreen;
            Settings.Default.MenuPanelEnqueteView = true;
            Settings.Default.MenuPanelEnqueteColor = Color.DodgerBlue;
            Settings.Default.MenuPanelQuoteView = true;
            Settings.Default.MenuPanelQuoteColor = Color.Chocolate;
            Settings.Default.MenuPanelMemoView = true;
            Settings.Default.MenuPanelMemoColor = Color.DarkGreen;
            Settings.Default.MenuPanelReservationsView = true;
            Settings.Default.MenuPanelReservationsColor = Color.Teal;
            Settings.Default.MenuPanelReLoginView = true;
            Settings.Default.MenuPanelReLoginColor = Color.Brown;
            Settings.Default.MenuPanelReStartView = true;
            Settings.Default.MenuPanelReStartColor = Color.MidnightBlue;
            Settings.Default.MenuPanelStopLiveView = true;
            Settings.Default.MenuPanelStopLiveColor = Color.Red;
            Settings.Default.MenuPanelSettingView = true;
            Settings.Default.MenuPanelSettingColor = Color.DimGray;
            Settings.Default.MenuPanelAppEndView = true;
            Settings.Default.MenuPanelAppEndColor = Color.Maroon;

            // If SelectPanel is already at index 0, no event fires and the controls already show
            // the prompt state. Otherwise the change handler resets them, so the detail group
            // never shows a colour from before the reset.
            SelectPanel.SelectedIndex = 0;

            // ButtonView runs before GetSize, the same order the memory-load and import paths use.
            MenuPanel.ButtonView();
            MenuPanel.GetSize();
        }

        /// <summary>
        /// Same No-by-default confirmation as ResetSkin1_Click, then Skin2Reset.
        /// </summary>
        private void ResetSkin2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("スキン2で初期化しますか？", "Menu Panel", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                Skin2Reset();
            }
        }

        /// <summary>
        /// Same steps and geometry as Skin1Reset, but with a grey palette: light text when on, mid
        /// grey when off and a dark grey background. The border and all 24 panels share the single
        /// grey (58, 58, 58), which is also this form's own background colour.
        /// </summary>
        private void Skin2Reset()
        {
            MenuPanel.Size = new Size(364, 666);

            ToolStripMenuLength.Checked = true;
            Settings.Default.MenuPanelSizePoint = new Point(170, 50);
            ToolStripMenuSizeX.Value = 170;
            ToolStripMenuSizeY.Value = 50;

            Settings.Default.MenuPanelFont = new Font("メイリオ", 12.0f, (FontStyle.Bold));

            FontName.Text = FontText(Settings.Default.MenuPanelFont);

            // Colours are given as RGB triplets with full alpha. Because they are not named
            // colours, export writes them as text such as "245, 245, 245".
            Settings.Default.MenuPanelFontColorOn = Color.FromArgb(245, 245, 245);
            MenuPanelFontColorOn.BackColor = Color.FromArgb(245, 245, 245);
            Settings.Default.MenuPanelFontColorOff = Color.FromArgb(138, 138, 138);
            MenuPanelFontColorOff.BackColor = Color.FromArgb(138, 138, 138);
            Settings.Default.MenuPanelBackColor = Color.FromArgb(38, 38, 38);
            MenuPanelBackColor.BackColor = Color.FromArgb(38, 38, 38);
            Settings.Default.MenuPanelBorderColor = Color.FromArgb(58, 58, 58);
            MenuPanelBorderColor.BackColor = Color.FromArgb(58, 58, 58);

            Settings.Default.MenuPanelStartLiveView = true;
            Settings.Default.MenuPanelStartLiveColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelWakutoriView = true;
            Settings.Default.MenuPanelWakutoriColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelNextLiveView = true;
            Settings.Default.MenuPanelNextLiveColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelAutoNextLiveView = true;
            Settings.Default.MenuPanelAutoNextLiveColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelAutoExtendView = true;
            Settings.Default.MenuPanelAutoExtendColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelReloadView = true;
            Settings.Default.MenuPanelReloadColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelResetView = true;
            Settings.Default.MenuPanelResetColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelGPSchangeView = true;
            Settings.Default.MenuPanelGPSchangeColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelToolView = true;
            Settings.Default.MenuPanelToolColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelMikeMuteView = true;
            Settings.Default.MenuPanelMikeMuteColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelSpeakerMuteView = true;
            Settings.Default.MenuPanelSpeakerMuteColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelBouyomiView = true;
            Settings.Default.MenuPanelBouyomiColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelPlayerView = true;
            Settings.Default.MenuPanelPlayerColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelMapView = true;
            Settings.Default.MenuPanelMapColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelConsoleView = true;
            Settings.Default.MenuPanelConsoleColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelEnqueteView = true;
            Settings.Default.MenuPanelEnqueteColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelQuoteView = true;
            Settings.Default.MenuPanelQuoteColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelMemoView = true;
            Settings.Default.MenuPanelMemoColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelReservationsView = true;
            Settings.Default.MenuPanelReservationsColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelReLoginView = true;
            Settings.Default.MenuPanelReLoginColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelReStartView = true;
            Settings.Default.MenuPanelReStartColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelStopLiveView = true;
            Settings.Default.MenuPanelStopLiveColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelSettingView = true;
            Settings.Default.MenuPanelSettingColor = Color.FromArgb(58, 58, 58);
            Settings.Default.MenuPanelAppEndView = true;
            Settings.Default.MenuPanelAppEndColor = Color.FromArgb(58, 58, 58);

            SelectPanel.SelectedIndex = 0;

            MenuPanel.ButtonView();
            MenuPanel.GetSize();
        }

        /// <summary>
        /// Copies the live MenuPanel* settings, plus the panel window's current Size and Location,
        /// into the parallel UserMenuPanel* settings. There is only one slot, so each save
        /// overwrites the previous copy. The handler only assigns properties: it does not call
        /// Settings.Default.Save, touch the controls or redraw.
        /// </summary>
        private void UserMenuPanelSave_Click(object sender, EventArgs e)
        {
            // Size and location come from the MenuPanel form itself rather than from settings, so
            // the slot records wherever the window is at the moment of saving.
            Settings.Default.UserMenuPanelSize = MenuPanel.Size;
            Settings.Default.UserMenuPanelLocation = MenuPanel.Location;

            // Direction and button size are copied from settings exactly as they stand, not read
            // back from the radio buttons or NumericUpDown controls.
            Settings.Default.UserMenuPanelDirection = Settings.Default.MenuPanelDirection;
            Settings.Default.UserMenuPanelSizePoint = Settings.Default.MenuPanelSizePoint;

            Settings.Default.UserMenuPanelFont = Settings.Default.MenuPanelFont;
            Settings.Default.UserMenuPanelFontColorOn = Settings.Default.MenuPanelFontColorOn;
            Settings.Default.UserMenuPanelFontColorOff = Settings.Default.MenuPanelFontColorOff;
            Settings.Default.UserMenuPanelBackColor = Settings.Default.MenuPanelBackColor;
            Settings.Default.UserMenuPanelBorderColor = Settings.Default.MenuPanelBorderColor;

            Settings.Default.UserMenuPanelStartLiveView = Settings.Default.MenuPanelStartLiveView;
            Settings.Default.UserMenuPanelStartLiveColor = Settings.Default.MenuPanelStartLiveColor;
            Settings.Default.UserMenuPanelWakutoriView = Settings.Default.MenuPanelWakutoriView;
            Settings.Default.UserMenuPanelWakutoriColor = Settings.Default.MenuPanelWakutoriColor;
            Settings.Default.UserMenuPanelNextLiveView = Settings.Default.MenuPanelNextLiveView;
            Settings.Default.UserMenuPanelNextLiveColor = Settings.Default.MenuPanelNextLiveColor;
            Settings.Default.UserMenuPanelAutoNextLiveView = Settings.Default.MenuPanelAutoNextLiveView;
            Settings.Default.UserMenuPanelAutoNextLiveColor = Settings.Default.MenuPanelAutoNextLiveColor;
            Settings.Default.UserMenuPanelAutoExtendView = Settings.Default.MenuPanelAutoExtendView;
            Settings.Default.UserMenuPanelAutoExtendColor = Settings.Default.MenuPanelAutoExtendColor;
            Settings.Default.UserMenuPanelReloadView = Settings.Default.MenuPanelReloadView;
            Settings.Default.UserMenuPanelReloadColor = Settings.Default.MenuPanelReloadColor;
            Settings.Default.UserMenuPanelResetView = Settings.Default.MenuPanelResetView;
            Settings.Default.UserMenuPanelResetColor = Settings.Default.MenuPanelResetColor;
            Settings.Default.UserMenuPanelGPSchangeView = Settings.Default.MenuPanelGPSchangeView;
            Settings.Default.UserMenuPanelGPSchangeColor = Settings.Default.MenuPanelGPSchangeColor;
            Settings.Default.UserMenuPanelToolView = Settings.Default.MenuPanelToolView;
            Settings.Default.UserMenuPanelToolColor = Settings.Default.MenuPanelToolColor;
            Settings.Default.UserMenuPanelMikeMuteView = Settings.Default.MenuPanelMikeMuteView;
            Settings.Default.UserMenuPanelMikeMuteColor = Settings.Default.MenuPanelMikeMuteColor;
            Settings.Default.UserMenuPanelSpeakerMuteView = Settings.Default.MenuPanelSpeakerMuteView;
            Settings.Default.UserMenuPanelSpeakerMuteColor = Settings.Default.MenuPanelSpeakerMuteColor;

            Settings.Default.UserMenuPanelBouyomiView = Settings.Default.MenuPanelBouyomiView;
            Settings.Default.UserMenuPanelBouyomiColor = Settings.Default.MenuPanelBouyomiColor;
            Settings.Default.UserMenuPanelPlayerView = Settings.Default.MenuPanelPlayerView;
            Settings.Default.UserMenuPanelPlayerColor = Settings.Default.MenuPanelPlayerColor;
            Settings.Default.UserMenuPanelMapView = Settings.Default.MenuPanelMapView;
            Settings.Default.UserMenuPanelMapColor = Settings.Default.MenuPanelMapColor;
            Settings.Default.UserMenuPanelConsoleView = Settings.Default.MenuPanelConsoleView;
            Settings.Default.UserMenuPanelConsoleColor = Settings.Default.MenuPanelConsoleColor;
            Settings.Default.UserMenuPanelEnqueteView = Settings.Default.MenuPanelEnqueteView;
            Settings.Default.UserMenuPanelEnqueteColor = Settings.Default.MenuPanelEnqueteColor;
            Settings.Default.UserMenuPanelQuoteView = Settings.Default.MenuPanelQuoteView;
            Settings.Default.UserMenuPanelQuoteColor = Settings.Default.MenuPanelQuoteColor;
            Settings.Default.UserMenuPanelMemoView = Settings.Default.MenuPanelMemoView;
            Settings.Default.UserMenuPanelMemoColor = Settings.Default.MenuPanelMemoColor;
            Settings.Default.UserMenuPanelReservationsView = Settings.Default.MenuPanelReservationsView;
            Settings.Default.UserMenuPanelReservationsColor = Settings.Default.MenuPanelReservationsColor;
            Settings.Default.UserMenuPanelReLoginView = Settings.Default.MenuPanelReLoginView;
            Settings.Default.UserMenuPanelReLoginColor = Settings.Default.MenuPanelReLoginColor;
            Settings.Default.UserMenuPanelReStartView = Settings.Default.MenuPanelReStartView;
            Settings.Default.UserMenuPanelReStartColor = Settings.Default.MenuPanelReStartColor;
            Settings.Default.UserMenuPanelStopLiveView = Settings.Default.MenuPanelStopLiveView;
            Settings.Default.UserMenuPanelStopLiveColor = Settings.Default.MenuPanelStopLiveColor;
            Settings.Default.UserMenuPanelSettingView = Settings.Default.MenuPanelSettingView;
            Settings.Default.UserMenuPanelSettingColor = Settings.Default.MenuPanelSettingColor;
            Settings.Default.UserMenuPanelAppEndView = Settings.Default.MenuPanelAppEndView;
            Settings.Default.UserMenuPanelAppEndColor = Settings.Default.MenuPanelAppEndColor;
        }

        /// <summary>
        /// Restores the slot written by UserMenuPanelSave_Click. It moves and resizes the MenuPanel
        /// window, copies every UserMenuPanel* value back into its MenuPanel* setting while
        /// refreshing the global controls, then resets the detail selection and redraws.
        /// </summary>
        private void UserMenuPanelLoad_Click(object sender, EventArgs e)
        {
            // Size is applied before Location, both taken straight from the slot.
            MenuPanel.Size = Settings.Default.UserMenuPanelSize;
            MenuPanel.Location = Settings.Default.UserMenuPanelLocation;

            // Assigning true checks Length and unchecks Side, while assigning false only unchecks
            // Length. When the value changes, the radio handler stores it into MenuPanelDirection.
            ToolStripMenuLength.Checked = Settings.Default.UserMenuPanelDirection;
            // As in Skin1Reset, the stored point is written before the two NumericUpDown values so
            // that their handlers keep it intact. A saved coordinate outside 10 to 9999 makes the
            // assignment throw.
            Settings.Default.MenuPanelSizePoint = Settings.Default.UserMenuPanelSizePoint;
            ToolStripMenuSizeX.Value = Settings.Default.UserMenuPanelSizePoint.X;
            ToolStripMenuSizeY.Value = Settings.Default.UserMenuPanelSizePoint.Y;

            // FontName is built from the User slot, which holds the same font just stored in
            // MenuPanelFont.
            Settings.Default.MenuPanelFont = Settings.Default.UserMenuPanelFont;
            FontName.Text = FontText(Settings.Default.UserMenuPanelFont);
            Settings.Default.MenuPanelFontColorOn = Settings.Default.UserMenuPanelFontColorOn;
            MenuPanelFontColorOn.BackColor = Settings.Default.UserMenuPanelFontColorOn;
            Settings.Default.MenuPanelFontColorOff = Settings.Default.UserMenuPanelFontColorOff;
            MenuPanelFontColorOff.BackColor = Settings.Default.UserMenuPanelFontColorOff;
            Settings.Default.MenuPanelBackColor = Settings.Default.UserMenuPanelBackColor;
            MenuPanelBackColor.BackColor = Settings.Default.UserMenuPanelBackColor;
            Settings.Default.MenuPanelBorderColor = Settings.Default.UserMenuPanelBorderColor;
            MenuPanelBorderColor.BackColor = Settings.Default.UserMenuPanelBorderColor;

            Settings.Default.MenuPanelStartLiveView = Settings.Default.UserMenuPanelStartLiveView;
            Settings.Default.MenuPanelStartLiveColor = Settings.Default.UserMenuPanelStartLiveColor;
            Settings.Default.MenuPanelWakutoriView = Settings.Default.UserMenuPanelWakutoriView;
            Settings.Default.MenuPanelWakutoriColor = Settings.Default.UserMenuPanelWakutoriColor;
            Settings.Default.MenuPanelNextLiveView = Settings.Default.UserMenuPanelNextLiveView;
            Settings.Default.MenuPanelNextLiveColor = Settings.Default.UserMenuPanelNextLiveColor;
            Settings.Default.MenuPanelAutoNextLiveView = Settings.Default.UserMenuPanelAutoNextLiveView;
            Settings.Default.MenuPanelAutoNextLiveColor = Settings.Default.UserMenuPanelAutoNextLiveColor;
            Settings.Default.MenuPanelAutoExtendView = Settings.Default.UserMenuPanelAutoExtendView;
            Settings.Default.MenuPanelAutoExtendColor = Settings.Default.UserMenuPanelAutoExtendColor;
            Settings.Default.MenuPanelReloadView = Settings.Default.UserMenuPanelReloadView;
            Settings.Default.MenuPanelReloadColor = Settings.Default.UserMenuPanelReloadColor;
            Settings.Default.MenuPanelResetView = Settings.Default.UserMenuPanelResetView;
            Settings.Default.MenuPanelResetColor = Settings.Default.UserMenuPanelResetColor;
            Settings.Default.MenuPanelGPSchangeView = Settings.Default.UserMenuPanelGPSchangeView;
            Settings.Default.MenuPanelGPSchangeColor = Settings.Default.UserMenuPanelGPSchangeColor;
            Settings.Default.MenuPanelToolView = Settings.Default.UserMenuPanelToolView;
            Settings.Default.MenuPanelToolColor = Settings.Default.UserMenuPanelToolColor;
            Settings.Default.MenuPanelMikeMuteView = Settings.Default.UserMenuPanelMikeMuteView;
            Settings.Default.MenuPanelMikeMuteColor = Settings.Default.UserMenuPanelMikeMuteColor;
            Settings.Default.MenuPanelSpeakerMuteView = Settings.Default.UserMenuPanelSpeakerMuteView;
            Settings.Default.MenuPanelSpeakerMuteColor = Settings.Default.UserMenuPanelSpeakerMuteColor;

            Settings.Default.MenuPanelBouyomiView = Settings.Default.UserMenuPanelBouyomiView;
            Settings.Default.MenuPanelBouyomiColor = Settings.Default.UserMenuPanelBouyomiColor;
            Settings.Default.MenuPanelPlayerView = Settings.Default.UserMenuPanelPlayerView;
            Settings.Default.MenuPanelPlayerColor = Settings.Default.UserMenuPanelPlayerColor;
            Settings.Default.MenuPanelMapView = Settings.Default.UserMenuPanelMapView;
            Settings.Default.MenuPanelMapColor = Settings.Default.UserMenuPanelMapColor;
            Settings.Default.MenuPanelConsoleView = Settings.Default.UserMenuPanelConsoleView;
            Settings.Default.MenuPanelConsoleColor = Settings.Default.UserMenuPanelConsoleColor;
            Settings.Default.MenuPanelEnqueteView = Settings.Default.UserMenuPanelEnqueteView;
            Settings.Default.MenuPanelEnqueteColor = Settings.Default.UserMenuPanelEnqueteColor;
            Settings.Default.MenuPanelQuoteView = Settings.Default.UserMenuPanelQuoteView;
            Settings.Default.MenuPanelQuoteColor = Settings.Default.UserMenuPanelQuoteColor;
            Settings.Default.MenuPanelMemoView = Settings.Default.UserMenuPanelMemoView;
            Settings.Default.MenuPanelMemoColor = Settings.Default.UserMenuPanelMemoColor;
            Settings.Default.MenuPanelReservationsView = Settings.Default.UserMenuPanelReservationsView;
            Settings.Default.MenuPanelReservationsColor = Settings.Default.UserMenuPanelReservationsColor;
            Settings.Default.MenuPanelReLoginView = Settings.Default.UserMenuPanelReLoginView;
            Settings.Default.MenuPanelReLoginColor = Settings.Default.UserMenuPanelReLoginColor;
            Settings.Default.MenuPanelReStartView = Settings.Default.UserMenuPanelReStartView;
            Settings.Default.MenuPanelReStartColor = Settings.Default.UserMenuPanelReStartColor;
            Settings.Default.MenuPanelStopLiveView = Settings.Default.UserMenuPanelStopLiveView;
            Settings.Default.MenuPanelStopLiveColor = Settings.Default.UserMenuPanelStopLiveColor;
            Settings.Default.MenuPanelSettingView = Settings.Default.UserMenuPanelSettingView;
            Settings.Default.MenuPanelSettingColor = Settings.Default.UserMenuPanelSettingColor;
            Settings.Default.MenuPanelAppEndView = Settings.Default.UserMenuPanelAppEndView;
            Settings.Default.MenuPanelAppEndColor = Settings.Default.UserMenuPanelAppEndColor;

            // Forces the detail controls back to the prompt so they show no panel colour from
            // before the load.
            SelectPanel.SelectedIndex = 0;

            MenuPanel.ButtonView();
            MenuPanel.GetSize();
        }

        /// <summary>
        /// XML snapshot of one layout, written by Export_Click and read by Import_Click.
        /// XmlSerializer maps each public field to an element of the same name, which needs this
        /// nested type and the enclosing form to be public, and relies on the parameterless
        /// constructor the compiler supplies. The panel window's location is not part of it.
        /// </summary>
        [Serializable()]
        public class MenuPanelArrange
        {
            public bool MenuPanelDirection;
            /// <summary>
            /// Points, fonts and colours are kept as strings made by the System.Drawing type
            /// converters, because XmlSerializer cannot write Font or Color values directly. Export
            /// converts values to text, and import converts them back with converters for the same
            /// types.
            /// </summary>
            public string MenuPanelSizePoint;
            public string MenuPanelFont;
            public string MenuPanelFontColorOn;
            public string MenuPanelFontColorOff;
            public string MenuPanelBackColor;
            public string MenuPanelBorderColor;
            public bool MenuPanelStartLiveView;
            public string MenuPanelStartLiveColor;
            public bool MenuPanelWakutoriView;
            public string MenuPanelWakutoriColor;
            public bool MenuPanelNextLiveView;
            public string MenuPanelNextLiveColor;
            public bool MenuPanelAutoNextLiveView;
            public string MenuPanelAutoNextLiveColor;
            public bool MenuPanelAutoExtendView;
            public string MenuPanelAutoExtendColor;
            public bool MenuPanelReloadView;
            public string MenuPanelReloadColor;
            public bool MenuPanelResetView;
            public string MenuPanelResetColor;
            public bool MenuPanelGPSchangeView;
            public string MenuPanelGPSchangeColor;
            public bool MenuPanelToolView;
            public string MenuPanelToolColor;
            public bool MenuPanelMikeMuteView;
            public string MenuPanelMikeMuteColor;
            public bool MenuPanelSpeakerMuteView;
            public string MenuPanelSpeakerMuteColor;
            public bool MenuPanelBouyomiView;
            public string MenuPanelBouyomiColor;
            public bool MenuPanelPlayerView;
            public string MenuPanelPlayerColor;
            public bool MenuPanelMapView;
            public string MenuPanelMapColor;
            public bool MenuPanelConsoleView;
            public string MenuPanelConsoleColor;
            public bool MenuPanelEnqueteView;
            public string MenuPanelEnqueteColor;
            public bool MenuPanelQuoteView;
            public string MenuPanelQuoteColor;
            public bool MenuPanelMemoView;
            public string MenuPanelMemoColor;
            public bool MenuPanelReservationsView;
            public string MenuPanelReservationsColor;
            public bool MenuPanelReLoginView;
            public string MenuPanelReLoginColor;
            public bool MenuPanelReStartView;
            public string MenuPanelReStartColor;
            public bool MenuPanelStopLiveView;
            public string MenuPanelStopLiveColor;
            public bool MenuPanelSettingView;
            public string MenuPanelSettingColor;
            public bool MenuPanelAppEndView;
            public string MenuPanelAppEndColor;
            /// <summary>
            /// Holds the MenuPanel window size as converter text such as "364, 666". It is the only
            /// field with an initialiser; every other string field stays null when its element is
            /// missing from an imported file.
            /// </summary>
            public string Size = "";
        }

        /// <summary>
        /// Builds a MenuPanelArrange from the current settings and the panel window size, then
        /// writes it as XML to the chosen file. Cancelling the dialog writes nothing.
        /// </summary>
        private void Export_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // Offers MenuPanel.xml as the file name. RestoreDirectory makes the dialog restore
                // the process's current directory after it closes.
                sfd.FileName = "MenuPanel.xml";
                sfd.Filter = "xmlファイル(*.xml)|*.xml";
                sfd.FilterIndex = 2;
                sfd.Title = "保存先のファイルを選択してください";
                sfd.RestoreDirectory = true;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string fileName = sfd.FileName;
                    MenuPanelArrange obj = new MenuPanelArrange();
                    // ConvertToString formats with the current culture. A named colour gives its
                    // name, such as "RoyalBlue"; an unnamed one gives "58, 58, 58"; the point
                    // (170, 50) gives "170, 50"; a font gives text such as "name, 12pt,
                    // style=Bold". Import parses these strings with TypeDescriptor converters for
                    // the same types, also in the current culture.
                    FontConverter fc = new FontConverter();
                    ColorConverter cc = new ColorConverter();
                    SizeConverter sc = new SizeConverter();
                    PointConverter pc = new PointConverter();

                    // Size is read from the MenuPanel window, while every other value comes from
                    // Settings.Default.
                    obj.Size = sc.ConvertToString(MenuPanel.Size);
                    obj.MenuPanelDirection = Settings.Default.MenuPanelDirection;
                    obj.MenuPanelSizePoint = pc.ConvertToString(Settings.Default.MenuPanelSizePoint);
                    obj.MenuPanelFont = fc.ConvertToString(Settings.Default.MenuPanelFont);
                    obj.MenuPanelFontColorOn = cc.ConvertToString(Settings.Default.MenuPanelFontColorOn);
                    obj.MenuPanelFontColorOff = cc.ConvertToString(Settings.Default.MenuPanelFontColorOff);
                    obj.MenuPanelBackColor = cc.ConvertToString(Settings.Default.MenuPanelBackColor);
                    obj.MenuPanelBorderColor = cc.ConvertToString(Settings.Default.MenuPanelBorderColor);
                    obj.MenuPanelStartLiveView = Settings.Default.MenuPanelStartLiveView;
                    obj.MenuPanelStartLiveColor = cc.ConvertToString(Settings.Default.MenuPanelStartLiveColor);
                    obj.MenuPanelWakutoriView = Settings.Default.MenuPanelWakutoriView;
                    obj.MenuPanelWakutoriColor = cc.ConvertToString(Settings.Default.MenuPanelWakutoriColor);
                    obj.MenuPanelNextLiveView = Settings.Default.MenuPanelNextLiveView;
                    obj.MenuPanelNextLiveColor = cc.ConvertToString(Settings.Default.MenuPanelNextLiveColor);
                    obj.MenuPanelAutoNextLiveView = Settings.Default.MenuPanelAutoNextLiveView;
                    obj.MenuPanelAutoNextLiveColor = cc.ConvertToString(Settings.Default.MenuPanelAutoNextLiveColor);
                    obj.MenuPanelAutoExtendView = Settings.Default.MenuPanelAutoExtendView;
                    obj.MenuPanelAutoExtendColor = cc.ConvertToString(Settings.Default.MenuPanelAutoExtendColor);
                    obj.MenuPanelReloadView = Settings.Default.MenuPanelReloadView;
                    obj.MenuPanelReloadColor = cc.ConvertToString(Settings.Default.MenuPanelReloadColor);
                    obj.MenuPanelResetView = Settings.Default.MenuPanelResetView;
                    obj.MenuPanelResetColor = cc.ConvertToString(Settings.Default.MenuPanelResetColor);
                    obj.MenuPanelGPSchangeView = Settings.Default.MenuPanelGPSchangeView;
                    obj.MenuPanelGPSchangeColor = cc.ConvertToString(Settings.Default.MenuPanelGPSchangeColor);
                    obj.MenuPanelToolView = Settings.Default.MenuPanelToolView;
                    obj.MenuPanelToolColor = cc.ConvertToString(Settings.Default.MenuPanelToolColor);
                    obj.MenuPanelMikeMuteView = Settings.Default.MenuPanelMikeMuteView;
                    obj.MenuPanelMikeMuteColor = cc.ConvertToString(Settings.Default.MenuPanelMikeMuteColor);
                    obj.MenuPanelSpeakerMuteView = Settings.Default.MenuPanelSpeakerMuteView;
                    obj.MenuPanelSpeakerMuteColor = cc.ConvertToString(Settings.Default.MenuPanelSpeakerMuteColor);

                    obj.MenuPanelBouyomiView = Settings.Default.MenuPanelBouyomiView;
                    obj.MenuPanelBouyomiColor = cc.ConvertToString(Settings.Default.MenuPanelBouyomiColor);
                    obj.MenuPanelPlayerView = Settings.Default.MenuPanelPlayerView;
                    obj.MenuPanelPlayerColor = cc.ConvertToString(Settings.Default.MenuPanelPlayerColor);
                    obj.MenuPanelMapView = Settings.Default.MenuPanelMapView;
                    obj.MenuPanelMapColor = cc.ConvertToString(Settings.Default.MenuPanelMapColor);
                    obj.MenuPanelConsoleView = Settings.Default.MenuPanelConsoleView;
                    obj.MenuPanelConsoleColor = cc.ConvertToString(Settings.Default.MenuPanelConsoleColor);
                    obj.MenuPanelEnqueteView = Settings.Default.MenuPanelEnqueteView;
                    obj.MenuPanelEnqueteColor = cc.ConvertToString(Settings.Default.MenuPanelEnqueteColor);
                    obj.MenuPanelQuoteView = Settings.Default.MenuPanelQuoteView;
                    obj.MenuPanelQuoteColor = cc.ConvertToString(Settings.Default.MenuPanelQuoteColor);
                    obj.MenuPanelMemoView = Settings.Default.MenuPanelMemoView;
                    obj.MenuPanelMemoColor = cc.ConvertToString(Settings.Default.MenuPanelMemoColor);
                    obj.MenuPanelReservationsView = Settings.Default.MenuPanelReservationsView;
                    obj.MenuPanelReservationsColor = cc.ConvertToString(Settings.Default.MenuPanelReservationsColor);
                    obj.MenuPanelReLoginView = Settings.Default.MenuPanelReLoginView;
                    obj.MenuPanelReLoginColor = cc.ConvertToString(Settings.Default.MenuPanelReLoginColor);
                    obj.MenuPanelReStartView = Settings.Default.MenuPanelReStartView;
                    obj.MenuPanelReStartColor = cc.ConvertToString(Settings.Default.MenuPanelReStartColor);
                    obj.MenuPanelStopLiveView = Settings.Default.MenuPanelStopLiveView;
                    obj.MenuPanelStopLiveColor = cc.ConvertToString(Settings.Default.MenuPanelStopLiveColor);
                    obj.MenuPanelSettingView = Settings.Default.MenuPanelSettingView;
                    obj.MenuPanelSettingColor = cc.ConvertToString(Settings.Default.MenuPanelSettingColor);
                    obj.MenuPanelAppEndView = Settings.Default.MenuPanelAppEndView;
                    obj.MenuPanelAppEndColor = cc.ConvertToString(Settings.Default.MenuPanelAppEndColor);

                    // Element names follow the field names of MenuPanelArrange. Renaming a field
                    // changes its element name, and a file using the old name then leaves that
                    // field at its default on import.
                    XmlSerializer serializer = new XmlSerializer(typeof(MenuPanelArrange));

                    // The false argument overwrites an existing file rather than appending, and
                    // UTF8Encoding(false) writes UTF-8 without a byte order mark. The using block
                    // closes the file even if Serialize throws.
                    using (StreamWriter sw = new StreamWriter(fileName, false, new UTF8Encoding(false)))
                    {
                        serializer.Serialize(sw, obj);
                    }
                }
            }
        }

        /// <summary>
        /// FontConvert, ColorConvert, PointConvert and SizeConvert each look up the System.Drawing
        /// type converter for their type, parse text in the format Export writes and cast the
        /// result. Malformed text makes ConvertFromString throw, and none of the four catch it.
        /// </summary>
        private System.Drawing.Font FontConvert(string Font)
        {
            TypeConverter converter;

            converter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));

            return (System.Drawing.Font)converter.ConvertFromString(Font);
        }

        /// <summary>
        /// Accepts both forms Export can write: a colour name such as "RoyalBlue" or a list such as
        /// "58, 58, 58".
        /// </summary>
        private System.Drawing.Color ColorConvert(string Color)
        {
            TypeConverter converter;

            converter = TypeDescriptor.GetConverter(typeof(System.Drawing.Color));

            return (System.Drawing.Color)converter.ConvertFromString(Color);
        }

        /// <summary>
        /// Parses text such as "170, 50" into the button-size point.
        /// </summary>
        private System.Drawing.Point PointConvert(string Point)
        {
            TypeConverter converter;

            converter = TypeDescriptor.GetConverter(typeof(System.Drawing.Point));

            return (System.Drawing.Point)converter.ConvertFromString(Point);
        }

        /// <summary>
        /// Parses text such as "364, 666" into the MenuPanel window size.
        /// </summary>
        private System.Drawing.Size SizeConvert(string Size)
        {
            TypeConverter converter;

            converter = TypeDescriptor.GetConverter(typeof(System.Drawing.Size));

            return (System.Drawing.Size)converter.ConvertFromString(Size);
        }

        /// <summary>
        /// Reads a MenuPanelArrange from the chosen XML file and applies it in the same order as
        /// UserMenuPanelLoad_Click: window size, direction, button size, font, colours and
        /// per-panel values, then the prompt reset, ButtonView and GetSize. Nothing is wrapped in a
        /// try, so an unreadable file or bad value stops the method at that step, and settings
        /// assigned before it keep their new values.
        /// </summary>
        private void Import_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.FileName = "MenuPanel.xml";
                ofd.Filter = "xmlファイル(*.xml)|*.xml";
                ofd.FilterIndex = 2;
                ofd.Title = "開くファイルを選択してください";
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string fileName = ofd.FileName;
                    XmlSerializer serializer = new XmlSerializer(typeof(MenuPanelArrange));
                    // The reader is closed explicitly right after Deserialize, before any setting
                    // is touched.
                    StreamReader sr = new StreamReader(fileName, new UTF8Encoding(false));
                    // Deserialize throws InvalidOperationException when the XML does not match
                    // MenuPanelArrange. Elements missing from the file leave their fields at
                    // defaults: false for the View flags, and null for every string except Size.
                    MenuPanelArrange obj = (MenuPanelArrange)serializer.Deserialize(sr);

                    sr.Close();

                    // Only the window size is restored; the file carries no location, so the
                    // window stays where it is.
                    MenuPanel.Size = SizeConvert(obj.Size);
                    // Drives the radio buttons, whose handler stores MenuPanelDirection when the
                    // value changes, as in UserMenuPanelLoad_Click.
                    ToolStripMenuLength.Checked = obj.MenuPanelDirection;
                    // Stored before the NumericUpDown values so their ValueChanged handlers
                    // rebuild the same point. A coordinate outside 10 to 9999 in the file makes
                    // the Value assignment throw.
                    Settings.Default.MenuPanelSizePoint = PointConvert(obj.MenuPanelSizePoint);
                    ToolStripMenuSizeX.Value = Settings.Default.MenuPanelSizePoint.X;
                    ToolStripMenuSizeY.Value = Settings.Default.MenuPanelSizePoint.Y;
                    // The font text is parsed once into the setting, and FontName is then built
                    // from that parsed font.
                    Settings.Default.MenuPanelFont = FontConvert(obj.MenuPanelFont);
                    FontName.Text = FontText(Settings.Default.MenuPanelFont);
                    Settings.Default.MenuPanelFontColorOn = ColorConvert(obj.MenuPanelFontColorOn);
                    Settings.Default.MenuPanelFontColorOff = ColorConvert(obj.MenuPanelFontColorOff);
                    Settings.Default.MenuPanelBackColor = ColorConvert(obj.MenuPanelBackColor);
                    Settings.Default.MenuPanelBorderColor = ColorConvert(obj.MenuPanelBorderColor);
                    // From here on, each View flag is copied unchanged and each colour string is
                    // parsed by ColorConvert into the matching setting. These are settings-only
                    // writes and raise no control events.
                    Settings.Default.MenuPanelStartLiveView = obj.MenuPanelStartLiveView;
                    Settings.Default.MenuPanelStartLiveColor = ColorConvert(obj.MenuPanelStartLiveColor);
                    Settings.Default.MenuPanelWakutoriView = obj.MenuPanelWakutoriView;
                    Settings.Default.MenuPanelWakutoriColor = ColorConvert(obj.MenuPanelWakutoriColor);
                    Settings.Default.MenuPanelNextLiveView = obj.MenuPanelNextLiveView;
                    Settings.Default.MenuPanelNextLiveColor = ColorConvert(obj.MenuPanelNextLiveColor);
                    Settings.Default.MenuPanelAutoNextLiveView = obj.MenuPanelAutoNextLiveView;
                    Settings.Default.MenuPanelAutoNextLiveColor = ColorConvert(obj.MenuPanelAutoNextLiveColor);
                    Settings.Default.MenuPanelAutoExtendView = obj.MenuPanelAutoExtendView;
                    Settings.Default.MenuPanelAutoExtendColor = ColorConvert(obj.MenuPanelAutoExtendColor);
                    Settings.Default.MenuPanelReloadView = obj.MenuPanelReloadView;
                    Settings.Default.MenuPanelReloadColor = ColorConvert(obj.MenuPanelReloadColor);
                    Settings.Default.MenuPanelResetView = obj.MenuPanelResetView;
                    Settings.Default.MenuPanelResetColor = ColorConvert(obj.MenuPanelResetColor);
                    Settings.Default.MenuPanelGPSchangeView = obj.MenuPanelGPSchangeView;
                    Settings.Default.MenuPanelGPSchangeColor = ColorConvert(obj.MenuPanelGPSchangeColor);
                    Settings.Default.MenuPanelToolView = obj.MenuPanelToolView;
                    Settings.Default.MenuPanelToolColor = ColorConvert(obj.MenuPanelToolColor);
                    Settings.Default.MenuPanelMikeMuteView = obj.MenuPanelMikeMuteView;
                    Settings.Default.MenuPanelMikeMuteColor = ColorConvert(obj.MenuPanelMikeMuteColor);
                    Settings.Default.MenuPanelSpeakerMuteView = obj.MenuPanelSpeakerMuteView;
                    Settings.Default.MenuPanelSpeakerMuteColor = ColorConvert(obj.MenuPanelSpeakerMuteColor);

                    Settings.Default.MenuPanelBouyomiView = obj.MenuPanelBouyomiView;
                    Settings.Default.MenuPanelBouyomiColor = ColorConvert(obj.MenuPanelBouyomiColor);
                    Settings.Default.MenuPanelPlayerView = obj.MenuPanelPlayerView;
                    Settings.Default.MenuPanelPlayerColor = ColorConvert(obj.MenuPanelPlayerColor);
                    Settings.Default.MenuPanelMapView = obj.MenuPanelMapView;
                    Settings.Default.MenuPanelMapColor = ColorConvert(obj.MenuPanelMapColor);
                    Settings.Default.MenuPanelConsoleView = obj.MenuPanelConsoleView;
                    Settings.Default.MenuPanelConsoleColor = ColorConvert(obj.MenuPanelConsoleColor);
                    Settings.Default.MenuPanelEnqueteView = obj.MenuPanelEnqueteView;
                    Settings.Default.MenuPanelEnqueteColor = ColorConvert(obj.MenuPanelEnqueteColor);
                    Settings.Default.MenuPanelQuoteView = obj.MenuPanelQuoteView;
                    Settings.Default.MenuPanelQuoteColor = ColorConvert(obj.MenuPanelQuoteColor);
                    Settings.Default.MenuPanelMemoView = obj.MenuPanelMemoView;
                    Settings.Default.MenuPanelMemoColor = ColorConvert(obj.MenuPanelMemoColor);
                    Settings.Default.MenuPanelReservationsView = obj.MenuPanelReservationsView;
                    Settings.Default.MenuPanelReservationsColor = ColorConvert(obj.MenuPanelReservationsColor);
                    Settings.Default.MenuPanelReLoginView = obj.MenuPanelReLoginView;
                    Settings.Default.MenuPanelReLoginColor = ColorConvert(obj.MenuPanelReLoginColor);
                    Settings.Default.MenuPanelReStartView = obj.MenuPanelReStartView;
                    Settings.Default.MenuPanelReStartColor = ColorConvert(obj.MenuPanelReStartColor);
                    Settings.Default.MenuPanelStopLiveView = obj.MenuPanelStopLiveView;
                    Settings.Default.MenuPanelStopLiveColor = ColorConvert(obj.MenuPanelStopLiveColor);
                    Settings.Default.MenuPanelSettingView = obj.MenuPanelSettingView;
                    Settings.Default.MenuPanelSettingColor = ColorConvert(obj.MenuPanelSettingColor);
                    Settings.Default.MenuPanelAppEndView = obj.MenuPanelAppEndView;
                    Settings.Default.MenuPanelAppEndColor = ColorConvert(obj.MenuPanelAppEndColor);

                    // Resets the detail controls to the prompt, so none of the imported per-panel
                    // values show until a panel is picked again.
                    SelectPanel.SelectedIndex = 0;

                    // Redraw first, then resize, matching the skin and memory-load paths.
                    MenuPanel.ButtonView();
                    MenuPanel.GetSize();
                }
            }
        }

        #region 右クリックメニュー

        /// <summary>
        /// MENU_ID_01 is the command ID given to the added system-menu item and matched in WndProc.
        /// The other constants are Win32 MENUITEMINFO values: MFT_SEPARATOR is an item type, and
        /// MIIM_FTYPE, MIIM_STRING and MIIM_ID are fMask bits saying which fields of the structure
        /// are valid.
        /// </summary>
        private const uint MENU_ID_01 = 0x0001;
        private const uint MFT_SEPARATOR = 0x00000800;
        private const uint MIIM_FTYPE = 0x00000100;
        private const uint MIIM_STRING = 0x00000040;
        private const uint MIIM_ID = 0x00000002;

        /// <summary>
        /// Message sent when an item of the window's system menu is chosen, including the one added
        /// by Taskmenu.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x112;

        /// <summary>
        /// システムメニューカスタマイズを行います。
        /// </summary>
        private void Taskmenu()
        {
            // Passing 0 as the second argument returns the window's own modifiable copy of the
            // system menu instead of resetting it to the default.
            IntPtr pSysMenu = NativeMethods.GetSystemMenu(Handle, 0);

            // システムメニューにセパレータを追加
            NativeMethods.MENUITEMINFO mSep = new NativeMethods.MENUITEMINFO();
            // cbSize must carry the marshalled size of MENUITEMINFO. MIIM_FTYPE tells
            // InsertMenuItem to read only fType, which marks the new item as a separator.
            mSep.cbSize = (uint)Marshal.SizeOf(mSep);
            mSep.fMask = MIIM_FTYPE;
            mSep.fType = MFT_SEPARATOR;
            // The true argument makes 5 a zero-based position rather than an item ID. The
            // separator goes in first so that position 6 below sits directly after it; reversing
            // the two inserts would shift the positions.
            NativeMethods.InsertMenuItem(pSysMenu, 5, true, ref mSep);

            // システムメニューにカスタム項目追加
            NativeMethods.MENUITEMINFO m1 = new NativeMethods.MENUITEMINFO();
            m1.cbSize = (uint)Marshal.SizeOf(m1);
            // MIIM_ID and MIIM_STRING tell the call to use wID and dwTypeData. wID comes back in
            // the WParam of the WM_SYSCOMMAND message handled in WndProc.
            m1.fMask = MIIM_ID | MIIM_STRING;
            m1.wID = MENU_ID_01;
            m1.dwTypeData = "ウィンドウ位置リセット";
            // Called once from Load. Nothing here checks for an existing entry, so a second call
            // would add a second separator and item.
            NativeMethods.InsertMenuItem(pSysMenu, 6, true, ref m1);
        }

        /// <summary>
        /// WndProcメソッドをオーバーライドします。
        /// </summary>
        /// <param name="m">メッセージ</param>
        protected override void WndProc(ref Message m)
        {
            // Only system-menu commands are inspected here; every message, this one included,
            // still reaches base.WndProc at the end.
            if (m.Msg == WM_SYSCOMMAND)
            {
                // The low 16 bits of WParam carry the command ID. Predefined system commands such
                // as close or move lie in the 0xF000 range, so the value 1 used here cannot match
                // them.
                if (((int)m.WParam & 0xFFFF) == MENU_ID_01)
                {
                    // Button1 makes Yes the default here, unlike the skin reset prompts, whose
                    // default is No.
                    if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        WindowLocationReset();
                    }
                }
            }

            // Runs for the custom command as well, so the default window procedure still receives
            // it after any reset.
            base.WndProc(ref m);
        }

        /// <summary>
        /// ウィンドウ位置をリセットさせます
        /// </summary>
        private void WindowLocationReset()
        {
            // InitializeComponent binds this form's Location to MenuPanelDesignerLocation with
            // OnPropertyChanged updates, so the setting and the window position follow each other.
            // This writes (0, 0), the top-left corner of the primary screen, to the setting and
            // then moves the window there explicitly.
            Settings.Default.MenuPanelDesignerLocation = new Point(0, 0);
            Location = Settings.Default.MenuPanelDesignerLocation;
        }

        #endregion
    }
}
