/*
 * Describes RAS structures as byte offsets into a block read and written through StructBase
 * helpers. RasBase turns character-count limits into byte widths by multiplying by CHAR_WIDTH.
 * Each subclass chains static pos fields, where each offset is the previous offset plus that
 * field's width, with no padding added between fields. Properties call ReadInt32, WriteInt32,
 * ReadCString or WriteCString at those offsets. Size returns structSize, which several types
 * choose from an NT or a 9x layout based on os. posStructSize is offset 0, where each layout
 * begins with its INT_SIZE size field.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Private {
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RasBase : StructBase {
		/// <summary>
		/// The second base argument is true only when os is Win32Windows.
		/// </summary>
		public RasBase()
			: base(true, (os == PlatformID.Win32Windows)) {
		}

		/// <summary>
		/// Each limit is a character count times CHAR_WIDTH, so it is a width in bytes. String
		/// slots add TERM for the terminator, so an entry name slot takes (256 + 1) * CHAR_WIDTH
		/// bytes.
		/// </summary>
		protected static int RAS_MaxDeviceType = CHAR_WIDTH * 16;
		protected static int RAS_MaxPhoneNumber = CHAR_WIDTH * 128;
		protected static int RAS_MaxIpAddress = CHAR_WIDTH * 15;
		protected static int RAS_MaxIpxAddress = CHAR_WIDTH * 21;
		protected static int RAS_MaxEntryName = CHAR_WIDTH * 256;
		protected static int RAS_MaxDeviceName = CHAR_WIDTH * 128;
		protected static int RAS_MaxCallbackNumber = CHAR_WIDTH * 128;
		protected static int RAS_MaxAreaCode = CHAR_WIDTH * 10;
		protected static int RAS_MaxPadType = CHAR_WIDTH * 32;
		protected static int RAS_MaxPath = CHAR_WIDTH * 260;
		protected static int RAS_MaxX25Address = CHAR_WIDTH * 200;
		protected static int RAS_MaxFacilities = CHAR_WIDTH * 200;
		protected static int RAS_MaxUserData = CHAR_WIDTH * 200;
		protected static int RAS_MaxReplyMessage = CHAR_WIDTH * 1024;
		protected static int RAS_MaxDnsSuffix = CHAR_WIDTH * 256;

		/// <summary>
		/// UNLEN, PWLEN and DNLEN size the user, password and domain slots in RASDIALPARAMS and
		/// RASCREDENTIALS in the same way.
		/// </summary>
		protected static int UNLEN = CHAR_WIDTH * 256;
		protected static int PWLEN = CHAR_WIDTH * 256;
		protected static int DNLEN = CHAR_WIDTH * 15;
		protected static int TERM = CHAR_WIDTH * 1;
	}

	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RASEAPINFO : RasBase {
		protected override int Size {
			get { return structSize; }
		}

		/// <summary>
		/// The layout is an INT_SIZE field at offset 0 followed by a PTR_SIZE pointer.
		/// RASDIALEXTENSIONS embeds it by reading structSize, which runs this type's static
		/// initializers first.
		/// </summary>
		public static int posSizeofEapInfo = 0;
		public static int posPBEapInfo = posSizeofEapInfo + INT_SIZE;

		public static int structSize =
			posPBEapInfo + PTR_SIZE;
	}

	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RASDIALEXTENSIONS : RasBase {
		protected override int Size {
			get { return structSize; }
		}

		protected override int posStructSize {
			get { return posSize; }
		}

		public RASDIALEXTENSIONS()
			: base() {
		}

		public int dwfOptions {
			get { return ReadInt32(posOptions); }
			set { WriteInt32(posOptions, value); }
		}
		/// <summary>
		/// Static initializers run in textual order, so each offset must be declared below the one
		/// it adds to. Declared above it, it would read 0 and land on the size field.
		/// </summary>
		public static int posSize = 0;
		public static int posOptions = posSize + INT_SIZE;
		public static int posHWNDParent =
			posOptions + INT_SIZE;
		public static int posReserved =
			posHWNDParent + PTR_SIZE;

		/* Size without RASEAPINFO */
		public static int sizeWin98 =
			  posReserved
			+ PTR_SIZE; // HANDLE reserved

		/// <summary>
		/// The NT layout continues exactly where the 9x layout ends, adding a second reserved
		/// handle and then an embedded RASEAPINFO.
		/// </summary>
		public static int posReserved1 =
			  sizeWin98;
		public static int posRasEapInfo =
			  posReserved1
			+ PTR_SIZE; // HANDLE reserved1

		public static int sizeWinNT =
			  posRasEapInfo
			+ RASEAPINFO.structSize;

		/// <summary>
		/// Only Win32NT gets the longer layout. Win32Windows, WinCE and any other PlatformID get
		/// sizeWin98.
		/// </summary>
		public static int structSize
			= (os == PlatformID.Win32NT)
			  ? sizeWinNT
			  : sizeWin98;
	}

	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RASDIALPARAMS : RasBase {
		protected override int Size {
			get { return structSize; }
		}

		protected override int posStructSize {
			get { return posSize; }
		}

		public RASDIALPARAMS()
			: base() {
		}

		/// <summary>
		/// Each string accessor passes its limit without TERM. The terminator's character is
		/// counted only in the offsets below.
		/// </summary>
		public string szEntryName {
			get { return ReadCString(posEntryName, RAS_MaxEntryName); }
			set { WriteCString(posEntryName, value, RAS_MaxEntryName); }
		}
		public string szPhoneNumber {
			get { return ReadCString(posPhoneNumber, RAS_MaxPhoneNumber); }
			set { WriteCString(posPhoneNumber, value, RAS_MaxPhoneNumber); }
		}
		public string szCallbackNumber {
			get { return ReadCString(posCallbackNumber, RAS_MaxCallbackNumber); }
			set { WriteCString(posCallbackNumber, value, RAS_MaxCallbackNumber); }
		}
		public string szUserName {
			get { return ReadCString(posUserName, UNLEN); }
			set { WriteCString(posUserName, value, UNLEN); }
		}
		public string szPassword {
			get { return ReadCString(posPassword, PWLEN); }
			set { WriteCString(posPassword, value, PWLEN); }
		}
		public string szDomain {
			get { return ReadCString(posDomain, DNLEN); }
			set { WriteCString(posDomain, value, DNLEN); }
		}

		public static int posSize = 0;
		/// <summary>
		/// posEntryName equals INT_SIZE. posPhoneNumber adds (256 + 1) * CHAR_WIDTH to it, and each
		/// later string repeats the pattern with its own limit.
		/// </summary>
		public static int posEntryName =
			posSize + INT_SIZE;
		public static int posPhoneNumber =
			posEntryName
			+ RAS_MaxEntryName + TERM;
		public static int posCallbackNumber =
			posPhoneNumber
			+ RAS_MaxPhoneNumber + TERM;
		public static int posUserName =
			posCallbackNumber
			+ RAS_MaxCallbackNumber + TERM;
		public static int posPassword =
			posUserName
			+ UNLEN + TERM;
		public static int posDomain =
			posPassword
			+ PWLEN + TERM;

		public static int sizeWin98 =
			  posDomain
			+ DNLEN + TERM;

		/// <summary>
		/// posSubEntry is the same sum as sizeWin98, so the NT fields form a tail appended after
		/// the part shared with 9x.
		/// </summary>
		public static int posSubEntry =
			  posDomain
			+ DNLEN + TERM;
		public static int posCallbackId =
			  posSubEntry
			+ INT_SIZE;

		/// <summary>
		/// The callback id slot is PTR_SIZE wide, so the NT size differs between 32-bit and 64-bit
		/// processes.
		/// </summary>
		public static int sizeWinNT =
			  posCallbackId
			+ PTR_SIZE; // uint32_t _ptr_

		public static int structSize
			= (os == PlatformID.Win32NT)
			  ? sizeWinNT
			  : sizeWin98;
	}

	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RASENTRY : RasBase {
		protected override int Size {
			get { return structSize; }
		}

		protected override int posStructSize {
			get { return posSize; }
		}

		public RASENTRY()
			: base() {
		}

		public int dwfOptions {
			get { return ReadInt32(posOptions); }
			set { WriteInt32(posOptions, value); }
		}
		public int dwCountryCode {
			get { return ReadInt32(posCountryCode); }
			set { WriteInt32(posCountryCode, value); }
		}
		public string szLocalPhoneNumber {
			get { return ReadCString(posLocalPhoneNumber, RAS_MaxPhoneNumber); }
			set { WriteCString(posLocalPhoneNumber, value, RAS_MaxPhoneNumber); }
		}
		/// <summary>
		/// ipaddr, ipaddrDns and ipaddrWins each read one 32-bit value at the start of their
		/// address slot.
		/// </summary>
		public int ipaddr {
			get { return ReadInt32(posIpaddr); }
			set { WriteInt32(posIpaddr, value); }
		}
		public int ipaddrDns {
			get { return ReadInt32(posIpaddrDns); }
			set { WriteInt32(posIpaddrDns, value); }
		}
		public int ipaddrWins {
			get { return ReadInt32(posIpaddrWins); }
			set { WriteInt32(posIpaddrWins, value); }
		}
		public int dwfNetProtocols {
			get { return ReadInt32(posNetProtocols); }
			set { WriteInt32(posNetProtocols, value); }
		}
		public int dwFramingProtocol {
			get { return ReadInt32(posFramingProtocols); }
			set { WriteInt32(posFramingProtocols, value); }
		}
		public string szDeviceType {
			get { return ReadCString(posDeviceType, RAS_MaxDeviceType); }
			set { WriteCString(posDeviceType, value, RAS_MaxDeviceType); }
		}
		public string szDeviceName {
			get { return ReadCString(posDeviceName, RAS_MaxDeviceName); }
			set { WriteCString(posDeviceName, value, RAS_MaxDeviceName); }
		}

		/// <summary>
		/// Offsets are computed once when the type initializes. Assigning a pos field later does
		/// not move the fields that were summed from it.
		/// </summary>
		public static int posSize = 0;
		public static int posOptions =
			posSize + INT_SIZE;
		public static int posCountryID =
			posOptions + INT_SIZE;
		public static int posCountryCode =
			  posCountryID
			+ INT_SIZE;
		public static int posAreaCode =
			  posCountryCode
			+ INT_SIZE;
		public static int posLocalPhoneNumber =
			  posAreaCode
			+ RAS_MaxAreaCode + TERM;
		public static int posAlternateOffset =
			  posLocalPhoneNumber
			+ RAS_MaxPhoneNumber + TERM;
		public static int posIpaddr =
			  posAlternateOffset
			+ INT_SIZE;
		/// <summary>
		/// Each address slot advances by the marshalled size of RASIPADDR, so these offsets follow
		/// that struct's declaration.
		/// </summary>
		public static int posIpaddrDns =
			  posIpaddr
			+ Marshal.SizeOf(typeof(RASIPADDR));
		public static int posIpaddrDnsAlt =
			  posIpaddrDns
			+ Marshal.SizeOf(typeof(RASIPADDR));
		public static int posIpaddrWins =
			  posIpaddrDnsAlt
			+ Marshal.SizeOf(typeof(RASIPADDR));
		public static int posIpaddrWinsAlt =
			  posIpaddrWins
			+ Marshal.SizeOf(typeof(RASIPADDR));
		public static int posFrameSize =
			  posIpaddrWinsAlt
			+ Marshal.SizeOf(typeof(RASIPADDR));
		public static int posNetProtocols =
			  posFrameSize
			+ INT_SIZE;
		public static int posFramingProtocols =
			  posNetProtocols
			+ INT_SIZE;
		public static int posScript =
			  posFramingProtocols
			+ INT_SIZE;
		/// <summary>
		/// Path-sized slots, such as the script and autodial fields, advance by RAS_MaxPath alone
		/// with no TERM added.
		/// </summary>
		public static int posAutodialDll =
			  posScript
			+ RAS_MaxPath;
		public static int posAutodialFunc =
			  posAutodialDll
			+ RAS_MaxPath;
		public static int posDeviceType =
			  posAutodialFunc
			+ RAS_MaxPath;
		public static int posDeviceName =
			  posDeviceType
			+ RAS_MaxDeviceType + TERM;
		public static int posX25PadType =
			  posDeviceName
			+ RAS_MaxDeviceName + TERM;
		public static int posX25Address =
			  posX25PadType
			+ RAS_MaxPadType + TERM;
		public static int posX25Facilities =
			  posX25Address
			+ RAS_MaxX25Address + TERM;
		public static int posX25UserData =
			  posX25Facilities
			+ RAS_MaxFacilities + TERM;
		public static int posChannels =
			  posX25UserData
			+ RAS_MaxUserData + TERM;
		public static int posReserved1 =
			  posChannels
			+ INT_SIZE;
		public static int posReserved2 =
			  posReserved1
			+ INT_SIZE;

		public static int sizeWin98 =
			  posReserved2
			+ INT_SIZE;

		/// <summary>
		/// posSubEntries equals sizeWin98. The seven NT-only INT_SIZE fields follow it, so
		/// sizeWinNT is sizeWin98 plus 7 * INT_SIZE.
		/// </summary>
		public static int posSubEntries =
			  posReserved2
			+ INT_SIZE;
		public static int posDialMode =
			  posSubEntries
			+ INT_SIZE;
		public static int posDialExtraPercent =
			  posDialMode
			+ INT_SIZE;
		public static int posDialExtraSampleSeconds =
			  posDialExtraPercent
			+ INT_SIZE;
		public static int posHangUpExtraPercent =
			  posDialExtraSampleSeconds
			+ INT_SIZE;
		public static int posHangUpExtraSampleSeconds =
			  posHangUpExtraPercent
			+ INT_SIZE;
		public static int posIdleDisconnectSeconds =
			  posHangUpExtraSampleSeconds
			+ INT_SIZE;

		public static int sizeWinNT =
			  posIdleDisconnectSeconds
			+ INT_SIZE;

		public static int structSize
			= (os == PlatformID.Win32NT)
			  ? sizeWinNT
			  : sizeWin98;
	}

	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RASAUTODIALENTRY : RasBase {
		protected override int Size {
			get { return structSize; }
		}

		protected override int posStructSize {
			get { return posSize; }
		}

		public RASAUTODIALENTRY()
			: base() {
		}

		public int dwFlags {
			get { return ReadInt32(posFlags); }
			set { WriteInt32(posFlags, value); }
		}
		public int dwDialingLocation {
			get { return ReadInt32(posDialingLoc); }
			set { WriteInt32(posDialingLoc, value); }
		}
		public string szEntry {
			// szEntry passes RAS_MaxEntryName + TERM as its limit, which is the full width of its
			// slot.
			get { return ReadCString(posEntry, RAS_MaxEntryName + TERM); }
			set { WriteCString(posEntry, value, RAS_MaxEntryName + TERM); }
		}

		public static int posSize = 0;
		public static int posFlags = posSize + INT_SIZE;
		public static int posDialingLoc = posFlags + INT_SIZE;
		public static int posEntry = posDialingLoc + INT_SIZE;

		/// <summary>
		/// The size is the same on every platform: three INT_SIZE fields plus one entry name slot.
		/// </summary>
		public static int structSize =
			  posEntry
			+ RAS_MaxEntryName + TERM;
	}

	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RASENTRYNAME : RasBase {
		protected override int Size {
			get { return structSize; }
		}

		protected override int posStructSize {
			get { return posSize; }
		}

		public RASENTRYNAME()
			: base() {
		}
		public string szEntryName {
			get { return ReadCString(posEntryName, RAS_MaxEntryName); }
			set { WriteCString(posEntryName, value, RAS_MaxEntryName); }
		}

		public static int posSize = 0;
		public static int posEntryName = posSize + INT_SIZE;

		/// <summary>
		/// There is only a size field and one entry name slot, with no separate NT or 9x variant.
		/// </summary>
		public static int structSize =
			  posEntryName
			+ RAS_MaxEntryName + TERM;
	}

	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RASCREDENTIALS : RasBase {
		protected override int Size {
			get { return structSize; }
		}

		protected override int posStructSize {
			get { return posSize; }
		}

		public RASCREDENTIALS()
			: base() {
		}
		public string szUserName {
			get { return ReadCString(posUserName, UNLEN); }
			set { WriteCString(posUserName, value, UNLEN); }
		}
		public string szPassword {
			get { return ReadCString(posPassword, PWLEN); }
			set { WriteCString(posPassword, value, PWLEN); }
		}
		public string szDomain {
			get { return ReadCString(posDomain, DNLEN); }
			set { WriteCString(posDomain, value, DNLEN); }
		}
		public int dwMask {
			get { return ReadInt32(posMask); }
			set { WriteInt32(posMask, value); }
		}

		public static int posSize = 0;
		public static int posMask = posSize + INT_SIZE;
		public static int posUserName =
			posMask
			+ INT_SIZE;
		public static int posPassword =
			posUserName
			+ UNLEN + TERM;
		public static int posDomain =
			posPassword
			+ PWLEN + TERM;

		/// <summary>
		/// The three strings take (257 + 257 + 16) * CHAR_WIDTH bytes. Adding the size and mask
		/// fields gives 2 * INT_SIZE + 530 * CHAR_WIDTH.
		/// </summary>
		public static int structSize =
			  posDomain
			+ DNLEN + TERM;
	}

	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RASCONN : RasBase {
		public string szDeviceType {
			get { return ReadCString(posDeviceType, RAS_MaxDeviceType); }
			set { WriteCString(posDeviceType, value, RAS_MaxDeviceType); }
		}
		public string szDeviceName {
			get { return ReadCString(posDeviceName, RAS_MaxDeviceName); }
			set { WriteCString(posDeviceName, value, RAS_MaxDeviceName); }
		}
		public string szPhonebook {
			get { return ReadCString(posPhonebook, RAS_MaxPath); }
			set { WriteCString(posPhonebook, value, RAS_MaxPath); }
		}


		protected override int Size {
			get { return structSize; }
		}

		protected override int posStructSize {
			get { return posSize; }
		}

		public RASCONN()
			: base() {
		}

		/// <summary>
		/// The handle is read-only. On a 64-bit process it is rebuilt from two 32-bit reads, and
		/// the next INT_SIZE bytes supply the high 32 bits. The low read goes through uint, so a
		/// read of -1 becomes 0xFFFFFFFF instead of sign-extending into the high word.
		/// </summary>
		public IntPtr hrasConn {
			get {
				if (IntPtr.Size == 8)
					return new IntPtr(((long)(uint)ReadInt32(posConn)) | ((long)ReadInt32(posConn + INT_SIZE) << 32));
				// On a 32-bit process a single read holds the whole handle.
				return new IntPtr(ReadInt32(posConn));
			}
		}
		public string szEntryName {
			get { return ReadCString(posEntryName, RAS_MaxEntryName); }
			set { WriteCString(posEntryName, value, RAS_MaxEntryName); }
		}

		public static int posSize = 0;
		/// <summary>
		/// The handle follows the 32-bit size field and takes IntPtr.Size bytes, and the getter
		/// reads it at that width.
		/// </summary>
		public static int posConn = posSize + INT_SIZE;
		public static int posEntryName =
			posConn
			+ IntPtr.Size;
		public static int posDeviceType =
			posEntryName
			+ RAS_MaxEntryName + TERM;
		public static int posDeviceName =
			posDeviceType
			+ RAS_MaxDeviceType + TERM;
		public static int posPhonebook =
			posDeviceName
			+ RAS_MaxDeviceName + TERM;
		public static int posSubEntry =
			posPhonebook
			+ RAS_MaxPath;
		public static int posGUIDEntry =
			posSubEntry
			+ INT_SIZE;
		/// <summary>
		/// The size is the same on all platforms, but it shifts with IntPtr.Size because the handle
		/// slot comes before every string.
		/// </summary>
		public static int structSize =
			  posGUIDEntry
			+ Marshal.SizeOf(typeof(GUID));
	}

	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RASDEVINFO : RasBase {
		protected override int Size {
			get { return structSize; }
		}

		protected override int posStructSize {
			get { return posSize; }
		}

		public RASDEVINFO()
			: base() {
		}
		public string szDeviceType {
			get { return ReadCString(posDeviceType, RAS_MaxDeviceType); }
			set { WriteCString(posDeviceType, value, RAS_MaxDeviceType); }
		}
		public string szDeviceName {
			get { return ReadCString(posDeviceName, RAS_MaxDeviceName); }
			set { WriteCString(posDeviceName, value, RAS_MaxDeviceName); }
		}

		public static int posSize = 0;
		public static int posDeviceType =
			posSize + INT_SIZE;
		public static int posDeviceName =
			posDeviceType
			+ RAS_MaxDeviceType + TERM;

		public static int structSize =
			  posDeviceName
			+ RAS_MaxDeviceName + TERM;
	}

	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class RASCONNSTATUS : RasBase {
		protected override int Size {
			get { return structSize; }
		}

		protected override int posStructSize {
			get { return posSize; }
		}

		public RASCONNSTATUS()
			: base() {
		}

		/// <summary>
		/// The cast to RASCONNSTATE does not check the value, so a state number with no named
		/// member still comes back as that number.
		/// </summary>
		public RASCONNSTATE RasConnState {
			get { return (RASCONNSTATE)ReadInt32(posRasConnState); }
			set { WriteInt32(posRasConnState, (int)value); }
		}
		public int dwError {
			get { return ReadInt32(posError); }
			set { WriteInt32(posError, value); }
		}
		public string szDeviceType {
			get { return ReadCString(posDeviceType, RAS_MaxDeviceType); }
			set { WriteCString(posDeviceType, value, RAS_MaxDeviceType); }
		}
		public string szDeviceName {
			get { return ReadCString(posDeviceName, RAS_MaxDeviceName); }
			set { WriteCString(posDeviceName, value, RAS_MaxDeviceName); }
		}

		public static int posSize = 0;
		public static int posRasConnState =
			posSize + INT_SIZE;
		public static int posError =
			posRasConnState + INT_SIZE;
		public static int posDeviceType =
			posError + INT_SIZE;
		public static int posDeviceName =
			  posDeviceType
			+ RAS_MaxDeviceType + TERM;

		/// <summary>
		/// Unlike the dial and entry layouts, this has no NT or 9x split. It ends right after the
		/// device name slot.
		/// </summary>
		public static int structSize =
			  posDeviceName
			+ RAS_MaxDeviceName + TERM;
	}
}
