/*
 * Describes the byte layouts of native IP helper structures as tables of offsets into raw memory,
 * and exposes each field as a read at its offset; linked records expose Next, which reads a
 * pointer and wraps it as another view. CIPHlpAPI declares the IPHlpAPI.dll entry points and
 * builds helpers on top of these views. FIXED_INFO and IP_INTERFACE_INFO fill their own buffers in
 * their constructors, growing the buffer once when the native call reports it is too small.
 * GetAdapterInfo walks one of two adapter record chains and turns each record into an AdapterInfo,
 * whose parse methods flatten addresses into space-separated strings, and NetworkParameters and
 * AdapterInfo are plain field holders whose empty or zero defaults show where data was missing.
 */
using System;
using System.Text;
using System.Net;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace nsoftware.Sys.Internal.Private
{
    /// <summary>
    /// Record for one address in a unicast chain. Each pos field is the one before it plus the
    /// width of the field it follows: with PTR_SIZE 8 this puts Next at 8, Address at 16,
    /// PrefixOrigin at 28, OnLinkPrefixLength at 52 and structSize at 56, and with PTR_SIZE 4 it
    /// puts Address at 12 and structSize at 48. Static initializers run in declaration order, so
    /// each pos field must be declared after the field it refers to.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] public class PIP_ADAPTER_UNICAST_ADDRESS : IPHlpApiStructBase
    {
        public static int posLength = 0;
        public static int posFlags = posLength + 4;
        public static int posNext = posFlags + 4;
        public static int posAddress = posNext + StructBase.PTR_SIZE;
        /// <summary>
        /// The address region spans PTR_SIZE plus 4 bytes, so PrefixOrigin starts that far past
        /// posAddress.
        /// </summary>
        public static int posPrefixOrigin = posAddress + StructBase.PTR_SIZE + 4;   // pad
        public static int posSuffixOrigin = posPrefixOrigin + 4;
        public static int posDadState = posSuffixOrigin + 4;
        public static int posValidLifetime = posDadState + 4;
        public static int posPreferredLifetime = posValidLifetime + 4;
        public static int posLeaseLifetime = posPreferredLifetime + 4;
        public static int posOnLinkPrefixLength = posLeaseLifetime + 4;

        public static int structSize = posOnLinkPrefixLength + 4;

        protected override int Size { get { return structSize; } }

        public PIP_ADAPTER_UNICAST_ADDRESS(bool dispose, IntPtr ptr) : base(dispose, ptr) { }

        public int Length { get { return ReadInt32(posLength); } }
        public int Flags { get { return ReadInt32(posFlags); } }
        /// <summary>
        /// Reads the pointer stored at posNext and wraps it through ReadAdapterUnicastAddress;
        /// ParseAdapterAddresses follows this until it yields null.
        /// </summary>
        public PIP_ADAPTER_UNICAST_ADDRESS Next { get { return ReadAdapterUnicastAddress(ReadIntPtr(posNext)); } }
        public IPAddress Address { get { return ReadSocketAddress(posAddress); } }
        public IP_PREFIX_ORIGIN PrefixOrigin { get { return (IP_PREFIX_ORIGIN)ReadInt32(posPrefixOrigin); } }
        public IP_SUFFIX_ORIGIN SuffixOrigin { get { return (IP_SUFFIX_ORIGIN)ReadInt32(posSuffixOrigin); } }
        public IP_DAD_STATE DadState { get { return (IP_DAD_STATE)ReadInt32(posDadState); } }
        /// <summary>
        /// The three lifetimes are 4-byte fields, read through ReadLong with a width of 4 and
        /// widened to UInt64; ParseAdapterAddresses adds LeaseLifetime to the current time as a
        /// number of seconds.
        /// </summary>
        public UInt64 ValidLifetime { get { return (UInt64)ReadLong(posValidLifetime, 4); } }
        public UInt64 PreferredLifetime { get { return (UInt64)ReadLong(posPreferredLifetime, 4); } }
        public UInt64 LeaseLifetime { get { return (UInt64)ReadLong(posLeaseLifetime, 4); } }
        /// <summary>
        /// Only one byte is read here, although structSize reserves 4 bytes for this field;
        /// ParseAdapterAddresses passes the value to ConvertLengthToIpv4Mask.
        /// </summary>
        public uint OnLinkPrefixLength { get { return ReadByte(posOnLinkPrefixLength); } }
    }


    /// <summary>
    /// Anycast record: a 4-byte Length, a 4-byte Flags, the Next pointer, then an address region of
    /// PTR_SIZE plus 4 bytes, which is where structSize ends; with PTR_SIZE 8 that is 16 + 12 = 28.
    /// The multicast, DNS server and prefix records below start with the same layout.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class PIP_ADAPTER_ANYCAST_ADDRESS : IPHlpApiStructBase
    {
        public static int posLength = 0;
        public static int posFlags = posLength + 4;
        public static int posNext = posFlags + 4;
        public static int posAddress = posNext + StructBase.PTR_SIZE;

        public static int structSize = posAddress + StructBase.PTR_SIZE + 4;    // pad

        protected override int Size { get { return structSize; } }

        public PIP_ADAPTER_ANYCAST_ADDRESS(bool dispose, IntPtr ptr) : base(dispose, ptr) { }

        /// <summary>
        /// Reads 8 bytes from offset 0, so the value spans Length and Flags together rather than
        /// holding a separate field.
        /// </summary>
        public long Alignment { get { return ReadLong(posLength, 8); } }
        public int Length { get { return ReadInt32(posLength); } }
        public PIP_ADAPTER_ANYCAST_ADDRESS Next { get { return ReadAdapterAnycastAddress(ReadIntPtr(posNext)); } }
        public IPAddress Address { get { return ReadSocketAddress(posAddress); } }
    }


    /// <summary>
    /// Same layout and size as the anycast record; only the type that Next wraps differs, so every
    /// node in a chain has the same type.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class PIP_ADAPTER_MULTICAST_ADDRESS : IPHlpApiStructBase
    {
        public static int posLength = 0;
        public static int posFlags = posLength + 4;
        public static int posNext = posFlags + 4;
        public static int posAddress = posNext + StructBase.PTR_SIZE;

        public static int structSize = posAddress + StructBase.PTR_SIZE + 4;    // pad

        protected override int Size { get { return structSize; } }

        public PIP_ADAPTER_MULTICAST_ADDRESS(bool dispose, IntPtr ptr) : base(dispose, ptr) { }

        public long Alignment { get { return ReadLong(posLength, 8); } }
        public int Length { get { return ReadInt32(posLength); } }
        public PIP_ADAPTER_MULTICAST_ADDRESS Next { get { return ReadAdapterMulticastAddress(ReadIntPtr(posNext)); } }
        public IPAddress Address { get { return ReadSocketAddress(posAddress); } }
    }


    /// <summary>
    /// Same layout as the anycast record. ParseAdapterAddresses also walks the gateway chain
    /// through this type, because FirstGatewayAddress returns it.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class PIP_ADAPTER_DNS_SERVER_ADDRESS : IPHlpApiStructBase
    {
        public static int posLength = 0;
        public static int posFlags = posLength + 4;
        public static int posNext = posFlags + 4;
        public static int posAddress = posNext + StructBase.PTR_SIZE;

        public static int structSize = posAddress + StructBase.PTR_SIZE + 4;    // pad

        protected override int Size { get { return structSize; } }

        public PIP_ADAPTER_DNS_SERVER_ADDRESS(bool dispose, IntPtr ptr) : base(dispose, ptr) { }

        public long Alignment { get { return ReadLong(posLength, 8); } }
        public int Length { get { return ReadInt32(posLength); } }
        public PIP_ADAPTER_DNS_SERVER_ADDRESS Next { get { return ReadAdapterDnsServerAddress(ReadIntPtr(posNext)); } }
        public IPAddress Address { get { return ReadSocketAddress(posAddress); } }
    }


    /// <summary>
    /// Adds a 4-byte PrefixLength after the address region; with PTR_SIZE 8, PrefixLength sits at
    /// 28 and structSize is 32.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class IP_ADAPTER_PREFIX : IPHlpApiStructBase
    {
        public static int posLength = 0;
        public static int posFlags = posLength + 4;
        public static int posNext = posFlags + 4;
        public static int posAddress = posNext + StructBase.PTR_SIZE;
        public static int posPrefixLength = posAddress + StructBase.PTR_SIZE + 4;       // pad
        public static int structSize = posPrefixLength + 4;

        protected override int Size { get { return structSize; } }

        public IP_ADAPTER_PREFIX(bool dispose, IntPtr ptr) : base(dispose, ptr) { }

        public long Alignment { get { return ReadLong(posLength, 8); } }
        public int Length { get { return ReadInt32(posLength); } }
        public IP_ADAPTER_PREFIX Next { get { return ReadAdapterPrefix(ReadIntPtr(posNext)); } }
        public IPAddress Address { get { return ReadSocketAddress(posAddress); } }
        public int PrefixLength { get { return ReadInt32(posPrefixLength); } }
    }


    /// <summary>
    /// Suffix record: the Next pointer comes first, then an inline character buffer of
    /// MAX_DNS_SUFFIX_STRING_LENGTH bytes, so with PTR_SIZE 8 structSize is 264.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class IP_ADAPTER_DNS_SUFFIX : IPHlpApiStructBase
    {
        public static int posNext = 0;
        public static int posSuffix = posNext + StructBase.PTR_SIZE;
        private const int MAX_DNS_SUFFIX_STRING_LENGTH = 256;

        public static int structSize = posSuffix + MAX_DNS_SUFFIX_STRING_LENGTH;

        protected override int Size { get { return structSize; } }

        public IP_ADAPTER_DNS_SUFFIX(bool dispose, IntPtr ptr) : base(dispose, ptr) { }

        public IP_ADAPTER_DNS_SUFFIX Next { get { return ReadAdapterDnsSuffix(ReadIntPtr(posNext)); } }
        /// <summary>
        /// Reads a C string starting at posSuffix, capped at the length of the inline buffer.
        /// </summary>
        public String Suffix { get { return ReadCString(posSuffix, MAX_DNS_SUFFIX_STRING_LENGTH); } }
    }


    /**************************************************
     * IPHlpAPI.h
     **************************************************/
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class FIXED_INFO : IPHlpApiStructBase
    {
        /// <summary>
        /// The host and domain names are inline 132-byte buffers, so DomainName starts at 132 and
        /// CurrentDnsServer at 264. DnsServerList is an embedded IP_ADDR_STRING rather than a
        /// pointer, so every offset after it depends on IP_ADDR_STRING.structSize. ScopeId takes
        /// 260 bytes before EnableRouting.
        /// </summary>
        public static int posHostName = 0;
        public static int posDomainName = posHostName + 128 + 4;
        public static int posCurrentDnsServer = posDomainName + 128 + 4;
        public static int posDnsServerList = posCurrentDnsServer + StructBase.PTR_SIZE;
        public static int posNodeType = posDnsServerList + IP_ADDR_STRING.structSize;
        public static int posScopeId = posNodeType + 4;
        public static int posEnableRouting = posScopeId + 256 + 4; // UInt32
        public static int posEnableProxy = posEnableRouting + 4;
        public static int posEnableDns = posEnableProxy + 4;
        
        public static int structSize = posEnableDns + 4;

        protected override int Size { get { return structSize; } }

        /// <summary>
        /// Fills the buffer at construction. The first GetNetworkParams call passes structSize as
        /// the buffer length. On a return of 111 the call has written the length it needs into
        /// structSize, so ReAlloc grows the buffer to that length and the call runs once more. Any
        /// other nonzero result, including a failure of the second call, throws CSystemException,
        /// so a constructed instance only exists after a successful call.
        /// </summary>
        public FIXED_INFO()
        {
            // This local hides the static structSize, so the native call can overwrite it without
            // changing the layout size that Size reports.
            Int32 structSize = FIXED_INFO.structSize;
            Int32 nRet = CIPHlpAPI.GetNetworkParams(this.ptr, ref structSize);
            if (nRet == 111)	// BUFFER_OVERFLOW
            {
                ReAlloc(structSize);
                nRet = CIPHlpAPI.GetNetworkParams(this.ptr, ref structSize);
            }
            if (nRet != 0)
                throw new CSystemException(nRet);
        }

        /// <summary>
        /// Each string is capped at the distance to the next field; HostName, for example, is read
        /// from at most 132 bytes.
        /// </summary>
        public String HostName { get { return ReadCString(posHostName, posDomainName - posHostName); } }
        public String DomainName { get { return ReadCString(posDomainName, posCurrentDnsServer - posDomainName); } }
        /// <summary>
        /// CurrentDnsServer is stored as a pointer and is dereferenced first, while DnsServerList
        /// is read in place at its offset; GetNetworkParams checks the first one for null.
        /// </summary>
        public IP_ADDR_STRING CurrentDnsServer { get { return ReadAddrString(ReadIntPtr(posCurrentDnsServer)); } }
        public IP_ADDR_STRING DnsServerList { get { return ReadAddrString(posDnsServerList); } }
        public Int32 NodeType { get { return ReadInt32(posNodeType); } }
        public String ScopeId { get { return ReadCString(posScopeId, posEnableRouting - posScopeId); } }
        /// <summary>
        /// Any nonzero value reads as true, not only 1.
        /// </summary>
        public bool EnableRouting { get { return (ReadInt32(posEnableRouting) == 0 ? false : true); } }
        public bool EnableProxy { get { return (ReadInt32(posEnableProxy) == 0 ? false : true); } }
        public bool EnableDns { get { return (ReadInt32(posEnableDns) == 0 ? false : true); } }
    }


    /// <summary>
    /// One entry of the interface array: a 4-byte index followed by 256 characters of name, so
    /// structSize is 4 + 256 * CHAR_WIDTH, for example 516 when CHAR_WIDTH is 2.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class IP_ADAPTER_INDEX_MAP : IPHlpApiStructBase
    {
        public static int posIndex = 0;
        public static int posName = posIndex + 4;
        public static int structSize = posName + 256 * StructBase.CHAR_WIDTH;

        protected override int Size { get { return structSize; } }

        public IP_ADAPTER_INDEX_MAP(bool dispose, IntPtr ptr) : base(dispose, ptr) { }

        public int Index { get { return ReadInt32(posIndex); } }
        /// <summary>
        /// The name may fill the rest of the entry, from posName to structSize.
        /// </summary>
        public String Name { get { return ReadCString(posName, structSize - posName); } }
    }


    /// <summary>
    /// A 4-byte count followed by an array of IP_ADAPTER_INDEX_MAP entries. structSize covers only
    /// one entry and serves as the starting buffer length in the constructor.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class IP_INTERFACE_INFO : IPHlpApiStructBase
    {
        public static int posNumAdapters = 0;
        public static int posAdapter = posNumAdapters + 4;
        public static int structSize = posAdapter + IP_ADAPTER_INDEX_MAP.structSize;

        /// <summary>
        /// Uses the same grow-once pattern as FIXED_INFO, except that the retry is triggered by a
        /// return of 122. The local structSize receives the length that GetInterfaceInfo asks for.
        /// A nonzero result after the retry, or any other error, throws CSystemException.
        /// </summary>
        public IP_INTERFACE_INFO()
        {
            Int32 structSize = IP_INTERFACE_INFO.structSize;
            Int32 nRet = CIPHlpAPI.GetInterfaceInfo(this.ptr, ref structSize);
            if (nRet == 122)
            {
                ReAlloc(structSize);
                nRet = CIPHlpAPI.GetInterfaceInfo(this.ptr, ref structSize);
            }
            if (nRet != 0)
                throw new CSystemException(nRet);
        }

        protected override int Size { get { return structSize; } }
        public Int32 NumAdapters { get { return ReadInt32(posNumAdapters); } }
        /// <summary>
        /// Each access builds a new indexer over this instance; entries are not cached.
        /// </summary>
        public AdapterIndexer Adapter { get { return new AdapterIndexer(this); } }
        public class AdapterIndexer
        {
            private IP_INTERFACE_INFO ipInterfaceInfo;

            public AdapterIndexer(IP_INTERFACE_INFO ipInterfaceInfo)
            {
                this.ipInterfaceInfo = ipInterfaceInfo;
            }

            /// <summary>
            /// Entry i starts at posAdapter + i * IP_ADAPTER_INDEX_MAP.structSize from the start of
            /// the parent's buffer; with 516-byte entries, index 2 lands at 4 + 1032 = 1036. An
            /// index at or above NumAdapters throws. The returned view is built over the parent's
            /// memory, so it can only be read while that buffer stays alive and in place.
            /// </summary>
            public IP_ADAPTER_INDEX_MAP this[int index]
            {
                get
                {
                    if (index >= ipInterfaceInfo.NumAdapters)
                        throw new System.Exception("IP_ADAPTER_INDEX_MAP index out of range.");
                    IntPtr ptr = ipInterfaceInfo.ptr;
                    ptr = new IntPtr(ptr.ToInt64() + posAdapter + (index * IP_ADAPTER_INDEX_MAP.structSize));
                    return new IP_ADAPTER_INDEX_MAP(false, ptr);
                }
            }
        }
    }

    /// <summary>
    /// Declares the IPHlpAPI.dll entry points used in this file and builds helpers on them. The
    /// native calls return status codes, and where a helper checks a code, a nonzero value becomes
    /// a CSystemException.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class CIPHlpAPI
    {
        internal const uint AF_UNSPEC = 0;
        internal const int ERROR_SUCCESS = (int)SystemErrors.ERROR_SUCCESS;
        internal const int ERROR_BUFFER_OVERFLOW = (int)SystemErrors.ERROR_BUFFER_OVERFLOW;

        /// <summary>
        /// CharSet.Auto lets the marshaler pick the character set for the platform, which affects
        /// string parameters such as AdapterName in GetAdapterIndex.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern int GetNetworkParams(IntPtr info, ref Int32 size);

        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern int GetAdaptersInfo(IntPtr pAdapterInfo, ref Int32 pOutBufLen);

        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern UInt32 GetAdaptersAddresses(System.UInt32 family, System.UInt32 flags, System.IntPtr reserved, System.IntPtr pAdaptersAddresses, ref UInt32 pOutBufLen);

        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern UInt32 ConvertLengthToIpv4Mask(System.UInt32 maskLength, ref int mask);

        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern int GetAdapterIndex(string AdapterName, ref Int64 IfIndex);

        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern int IpReleaseAddress(IntPtr AdapterInfo);

        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern int GetPerAdapterInfo(int IfIndex, IntPtr pPerAdapterInfo, ref Int32 pOutBufLen);

        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern int IpRenewAddress(IntPtr AdapterInfo);

        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern int SendARP(int DestIP, int SrcIP, ref Int64 pMacAddr, ref int PhyAddrLen);

        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern int GetInterfaceInfo(IntPtr pIfTable, ref Int32 dwOutBufLen);

        [System.Runtime.InteropServices.DllImport("IPHlpAPI.dll", CharSet = CharSet.Auto)]
        internal static extern int GetNumberOfInterfaces(ref Int32 pdwNumIf);


        /// <summary>
        /// Looks up deviceIndex in a freshly filled IP_INTERFACE_INFO and releases or renews that
        /// adapter's address, depending on release. Only the first matching entry is acted on, and
        /// then the loop stops. If no entry matches, the method returns without calling anything. A
        /// nonzero native status throws CSystemException.
        /// </summary>
        public static void DHCPReleaseRenew(int deviceIndex, bool release)
        {

            IP_INTERFACE_INFO ipInterfaceInfo = new IP_INTERFACE_INFO();
            for (int i = 0; i < ipInterfaceInfo.NumAdapters; i++)
            {
                IP_ADAPTER_INDEX_MAP adapterIndexMap = ipInterfaceInfo.Adapter[i];
                if (adapterIndexMap.Index != deviceIndex)
                    continue;

                int nRet;
                if (release)
                    nRet = CIPHlpAPI.IpReleaseAddress((IntPtr)ipInterfaceInfo.Adapter[i]);
                else
                    nRet = CIPHlpAPI.IpRenewAddress((IntPtr)ipInterfaceInfo.Adapter[i]);

                if (nRet != 0)
                    throw new CSystemException(nRet);

                break;
            }
        }
        /// <summary>
        /// Resolves ipAddress and uses the first address returned as the ARP target; an empty
        /// address list throws. The source is the last IPv4 address in the local host's list,
        /// because the loop overwrites addrFirst on each match, and it is 0 if there is no IPv4
        /// address. The byte count that SendARP leaves in phyAddrLen sets the size of the result.
        /// </summary>
        public static string GetMacAddress(string ipAddress)
        {
            IPHostEntry hostEntry = Dns.Resolve(ipAddress);
            if (hostEntry.AddressList.Length == 0)
                throw new Exception("Cannot resolve remote host.");
            IPAddress ip = hostEntry.AddressList[0];

            IPHostEntry localHostEntry = Dns.Resolve(Dns.GetHostName());
            if (localHostEntry.AddressList.Length == 0)
                throw new Exception("Cannot resolve local host.");

            IPAddress localIP;
            {
                long addrFirst = 0;
                for (int i = 0; i < localHostEntry.AddressList.Length; i++)
                    if (localHostEntry.AddressList[i].AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        addrFirst = localHostEntry.AddressList[i].Address;
                localIP = new IPAddress(addrFirst);
            }

            long macAddr = 0;
            int phyAddrLen = 6;
            // IPAddress.Address is a long; the cast to int keeps its low 32 bits, which hold the
            // IPv4 address.
            int nRet = CIPHlpAPI.SendARP((int)ip.Address, (int)localIP.Address, ref macAddr, ref phyAddrLen);
            if (nRet != 0)
                throw new CSystemException(nRet);

            // Bytes come out lowest first: byte i is bits 8i to 8i+7 of macAddr, so for 6 bytes
            // the shifts are 0, 8, 16, 24, 32 and 40.
            byte[] macAddrBytes = new byte[phyAddrLen];
            for (int i = 0; i < phyAddrLen; i++)
                macAddrBytes[i] = (byte)((macAddr >> (8 * i)) & 0xFF);

            StringBuilder macAddress = new StringBuilder();
            // Each byte becomes two uppercase hex digits, with the "0" prefix padding values under
            // 16 because {2:X} does not pad, and the bytes are joined by dashes; for example,
            // 0x00, 0x1A, 0x05 gives "00-1A-05".
            for (int i = 0; i < phyAddrLen; i++)
                macAddress.Append(String.Format("{0}{1}{2:X}", (i > 0 ? "-" : ""), (macAddrBytes[i] < 16 ? "0" : ""), macAddrBytes[i]));
            return macAddress.ToString();
        }
        /// <summary>
        /// Copies the fields of a new FIXED_INFO into a NetworkParameters. dnsServer stays empty
        /// when CurrentDnsServer is null. otherDNSServers is the whole DnsServerList, first node
        /// included, as one space-separated string.
        /// </summary>
        public static NetworkParameters GetNetworkParams()
        {
            FIXED_INFO fixedInfo = new FIXED_INFO();
            NetworkParameters nwParams = new NetworkParameters();
            nwParams.hostName = fixedInfo.HostName;
            nwParams.domainName = fixedInfo.DomainName;
            nwParams.nodeType = fixedInfo.NodeType;
            IP_ADDR_STRING dnsServers = fixedInfo.CurrentDnsServer;
            if (dnsServers != null)
                nwParams.dnsServer = dnsServers.IpAddress.Str;
            nwParams.otherDNSServers = CIPHlpAPI.BuildIPAddressList(fixedInfo.DnsServerList);
            nwParams.scopeId = fixedInfo.ScopeId;
            nwParams.routingEnabled = fixedInfo.EnableRouting;
            nwParams.proxyEnabled = fixedInfo.EnableProxy;
            nwParams.dnsEnabled = fixedInfo.EnableDns;
            return nwParams;
        }
        /// <summary>
        /// Fills adapters with one AdapterInfo per adapter record. When the OS major version is
        /// above 4 and useOldApi is false, the IP_ADAPTER_ADDRESSES chain is used; otherwise the
        /// IP_ADAPTER_INFO chain is used. The list is cleared only after the first record is built,
        /// so if that constructor throws, the caller's list keeps its old contents. Each chain is
        /// walked through Next until it yields null.
        /// </summary>
        public static void GetAdapterInfo(IList adapters, bool useOldApi)
        {
            if (Environment.OSVersion.Version.Major > 0x4 && !useOldApi)
            {
                IP_ADAPTER_ADDRESSES ipAdapterAddresses = new IP_ADAPTER_ADDRESSES();
                IList list = adapters;
                list.Clear();

                for (; ipAdapterAddresses != null; ipAdapterAddresses = ipAdapterAddresses.Next)
                {
                    list.Add(new AdapterInfo(ipAdapterAddresses));
                }
            }
            else
            {
                IP_ADAPTER_INFO ipAdapterInfo = new IP_ADAPTER_INFO();
                IList list = adapters;
                list.Clear();

                for (; ipAdapterInfo != null; ipAdapterInfo = ipAdapterInfo.Next)
                {
                    list.Add(new AdapterInfo(ipAdapterInfo));
                }
            }
        }
        /// <summary>
        /// Same as the two-argument overload with getFirst true, so the first node is included.
        /// </summary>
        public static string BuildIPAddressList(IP_ADDR_STRING addrStr)
        {
            return BuildIPAddressList(addrStr, true);
        }
        public static string BuildIPAddressList(IP_ADDR_STRING addrStr, bool getFirst)
        {
            //validate
            if (addrStr == null || addrStr.ptr == IntPtr.Zero)
                return "";
            StringBuilder ips = new StringBuilder();

            //first, prime with current (first) node
            if (getFirst && addrStr.IpAddress != null)
                ips.Append(addrStr.IpAddress.Str);

            IP_ADDR_STRING addrStrNext;
            // Stops at the end of the chain or when a node's Next points back to that same node,
            // so a self-linked node does not loop forever. Nodes whose IpAddress is null add
            // nothing.
            while ((addrStrNext = addrStr.Next) != null && addrStrNext.ptr != addrStr.ptr)
            {
                addrStr = addrStrNext;
                if (addrStr.IpAddress != null)
                    ips.Append(" " + addrStr.IpAddress.Str);
            }

            return ips.ToString();
        }
    }


    /*******************
    NetworkParameters
    *******************/
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class NetworkParameters
    {
        /// <summary>
        /// Filled by CIPHlpAPI.GetNetworkParams; dnsServer keeps "" when there is no current DNS
        /// server.
        /// </summary>
        public string hostName = "";
        public string domainName = "";
        public string dnsServer = "";
        public string otherDNSServers = "";
        public int nodeType = 0;
        public string scopeId = "";
        public bool routingEnabled = false;
        public bool proxyEnabled = false;
        public bool dnsEnabled = false;
    }


    /// <summary>
    /// Flattened view of one adapter, filled from either record type, with multi-valued fields
    /// stored as space-separated strings. Fields that a record type does not supply keep these
    /// defaults: ComboIndex and LeaseObtained are set only from IP_ADAPTER_INFO, and IpV6Address
    /// and ZoneId only from IP_ADAPTER_ADDRESSES.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class AdapterInfo
    {
        public int ComboIndex = 0;
        public string AdapterName = "";
        public string Description = "";
        public string PhysicalAddress = "";
        public int Index = 0;
        public int AdapterType = 0;
        public bool DhcpEnabled = false;
        public string IpAddress = "";
        public string IpV6Address = "";
        public string SubnetMask = "";
        public string OtherIPAddresses = "";
        public string Gateways = "";
        public string DhcpServers = "";
        public string DnsServers = "";
        public bool UsesWINS = false;
        public string PrimaryWINSServer = "";
        public string SecondaryWINSServer = "";
        /// <summary>
        /// Both lease fields default to the text of a fixed DateTime, formatted with the current
        /// culture when the object is constructed.
        /// </summary>
        public string LeaseObtained = new DateTime(621355968000000000L).ToString();
        public string LeaseExpires = new DateTime(621355968000000000L).ToString();
        public int ZoneId = 0;

        /// <summary>
        /// Dispatches on the runtime type; any other object, null included, leaves every field at
        /// its default.
        /// </summary>
        public AdapterInfo(object adapterInfo)
        {
            if (adapterInfo is IP_ADAPTER_INFO)
                ParseAdapterInfo((IP_ADAPTER_INFO)adapterInfo);
            else
                if (adapterInfo is IP_ADAPTER_ADDRESSES)
                    ParseAdapterAddresses((IP_ADAPTER_ADDRESSES)adapterInfo);
        }

        /// <summary>
        /// Reads the newer adapter record, where addresses come as socket-address chains rather
        /// than strings, and formats each address with IPAddress.ToString.
        /// </summary>
        void ParseAdapterAddresses(IP_ADAPTER_ADDRESSES adapterInfo)
        {
            AdapterName = adapterInfo.AdapterName;
            AdapterType = adapterInfo.IfType;
            Description = adapterInfo.Description;

            // Formats the MAC address the same way as GetMacAddress, taking its length from
            // PhysicalAddressLength.
            byte[] macAddrBytes = adapterInfo.PhysicalAddress;
            StringBuilder macAddress = new StringBuilder();
            for (int i = 0; i < adapterInfo.PhysicalAddressLength; i++)
                macAddress.Append(String.Format("{0}{1}{2:X}", (i > 0 ? "-" : ""), (macAddrBytes[i] < 16 ? "0" : ""), macAddrBytes[i]));
            PhysicalAddress = macAddress.ToString();

            Index = adapterInfo.IfIndex;

            // Sorts the unicast addresses: the first IPv4 address sets IpAddress, the first IPv6
            // address sets IpV6Address, and every later address of either family is appended to
            // OtherIPAddresses. Both branches set LeaseExpires to now plus LeaseLifetime seconds,
            // so the value comes from whichever of the two addresses appears later in the chain.
            for (PIP_ADAPTER_UNICAST_ADDRESS toAddr = adapterInfo.FirstUnicastAddress; toAddr != null; toAddr = toAddr.Next)
            {
                if (IpAddress.Length == 0 && toAddr.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    IpAddress = toAddr.Address.ToString();
                    LeaseExpires = DateTime.Now.AddSeconds(toAddr.LeaseLifetime).ToString();

                    // Looks for prefix records whose address text equals IpAddress, and sets
                    // SubnetMask for each match; a length of 24, for example, gives 255.255.255.0.
                    for (IP_ADAPTER_PREFIX adapterPrefix = adapterInfo.FirstPrefix; adapterPrefix != null; adapterPrefix = adapterPrefix.Next)
                    {
                        if (adapterPrefix.Address.ToString().Equals(IpAddress))
                        {
                            try
                            {
                                Int32 ipV4Mask = 0;
                                // The length passed is the address's on-link prefix length, as the
                                // matching prefix is the host's own. The return code is ignored.
                                CIPHlpAPI.ConvertLengthToIpv4Mask(toAddr.OnLinkPrefixLength, ref ipV4Mask);
                                // The int mask is widened to long for the IPAddress constructor.
                                // Any exception here or in the native call is swallowed, and
                                // SubnetMask keeps its previous value.
                                SubnetMask = new System.Net.IPAddress((long)ipV4Mask).ToString();
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                    }
                }
                else if (IpV6Address.Length == 0 && toAddr.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                {
                    IpV6Address = toAddr.Address.ToString();
                    LeaseExpires = DateTime.Now.AddSeconds((double)toAddr.LeaseLifetime).ToString();
                }
                else
                {
                    if (OtherIPAddresses.Length > 0)
                        OtherIPAddresses += " ";
                    OtherIPAddresses += toAddr.Address.ToString();
                }
            }

            // True only when every bit of AdapterFlags.DHCPv4 is set in Flags.
            DhcpEnabled = ((adapterInfo.Flags & (uint)AdapterFlags.DHCPv4) == (uint)AdapterFlags.DHCPv4);
            if (adapterInfo.Dhcpv4Server != null)
                DhcpServers = adapterInfo.Dhcpv4Server.ToString();

            // Every DNS server in the chain is appended, with one space between entries.
            for (PIP_ADAPTER_DNS_SERVER_ADDRESS toDnsAddr = adapterInfo.FirstDnsServerAddress; toDnsAddr != null; toDnsAddr = toDnsAddr.Next)
            {
                if (DnsServers.Length > 0)
                    DnsServers += " ";
                DnsServers += toDnsAddr.Address.ToString();
            }

            // A non-null first WINS record means WINS is in use. The first two records of that
            // chain become the primary and secondary servers, and any further records are ignored.
            UsesWINS = !(adapterInfo.FirstWinsServerAddress == null);
            if (UsesWINS == true)
            {
                PrimaryWINSServer = adapterInfo.FirstWinsServerAddress.Address.ToString();
                if (adapterInfo.FirstWinsServerAddress.Next != null)
                    SecondaryWINSServer = adapterInfo.FirstWinsServerAddress.Next.Address.ToString();
            }

            // Gateway records are read through the DNS server record type, whose layout is the
            // same.
            for (PIP_ADAPTER_DNS_SERVER_ADDRESS toAddr = adapterInfo.FirstGatewayAddress; toAddr != null; toAddr = toAddr.Next)
            {
                if (Gateways.Length > 0)
                    Gateways += " ";
                Gateways += toAddr.Address.ToString();
            }
            // Only element 1 of ZoneIndices is kept.
            ZoneId = adapterInfo.ZoneIndices[1];
        }

        /// <summary>
        /// Reads the older adapter record, where addresses come as IP_ADDR_STRING chains. The first
        /// IpAddressList node gives IpAddress and SubnetMask, and the remaining nodes become
        /// OtherIPAddresses; the gateway and DHCP server lists include every node.
        /// </summary>
        void ParseAdapterInfo(IP_ADAPTER_INFO adapterInfo)
        {
            AdapterName = adapterInfo.AdapterName;
            ComboIndex = adapterInfo.ComboIndex;
            AdapterType = adapterInfo.AdapterType;
            Description = adapterInfo.Description;

            byte[] macAddrBytes = adapterInfo.Address;
            StringBuilder macAddress = new StringBuilder();
            for (int i = 0; i < adapterInfo.AddressLength; i++)
                macAddress.Append(String.Format("{0}{1}{2:X}", (i > 0 ? "-" : ""), (macAddrBytes[i] < 16 ? "0" : ""), macAddrBytes[i]));
            PhysicalAddress = macAddress.ToString();

            Index = adapterInfo.Index;
            DhcpEnabled = adapterInfo.DhcpEnabled;

            IP_ADDR_STRING ipAddrList = adapterInfo.IpAddressList;
            if (ipAddrList != null)
            {
                if (ipAddrList.IpAddress != null)
                    IpAddress = ipAddrList.IpAddress.Str;
                if (ipAddrList.IpMask != null)
                    SubnetMask = ipAddrList.IpMask.Str;
                OtherIPAddresses = CIPHlpAPI.BuildIPAddressList(ipAddrList, false);
            }

            Gateways = CIPHlpAPI.BuildIPAddressList(adapterInfo.GatewayList);
            DhcpServers = CIPHlpAPI.BuildIPAddressList(adapterInfo.DhcpServer);

            // DNS servers come from the per-adapter record for Index. If building that record
            // throws for any reason, the global parameters are used instead, joined as the current
            // server, a space, then the other servers.
            try
            {
                IP_PER_ADAPTER_INFO perAdapterInfo = new IP_PER_ADAPTER_INFO(Index);
                DnsServers = CIPHlpAPI.BuildIPAddressList(perAdapterInfo.DnsServerList);
            }
            catch (System.Exception)
            {
                NetworkParameters netParams = CIPHlpAPI.GetNetworkParams();
                DnsServers = netParams.dnsServer + " " + netParams.otherDNSServers;
            }

            // WINS servers are read only when HaveWins is true, and a null server view leaves its
            // field empty.
            UsesWINS = adapterInfo.HaveWins;
            if (adapterInfo.HaveWins == true)
            {
                if (adapterInfo.PrimaryWinsServer != null)
                    PrimaryWINSServer = adapterInfo.PrimaryWinsServer.IpAddress.Str;
                if (adapterInfo.SecondaryWinsServer != null)
                    SecondaryWINSServer = adapterInfo.SecondaryWinsServer.IpAddress.Str;
            }

            // Both lease times come from the record's own values, converted with ToString.
            LeaseObtained = adapterInfo.LeaseObtained.ToString();
            LeaseExpires = adapterInfo.LeaseExpires.ToString();
        }
    }


    /*******************
    CInteropBase
    *******************/
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] public class CInteropBase : IDisposable
    {
        /// <summary>
        /// The finalizer calls the virtual Dispose, so a subclass override runs during
        /// finalization; the base Dispose does nothing.
        /// </summary>
        ~CInteropBase()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Evaluated once, when the type is initialized; true on every platform other than Win32NT.
        /// </summary>
        protected static bool IsWin9x = Environment.OSVersion.Platform != PlatformID.Win32NT;
    }
}
