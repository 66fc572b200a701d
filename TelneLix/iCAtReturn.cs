/*
 * Declares a COM-visible, late-bound interface carrying a read-write integer code and string
 * description.
 */
using System;
using System.Runtime.InteropServices;

namespace TelneLix
{
    [GuidAttribute("1EE5703A-24E3-4a30-918C-9C2EF10265C9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface iCAtReturn
    {

        /// <summary>
        /// Late-bound callers invoke members by these dispatch IDs, so renumbering breaks existing
        /// clients.
        /// </summary>
        [DispId(1)]
        Int32 Code { get; set; }

        [DispId(2)]
        String Description { get; set; }

    }
}
