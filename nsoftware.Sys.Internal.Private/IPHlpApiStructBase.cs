/*
 * Shared base for the IP Helper record wrappers. It fixes StructBase to single-byte strings
 * without size rounding, and shouldDispose lets each object either own or only view its memory. It
 * also supplies paired readers for nested records. The offset form checks that a record fits
 * inside this one and views it in place. The pointer form views memory elsewhere and turns a zero
 * pointer into null, so list properties such as Next can be followed until null. ReadSocketAddress
 * turns a pointer-and-length field into an IPAddress.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Net;

namespace nsoftware.Sys.Internal.Private {
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public class IPHlpApiStructBase : StructBase {
    public const int MAX_HOSTNAME_LEN  = 128;
    public const int MAX_DOMAIN_NAME_LEN  = 128;
    public const int MAX_SCOPE_ID_LEN  = 256;
    public const int MAX_ADAPTER_NAME_LENGTH  = 256;
    public const int MAX_ADAPTER_ADDRESS_LENGTH  = 8;
    public const int MAX_ADAPTER_DESCRIPTION_LENGTH  = 128;
    public const int DEFAULT_MINIMUM_ENTITIES  = 32;

    public IPHlpApiStructBase() : this(true) {}
    /// <summary>
    /// When this is false, Dispose does nothing, so a view built over memory owned by another
    /// object never frees it. The pointer constructor defaults to false.
    /// </summary>
    protected bool shouldDispose = false;

    /// <summary>
    /// Passes wordBounded false and ansi true to StructBase, which allocates Size bytes before any
    /// subclass constructor body runs.
    /// </summary>
    public IPHlpApiStructBase (bool dispose) : base(false, true) {
      shouldDispose = dispose;
    }
    public IPHlpApiStructBase (IntPtr ptr) : this (false, ptr) {
    }
    public IPHlpApiStructBase (bool dispose, IntPtr ptr) : base (false, true, ptr) {
      shouldDispose = dispose;
    }

    public override void Dispose() {
      if (shouldDispose)
        base.Dispose();
    }

    /// <summary>
    /// ReadStruct throws when position plus the record size exceeds this object's Size. Otherwise
    /// the view points into this object's block and is valid only while that block is.
    /// </summary>
    protected IP_ADAPTER_INFO ReadAdapterInfo (int position) {
      return ReadAdapterInfo (ReadStruct(position, IP_ADAPTER_INFO.structSize));
    }

    protected IP_ADAPTER_INFO ReadAdapterInfo (IntPtr ptr) {
      if (ptr == IntPtr.Zero)
        return null;
      else
        return new IP_ADAPTER_INFO (false, ptr);
    }

    protected IP_ADDR_STRING ReadAddrString (int position) {
      return ReadAddrString (ReadStruct(position, IP_ADDR_STRING.structSize));
    }

    protected IP_ADDR_STRING ReadAddrString (IntPtr ptr) {
      if (ptr == IntPtr.Zero)
        return null;
      else
        return new IP_ADDR_STRING (false, ptr);
    }

    protected IP_ADDRESS_STRING ReadAddressString (int position) {
      return ReadAddressString (ReadStruct(position, IP_ADDRESS_STRING.structSize));
    }

    protected IP_ADDRESS_STRING ReadAddressString (IntPtr ptr) {
      if (ptr == IntPtr.Zero)
        return null;
      else
        return new IP_ADDRESS_STRING (false, ptr);
    }


    protected IP_ADAPTER_ADDRESSES ReadAdapterAddresses (int position) {
      return ReadAdapterAddresses (ReadStruct(position, IP_ADAPTER_ADDRESSES.structSize));
    }

    protected IP_ADAPTER_ADDRESSES ReadAdapterAddresses (IntPtr ptr) {
      if (ptr == IntPtr.Zero)
        return null;
      else
        return new IP_ADAPTER_ADDRESSES (false, ptr);
    }

    protected PIP_ADAPTER_UNICAST_ADDRESS ReadAdapterUnicastAddress (int position) {
      return ReadAdapterUnicastAddress (ReadStruct(position, PIP_ADAPTER_UNICAST_ADDRESS.structSize));
    }

    protected PIP_ADAPTER_UNICAST_ADDRESS ReadAdapterUnicastAddress (IntPtr ptr) {
      if (ptr == IntPtr.Zero)
        return null;
      else
        return new PIP_ADAPTER_UNICAST_ADDRESS (false, ptr);
    }

    protected PIP_ADAPTER_ANYCAST_ADDRESS ReadAdapterAnycastAddress (int position) {
      return ReadAdapterAnycastAddress (ReadStruct(position, PIP_ADAPTER_ANYCAST_ADDRESS.structSize));
    }

    protected PIP_ADAPTER_ANYCAST_ADDRESS ReadAdapterAnycastAddress (IntPtr ptr) {
      if (ptr == IntPtr.Zero)
        return null;
      else
        return new PIP_ADAPTER_ANYCAST_ADDRESS (false, ptr);
    }

    protected PIP_ADAPTER_MULTICAST_ADDRESS ReadAdapterMulticastAddress (int position) {
      return ReadAdapterMulticastAddress (ReadStruct(position, PIP_ADAPTER_MULTICAST_ADDRESS.structSize));
    }

    protected PIP_ADAPTER_MULTICAST_ADDRESS ReadAdapterMulticastAddress (IntPtr ptr) {
      if (ptr == IntPtr.Zero)
        return null;
      else
        return new PIP_ADAPTER_MULTICAST_ADDRESS (false, ptr);
    }

    protected PIP_ADAPTER_DNS_SERVER_ADDRESS ReadAdapterDnsServerAddress (int position) {
      return ReadAdapterDnsServerAddress (ReadStruct(position, PIP_ADAPTER_DNS_SERVER_ADDRESS.structSize));
    }

    protected PIP_ADAPTER_DNS_SERVER_ADDRESS ReadAdapterDnsServerAddress (IntPtr ptr) {
      if (ptr == IntPtr.Zero)
        return null;
      else
        return new PIP_ADAPTER_DNS_SERVER_ADDRESS (false, ptr);
    }

    protected IP_ADAPTER_PREFIX ReadAdapterPrefix (int position) {
      return ReadAdapterPrefix (ReadStruct(position, IP_ADAPTER_PREFIX.structSize));
    }

    protected IP_ADAPTER_PREFIX ReadAdapterPrefix (IntPtr ptr) {
      if (ptr == IntPtr.Zero)
        return null;
      else
        return new IP_ADAPTER_PREFIX (false, ptr);
    }

    protected IP_ADAPTER_DNS_SUFFIX ReadAdapterDnsSuffix (int position) {
      return ReadAdapterDnsSuffix (ReadStruct(position, IP_ADAPTER_DNS_SUFFIX.structSize));
    }

    protected IP_ADAPTER_DNS_SUFFIX ReadAdapterDnsSuffix (IntPtr ptr) {
      if (ptr == IntPtr.Zero)
        return null;
      else
        return new IP_ADAPTER_DNS_SUFFIX (false, ptr);
    }

    /// <summary>
    /// A zero pointer gives null. Otherwise the address bytes are copied out of the pointed-to
    /// structure according to its family value.
    /// </summary>
    protected IPAddress ReadSocketAddress (int position) {
      IntPtr ptr = ReadIntPtr(position);
      if (ptr == IntPtr.Zero)
        return null;
      else {
        int length = (int)ReadInt32(position+PTR_SIZE);
        int family = Marshal.ReadInt32(ptr);
        // The byte count is length minus 12. A 16-byte IPv4 structure yields 4 bytes from offset
        // 4, and a 28-byte IPv6 structure yields 16 bytes from offset 8. Any other family value
        // returns null.
        if (family == 2) //AF_INET
          return new IPAddress(ReadBString(new IntPtr(ptr.ToInt64() + 4), length - 12));
        else if (family == 23) //AF_INET6
          return new IPAddress(ReadBString(new IntPtr(ptr.ToInt64() + 8), length - 12));
        else
          return null;
      }
    }
  }
}
