using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace nsoftware.Sys.Internal.Private
{
    /// <summary>SSPI credential or context handle, passed to the security functions by reference.</summary>
    [StructLayout(LayoutKind.Sequential)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SecHandle
    {
        public IntPtr dwLower;
        public IntPtr dwUpper;
    }

    /// <summary>State of a RAS connection, as the dial callback and RASCONNSTATUS report it.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum RASCONNSTATE
    {
    }

    /// <summary>Operational state of an adapter, as IP_ADAPTER_ADDRESSES reports it.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum IF_OPER_STATUS
    {
    }

    [Flags]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum AdapterFlags : uint
    {
        DHCPv4 = 0x4,
    }

    [StructLayout(LayoutKind.Sequential)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct GUID
    {
        public uint Data1;
        public ushort Data2;
        public ushort Data3;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Data4;
    }

    /// <summary>Local memory for the native structures.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class CSystem
    {
        public static IntPtr AllocHLocal(int size)
        {
            return Marshal.AllocHGlobal(size);
        }

        public static void FreeHLocal(ref IntPtr ptr)
        {
            if (ptr != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(ptr);
                ptr = IntPtr.Zero;
            }
        }
    }

    /// <summary>A Win32 error status returned by a system call.</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CSystemException : Win32Exception
    {
        public CSystemException(int error) : base(error)
        {
        }
    }
}
