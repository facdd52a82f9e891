// Stand-in for the Bluetooth LE button remote (a device): one remote in range, exposing the button
// service 5405db60-… with its notifying characteristic 959ca0e0-…, and the battery service 0x180F
// with characteristic 0x2A1B. A button press is a notification whose bytes are the button's code
// (0x41 'A' … 0x4A 'J'): Press raises it, and so does writing those bytes to the file ButtonFile
// (e.g. printf A > /tmp/RemoteKey.button), which the remote reads and deletes.
using System;
using System.IO;
using System.Threading;
using Windows.Devices.Bluetooth.GenericAttributeProfile;

namespace Windows.Devices.Bluetooth
{
    public static class Remote
    {
        internal const string Id = "BluetoothLE#BluetoothLE00:00:00:00:00:00-00:00:5e:00:53:01";
        internal const string Name = "BLE Remote";
        internal const ulong Address = 0x00005E005301;
        internal static readonly Guid ButtonService = new Guid("5405db60-38ba-11e4-8928-0002a5d5c51b");
        internal static readonly Guid ButtonCharacteristic = new Guid("959ca0e0-38ba-11e4-bca3-0002a5d5c51b");
        internal static readonly Guid BatteryService = new Guid("0000180F-0000-1000-8000-00805f9b34fb");
        internal static readonly Guid BatteryCharacteristic = new Guid("00002A1B-0000-1000-8000-00805f9b34fb");

        public static readonly string ButtonFile = Path.Combine(Path.GetTempPath(), "RemoteKey.button");

        // The remote notifies one connection: the characteristic whose notifications were switched on
        // last.
        internal static GattCharacteristic Listener;

        private static readonly Timer Poll = new Timer(_ =>
        {
            if (File.Exists(ButtonFile))
            {
                byte[] value = File.ReadAllBytes(ButtonFile);
                File.Delete(ButtonFile);
                Press(value);
            }
        }, null, 200, 200);

        public static void Press(params byte[] value)
        {
            Listener?.Notify(value);
        }
    }
}
