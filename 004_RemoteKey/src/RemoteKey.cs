/*
 * Runs a small window that listens to a Bluetooth LE remote and turns its button notifications
 * into key presses or program launches on this PC. A DeviceWatcher filtered by ServiceUuid reports
 * the remote, StartServiceAsync subscribes to notifications on CharacteristicUuid, and
 * Characteristic_ValueChanged maps the first byte of each notification to per-button values in
 * Properties.Settings. After a handled press, ReStartMain reruns Start a second later, so the
 * watcher and the subscription are rebuilt each time. A BackgroundWorker loop, sleeping a second
 * per pass, issues keep-alive reads through HoldServiceAsync and, when RestartCheck is set,
 * restarts the application after RestartMin minutes. Events arrive on watcher, GATT and pool
 * threads, so UI changes go through Invoke.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using System.Windows.Forms;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Devices.Enumeration;
using Windows.Storage.Streams;
using WindowsInput;
using WindowsInput.Native;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using Microsoft.VisualBasic;


namespace RemoteKey
{
    public partial class RemoteKey : Form
    {
        /// <summary>
        /// ServiceUuid and CharacteristicUuid locate the characteristic that sends button bytes.
        /// The Battery pair is read only by HoldServiceAsync.
        /// </summary>
        private Guid ServiceUuid = new Guid("5405db60-38ba-11e4-8928-0002a5d5c51b");
        private Guid CharacteristicUuid = new Guid("959ca0e0-38ba-11e4-bca3-0002a5d5c51b");
        private Guid BatteryService = new Guid("0000180F-0000-1000-8000-00805f9b34fb");
        private Guid BatteryCharacteristicUuid = new Guid("00002A1B-0000-1000-8000-00805f9b34fb");
        /// <summary>
        /// Replaced on every Start call; only the newest watcher keeps the Added handler attached.
        /// </summary>
        private DeviceWatcher DeviceWatcher { get; set; }
        /// <summary>
        /// Written by Watcher_DeviceAdded and read by the timer loop; while it is null no
        /// keep-alive read is attempted.
        /// </summary>
        private DeviceInformation _DeviceInformation;
        /// <summary>
        /// Replaced by each RestartTimers call, so at most one loop is meant to run; the designer's
        /// RestartTimer only shares its DoWork handler.
        /// </summary>
        private BackgroundWorker _RestartTimer = new BackgroundWorker();

        //TaskmenuResetPosition
        const uint MENU_ID_01 = 1;
        /// <summary>
        /// Win32 flag values used to fill MENUITEMINFO in Taskmenu; MENU_ID_01 is the command id
        /// that WndProc later looks for.
        /// </summary>
        const uint MFT_SEPARATOR = 0x00000800;
        const uint MIIM_FTYPE = 0x00000100;
        const uint MIIM_STRING = 0x00000040;
        const uint MIIM_ID = 0x00000002;
        const int WM_SYSCOMMAND = 0x0112;

        public RemoteKey()
        {
            InitializeComponent();

            // TimerSec serves as a first-run marker: while it is false, RestartMin is seeded with
            // 5 and saved, so the timer loop never sees an unset value.
            if (!Properties.Settings.Default.TimerSec)
            {
                Properties.Settings.Default.TimerSec = true;
                Properties.Settings.Default.RestartMin = 5;
                Properties.Settings.Default.Save();
            }
            RestartTimers();
            // Taskmenu reads this.Handle, which creates the window handle here, before Load runs.
            Taskmenu();
        }
        private void RestartTimers()
        {
            // CancelAsync only raises CancellationPending; the old loop notices it at its next
            // check, up to a second later, while the new worker has already started.
            if (_RestartTimer.IsBusy)
            {
                _RestartTimer.CancelAsync();
            }
            _RestartTimer = new BackgroundWorker();
            _RestartTimer.WorkerSupportsCancellation = true;
            _RestartTimer.DoWork += new DoWorkEventHandler( RestartTimer_DoWork);
            _RestartTimer.RunWorkerAsync();
        }
        /// <summary>
        /// Each pass sleeps one second, so count is roughly seconds elapsed. With RestartCheck on
        /// and RestartMin 5, the restart fires once count exceeds 300, about 301 seconds in.
        /// Keep-alive reads happen when count is a multiple of 10; with RestartCheck on that is
        /// every ten seconds, the first at count 10, but with it off count stays 0 and a read is
        /// started every pass.
        /// </summary>
        private void RestartTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int count = 0;
            while (worker == null || !worker.CancellationPending)
            {
                try
                {
                    // Settings are reread on every pass, so changes apply immediately; reopening
                    // Settings also resets count by starting a fresh worker.
                    if (Properties.Settings.Default.RestartCheck)
                    {
                        if(count > (int)Properties.Settings.Default.RestartMin * 60)
                        {
                            // Called directly on the worker thread, not through Invoke; the loop
                            // breaks so no further passes run.
                            ReStart_Click(this, EventArgs.Empty);
                            break;
                        }
                        count++;
                    }
                    if (_DeviceInformation != null)
                    {
                        if (count % 10 == 0)
                        {
                            // Not awaited: the read runs on its own and a slow device cannot delay
                            // the one-second loop.
                            HoldServiceAsync();
                        }
                    }
                }
                catch
                {
                 
                }
                System.Threading.Thread.Sleep(1000 * 1);
            }
        }
        /// <summary>
        /// Reads the BatteryCharacteristicUuid value and discards it; the read itself is the
        /// traffic that keeps the link awake. Any failure, including an unreachable device, is
        /// swallowed.
        /// </summary>
        private async Task HoldServiceAsync()
        {
            try
            {
                // A new BluetoothLEDevice is created from the stored id on every call rather than
                // cached.
                BluetoothLEDevice Service = await BluetoothLEDevice.FromIdAsync(_DeviceInformation.Id);
                var Services = await Service.GetGattServicesAsync();
                if (Services.Status == GattCommunicationStatus.Success)
                {

                    foreach (var GattService in Services.Services)
                    {
                        if (GattService.Uuid.Equals(BatteryService))
                        {
                            var Characteristics = await GattService.GetCharacteristicsAsync();
                            if (Characteristics.Status == GattCommunicationStatus.Success)
                            {
                                foreach (var Characteristic in Characteristics.Characteristics)
                                {
                                    if (Characteristic.Uuid.Equals(BatteryCharacteristicUuid))
                                    {
                                        // Every matching characteristic in every matching service
                                        // is read, not just the first.
                                        await Characteristic.ReadValueAsync();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                
            }
        }
        private void RemoteKey_Load(object sender, EventArgs e)
        {
            // Only Size is restored here; Location comes from the settings binding set up in
            // InitializeComponent.
            Size = Properties.Settings.Default.Size;
            Start();
        }
        private void RemoteKey_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save persists all settings, including Location, which the binding keeps current as
            // the form moves, and any reset made by WindowLocationReset.
            Properties.Settings.Default.Size = Size;
            Properties.Settings.Default.Save();
        }
        private void ReStart_Click(object sender, EventArgs e)
        {
            Program.RestartApplication();
        }
        /// <summary>
        /// Opens a non-modal Setting window; each click creates a new instance with its own
        /// FormClosed hook.
        /// </summary>
        private void Setting_Click(object sender, EventArgs e)
        {
            Setting SettingForm1 = new Setting();
            SettingForm1.FormClosed += new FormClosedEventHandler(Setting_FormClosed);
            SettingForm1.Show();
        }
        /// <summary>
        /// Restarting the timer after the settings close resets the elapsed count, so a new
        /// RestartMin is measured from that moment.
        /// </summary>
        public void Setting_FormClosed(object sender, FormClosedEventArgs e)
        {
            RestartTimers();
        }

        /// <summary>
        /// Called from Load on the UI thread and from ReStartMain on a pool thread, hence the
        /// Invoke around the UI updates.
        /// </summary>
        private void Start()
        {
            Invoke(new Action(() =>
            {
                // AddText invokes onto the UI thread itself; inside this outer Invoke it runs
                // synchronously, and the log is then cleared.
                AddText("接続開始",true);
                richTextBox1.Text = "";
            }));

            // The old watcher is detached and stopped before a new one is created so it cannot
            // fire Added again and start a second subscription.
            if (DeviceWatcher != null)
            {
                DeviceWatcher.Added -= Watcher_DeviceAdded;
                if (DeviceWatcher.Status == DeviceWatcherStatus.Started || DeviceWatcher.Status == DeviceWatcherStatus.EnumerationCompleted)
                {
                    DeviceWatcher.Stop();
                }
            }
            // The selector matches devices that expose ServiceUuid; the parentheses wrap it as one
            // AQS clause.
            DeviceWatcher = DeviceInformation.CreateWatcher($"({GattDeviceService.GetDeviceSelectorFromUuid(ServiceUuid)})");
            DeviceWatcher.Added += Watcher_DeviceAdded;
            DeviceWatcher.Start();
        }
        /// <summary>
        /// Keeps the remote found for the keep-alive read and connects to it.
        /// </summary>
        private void Watcher_DeviceAdded(DeviceWatcher sender, DeviceInformation args)
        {
            _DeviceInformation = args;
            StartServiceAsync(args);
        }
        /// <summary>
        /// Logs the device name, id and address, switches the status label to waiting, then finds
        /// ServiceUuid and enables notifications on CharacteristicUuid. Any exception, such as a
        /// failed connection or descriptor write, is written to the log instead of thrown.
        /// </summary>
        private async Task StartServiceAsync(DeviceInformation DeviceInfo)
        {
           
            try
            {
                BluetoothLEDevice Service = await BluetoothLEDevice.FromIdAsync(DeviceInfo.Id);
                AddText(Service.Name,false);
                AddText(Service.DeviceId, false);
                AddText("BluetoothAddress : " + Service.BluetoothAddress.ToString(), false);
                AddText("待ち受け中", true);
                var Services = await Service.GetGattServicesAsync();
                if (Services.Status == GattCommunicationStatus.Success)
                {

                    foreach (var GattService in Services.Services)
                    {
                        if (GattService.Uuid.Equals(ServiceUuid))
                        {
                            var Characteristics = await GattService.GetCharacteristicsAsync();
                            if (Characteristics.Status == GattCommunicationStatus.Success)
                            {
                                foreach (var Characteristic in Characteristics.Characteristics)
                                {
                                    if (Characteristic.Uuid.Equals(CharacteristicUuid))
                                    {
                                        Characteristic.ValueChanged += Characteristic_ValueChanged;
                                        await Characteristic.WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.Notify);
                                        // Stops at the first matching characteristic. The handler
                                        // is attached before the descriptor write.
                                        break;

                                    }
                                }
                            }
                            // Leaves the service loop after the first ServiceUuid match, whether
                            // or not its characteristic was found.
                            break;
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                AddText("Exception...(" + ex.Message + ")",false);
            }
        }

        /// <summary>
        /// Runs on a GATT callback thread. Only data[0] is used; an empty value makes that index
        /// throw, and the catch drops the press silently. Bytes outside 0x41–0x4A match no case, so
        /// ActiveFlag stays false and CONTROL is sent with an empty button label.
        /// </summary>
        private void Characteristic_ValueChanged(GattCharacteristic sender, GattValueChangedEventArgs args)
        {
            try
            {

                string Button = "";
                // CONTROL is also what KeyMapping returns for unknown names, so unmatched bytes
                // and unmapped keys behave the same.
                VirtualKeyCode Command = VirtualKeyCode.CONTROL;
                bool FocusFlag = false;
                bool ActiveFlag= false;
                string AppPath = "";
                string Arg = "";


                // Sized to the notification buffer so ReadBytes fills it completely.
                byte[] data = new byte[args.CharacteristicValue.Length];

                DataReader.FromBuffer(args.CharacteristicValue).ReadBytes(data);
                switch (data[0])
                {
                    case 0x41://A
                        Button = "↑";
                        Command = KeyMapping(Properties.Settings.Default.SendKey1);
                        FocusFlag = Properties.Settings.Default.Focus1;
                        ActiveFlag = Properties.Settings.Default.Active1;
                        AppPath= Properties.Settings.Default.AppPath1;
                        Arg = Properties.Settings.Default.Arguments1;
                        break;
                    case 0x42://B
                        Button = "↓";
                        Command = KeyMapping(Properties.Settings.Default.SendKey2);
                        FocusFlag = Properties.Settings.Default.Focus2;
                        ActiveFlag = Properties.Settings.Default.Active2;
                        AppPath= Properties.Settings.Default.AppPath2;
                        Arg = Properties.Settings.Default.Arguments2;
                        break;
                    case 0x43://C
                        Button="←";
                        Command = KeyMapping(Properties.Settings.Default.SendKey3);
                        FocusFlag = Properties.Settings.Default.Focus3;
                        ActiveFlag = Properties.Settings.Default.Active3;
                        AppPath = Properties.Settings.Default.AppPath3;
                        Arg = Properties.Settings.Default.Arguments3;
                        break;
                    case 0x44://D
                        Button = "→";
                        Command = KeyMapping(Properties.Settings.Default.SendKey4);
                        FocusFlag = Properties.Settings.Default.Focus4;
                        ActiveFlag = Properties.Settings.Default.Active4;
                        AppPath= Properties.Settings.Default.AppPath4;
                        Arg = Properties.Settings.Default.Arguments4;
                        break;
                    case 0x45://E
                        Button = "OK";
                        Command = KeyMapping(Properties.Settings.Default.SendKey5);
                        FocusFlag = Properties.Settings.Default.Focus5;
                        ActiveFlag = Properties.Settings.Default.Active5;
                        AppPath= Properties.Settings.Default.AppPath5;
                        Arg = Properties.Settings.Default.Arguments5;
                        break;
                    case 0x46://F
                        Button = "＋";
                        Command = KeyMapping(Properties.Settings.Default.SendKey6);
                        FocusFlag = Properties.Settings.Default.Focus6;
                        ActiveFlag = Properties.Settings.Default.Active6;
                        AppPath= Properties.Settings.Default.AppPath6;
                        Arg = Properties.Settings.Default.Arguments6;
                        break;
                    case 0x47://G
                        Button = "－";
                        Command = KeyMapping(Properties.Settings.Default.SendKey7);
                        FocusFlag = Properties.Settings.Default.Focus7;
                        ActiveFlag = Properties.Settings.Default.Active7;
                        AppPath = Properties.Settings.Default.AppPath7;
                        Arg = Properties.Settings.Default.Arguments7;
                        break;
                    case 0x48://H
                        Button = "×";
                        Command = KeyMapping(Properties.Settings.Default.SendKey8);
                        FocusFlag = Properties.Settings.Default.Focus8;
                        ActiveFlag = Properties.Settings.Default.Active8;
                        AppPath = Properties.Settings.Default.AppPath8;
                        Arg = Properties.Settings.Default.Arguments8;
                        break;
                   // 0x49 reads the tenth settings slot and 0x4A the ninth; the two slots do not
                   // follow the byte order.
                   case 0x49://I
                        Button = "GPS";
                        Command = KeyMapping(Properties.Settings.Default.SendKey10);
                        FocusFlag = Properties.Settings.Default.Focus10;
                        ActiveFlag = Properties.Settings.Default.Active10;
                        AppPath = Properties.Settings.Default.AppPath10;
                        Arg = Properties.Settings.Default.Arguments10;
                        break;
                   case 0x4A://J
                        Button = "Mic";
                        Command = KeyMapping(Properties.Settings.Default.SendKey9);
                        FocusFlag = Properties.Settings.Default.Focus9;
                        ActiveFlag = Properties.Settings.Default.Active9;
                        AppPath = Properties.Settings.Default.AppPath9;
                        Arg = Properties.Settings.Default.Arguments9;
                        break;
                }
                // Launch mode skips the window search and key press entirely; FocusFlag then only
                // decides whether this form is reactivated.
                if (ActiveFlag)
                {

                    StartApp(AppPath, Arg);
                    Invoke(new Action(() =>
                    {
                        label2.Text = "送信 : アプリ起動";
                    }));
                    ReStartMain(FocusFlag);
                }
                else
                {
                    // Runs synchronously before the key press so the matching window is foreground
                    // when SendKey fires 500 ms later.
                    NativeMethods.EnumWindows(new NativeMethods.EnumWindowsDelegate(EnumWindowCallBack), IntPtr.Zero);

                    Invoke(new Action(() =>
                    {
                        label2.Text = "送信 :　" + Button + "　⇒　" + Command;
                    }));
                    SendKey(Command, FocusFlag);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Returns true every time, so enumeration continues and every window whose title contains
        /// the fixed substring is activated, not just the first.
        /// </summary>
        private bool EnumWindowCallBack(IntPtr hWnd, IntPtr lparam)
        {
            int textLen = NativeMethods.GetWindowTextLength(hWnd);
            if (0 < textLen)
            {
                // The extra slot is for the terminating null GetWindowText writes; passing
                // Capacity lets the full title fit.
                var tsb = new System.Text.StringBuilder(textLen + 1);
                NativeMethods.GetWindowText(hWnd, tsb, tsb.Capacity);
                if (tsb.ToString().Contains("配信たん2 include nPackage"))
                {
                    ActiveWindow aw = new ActiveWindow();
                    aw.Active(hWnd);
                    // AppActivate looks the window up by its title again, after
                    // ActiveWindow.Active has been given the handle.
                    Interaction.AppActivate(tsb.ToString());
                }
            }
            return true;
        }
        /// <summary>
        /// Does nothing when the path is empty or the file is missing, and drops start failures.
        /// The working directory is set to the executable's folder. Disposing the Process object
        /// only releases the handle; the started program keeps running.
        /// </summary>
        private void StartApp(string AppPath, string Arg)
        {
            if (!String.IsNullOrEmpty(AppPath) && File.Exists(AppPath))
            {
                using (Process Proc2 = new Process())
                {
                    try
                    {
                        Proc2.StartInfo.FileName = AppPath;
                        Proc2.StartInfo.WorkingDirectory = Path.GetDirectoryName(AppPath);
                        Proc2.StartInfo.Arguments = Arg;
                        Proc2.Start();
                    }
                    catch
                    {
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Recognizes only Esc and F1–F12 by exact, case-sensitive name; null, empty or any other
        /// text falls back to CONTROL.
        /// </summary>
        private VirtualKeyCode KeyMapping(string KeyCode)
        {
            switch(KeyCode)
            {
                case "Esc":
                    return VirtualKeyCode.ESCAPE;
                case "F1":
                    return VirtualKeyCode.F1;
                case "F2":
                    return VirtualKeyCode.F2;
                case "F3":
                    return VirtualKeyCode.F3;
                case "F4":
                    return VirtualKeyCode.F4;
                case "F5":
                    return VirtualKeyCode.F5;
                case "F6":
                    return VirtualKeyCode.F6;
                case "F7":
                    return VirtualKeyCode.F7;
                case "F8":
                    return VirtualKeyCode.F8;
                case "F9":
                    return VirtualKeyCode.F9;
                case "F10":
                    return VirtualKeyCode.F10;
                case "F11":
                    return VirtualKeyCode.F11;
                case "F12":
                    return VirtualKeyCode.F12;
                default:
                    return VirtualKeyCode.CONTROL;
            }
        }

        /// <summary>
        /// Returns at once; the press happens on a pool thread after a 500 ms wait, and ReStartMain
        /// sits outside the try so reconnection follows even if the press throws.
        /// </summary>
        private void SendKey(VirtualKeyCode key,bool FocusFlag)
        {
            Task.Run(() =>
            {
                try
                {
                    System.Threading.Thread.Sleep(500);
                    InputSimulator Sim = new InputSimulator();
                    Sim.Keyboard.KeyPress(key);
                }
                catch
                { }
                ReStartMain(FocusFlag);
            });
            
        }
        /// <summary>
        /// Reached after every handled press. Activate pulls focus back to this form when FocusFlag
        /// is set; a second later Start rebuilds the watcher and subscription.
        /// </summary>
        private void ReStartMain(bool FocusFlag)
        {
            if (FocusFlag)
            {
                Activate();
            }
            Task.Run(() =>
            {
                System.Threading.Thread.Sleep(1000);
                Start();
            });
        }

        /// <summary>
        /// Marshals to the UI thread and blocks the caller until done. LabelFlag true replaces
        /// label1; false appends a line to the log, moves the caret to the end and scrolls so the
        /// newest line stays visible. Errors in the update are dropped.
        /// </summary>
        private void AddText(string text,bool LabelFlag)
        {
            this.Invoke((Action)(() =>
            {
                try
                {
                    if (LabelFlag)
                    {
                        label1.Text = text;
                    }
                    else
                    {
                        richTextBox1.Text += text + "\n";
                        richTextBox1.SelectionStart = richTextBox1.Text.Length;
                        // The text box is focused, which moves keyboard focus there with each
                        // appended line.
                        richTextBox1.Focus();
                        richTextBox1.ScrollToCaret();
                    }
                }
                catch { }
            }));
        }
        /// <summary>
        /// GetSystemMenu with 0 returns the window menu for editing. Both inserts are by position
        /// (third argument true): the separator goes to slot 5 and the reset item to slot 6.
        /// </summary>
        private void Taskmenu()
        {
            // システムメニューのハンドルを取得
            IntPtr pSysMenu = NativeMethods.GetSystemMenu(this.Handle, 0);

            // セパレータをメニューに挿入
            var mii = new NativeMethods.MENUITEMINFO();
            // Win32 needs cbSize set to the struct size; the fMask flags tell InsertMenuItem which
            // fields to read.
            mii.cbSize = (uint)Marshal.SizeOf(mii);
            mii.fMask = MIIM_FTYPE;
            mii.fType = MFT_SEPARATOR;
            NativeMethods.InsertMenuItem(pSysMenu, 5, true, ref mii);

            // メニュー項目を作成
            var mii2 = new NativeMethods.MENUITEMINFO();
            mii2.cbSize = (uint)Marshal.SizeOf(mii2);
            mii2.fMask = MIIM_ID | MIIM_STRING;
            mii2.wID = MENU_ID_01;
            mii2.dwTypeData = "ウィンドウ位置リセット";
            NativeMethods.InsertMenuItem(pSysMenu, 6, true, ref mii2);
        }
        /// <summary>
        /// Only the low word of WParam is compared, so MENU_ID_01 (1) is matched there; every other
        /// message and command falls through unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_SYSCOMMAND:
                    // クリックされたメニューのIDを取得
                    uint menuId = (uint)m.WParam.ToInt32() & 0xFFFF;
                    switch (menuId)
                    {
                        case MENU_ID_01: // メニューID:01
                            {
                                // DefaultDesktopOnly shows the box on the default desktop, without
                                // this form as owner.
                                if(MessageBox.Show("ウィンドウ位置をリセットしますか？", "警告",
                                           MessageBoxButtons.YesNo,MessageBoxIcon.Warning,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly)
                                    == DialogResult.Yes)
                                {
                                    WindowLocationReset();

                                }
                            }
                            break;
                        default:
                            break;
                    }
                    break;
            }

            // 基底のWndProcを必ず呼び出す
            base.WndProc(ref m);
        }
        /// <summary>
        /// Writing the settings first keeps them in step with the form; the new values are
        /// persisted by the Save in FormClosing.
        /// </summary>
        private void WindowLocationReset()
        {
            Properties.Settings.Default.Location = new Point(0, 0);
            Properties.Settings.Default.Size = new Size(368, 165);
            Location = Properties.Settings.Default.Location;
            Size = Properties.Settings.Default.Size;

        }
    }
}
