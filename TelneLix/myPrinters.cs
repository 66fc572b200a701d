/*
 * Calls the Windows spooler's SetDefaultPrinter; on false, Marshal.GetLastWin32Error gives the
 * cause.
 */
namespace TelneLix {
    using System;
    using System.Runtime.InteropServices;

    public static class myPrinters {
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool SetDefaultPrinter(String Name);
    }
}
