/*
 * One node in a list of address and mask pairs: a next pointer, two inline 16-byte address strings
 * and a pointer-wide context value. Next returns null at the last node.
 */
using System;
using System.ComponentModel;

namespace nsoftware.Sys.Internal.Private {
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public class IP_ADDR_STRING : IPHlpApiStructBase {
    public static int posNext = 0;
    public static int posIpAddress = posNext + PTR_SIZE;
    public static int posIpMask = posIpAddress + IP_ADDRESS_STRING.structSize;
    public static int posContext = posIpMask + IP_ADDRESS_STRING.structSize;
    /// <summary>
    /// With 8-byte pointers the offsets are 0, 8, 24 and 40, for 48 bytes. With 4-byte pointers
    /// they are 0, 4, 20 and 36, for 40 bytes.
    /// </summary>
    public static int structSize = posContext + PTR_SIZE;

    protected override int Size {
      get {
        return structSize;
      }
    }

    public IP_ADDR_STRING (bool dispose, IntPtr ptr) : base (dispose, ptr) {
    }

    public IP_ADDR_STRING Next {
      get {
        return ReadAddrString(ReadIntPtr(posNext));
      }
    }

    public IP_ADDRESS_STRING IpAddress {
      get {
        return ReadAddressString(posIpAddress);
      }
    }

    public IP_ADDRESS_STRING IpMask {
      get {
        return ReadAddressString(posIpMask);
      }
    }

    public long Context {
      get {
        return ReadLong(posContext, PTR_SIZE);
      }
    }
  }
}
