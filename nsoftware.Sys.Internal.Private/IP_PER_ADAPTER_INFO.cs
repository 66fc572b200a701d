/*
 * Fetches the settings of one adapter, chosen by index, into its own buffer with
 * GetPerAdapterInfo. On overflow it grows to the reported size and retries once; any other failure
 * throws CSystemException. Both flags read any nonzero value as true. CurrentDnsServer follows a
 * pointer and may be null, and DnsServerList views the inline head of the DNS server list.
 */
namespace nsoftware.Sys.Internal.Private {
  public class IP_PER_ADAPTER_INFO : IPHlpApiStructBase {
    public static int posAutoconfigEnabled = 0;
    public static int posAutoconfigActive = posAutoconfigEnabled + 4;
    public static int posCurrentDnsServer = posAutoconfigActive + 4;
    public static int posDnsServerList = posCurrentDnsServer + PTR_SIZE;
    public static int structSize = posDnsServerList + IP_ADDR_STRING.structSize;

    protected override int Size {
      get {
        return structSize;
      }
    }

    public IP_PER_ADAPTER_INFO (int index) {
      // This local hides the static of the same name; the API updates it with the size it needs.
      int structSize = IP_PER_ADAPTER_INFO.structSize;
      int status = CIPHlpAPI.GetPerAdapterInfo (index, ptr, ref structSize);
      if (status == CIPHlpAPI.ERROR_BUFFER_OVERFLOW) {
        ReAlloc (structSize);
        status = CIPHlpAPI.GetPerAdapterInfo(
          index, ptr,
          ref structSize
        );
      }
      if (status != CIPHlpAPI.ERROR_SUCCESS)
        throw new CSystemException(status);
    }

    public bool AutoconfigEnabled {
      get {
        return ReadInt32(posAutoconfigEnabled)==0?false:true;
      }
    }

    public bool AutoconfigActive {
      get {
        return ReadInt32(posAutoconfigActive)==0?false:true;
      }
    }

    public IP_ADDR_STRING CurrentDnsServer {
      get {
        return ReadAddrString(ReadIntPtr(posCurrentDnsServer));
      }
    }

    public IP_ADDR_STRING DnsServerList {
      get {
        return ReadAddrString(posDnsServerList);
      }
    }
  }
}
