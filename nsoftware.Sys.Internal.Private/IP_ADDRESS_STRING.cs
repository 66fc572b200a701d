/*
 * Views a 16-byte inline character buffer and reads it as ASCII up to the first zero byte, or all
 * 16 bytes if no zero byte comes first.
 */
using System;
using System.ComponentModel;

namespace nsoftware.Sys.Internal.Private {
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public class IP_ADDRESS_STRING : IPHlpApiStructBase {
    public static int posStr = 0;
    public static int structSize = posStr + 16;

    protected override int Size {
      get {
        return structSize;
      }
    }

    public IP_ADDRESS_STRING (bool dispose, IntPtr ptr) : base (dispose, ptr) {}

    public string Str {
      get {
        return ReadCString(posStr, structSize-posStr);
      }
    }
  }
}
