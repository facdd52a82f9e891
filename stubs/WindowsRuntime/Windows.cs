// Stand-in for the Windows Runtime types RemoteKey calls: the device watcher, the Bluetooth LE
// device with its GATT services and characteristics, and the buffer reader. They talk to the
// stand-in remote of Remote.cs. The asynchronous calls return Tasks, which the callers await.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Devices.Enumeration;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}

namespace Windows.Devices.Enumeration
{
    public class DeviceInformation
    {
        public string Id { get; private set; }

        public static DeviceWatcher CreateWatcher(string aqsFilter)
        {
            return new DeviceWatcher(aqsFilter);
        }

        internal DeviceInformation(string id)
        {
            Id = id;
        }
    }

    public class DeviceWatcher
    {
        private readonly string Filter;

        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;

        public DeviceWatcherStatus Status { get; private set; }

        internal DeviceWatcher(string aqsFilter)
        {
            Filter = aqsFilter;
        }

        // Reports the remote on a pool thread when it offers the service the filter asks for.
        public void Start()
        {
            Status = DeviceWatcherStatus.Started;
            if (Filter.Contains(GattDeviceService.GetDeviceSelectorFromUuid(Remote.ButtonService)))
            {
                Task.Run(() => Added?.Invoke(this, new DeviceInformation(Remote.Id)));
            }
        }

        public void Stop()
        {
            Status = DeviceWatcherStatus.Stopped;
        }
    }

    public enum DeviceWatcherStatus
    {
        Created,
        Started,
        EnumerationCompleted,
        Stopped = 4,
    }
}

namespace Windows.Devices.Bluetooth
{
    public class BluetoothLEDevice
    {
        public string Name => Remote.Name;
        public string DeviceId => Remote.Id;
        public ulong BluetoothAddress => Remote.Address;

        public static Task<BluetoothLEDevice> FromIdAsync(string deviceId)
        {
            return Task.FromResult(deviceId == Remote.Id ? new BluetoothLEDevice() : null);
        }

        // Each call is a new connection with its own service and characteristic objects.
        public Task<GattDeviceServicesResult> GetGattServicesAsync()
        {
            return Task.FromResult(new GattDeviceServicesResult
            {
                Status = GattCommunicationStatus.Success,
                Services = new[]
                {
                    new GattDeviceService(Remote.ButtonService, Remote.ButtonCharacteristic),
                    new GattDeviceService(Remote.BatteryService, Remote.BatteryCharacteristic),
                },
            });
        }
    }
}

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    public enum GattCommunicationStatus
    {
        Success,
        Unreachable,
    }

    public class GattDeviceServicesResult
    {
        public GattCommunicationStatus Status { get; internal set; }
        public IReadOnlyList<GattDeviceService> Services { get; internal set; }
    }

    public class GattCharacteristicsResult
    {
        public GattCommunicationStatus Status { get; internal set; }
        public IReadOnlyList<GattCharacteristic> Characteristics { get; internal set; }
    }

    public class GattReadResult
    {
    }

    public enum GattClientCharacteristicConfigurationDescriptorValue
    {
        None,
        Notify,
    }

    public class GattDeviceService
    {
        private readonly Guid CharacteristicUuid;

        public Guid Uuid { get; private set; }

        internal GattDeviceService(Guid uuid, Guid characteristicUuid)
        {
            Uuid = uuid;
            CharacteristicUuid = characteristicUuid;
        }

        public static string GetDeviceSelectorFromUuid(Guid serviceUuid)
        {
            return "System.DeviceInterface.Bluetooth.ServiceGuid:=\"{" + serviceUuid + "}\"";
        }

        public Task<GattCharacteristicsResult> GetCharacteristicsAsync()
        {
            return Task.FromResult(new GattCharacteristicsResult
            {
                Status = GattCommunicationStatus.Success,
                Characteristics = new[] { new GattCharacteristic(CharacteristicUuid) },
            });
        }
    }

    public class GattCharacteristic
    {
        public Guid Uuid { get; private set; }

        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        internal GattCharacteristic(Guid uuid)
        {
            Uuid = uuid;
        }

        public Task<GattReadResult> ReadValueAsync()
        {
            return Task.FromResult(new GattReadResult());
        }

        // Writing Notify to the configuration descriptor switches the remote's notifications on for
        // this characteristic; None switches them off.
        public Task<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue value)
        {
            if (Uuid == Remote.ButtonCharacteristic)
            {
                Remote.Listener = value == GattClientCharacteristicConfigurationDescriptorValue.Notify ? this : null;
            }
            return Task.FromResult(GattCommunicationStatus.Success);
        }

        internal void Notify(byte[] value)
        {
            ValueChanged?.Invoke(this, new GattValueChangedEventArgs(new Windows.Storage.Streams.Buffer(value)));
        }
    }

    public class GattValueChangedEventArgs
    {
        public IBuffer CharacteristicValue { get; private set; }

        internal GattValueChangedEventArgs(IBuffer value)
        {
            CharacteristicValue = value;
        }
    }
}

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Length { get; }
    }

    internal class Buffer : IBuffer
    {
        internal readonly byte[] Data;

        public uint Length => (uint)Data.Length;

        internal Buffer(byte[] data)
        {
            Data = data;
        }
    }

    public class DataReader
    {
        private readonly byte[] Data;
        private int Position;

        public static DataReader FromBuffer(IBuffer buffer)
        {
            return new DataReader(((Buffer)buffer).Data);
        }

        private DataReader(byte[] data)
        {
            Data = data;
        }

        public void ReadBytes(byte[] value)
        {
            Array.Copy(Data, Position, value, 0, value.Length);
            Position += value.Length;
        }
    }
}
