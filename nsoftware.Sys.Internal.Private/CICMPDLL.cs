/*
 * Exposes three ICMP helper calls: creating a handle, sending an echo request and closing the
 * handle. Each call is routed at call time to the same-named export, in the "icmp" library on
 * NT-family Windows or in "iphlpapi" on Windows CE. The platform is read from
 * Environment.OSVersion on every call. Any other platform gets a SystemException whose message
 * includes the OS version string. Callers take the handle returned by IcmpCreateFile, pass it to
 * IcmpSendEcho and release it with IcmpCloseHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace nsoftware.Sys.Internal.Private {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public sealed class CICMPDLL {
    const string ICMPDLL_NT = "icmp";
    const string IPHLPAPI_CE = "iphlpapi";

    /// <summary>
    /// Each export is imported twice under different C# names, with EntryPoint naming the real
    /// export. Both libraries can then be declared side by side, and only the one actually called
    /// is loaded.
    /// </summary>
    [DllImport(ICMPDLL_NT, EntryPoint="IcmpCreateFile")]
    private static extern IntPtr IcmpCreateFileNT();
    [DllImport(IPHLPAPI_CE, EntryPoint="IcmpCreateFile")]
    private static extern IntPtr IcmpCreateFileCE();

    [DllImport(ICMPDLL_NT, EntryPoint="IcmpCloseHandle")]
    private static extern bool IcmpCloseHandleNT(IntPtr handle);
    [DllImport(IPHLPAPI_CE, EntryPoint="IcmpCloseHandle")]
    private static extern bool IcmpCloseHandleCE(IntPtr handle);

    [DllImport(ICMPDLL_NT, EntryPoint="IcmpSendEcho")]
    private static extern int IcmpSendEchoNT(IntPtr handle, int destAddress,
        byte[] requestData, short requestSize, ref ip_option_information options,
        IntPtr replyBuffer, int replySize, int timeout);
    [DllImport(IPHLPAPI_CE, EntryPoint="IcmpSendEcho")]
    private static extern int IcmpSendEchoCE(IntPtr handle, int destAddress,
        byte[] requestData, short requestSize, ref ip_option_information options,
        IntPtr replyBuffer, int replySize, int timeout);


    public static IntPtr IcmpCreateFile() {
      switch (Environment.OSVersion.Platform) {
        case PlatformID.Win32NT :
          return IcmpCreateFileNT();
        case PlatformID.WinCE :
          return IcmpCreateFileCE();
        // On this path neither library is called, so nothing is loaded.
        default :
          string err = string.Format ("IcmpCreateFile not supported on current operating system ({0}).", Environment.OSVersion.ToString());
          throw new SystemException(err);
      }
    }

    public static bool IcmpCloseHandle(IntPtr handle) {
      switch (Environment.OSVersion.Platform) {
        case PlatformID.Win32NT :
          return IcmpCloseHandleNT(handle);
        case PlatformID.WinCE :
          return IcmpCloseHandleCE(handle);
        default :
          string err = string.Format ("IcmpCloseHandle not supported on current operating system ({0}).", Environment.OSVersion.ToString());
          throw new SystemException(err);
      }
    }

    /// <summary>
    /// The arguments and the result pass through unchanged. replyBuffer is unmanaged memory that
    /// the caller supplies, and replySize must give its size in bytes.
    /// </summary>
    public static int IcmpSendEcho(IntPtr handle, int destAddress, byte[]
        requestData, short requestSize, ref ip_option_information options,
        IntPtr replyBuffer, int replySize, int timeout) {
      switch (Environment.OSVersion.Platform) {
        case PlatformID.Win32NT :
          return IcmpSendEchoNT(handle, destAddress, requestData, requestSize, ref options, replyBuffer, replySize, timeout);
        case PlatformID.WinCE :
          return IcmpSendEchoCE(handle, destAddress, requestData, requestSize, ref options, replyBuffer, replySize, timeout);
        default :
          string err = string.Format ("IcmpSendEcho not supported on current operating system ({0}).", Environment.OSVersion.ToString());
          throw new SystemException(err);
      }
    }
  }
}
