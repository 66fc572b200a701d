/*
 * Declares a COM dispatch event interface that reports download progress and lets a handler
 * request cancellation.
 */
using System;
using System.Runtime.InteropServices; 

namespace TelneLix
{

    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("AC8EF315-156A-4E7E-8FBA-6B040794CA85")]
    public interface icWebHelperEvents
    {
        /// <summary>
        /// Cancel is passed by reference, so a value the handler assigns is seen by the code that
        /// raised the event.
        /// </summary>
        [DispId(0x00000001)]
        void onFileDownload(long BytesTotal, long CompletedBytes, int Percent, ref bool Cancel);
    }
}
