/*
 * Fills a buffer with the adapter list from GetAdaptersAddresses and reads each adapter record
 * through byte offsets computed once in static fields. The parameterless constructor owns the
 * buffer. Next and the First* properties return non-owning views into that buffer, so the head
 * object must stay alive and undisposed while any view is read. Memory is read only when a
 * property is accessed. Fields from TransmitLinkSpeed on are read only when the OS major version
 * is above 5.
 */
using System;
using System.ComponentModel;
using System.Net;

namespace nsoftware.Sys.Internal.Private {
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public class IP_ADAPTER_ADDRESSES : IPHlpApiStructBase {
    public const int MAX_DHCPV6_DUID_LENGTH = 130;

    /// <summary>
    /// Each offset is the previous offset plus that field's size, so the offsets follow PTR_SIZE.
    /// For example, posNext is 8 at either pointer width, but posAdapterName is 12 with 4-byte
    /// pointers and 16 with 8-byte ones.
    /// </summary>
    public static int posLength = 0;
    public static int posIfIndex = posLength + 4;
    public static int posNext = posIfIndex + 4;
    public static int posAdapterName = posNext + PTR_SIZE;
    public static int posFirstUnicastAddress = posAdapterName + PTR_SIZE;
    public static int posFirstAnycastAddress = posFirstUnicastAddress + PTR_SIZE;
    public static int posFirstMulticastAddress = posFirstAnycastAddress + PTR_SIZE;
    public static int posFirstDnsServerAddress = posFirstMulticastAddress + PTR_SIZE;
    public static int posDnsSuffix = posFirstDnsServerAddress + PTR_SIZE;
    public static int posDescription = posDnsSuffix + PTR_SIZE;
    public static int posFriendlyName = posDescription + PTR_SIZE;
    public static int posPhysicalAddress = posFriendlyName + PTR_SIZE;
    /// <summary>
    /// PhysicalAddress occupies 8 inline bytes (MAX_ADAPTER_ADDRESS_LENGTH).
    /// </summary>
    public static int posPhysicalAddressLength = posPhysicalAddress + 8;
    public static int posFlags = posPhysicalAddressLength + 4;
    public static int posMtu = posFlags + 4;
    public static int posIfType = posMtu + 4;
    public static int posOperStatus = posIfType + 4;
    public static int posIpv6IfIndex = posOperStatus + 4;
    public static int posZoneIndices = posIpv6IfIndex + 4;
    /// <summary>
    /// ZoneIndices is 16 inline 4-byte values, 64 bytes in all.
    /// </summary>
    public static int posFirstPrefix = posZoneIndices + 4*16;
    public static int posTransmitLinkSpeed = posFirstPrefix + PTR_SIZE;
    public static int posReceiveLinkSpeed = posTransmitLinkSpeed + 8;
    public static int posFirstWinsServerAddress = posReceiveLinkSpeed + 8;
    public static int posFirstGatewayAddress = posFirstWinsServerAddress + PTR_SIZE;
    public static int posIpv4Metric = posFirstGatewayAddress + PTR_SIZE;
    public static int posIpv6Metric = posIpv4Metric + 4;
    public static int posLuid = posIpv6Metric + 4;
    public static int posDhcpv4Server = posLuid + 8;
    /// <summary>
    /// Dhcpv4Server is a pointer followed by a 4-byte length, the layout ReadSocketAddress expects,
    /// hence the PTR_SIZE + 4 step. posDhcpv6ClientDuid uses the same step for Dhcpv6Server.
    /// </summary>
    public static int posCompartmentId = posDhcpv4Server + PTR_SIZE + 4;
    public static int posNetworkGuid = posCompartmentId + PTR_SIZE;
    public static int posConnectionType = posNetworkGuid + PTR_SIZE;
    public static int posNetworkGuid2 = posConnectionType + 4;
    public static int posTunnelType = posNetworkGuid2 + PTR_SIZE;
    public static int posDhcpv6Server = posTunnelType + 4;
    public static int posDhcpv6ClientDuid = posDhcpv6Server + PTR_SIZE + 4;
    /// <summary>
    /// The client DUID is stored inline as 130 bytes.
    /// </summary>
    public static int posDhcpv6ClientDuidLength = posDhcpv6ClientDuid + MAX_DHCPV6_DUID_LENGTH;
    public static int posDhcpv6Iaid = posDhcpv6ClientDuidLength + 4;
    public static int posFirstDnsSuffix = posDhcpv6Iaid + 4;
    /// <summary>
    /// Used both for the first allocation and as Size for bounds checks, even after the buffer has
    /// been grown.
    /// </summary>
    public static int structSize = posFirstDnsSuffix + PTR_SIZE;

    /// <summary>
    /// Set per instance. When the OS major version is 5 or lower, every property from
    /// TransmitLinkSpeed on returns 0 or null without touching memory.
    /// </summary>
    private bool isVista = Environment.OSVersion.Version.Major > 5;

    protected override int Size {
      get {
        return structSize;
      }
    }


    /// <summary>
    /// length starts at one record's size, and the API rewrites it with the size it needs.
    /// </summary>
    public IP_ADAPTER_ADDRESSES () {
      UInt32 length = (UInt32)IP_ADAPTER_ADDRESSES.structSize;

      int status = (int)CIPHlpAPI.GetAdaptersAddresses(
        CIPHlpAPI.AF_UNSPEC,
        208,
        IntPtr.Zero,
        ptr,
        ref length
      );
      // On overflow the buffer is freed and reallocated at the reported length, and the call is
      // repeated once. Any status other than success after that, including a second overflow,
      // throws CSystemException.
      if (status == CIPHlpAPI.ERROR_BUFFER_OVERFLOW) {
        ReAlloc ((int)length);
        status = (int)CIPHlpAPI.GetAdaptersAddresses(
          CIPHlpAPI.AF_UNSPEC,
          208,
          IntPtr.Zero,
          ptr,
          ref length
        );
      }
      if (status != CIPHlpAPI.ERROR_SUCCESS)
        throw new CSystemException(status);
    }

    /// <summary>
    /// base receives false here, so a view never frees the list's memory.
    /// </summary>
    public IP_ADAPTER_ADDRESSES (bool dispose, IntPtr ptr) : base (false, ptr) {
    }

    public int Length {
      get {
        return ReadInt32 (posLength);
      }
    }

    public int IfIndex {
      get {
        return ReadInt32 (posIfIndex);
      }
    }

    /// <summary>
    /// Returns null at the last adapter, where the next pointer is zero.
    /// </summary>
    public IP_ADAPTER_ADDRESSES Next {
      get {
        return ReadAdapterAddresses (ReadIntPtr(posNext));
      }
    }

    /// <summary>
    /// AdapterName points to a byte string, while DnsSuffix, Description and FriendlyName point to
    /// wide-character strings.
    /// </summary>
    public string AdapterName {
      get {
        return ReadPCHARString(posAdapterName);
      }
    }

    public PIP_ADAPTER_UNICAST_ADDRESS FirstUnicastAddress {
      get {
        return ReadAdapterUnicastAddress(ReadIntPtr(posFirstUnicastAddress));
      }
    }

    public PIP_ADAPTER_ANYCAST_ADDRESS FirstAnycastAddress {
      get {
        return ReadAdapterAnycastAddress(ReadIntPtr(posFirstAnycastAddress));
      }
    }

    public PIP_ADAPTER_MULTICAST_ADDRESS FirstMulticastAddress {
      get {
        return ReadAdapterMulticastAddress(ReadIntPtr(posFirstMulticastAddress));
      }
    }

    public PIP_ADAPTER_DNS_SERVER_ADDRESS FirstDnsServerAddress {
      get {
        return ReadAdapterDnsServerAddress(ReadIntPtr(posFirstDnsServerAddress));
      }
    }

    public string DnsSuffix {
      get {
        return ReadPWCHARString(posDnsSuffix);
      }
    }

    public string Description {
      get {
        return ReadPWCHARString(posDescription);
      }
    }

    public string FriendlyName {
      get {
        return ReadPWCHARString(posFriendlyName);
      }
    }

    /// <summary>
    /// Always returns 8 bytes; PhysicalAddressLength tells how many of them are meaningful.
    /// </summary>
    public byte[] PhysicalAddress {
      get {
        return ReadBString(posPhysicalAddress, MAX_ADAPTER_ADDRESS_LENGTH);
      }
    }

    public int PhysicalAddressLength {
      get {
        return ReadInt32(posPhysicalAddressLength);
      }
    }

    public int Flags {
      get {
        return ReadInt32(posFlags);
      }
    }

    public int Mtu {
      get {
        return ReadInt32(posMtu);
      }
    }

    public int IfType {
      get {
        return ReadInt32(posIfType);
      }
    }

    public IF_OPER_STATUS OperStatus {
      get {
        return (IF_OPER_STATUS)ReadInt32(posOperStatus);
      }
    }

    public int Ipv6IfIndex {
      get {
        return ReadInt32(posIpv6IfIndex);
      }
    }

    public int[] ZoneIndices {
      get {
        int[] result = new int[16];
        for (int i = 0; i < 16; i++)
          result[i] = ReadInt32 (posZoneIndices+i*4);
        return result;
      }
    }

    public IP_ADAPTER_PREFIX FirstPrefix {
      get {
        return ReadAdapterPrefix(ReadIntPtr(posFirstPrefix));
      }
    }

    /// <summary>
    /// ReadLong assembles the 8 bytes low byte first.
    /// </summary>
    public long TransmitLinkSpeed {
      get {
        if (isVista)
          return ReadLong(posTransmitLinkSpeed, 8);
        else
          return 0;
      }
    }

    public long ReceiveLinkSpeed {
      get {
        if (isVista)
          return ReadLong(posReceiveLinkSpeed, 8);
        else
          return 0;
      }
    }

    /// <summary>
    /// Read through the DNS server address wrapper type, as the gateway list below is.
    /// </summary>
    public PIP_ADAPTER_DNS_SERVER_ADDRESS FirstWinsServerAddress {
      get {
        if (isVista)
          return ReadAdapterDnsServerAddress(ReadIntPtr(posFirstWinsServerAddress));
        else
          return null;
      }
    }

    public PIP_ADAPTER_DNS_SERVER_ADDRESS FirstGatewayAddress {
      get {
        if (isVista)
          return ReadAdapterDnsServerAddress(ReadIntPtr(posFirstGatewayAddress));
        else
          return null;
      }
    }

    public int Ipv4Metric {
      get {
        if (isVista)
          return ReadInt32(posIpv4Metric);
        else
          return 0;
      }
    }

    public int Ipv6Metric {
      get {
        if (isVista)
          return ReadInt32(posIpv6Metric);
        else
          return 0;
      }
    }

    /// <summary>
    /// Only the first 4 of the 8 bytes reserved at posLuid are read.
    /// </summary>
    public int Luid {
      get {
        if (isVista)
          return ReadInt32(posLuid);
        else
          return 0;
      }
    }

    /// <summary>
    /// Also null when the socket address pointer is zero or its family is neither IPv4 nor IPv6.
    /// </summary>
    public IPAddress Dhcpv4Server {
      get {
        if (isVista)
          return ReadSocketAddress(posDhcpv4Server);
        else
          return null;
      }
    }

    public int CompartmentId {
      get {
        if (isVista)
          return ReadInt32(posCompartmentId);
        else
          return 0;
      }
    }

    public int NetworkGuid {
      get {
        if (isVista)
          return ReadInt32(posNetworkGuid);
        else
          return 0;
      }
    }

    public NET_IF_CONNECTION_TYPE ConnectionType {
      get {
        if (isVista)
          return (NET_IF_CONNECTION_TYPE)ReadInt32(posConnectionType);
        else
          return (NET_IF_CONNECTION_TYPE)0;
      }
    }

    public int NetworkGuid2 {
      get {
        if (isVista)
          return ReadInt32(posNetworkGuid2);
        else
          return 0;
      }
    }
  }
}
