// Stand-in for DirectShowLib (DirectShow COM interop) and the camera behind it: the camera is a
// device, so one plain stand-in camera is listed as a video input device, and its filter keeps
// every camera-control and video-proc-amp value set on it in CameraFilter.Values.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    public enum CameraControlProperty
    {
        Exposure = 4,
        Focus = 6
    }

    [Flags]
    public enum CameraControlFlags
    {
        Auto = 1,
        Manual = 2
    }

    public enum VideoProcAmpProperty
    {
        Brightness = 0,
        Contrast = 1,
        Saturation = 3,
        Gamma = 5,
        WhiteBalance = 7,
        Gain = 9
    }

    [Flags]
    public enum VideoProcAmpFlags
    {
        Auto = 1,
        Manual = 2
    }

    /// <summary>Stands for a device's COM moniker: only its display name is read.</summary>
    public class DsMoniker
    {
        private readonly string displayName;

        public DsMoniker(string displayName)
        {
            this.displayName = displayName;
        }

        public void GetDisplayName(IBindCtx pbc, IMoniker pmkToLeft, out string ppszDisplayName)
        {
            ppszDisplayName = displayName;
        }
    }

    public class DsDevice : IDisposable
    {
        private static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");

        public const string StandInName = "Stand-in Camera";

        public const string StandInMoniker = @"@device:pnp:\\?\stand-in#camera#0#{65e8773d-8f56-11d0-a3b9-00a0c9223196}\global";

        public DsMoniker Mon { get; } = new DsMoniker(StandInMoniker);

        public string Name => StandInName;

        /// <summary>The stand-in camera for the video input category, nothing for any other.</summary>
        public static DsDevice[] GetDevicesOfCat(Guid filterCategory)
        {
            return filterCategory == VideoInputDevice ? new[] { new DsDevice() } : new DsDevice[0];
        }

        public void Dispose()
        {
        }
    }

    public interface IBaseFilter
    {
    }

    public interface IAMCameraControl
    {
        int Set(CameraControlProperty Property, int lValue, CameraControlFlags Flags);
    }

    public interface IAMVideoProcAmp
    {
        int Set(VideoProcAmpProperty Property, int lValue, VideoProcAmpFlags Flags);
    }

    public interface IFilterGraph2
    {
        int AddSourceFilterForMoniker(DsMoniker pMoniker, IBindCtx pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter);
    }

    public class FilterGraph : IFilterGraph2
    {
        public int AddSourceFilterForMoniker(DsMoniker pMoniker, IBindCtx pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter)
        {
            pMoniker.GetDisplayName(null, null, out string displayName);
            ppFilter = new CameraFilter(displayName);
            return 0;
        }
    }

    /// <summary>The stand-in camera's source filter.</summary>
    public class CameraFilter : IBaseFilter, IAMCameraControl, IAMVideoProcAmp
    {
        /// <summary>Value and flags last set, keyed by "moniker/property", for example ".../Focus".</summary>
        public static readonly ConcurrentDictionary<string, (int Value, int Flags)> Values = new ConcurrentDictionary<string, (int Value, int Flags)>();

        private readonly string moniker;

        public CameraFilter(string moniker)
        {
            this.moniker = moniker;
        }

        public int Set(CameraControlProperty Property, int lValue, CameraControlFlags Flags)
        {
            Values[moniker + "/" + Property] = (lValue, (int)Flags);
            return 0;
        }

        public int Set(VideoProcAmpProperty Property, int lValue, VideoProcAmpFlags Flags)
        {
            Values[moniker + "/" + Property] = (lValue, (int)Flags);
            return 0;
        }
    }

    public static class DsError
    {
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
            {
                Marshal.ThrowExceptionForHR(hr);
            }
        }
    }
}
