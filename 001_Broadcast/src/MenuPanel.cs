/*
 * A floating panel of flat buttons that forward commands to the Broadcast window given to its
 * constructor: every click but one passes a fixed Japanese command string to StartPushKey, and the
 * end button calls ShutdownTask. On load it styles each button from the application settings,
 * restores the saved window state and bounds, adds a reset item to the system menu and starts a
 * background worker that fades the form in from the zero opacity set in the designer file. Window
 * state and bounds are written back to settings as the form changes, and WndProc pins the window
 * in place while the lock setting is on. A MenuPanelDesigner form is opened and closed as a toggle
 * from the context menu, or once after the fade.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Broadcast {
    public partial class MenuPanel : Form {
        /// <summary>
        /// The open designer window, or null when none is open; OpenDesigner uses null to choose
        /// between creating one and closing the current one, and the FormClosed handler resets it
        /// to null.
        /// </summary>
        private MenuPanelDesigner MenuPanelDesigner;

        /// <summary>
        /// Receives every button command; ButtonView also reads its GPSon check state, so it has to
        /// be set before Load runs, which the constructor ensures.
        /// </summary>
        private readonly Broadcast _Broadcast1;

        /// <summary>
        /// Flash settings filled in once by MenuPanel_Load and passed by reference to FlashWindowEx
        /// from every button's MouseEnter handler.
        /// </summary>
        private NativeMethods.FLASHWINFO fInfo;

        /// <summary>
        /// ID of the item Taskmenu adds to the system menu; WndProc compares it with the low 16
        /// bits of a WM_SYSCOMMAND wParam.
        /// </summary>
        const uint MENU_ID_01 = 1;       // メニュー項目1のID
        const uint MFT_SEPARATOR = 0x800;   // 水平線
        /// <summary>
        /// MENUITEMINFO mask bits telling InsertMenuItem which fields are filled: MIIM_FTYPE for
        /// the separator's fType, MIIM_STRING and MIIM_ID for the new item's text and wID.
        /// </summary>
        const uint MIIM_FTYPE = 0x100;
        const uint MIIM_STRING = 0x40;
        const uint MIIM_ID = 0x2;
        /// <summary>
        /// Window messages and system commands that WndProc intercepts while the window lock
        /// setting is on.
        /// </summary>
        const int WM_NCHITTEST = 0x84;
        const int WM_SYSCOMMAND = 0x0112;
        const int SC_MOVE = 0xf010;
        const int SC_SIZE = 0xF000;
        /// <summary>
        /// Hit-test results for the resize edges and corners; WndProc treats the whole range HTLEFT
        /// through HTBOTTOMRIGHT, 10 to 17, as resize hits and replaces them with HTBORDER.
        /// </summary>
        const int HTLEFT = 10;
        const int HTRIGHT = 11;
        const int HTTOP = 12;
        const int HTTOPLEFT = 13;
        const int HTTOPRIGHT = 14;
        const int HTBOTTOM = 15;
        const int HTBOTTOMLEFT = 16;
        const int HTBOTTOMRIGHT = 17;
        const int HTBORDER = 18;

        /// <summary>
        /// InitializeComponent builds the buttons and wires their handlers; the Broadcast reference
        /// is stored right after, before Load can run ButtonView, which reads it.
        /// </summary>
        public MenuPanel(Broadcast _Broadcast) {
            InitializeComponent();
            _Broadcast1 = _Broadcast;
        }

        /// <summary>
        /// Runs before the form is first shown. Order matters: the handle is used by fInfo and the
        /// system menu, buttons are styled before the saved state and bounds are applied, and the
        /// fade worker starts last, once the form is laid out.
        /// </summary>
        private void MenuPanel_Load(object sender, EventArgs e) {
            //点滅
            fInfo = new NativeMethods.FLASHWINFO();
            // Win32 requires cbSize to hold the structure's size in bytes, so it is measured with
            // Marshal rather than assumed.
            fInfo.cbSize = Convert.ToUInt32(Marshal.SizeOf(fInfo));
            fInfo.hwnd = Handle;
            // A dwFlags of 0 is FLASHW_STOP, so each FlashWindowEx call from a MouseEnter handler
            // stops any flashing and restores the window's normal look instead of starting a
            // flash; uCount and dwTimeout therefore stay at 0.
            fInfo.dwFlags = 0;
            fInfo.uCount = 0;
            fInfo.dwTimeout = 0;

            // Applies every setting-driven style; it needs _Broadcast1 for the GPS button, which
            // the constructor has already stored.
            ButtonView();

            //直近のサイズを適用
            WindowState = Properties.Settings.Default.MenuPanelWindowState;
            // State is applied first and bounds second, both read back from what
            // MenuPanel_SizeChanged and MenuPanel_ResizeEnd stored during the last run.
            Bounds = Properties.Settings.Default.MenuPanelBounds;

            // Adds the separator and the window-position reset item to this window's system menu;
            // WndProc handles the item's command.
            Taskmenu();

            // Processes queued window messages so pending layout and painting from the steps above
            // happen before the fade starts.
            Application.DoEvents();
            //透明度変化用バックグラウンドワーカー
            OpacityTimer = new BackgroundWorker();
            // The worker created here replaces the one InitializeComponent assigned to this field,
            // and the handler is attached to the new instance before RunWorkerAsync starts it on a
            // thread-pool thread.
            OpacityTimer.DoWork += OpacityTimer_DoWork;
            OpacityTimer.RunWorkerAsync();

            // Clears focus so no button shows as focused when the panel appears.
            ActiveControl = null;
        }

        /// <summary>
        /// Runs on the worker thread. Opacity starts at 0 from the designer file; each pass while
        /// Class.LiveParameter.OpacityStart is true adds 0.1 on the UI thread, then waits
        /// Class.LiveParameter.Opacity before the next step, so roughly ten steps bring the form to
        /// full opacity. Until the flag turns true the loop keeps testing it without waiting.
        /// </summary>
        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e) {
            while (Opacity != 1) {
                if (Class.LiveParameter.OpacityStart) {
                    // Form properties are changed on the UI thread, so the increment is marshalled
                    // with Invoke, which blocks this thread until it has run.
                    Invoke(new Action(() => Opacity += 0.1));
                    System.Threading.Thread.Sleep(Class.LiveParameter.Opacity);
                }
            }

            // After the fade ends, the designer is opened once on the UI thread when
            // MenuPanelOpenDesigner is set, so it appears only after the panel is fully visible.
            Invoke(new Action(() => {
                if (Properties.Settings.Default.MenuPanelOpenDesigner) {
                    OpenDesigner();
                }
            }));
            return;
        }
        /// <summary>
        /// Saves every state change so the next MenuPanel_Load can restore the panel minimized,
        /// maximized or normal.
        /// </summary>
        private void MenuPanel_SizeChanged(object sender, EventArgs e) {
            Properties.Settings.Default.MenuPanelWindowState = WindowState;
        }

        /// <summary>
        /// Stores the on-screen bounds only in Normal state and RestoreBounds otherwise, so
        /// maximizing or minimizing never overwrites the normal-size bounds. GetSize also calls
        /// this to save the size it computes.
        /// </summary>
        private void MenuPanel_ResizeEnd(object sender, EventArgs e) {
            if (WindowState == FormWindowState.Normal) {
                Properties.Settings.Default.MenuPanelBounds = Bounds;
            } else {
                Properties.Settings.Default.MenuPanelBounds = RestoreBounds;
            }
        }

        //ボタン全般のデザイン
        public void ButtonView() {
            // Reapplies all appearance settings: the top-most flag, flow direction, one common
            // size and font, the panel background, and for each of the 24 buttons its visibility,
            // text color, background and border color. Toggle-style buttons take
            // MenuPanelFontColorOn when their feature is on and MenuPanelFontColorOff otherwise;
            // the rest always use the off color. It reads only current settings and state, so
            // calling it again refreshes the panel.
            TopMost = Properties.Settings.Default.MenuPanelTopMost;

            //ボタンの方向
            if (Properties.Settings.Default.MenuPanelDirection) {
                // A true MenuPanelDirection stacks buttons in columns from top to bottom; false
                // fills rows from left to right, wrapping at the panel's width.
                flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            } else {
                flowLayoutPanel1.FlowDirection = FlowDirection.LeftToRight;
            }
            //ボタンサイズ変更
            ChangeButtonSize(Properties.Settings.Default.MenuPanelSizePoint);
            //ボタンフォント変更
            ChangeFont(Properties.Settings.Default.MenuPanelFont);

            //背景色を変更
            BackColor = Properties.Settings.Default.MenuPanelBackColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelStartLiveView) {
                // The FlowLayoutPanel skips hidden controls when it lays out, so the remaining
                // buttons close up; GetSize uses the same View settings to decide which buttons
                // count.
                StartLive.Visible = true;
            } else {
                StartLive.Visible = false;
            }
            //文字色
            StartLive.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            StartLive.BackColor = Properties.Settings.Default.MenuPanelStartLiveColor;
            // Every button gets the same border color from MenuPanelBorderColor.
            StartLive.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelWakutoriView) {
                Wakutori.Visible = true;
            } else {
                Wakutori.Visible = false;
            }
            Wakutori.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            Wakutori.BackColor = Properties.Settings.Default.MenuPanelWakutoriColor;
            Wakutori.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelNextLiveView) {
                NextLive.Visible = true;
            } else {
                NextLive.Visible = false;
            }
            NextLive.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            NextLive.BackColor = Properties.Settings.Default.MenuPanelNextLiveColor;
            NextLive.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelAutoNextLiveView) {
                AutoNextLive.Visible = true;
            } else {
                AutoNextLive.Visible = false;
            }
            //状態に応じて文字色を変更
            if (Properties.Settings.Default.AutoNextLive) {
                // Shown as on while the AutoNextLive setting is true.
                AutoNextLive.ForeColor = Properties.Settings.Default.MenuPanelFontColorOn;
            } else {
                AutoNextLive.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            }
            //デフォルトの背景色
            AutoNextLive.BackColor = Properties.Settings.Default.MenuPanelAutoNextLiveColor;
            AutoNextLive.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelAutoExtendView) {
                AutoExtend.Visible = true;
            } else {
                AutoExtend.Visible = false;
            }
            //状態に応じて文字色を変更
            if (Properties.Settings.Default.Extension) {
                // The automatic extension button follows the Extension setting, not a setting
                // named after the button.
                AutoExtend.ForeColor = Properties.Settings.Default.MenuPanelFontColorOn;
            } else {
                AutoExtend.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            }
            //デフォルトの背景色
            AutoExtend.BackColor = Properties.Settings.Default.MenuPanelAutoExtendColor;
            AutoExtend.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelReloadView) {
                Reload.Visible = true;
            } else {
                Reload.Visible = false;
            }
            Reload.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            Reload.BackColor = Properties.Settings.Default.MenuPanelReloadColor;
            Reload.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelResetView) {
                Reset.Visible = true;
            } else {
                Reset.Visible = false;
            }
            //状態に応じて文字色を変更
            if (Properties.Settings.Default.NAirSceneChange || Properties.Settings.Default.XsplitSceneChange || Properties.Settings.Default.OBSSceneChange) {
                // Shown as on when any one of the three scene-change settings is on; it takes the
                // off color only when all three are off.
                Reset.ForeColor = Properties.Settings.Default.MenuPanelFontColorOn;
            } else {
                Reset.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            }
            //デフォルトの背景色
            Reset.BackColor = Properties.Settings.Default.MenuPanelResetColor;
            Reset.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelToolView) {
                Tool.Visible = true;
            } else {
                Tool.Visible = false;
            }
            Tool.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            Tool.BackColor = Properties.Settings.Default.MenuPanelToolColor;
            Tool.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelGPSchangeView) {
                GPSchange.Visible = true;
            } else {
                GPSchange.Visible = false;
            }
            //状態に応じて文字色を変更
            if (_Broadcast1.GPSon.Checked) {
                // GPS state comes from the GPSon control on the Broadcast window, not from a
                // setting; when it is checked the text also changes to GPS開始中. When unchecked the
                // text is left as it is, which on a new form is the designer's GPS一時停止中.
                GPSchange.ForeColor = Properties.Settings.Default.MenuPanelFontColorOn;
                GPSchange.Text = "GPS開始中";
            } else {
                GPSchange.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            }
            //デフォルトの背景色
            GPSchange.BackColor = Properties.Settings.Default.MenuPanelGPSchangeColor;
            GPSchange.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelMikeMuteView) {
                MikeMute.Visible = true;
            } else {
                MikeMute.Visible = false;
            }
            MikeMute.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            MikeMute.BackColor = Properties.Settings.Default.MenuPanelMikeMuteColor;
            MikeMute.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelSpeakerMuteView) {
                SpeakerMute.Visible = true;
            } else {
                SpeakerMute.Visible = false;
            }
            SpeakerMute.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            SpeakerMute.BackColor = Properties.Settings.Default.MenuPanelSpeakerMuteColor;
            SpeakerMute.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelBouyomiView) {
                Bouyomi.Visible = true;
            } else {
                Bouyomi.Visible = false;
            }
            //状態に応じて文字色を変更
            if (Class.LiveParameter.TalkOn) {
                // Reading-aloud state comes from Class.LiveParameter.TalkOn rather than from a
                // setting.
                Bouyomi.ForeColor = Properties.Settings.Default.MenuPanelFontColorOn;
            } else {
                Bouyomi.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            }
            //デフォルトの背景色
            Bouyomi.BackColor = Properties.Settings.Default.MenuPanelBouyomiColor;
            Bouyomi.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelPlayerView) {
                Player.Visible = true;
            } else {
                Player.Visible = false;
            }
            //状態に応じて文字色を変更
            if (Properties.Settings.Default.OpenPlayer) {
                // The player button follows OpenPlayer, and the map button below follows
                // OpenImakokoMap.
                Player.ForeColor = Properties.Settings.Default.MenuPanelFontColorOn;
            } else {
                Player.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            }
            //デフォルトの背景色
            Player.BackColor = Properties.Settings.Default.MenuPanelPlayerColor;
            Player.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelMapView) {
                Map.Visible = true;
            } else {
                Map.Visible = false;
            }
            //状態に応じて文字色を変更
            if (Properties.Settings.Default.OpenImakokoMap) {
                Map.ForeColor = Properties.Settings.Default.MenuPanelFontColorOn;
            } else {
                Map.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            }
            //デフォルトの背景色
            Map.BackColor = Properties.Settings.Default.MenuPanelMapColor;
            Map.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelConsoleView) {
                Console.Visible = true;
            } else {
                Console.Visible = false;
            }
            Console.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            Console.BackColor = Properties.Settings.Default.MenuPanelConsoleColor;
            Console.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelEnqueteView) {
                Enquete.Visible = true;
            } else {
                Enquete.Visible = false;
            }
            Enquete.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            Enquete.BackColor = Properties.Settings.Default.MenuPanelEnqueteColor;
            Enquete.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelQuoteView) {
                Quote.Visible = true;
            } else {
                Quote.Visible = false;
            }
            Quote.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            Quote.BackColor = Properties.Settings.Default.MenuPanelQuoteColor;
            Quote.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelMemoView) {
                Memo.Visible = true;
            } else {
                Memo.Visible = false;
            }
            Memo.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            Memo.BackColor = Properties.Settings.Default.MenuPanelMemoColor;
            Memo.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelReservationsView) {
                Reservations.Visible = true;
            } else {
                Reservations.Visible = false;
            }
            Reservations.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            Reservations.BackColor = Properties.Settings.Default.MenuPanelReservationsColor;
            Reservations.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelReLoginView) {
                ReLogin.Visible = true;
            } else {
                ReLogin.Visible = false;
            }
            ReLogin.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            ReLogin.BackColor = Properties.Settings.Default.MenuPanelReLoginColor;
            ReLogin.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelReStartView) {
                ReStart.Visible = true;
            } else {
                ReStart.Visible = false;
            }
            ReStart.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            ReStart.BackColor = Properties.Settings.Default.MenuPanelReStartColor;
            ReStart.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelStopLiveView) {
                StopLive.Visible = true;
            } else {
                StopLive.Visible = false;
            }
            StopLive.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            StopLive.BackColor = Properties.Settings.Default.MenuPanelStopLiveColor;
            StopLive.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelSettingView) {
                Setting.Visible = true;
            } else {
                Setting.Visible = false;
            }
            Setting.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            Setting.BackColor = Properties.Settings.Default.MenuPanelSettingColor;
            Setting.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;

            //ボタン表示有無
            if (Properties.Settings.Default.MenuPanelAppEndView) {
                AppEnd.Visible = true;
            } else {
                AppEnd.Visible = false;
            }
            AppEnd.ForeColor = Properties.Settings.Default.MenuPanelFontColorOff;
            //デフォルトの背景色
            AppEnd.BackColor = Properties.Settings.Default.MenuPanelAppEndColor;
            AppEnd.FlatAppearance.BorderColor = Properties.Settings.Default.MenuPanelBorderColor;
        }
        /// <summary>
        /// Each Point is converted with new Size(Point), so X becomes the width and Y the height;
        /// for example a MenuPanelSizePoint of (170, 50) gives every button 170 by 50, as in the
        /// designer layout. GetSize relies on every button having this one size.
        /// </summary>
        private void ChangeButtonSize(Point ButtonSize) {
            StartLive.Size = new Size(ButtonSize);
            Wakutori.Size = new Size(ButtonSize);
            NextLive.Size = new Size(ButtonSize);
            AutoNextLive.Size = new Size(ButtonSize);
            AutoExtend.Size = new Size(ButtonSize);
            Reload.Size = new Size(ButtonSize);
            Reset.Size = new Size(ButtonSize);
            Tool.Size = new Size(ButtonSize);
            GPSchange.Size = new Size(ButtonSize);
            MikeMute.Size = new Size(ButtonSize);
            SpeakerMute.Size = new Size(ButtonSize);
            Bouyomi.Size = new Size(ButtonSize);
            Player.Size = new Size(ButtonSize);
            Map.Size = new Size(ButtonSize);
            Console.Size = new Size(ButtonSize);
            Enquete.Size = new Size(ButtonSize);
            Quote.Size = new Size(ButtonSize);
            Memo.Size = new Size(ButtonSize);
            Reservations.Size = new Size(ButtonSize);
            ReLogin.Size = new Size(ButtonSize);
            ReStart.Size = new Size(ButtonSize);
            StopLive.Size = new Size(ButtonSize);
            Setting.Size = new Size(ButtonSize);
            AppEnd.Size = new Size(ButtonSize);
        }
        /// <summary>
        /// Every button receives the same Font instance from MenuPanelFont.
        /// </summary>
        private void ChangeFont(Font font) {
            StartLive.Font = font;
            Wakutori.Font = font;
            NextLive.Font = font;
            AutoNextLive.Font = font;
            AutoExtend.Font = font;
            Reload.Font = font;
            Reset.Font = font;
            Tool.Font = font;
            GPSchange.Font = font;
            MikeMute.Font = font;
            SpeakerMute.Font = font;
            Bouyomi.Font = font;
            Player.Font = font;
            Map.Font = font;
            Console.Font = font;
            Enquete.Font = font;
            Quote.Font = font;
            Memo.Font = font;
            Reservations.Font = font;
            ReLogin.Font = font;
            ReStart.Font = font;
            StopLive.Font = font;
            Setting.Font = font;
            AppEnd.Font = font;
        }

        //配信開始ボタン
        private void StartLive_Click(object sender, EventArgs e) {
            // The command is identified only by this string. This handler and the next four clear
            // ActiveControl after sending, so the clicked button does not stay focused.
            _Broadcast1.StartPushKey("配信開始・一時停止");
            ActiveControl = null;

        }

        //枠取り画面ボタン
        private void Wakutori_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("枠取り画面");
            ActiveControl = null;
        }

        //次枠取りボタン
        private void NextLive_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("次枠取り開始");
            ActiveControl = null;
        }

        //自動次枠取りボタン
        private void AutoNextLive_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("自動次枠取り設定");
            ActiveControl = null;
        }

        //自動延長ボタン
        private void AutoExtend_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("自動無料延長設定");
            ActiveControl = null;
        }

        //再接続ボタン
        private void Reload_Click(object sender, EventArgs e) {
            // From here on the handlers do not reset ActiveControl, so the clicked button keeps
            // focus.
            _Broadcast1.StartPushKey("再接続");
        }

        //シーンチェンジボタン
        private void Reset_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("シーンチェンジ開始・停止");
        }
        //GPS開始・停止ボタン
        private void GPSchange_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("GPS開始・停止");
        }

        //外部配信ツール再起動ボタン
        private void Tool_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("外部配信ツール再起動");
        }

        //マイクミュートボタン
        private void MikeMute_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("マイクミュート");
        }

        //音量ミュートボタン
        private void SpeakerMute_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("音量ミュート");
        }

        //読み上げボタン
        private void Bouyomi_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("読み上げ開始・停止");
        }

        //受信たん画面ボタン
        private void Player_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("受信たん画面");
        }

        //ドラココなう！画面ボタン
        private void Map_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("ドラココなう！画面");
        }

        //配信コンソール画面ボタン
        private void Console_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("配信コンソール画面");
        }
        //アンケート画面ボタン
        private void Enquete_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("自動アンケート画面");
        }

        //引用画面ボタン
        private void Quote_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("引用画面");
        }

        //メモ編集画面ボタン
        private void Memo_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("メモ編集画面");
        }

        //予約枠タイマーボタン
        private void Reservations_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("予約枠タイマー開始");
        }

        //再ログインボタン
        private void ReLogin_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("再ログイン");
        }

        //再起動ボタン
        private void ReStart_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("再起動");
        }

        //配信停止ボタン
        private void StopLive_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("配信停止");
        }

        //設定画面ボタン
        private void Setting_Click(object sender, EventArgs e) {
            _Broadcast1.StartPushKey("設定画面");
        }

        //終了ボタン
        private void AppEnd_Click(object sender, EventArgs e) {
            // Unlike the other buttons, ending the application calls ShutdownTask directly instead
            // of sending a command string.
            _Broadcast1.ShutdownTask();
        }

        /// <summary>
        /// contextMenuStrip1 has no items; its Opening event only catches a right-click on the
        /// button area, toggles the designer and cancels, so the empty menu is never displayed.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e) {
            OpenDesigner();
            e.Cancel = true;
        }

        /// <summary>
        /// Acts as a toggle: with no designer open it creates one bound to this panel, hooks
        /// FormClosed and shows it; with one open it closes it, and the FormClosed handler then
        /// clears the field so the next call creates a fresh window.
        /// </summary>
        private void OpenDesigner() {
            if (MenuPanelDesigner == null) {
                MenuPanelDesigner = new MenuPanelDesigner(this);
                MenuPanelDesigner.FormClosed += MenuPanelDesigner_FormClosed;
                MenuPanelDesigner.Show();
            } else {
                MenuPanelDesigner.Close();
            }
        }

        private void MenuPanelDesigner_FormClosed(object sender, FormClosedEventArgs e) {
            // Clearing the field lets OpenDesigner see that no designer is open and build a new
            // one, since a closed form is not reused.
            MenuPanelDesigner = null;
        }

        private void MenuPanel_FormClosing(object sender, FormClosingEventArgs e) {
            // The designer is closed together with the panel; the null check covers the case where
            // none is open.
            MenuPanelDesigner?.Close();
        }

        /// <summary>
        /// Hovering over any button activates the panel, moving it to the foreground with keyboard
        /// focus as soon as the pointer enters, then FlashWindowEx with the FLASHW_STOP flags set
        /// on load stops any flashing of the window. Every MouseEnter handler below does the same.
        /// </summary>
        private void StartLive_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Wakutori_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void NextLive_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void AutoNextLive_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void AutoExtend_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Reload_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Reset_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void GPSchange_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Tool_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void MikeMute_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void SpeakerMute_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Bouyomi_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Player_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Map_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Console_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }
        /// <summary>
        /// The handlers are identical; a new button needs its own MouseEnter handler wired in the
        /// designer file to behave the same way.
        /// </summary>
        private void Enquete_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }
        private void Quote_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }
        private void Memo_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Reservations_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void ReLogin_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void ReStart_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void StopLive_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void Setting_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }

        private void AppEnd_MouseEnter(object sender, EventArgs e) {
            Activate();
            NativeMethods.FlashWindowEx(ref fInfo);
        }
        /// <summary>
        /// Sizes the form to fit the buttons whose View setting is on: it takes the largest X and
        /// the largest Y among their Location values, which are relative to flowLayoutPanel1, adds
        /// the button size from MenuPanelSizePoint, and adds a fixed 21 and 44. With the designer
        /// layout, all buttons shown at 170 by 50, the largest X is 173 and the largest Y 573,
        /// giving 173 + 170 + 21 = 364 by 573 + 50 + 44 = 667. With no button shown the form
        /// becomes the button size plus 21 by 44.
        /// </summary>
        public void GetSize() {
            //width

            var width = 0;

            // The Location of a button whose View setting is off is ignored, matching the
            // visibility ButtonView applied.
            if (StartLive.Location.X > width && Properties.Settings.Default.MenuPanelStartLiveView) {
                width = StartLive.Location.X;
            }
            if (Wakutori.Location.X > width && Properties.Settings.Default.MenuPanelWakutoriView) {
                width = Wakutori.Location.X;
            }
            if (NextLive.Location.X > width && Properties.Settings.Default.MenuPanelNextLiveView) {
                width = NextLive.Location.X;
            }
            if (AutoNextLive.Location.X > width && Properties.Settings.Default.MenuPanelAutoNextLiveView) {
                width = AutoNextLive.Location.X;
            }
            if (AutoExtend.Location.X > width && Properties.Settings.Default.MenuPanelAutoExtendView) {
                width = AutoExtend.Location.X;
            }
            if (Reload.Location.X > width && Properties.Settings.Default.MenuPanelReloadView) {
                width = Reload.Location.X;
            }
            if (Reset.Location.X > width && Properties.Settings.Default.MenuPanelResetView) {
                width = Reset.Location.X;
            }
            if (Tool.Location.X > width && Properties.Settings.Default.MenuPanelToolView) {
                width = Tool.Location.X;
            }
            if (GPSchange.Location.X > width && Properties.Settings.Default.MenuPanelGPSchangeView) {
                width = GPSchange.Location.X;
            }
            if (MikeMute.Location.X > width && Properties.Settings.Default.MenuPanelMikeMuteView) {
                width = MikeMute.Location.X;
            }
            if (SpeakerMute.Location.X > width && Properties.Settings.Default.MenuPanelSpeakerMuteView) {
                width = SpeakerMute.Location.X;
            }
            if (Bouyomi.Location.X > width && Properties.Settings.Default.MenuPanelBouyomiView) {
                width = Bouyomi.Location.X;
            }
            if (Player.Location.X > width && Properties.Settings.Default.MenuPanelPlayerView) {
                width = Player.Location.X;
            }
            if (Map.Location.X > width && Properties.Settings.Default.MenuPanelMapView) {
                width = Map.Location.X;
            }
            if (Console.Location.X > width && Properties.Settings.Default.MenuPanelConsoleView) {
                width = Console.Location.X;
            }
            if (Enquete.Location.X > width && Properties.Settings.Default.MenuPanelEnqueteView) {
                width = Enquete.Location.X;
            }
            if (Quote.Location.X > width && Properties.Settings.Default.MenuPanelQuoteView) {
                width = Quote.Location.X;
            }
            if (Memo.Location.X > width && Properties.Settings.Default.MenuPanelMemoView) {
                width = Memo.Location.X;
            }
            if (Reservations.Location.X > width && Properties.Settings.Default.MenuPanelReservationsView) {
                width = Reservations.Location.X;
            }
            if (ReLogin.Location.X > width && Properties.Settings.Default.MenuPanelReLoginView) {
                width = ReLogin.Location.X;
            }
            if (ReStart.Location.X > width && Properties.Settings.Default.MenuPanelReStartView) {
                width = ReStart.Location.X;
            }
            if (StopLive.Location.X > width && Properties.Settings.Default.MenuPanelStopLiveView) {
                width = StopLive.Location.X;
            }
            if (Setting.Location.X > width && Properties.Settings.Default.MenuPanelSettingView) {
                width = Setting.Location.X;
            }
            if (AppEnd.Location.X > width && Properties.Settings.Default.MenuPanelAppEndView) {
                width = AppEnd.Location.X;
            }

            //height

            var height = 0;

            // The same scan on Y; in a TopDown layout the largest Y belongs to the lowest button
            // of any column.
            if (StartLive.Location.Y > height && Properties.Settings.Default.MenuPanelStartLiveView) {
                height = StartLive.Location.Y;
            }
            if (Wakutori.Location.Y > height && Properties.Settings.Default.MenuPanelWakutoriView) {
                height = Wakutori.Location.Y;
            }
            if (NextLive.Location.Y > height && Properties.Settings.Default.MenuPanelNextLiveView) {
                height = NextLive.Location.Y;
            }
            if (AutoNextLive.Location.Y > height && Properties.Settings.Default.MenuPanelAutoNextLiveView) {
                height = AutoNextLive.Location.Y;
            }
            if (AutoExtend.Location.Y > height && Properties.Settings.Default.MenuPanelAutoExtendView) {
                height = AutoExtend.Location.Y;
            }
            if (Reload.Location.Y > height && Properties.Settings.Default.MenuPanelReloadView) {
                height = Reload.Location.Y;
            }
            if (Reset.Location.Y > height && Properties.Settings.Default.MenuPanelResetView) {
                height = Reset.Location.Y;
            }
            if (Tool.Location.Y > height && Properties.Settings.Default.MenuPanelToolView) {
                height = Tool.Location.Y;
            }
            if (GPSchange.Location.Y > height && Properties.Settings.Default.MenuPanelGPSchangeView) {
                height = GPSchange.Location.Y;
            }
            if (MikeMute.Location.Y > height && Properties.Settings.Default.MenuPanelMikeMuteView) {
                height = MikeMute.Location.Y;
            }
            if (SpeakerMute.Location.Y > height && Properties.Settings.Default.MenuPanelSpeakerMuteView) {
                height = SpeakerMute.Location.Y;
            }
            if (Bouyomi.Location.Y > height && Properties.Settings.Default.MenuPanelBouyomiView) {
                height = Bouyomi.Location.Y;
            }
            if (Player.Location.Y > height && Properties.Settings.Default.MenuPanelPlayerView) {
                height = Player.Location.Y;
            }
            if (Map.Location.Y > height && Properties.Settings.Default.MenuPanelMapView) {
                height = Map.Location.Y;
            }
            if (Console.Location.Y > height && Properties.Settings.Default.MenuPanelConsoleView) {
                height = Console.Location.Y;
            }
            if (Enquete.Location.Y > height && Properties.Settings.Default.MenuPanelEnqueteView) {
                height = Enquete.Location.Y;
            }
            if (Quote.Location.Y > height && Properties.Settings.Default.MenuPanelQuoteView) {
                height = Quote.Location.Y;
            }
            if (Memo.Location.Y > height && Properties.Settings.Default.MenuPanelMemoView) {
                height = Memo.Location.Y;
            }
            if (Reservations.Location.Y > height && Properties.Settings.Default.MenuPanelReservationsView) {
                height = Reservations.Location.Y;
            }
            if (ReLogin.Location.Y > height && Properties.Settings.Default.MenuPanelReLoginView) {
                height = ReLogin.Location.Y;
            }
            if (ReStart.Location.Y > height && Properties.Settings.Default.MenuPanelReStartView) {
                height = ReStart.Location.Y;
            }
            if (StopLive.Location.Y > height && Properties.Settings.Default.MenuPanelStopLiveView) {
                height = StopLive.Location.Y;
            }
            if (Setting.Location.Y > height && Properties.Settings.Default.MenuPanelSettingView) {
                height = Setting.Location.Y;
            }
            if (AppEnd.Location.Y > height && Properties.Settings.Default.MenuPanelAppEndView) {
                height = AppEnd.Location.Y;
            }

            // Location marks a button's top-left corner, so the button's own width and height are
            // added to reach its far edge.
            var w = width + Properties.Settings.Default.MenuPanelSizePoint.X + 21;
            var h = height + Properties.Settings.Default.MenuPanelSizePoint.Y + 44;

            Size = new Size(w, h);

            // Calls the ResizeEnd handler directly so the new size is saved to MenuPanelBounds,
            // since setting Size from code does not raise ResizeEnd.
            MenuPanel_ResizeEnd(this, EventArgs.Empty);
        }


        //タスクバーメニューの追加
        private void Taskmenu() {
            // Passing 0 as the revert flag returns this window's own editable copy of the system
            // menu, which the inserts below change.
            var h = NativeMethods.GetSystemMenu(Handle, 0);

            //区切り線
            var mi = new NativeMethods.MENUITEMINFO();
            // Each MENUITEMINFO has to carry its own size in bytes before InsertMenuItem reads it.
            mi.cbSize = (uint)Marshal.SizeOf(mi);
            mi.fMask = MIIM_FTYPE;
            mi.fType = MFT_SEPARATOR;
            // The true argument makes 5 and 6 menu positions rather than item IDs, so the
            // separator goes at position 5 and the new item right after it.
            NativeMethods.InsertMenuItem(h, 5, true, ref mi);

            //メニュー項目の追加
            mi = new NativeMethods.MENUITEMINFO();
            mi.cbSize = (uint)Marshal.SizeOf(mi);
            mi.fMask = MIIM_STRING | MIIM_ID;
            // wID is what later arrives in the WM_SYSCOMMAND wParam, where WndProc compares it
            // with MENU_ID_01.
            mi.wID = MENU_ID_01;
            mi.dwTypeData = "ウィンドウ位置リセット";
            NativeMethods.InsertMenuItem(h, 6, true, ref mi);
        }

        //タスクバーメニューの動作
        protected override void WndProc(ref Message m) {
            // Order matters: the reset-menu check runs first and does not return, so the message
            // still passes through the lock checks and the base handler afterwards.
            if (m.Msg == WM_SYSCOMMAND) {
                // Keeps the low 16 bits of wParam; choosing the added item gives 1, which equals
                // MENU_ID_01.
                var wid = m.WParam.ToInt32() & 0xffff;       //WIDを取得
                if (wid == MENU_ID_01) {                   //メニュー項目1
                    // DefaultDesktopOnly shows the confirmation on the active desktop rather than
                    // owned by this form; the reset runs only on Yes.
                    if (MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == System.Windows.Forms.DialogResult.Yes)
                        WindowLocationReset();
                }
            }

            //ウィンドウ位置固定
            if (Properties.Settings.Default.MenuPanelWindowLock) {
                // The base handler runs first to get the normal hit-test result; any edge or
                // corner hit becomes HTBORDER, so no resize cursor shows and dragging an edge does
                // nothing. The early return keeps the message from being handled a second time at
                // the end.
                if (m.Msg == WM_NCHITTEST) {
                    base.WndProc(ref m);
                    int r = m.Result.ToInt32();
                    if (r >= HTLEFT && r <= HTBOTTOMRIGHT) {
                        m.Result = (IntPtr)HTBORDER;
                    }
                    return;
                }
                if (m.Msg == WM_SYSCOMMAND) {
                    // The low four bits of a system command are masked off before comparing; for
                    // example a wParam of 0xF012 masks to SC_MOVE 0xF010, and 0xF001 masks to
                    // SC_SIZE 0xF000.
                    int cmd = m.WParam.ToInt32() & 0xfff0;
                    if (cmd == SC_SIZE) {
                        // Returning without calling the base handler drops the command, so the
                        // system menu and the keyboard can neither size nor move the locked
                        // window.
                        return;
                    }
                    if (cmd == SC_MOVE) {
                        return;
                    }
                }
            }

            // Every message not swallowed above, the custom menu command included, reaches the
            // default handling here.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Puts the panel back into a known state: it clears the lock first so WndProc stops
        /// blocking moves and resizes, stores a top-left location, the fixed 364 by 666 bounds and
        /// Normal state in settings, then applies bounds and state to the form.
        /// </summary>
        private void WindowLocationReset() {
            Properties.Settings.Default.MenuPanelWindowLock = false;
            Properties.Settings.Default.MenuPanelLocation = new Point(0, 0);
            Properties.Settings.Default.MenuPanelBounds = new Rectangle(new Point(0, 0), new Size(364, 666));
            Properties.Settings.Default.MenuPanelWindowState = FormWindowState.Normal;
            // These are the same settings MenuPanel_Load reads, so the reset position also holds
            // on the next start.
            Bounds = Properties.Settings.Default.MenuPanelBounds;
            WindowState = Properties.Settings.Default.MenuPanelWindowState;
            // MenuPanelLocationLock is a checkbox on the designer form; it is updated only while a
            // designer is open, so it shows the lock as cleared.
            if (MenuPanelDesigner != null)
                MenuPanelDesigner.MenuPanelLocationLock.Checked = Properties.Settings.Default.MenuPanelWindowLock;
        }
    }
}
