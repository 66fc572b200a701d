using System.Runtime.InteropServices;

namespace ZenlaDor
{
    // COM event source of cBioMini; it raises no event.
    [Guid("3E1C8B52-6F0A-4C5E-9B7D-2A41D6E3F808")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]
    public interface icBioMini_Events
    {
    }
}
