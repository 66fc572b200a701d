/*
 * Fills a buffer with the adapter list from GetAdaptersInfo and reads one adapter record through
 * fixed byte offsets. The parameterless constructor owns the buffer. Next follows each record's
 * pointer and returns a non-owning view, null after the last adapter, so the head object must
 * outlive the views. Names come from fixed inline byte buffers, address lists from inline
 * IP_ADDR_STRING records, and lease times from 4-byte values converted to a local DateTime.
 */
using System;
using System.ComponentModel;

namespace nsoftware.Sys.Internal.Private {
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public class IP_ADAPTER_INFO : IPHlpApiStructBase {
    public const long DATE_OFFSET = 621355968000000000;

    public static int posNext = 0;
    public static int posComboIndex = posNext + PTR_SIZE;
    public static int posAdapterName = posComboIndex + 4;
    /// <summary>
    /// The name buffer spans 256 + 4 = 260 bytes and the description 128 + 4 = 132. AdapterName and
    /// Description read at most that many bytes, stopping at the first zero.
    /// </summary>
    public static int posDescription = posAdapterName + 256 + 4;
    public static int posAddressLength = posDescription + 128 + 4;
    public static int posAddress = posAddressLength + 4;
    public static int posIndex = posAddress + 8;
    public static int posAdapterType = posIndex + 4;
    public static int posDhcpEnabled = posAdapterType + 4;
    public static int posCurrentIpAddress = posDhcpEnabled + PTR_SIZE;
    public static int posIpAddressList = posCurrentIpAddress + PTR_SIZE;
    /// <summary>
    /// Address lists are whole IP_ADDR_STRING records laid inline, so their properties use the
    /// offset form of ReadAddrString and always return a view. CurrentIpAddress is different: it
    /// follows a pointer and can be null.
    /// </summary>
    public static int posGatewayList = posIpAddressList + IP_ADDR_STRING.structSize;
    public static int posDhcpServer = posGatewayList + IP_ADDR_STRING.structSize;
    public static int posHaveWins = posDhcpServer + IP_ADDR_STRING.structSize;
    public static int posPrimaryWinsServer = posHaveWins + PTR_SIZE;
    public static int posSecondaryWinsServer = posPrimaryWinsServer + IP_ADDR_STRING.structSize;
    public static int posLeaseObtained = posSecondaryWinsServer + IP_ADDR_STRING.structSize;
    public static int posLeaseExpires = posLeaseObtained + PTR_SIZE;
    public static int structSize = posLeaseExpires + PTR_SIZE;

    protected override int Size {
      get {
        return structSize;
      }
    }


    /// <summary>
    /// Allocates one record and calls the API. On overflow it grows to the reported length and
    /// retries once; any other failing status throws CSystemException.
    /// </summary>
    public IP_ADAPTER_INFO () {
      int length = IP_ADAPTER_INFO.structSize;
      int status = CIPHlpAPI.GetAdaptersInfo(
        ptr,
        ref length
      );
      if (status == CIPHlpAPI.ERROR_BUFFER_OVERFLOW) {
        ReAlloc(length);
        status = CIPHlpAPI.GetAdaptersInfo(
          ptr,
          ref length
        );
      }
      if (status != CIPHlpAPI.ERROR_SUCCESS)
        throw new CSystemException(status);
    }

    public IP_ADAPTER_INFO (bool dispose, IntPtr ptr) : base (false, ptr) {
    }


    public IP_ADAPTER_INFO  Next {
      get {
        return ReadAdapterInfo(ReadIntPtr(posNext));
      }
    }

    public int ComboIndex {
      get {
        return ReadInt32(posComboIndex);
      }
    }

    public string AdapterName {
      get {
        return ReadCString(posAdapterName, posDescription-posAdapterName);
      }
    }

    public string Description {
      get {
        return ReadCString(posDescription, posAddressLength-posDescription);
      }
    }

    public int AddressLength {
      get {
        // The clamp caps Address at 8 bytes, whatever length the record holds.
        return Math.Min(MAX_ADAPTER_ADDRESS_LENGTH, ReadInt32(posAddressLength)); //at least to be safe
      }
    }

    public byte[] Address {
      get {
        return ReadBString(posAddress, AddressLength);
      }
    }

    public int Index {
      get {
        return ReadInt32(posIndex);
      }
    }

    public int AdapterType {
      get {
        return ReadInt32(posAdapterType);
      }
    }

    /// <summary>
    /// Any nonzero value counts as true.
    /// </summary>
    public bool DhcpEnabled {
      get {
        return ReadInt32(posDhcpEnabled)==0?false:true;
      }
    }

    public IP_ADDR_STRING CurrentIpAddress {
      get {
        return ReadAddrString(ReadIntPtr(posCurrentIpAddress));
      }
    }

    public IP_ADDR_STRING IpAddressList {
      get {
        return ReadAddrString(posIpAddressList);
      }
    }

    public IP_ADDR_STRING GatewayList {
      get {
        return ReadAddrString(posGatewayList);
      }
    }

    public IP_ADDR_STRING DhcpServer {
      get {
        return ReadAddrString(posDhcpServer);
      }
    }

    public bool HaveWins {
      get {
        return ReadInt32(posHaveWins)==0?false:true;
      }
    }

    public IP_ADDR_STRING PrimaryWinsServer {
      get {
        return ReadAddrString(posPrimaryWinsServer);
      }
    }

    public IP_ADDR_STRING SecondaryWinsServer {
      get {
        return ReadAddrString(posSecondaryWinsServer);
      }
    }

    public DateTime LeaseObtained {
      get {
        // The stored value is taken as seconds, multiplied by 10,000,000 ticks per second and
        // added to DATE_OFFSET. For example, 3600 adds 36,000,000,000 ticks. The result is then
        // converted to local time.
        return new DateTime(DATE_OFFSET+ReadInt32(posLeaseObtained)*10000000L).ToLocalTime();
      }
    }

    public DateTime LeaseExpires {
      get {
        return new DateTime(DATE_OFFSET+ReadInt32(posLeaseExpires)*10000000L).ToLocalTime();
      }
    }

  }
}
