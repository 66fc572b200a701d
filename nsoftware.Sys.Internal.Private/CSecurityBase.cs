/*
 * Wraps the SSPI functions used for authentication and declares the status, buffer and flag
 * constants their callers test. Each native function is imported three times under different
 * managed names but the same EntryPoint, each bound to a different library. A static wrapper of
 * the same name checks Environment.OSVersion.Platform on every call and forwards its arguments
 * unchanged to the import for that platform. WinCE takes the CE import, Win32Windows takes the 9X
 * import, and every other PlatformID, Win32NT included, takes the NT import. Derived classes call
 * the wrappers rather than the private externs.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Private {
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public class CSecurityBase : CInteropBase {
		/// <summary>
		/// The status constants are uint while the wrappers return int, so results must be cast
		/// before comparing. For example, 0x80090318 read as int is negative, so an int result only
		/// matches it after a cast to uint.
		/// </summary>
		internal const uint SEC_E_OK = 0;
		internal const uint SEC_E_INTERNAL_ERROR = 0x54F;
		// Must send additional token, if any.
		internal const uint SEC_E_INCOMPLETE_MESSAGE = 0x80090318;

		// Context is expired, negotiation needed.
		internal const uint SEC_E_CONTEXT_EXPIRED = 0x80090317;

		// Wrong principal specified in the target name.
		internal const uint SEC_E_WRONG_PRINCIPAL = 0x80090322;

		// Incomplete credentials.
		internal const uint SEC_E_INCOMPLETE_CREDENTIALS = 0x80090320;

		// Credential use constants.
		internal const int SECPKG_CRED_INBOUND = 0x1;
		internal const int SECPKG_CRED_OUTBOUND = 0x2;
		/// <summary>
		/// BOTH is the bitwise OR of INBOUND (0x1) and OUTBOUND (0x2).
		/// </summary>
		internal const int SECPKG_CRED_BOTH = 0x3;

		// SecBufferDesc.ulVersion constant.
		internal const int SECBUFFER_VERSION = 0;

		// Security buffer types.
		internal const int SECBUFFER_EMPTY = 0;
		internal const int SECBUFFER_DATA = 1;
		internal const int SECBUFFER_TOKEN = 2;
		/// <summary>
		/// These values go into each SecBuffer's type field. EXTRA marks input bytes that a call
		/// did not consume.
		/// </summary>
		internal const int SECBUFFER_EXTRA = 5;
		internal const int SECBUFFER_STREAM_TRAILER = 6;
		internal const int SECBUFFER_STREAM_HEADER = 7;

		// Security data representation in AcceptSecurityContext or
		// InitializeSecurityContext SECURITY_NETWORK_DREP or SECURITY_NATIVE_DREP

		internal const int SECURITY_NATIVE_DREP = 0x10;

		// Flags returned by AcceptSecurityContext and InitializeSecurityContext
		internal const uint SEC_I_CONTINUE_NEEDED = 0x90312;
		/// <summary>
		/// The SEC_I codes are positive success codes and share their low bits with the SEC_E
		/// constants above, such as 0x90320 against 0x80090320 for incomplete credentials, so
		/// checks must compare the full value.
		/// </summary>
		internal const uint SEC_I_INCOMPLETE_CREDENTIALS = 0x90320;
		internal const uint SEC_I_CONTEXT_EXPIRED = 0x90317;
		internal const uint SEC_I_RENEGOTIATE = 0x90321;

		/// <summary>
		/// These library names feed the DllImport attributes. The three selected by platform are
		/// schannel.dll, security.dll and secur32.dll.
		/// </summary>
		internal const string CRYPT32_DLL = "crypt32.dll";
		internal const string SCHANNEL_DLL = "schannel.dll";
		internal const string SECURITY_DLL = "security.dll";
		internal const string ADVAPI32_DLL = "advapi32.dll";
		internal const string CE_SECUR32_DLL = "secur32.dll";
		internal const string CE_COREDLL = "coredll.dll";

		/// <summary>
		/// EntryPoint lets the three externs share one native name while their managed names stay
		/// distinct for the dispatch below.
		/// </summary>
		[DllImport(CE_SECUR32_DLL, EntryPoint = "FreeCredentialsHandle")]
		private static extern int FreeCredentialsHandleCE(SecHandle handle);

		[DllImport(SCHANNEL_DLL, EntryPoint = "FreeCredentialsHandle")]
		private static extern int FreeCredentialsHandle9X(SecHandle handle);

		[DllImport(SECURITY_DLL, EntryPoint = "FreeCredentialsHandle")]
		private static extern int FreeCredentialsHandleNT(SecHandle handle);

		/// <summary>
		/// The unsafe signatures take SecBufferDesc pointers, so callers must keep the descriptors
		/// and the buffers they describe fixed until the call returns. The attributes and timestamp
		/// arguments are passed by ref so the native side can write them back.
		/// </summary>
		[DllImport(CE_SECUR32_DLL, EntryPoint = "AcceptSecurityContext")]
		private unsafe static extern int AcceptSecurityContextCE(SecHandle credentialHandle, SecHandle context,
		    SecBufferDesc* inputBuffer, uint dwSSPIFlags, uint endianness, SecHandle newContext,
		    SecBufferDesc* outputBuffer, ref uint attributes, ref ulong timestamp);

		[DllImport(SCHANNEL_DLL, EntryPoint = "AcceptSecurityContext")]
		private unsafe static extern int AcceptSecurityContext9X(SecHandle credentialHandle, SecHandle context,
		    SecBufferDesc* inputBuffer, uint dwSSPIFlags, uint endianness, SecHandle newContext,
		    SecBufferDesc* outputBuffer, ref uint attributes, ref ulong timestamp);

		[DllImport(SCHANNEL_DLL, EntryPoint = "AcceptSecurityContext")]
		private unsafe static extern int AcceptSecurityContextNT(SecHandle credentialHandle, SecHandle context,
		    SecBufferDesc* inputBuffer, uint dwSSPIFlags, uint endianness, SecHandle newContext,
		    SecBufferDesc* outputBuffer, ref uint attributes, ref ulong timestamp);

		/// <summary>
		/// CharSet.Auto marshals the strings as Unicode on NT platforms and as ANSI on Win9x. It
		/// also lets the runtime resolve the A or W suffixed entry point.
		/// </summary>
		[DllImport(CE_SECUR32_DLL, CharSet = CharSet.Auto, EntryPoint = "AcquireCredentialsHandle")]
		private unsafe static extern int AcquireCredentialsHandleCE(string principal, string moduleName, int usage,
		    void* logonID, void* authdata, uint keyCallback, uint keyArgument, SecHandle handle, void* timestamp);

		[DllImport(SCHANNEL_DLL, CharSet = CharSet.Auto, EntryPoint = "AcquireCredentialsHandle")]
		private unsafe static extern int AcquireCredentialsHandle9X(string principal, string moduleName, int usage,
		    void* logonID, void* authdata, uint keyCallback, uint keyArgument, SecHandle handle, void* timestamp);

		[DllImport(SECURITY_DLL, CharSet = CharSet.Auto, EntryPoint = "AcquireCredentialsHandle")]
		private unsafe static extern int AcquireCredentialsHandleNT(string principal, string moduleName, int usage,
		    void* logonID, void* authdata, uint keyCallback, uint keyArgument, SecHandle handle, void* timestamp);

		[DllImport(CE_SECUR32_DLL, CharSet = CharSet.Auto, EntryPoint = "InitializeSecurityContext")]
		private unsafe static extern int InitializeSecurityContextCE(SecHandle credentialHandle, SecHandle context,
		    string targetName, uint requirements, uint reservedI, uint endianness, SecBufferDesc* inputBuffer,
		    uint reservedII, SecHandle newContext, SecBufferDesc* outputBuffer, ref uint attributes, ref ulong timestamp);

		[DllImport(SCHANNEL_DLL, CharSet = CharSet.Auto, EntryPoint = "InitializeSecurityContext")]
		private unsafe static extern int InitializeSecurityContext9X(SecHandle credentialHandle, SecHandle context,
		    string targetName, uint requirements, uint reservedI, uint endianness, SecBufferDesc* inputBuffer,
		    uint reservedII, SecHandle newContext, SecBufferDesc* outputBuffer, ref uint attributes, ref ulong timestamp);

		[DllImport(SECURITY_DLL, CharSet = CharSet.Auto, EntryPoint = "InitializeSecurityContext")]
		private unsafe static extern int InitializeSecurityContextNT(SecHandle credentialHandle, SecHandle context,
		    string targetName, uint requirements, uint reservedI, uint endianness, SecBufferDesc* inputBuffer,
		    uint reservedII, SecHandle newContext, SecBufferDesc* outputBuffer, ref uint attributes, ref ulong timestamp);

		/// <summary>
		/// The native call fills the newContext handle and the output buffers. The int status it
		/// returns is handed straight back with no check.
		/// </summary>
		internal unsafe static int AcceptSecurityContext(SecHandle credentialHandle, SecHandle context,
				 SecBufferDesc* inputBuffer, uint dwSSPIFlags, uint endianness, SecHandle newContext,
				 SecBufferDesc* outputBuffer, ref uint attributes, ref ulong timestamp) {
			switch (Environment.OSVersion.Platform) {
				case PlatformID.WinCE:
					return AcceptSecurityContextCE(credentialHandle, context, inputBuffer, dwSSPIFlags,
						endianness, newContext, outputBuffer, ref attributes, ref timestamp);
				case PlatformID.Win32Windows:
					return AcceptSecurityContext9X(credentialHandle, context, inputBuffer, dwSSPIFlags,
						endianness, newContext, outputBuffer, ref attributes, ref timestamp);
				// The default arm also catches values such as Unix, so any platform that is
				// neither WinCE nor Win32Windows reaches the NT import.
				default:
					return AcceptSecurityContextNT(credentialHandle, context, inputBuffer, dwSSPIFlags,
						endianness, newContext, outputBuffer, ref attributes, ref timestamp);
			}
		}

		/// <summary>
		/// This uses the same three-way dispatch as the other wrappers and returns the native
		/// status unchanged.
		/// </summary>
		internal static int FreeCredentialsHandle(SecHandle handle) {
			switch (Environment.OSVersion.Platform) {
				case PlatformID.WinCE:
					return FreeCredentialsHandleCE(handle);
				case PlatformID.Win32Windows:
					return FreeCredentialsHandle9X(handle);
				default:
					return FreeCredentialsHandleNT(handle);
			}
		}

		/// <summary>
		/// The handle object is filled in place by the native call. The usage argument is where the
		/// SECPKG_CRED values above belong.
		/// </summary>
		internal unsafe static int AcquireCredentialsHandle(string principal, string moduleName, int usage,
				void* logonID, void* authdata, uint keyCallback, uint keyArgument, SecHandle handle, void* timestamp) {
			switch (Environment.OSVersion.Platform) {
				case PlatformID.WinCE:
					return AcquireCredentialsHandleCE(principal, moduleName, usage, logonID, authdata,
						keyCallback, keyArgument, handle, timestamp);
				case PlatformID.Win32Windows:
					return AcquireCredentialsHandle9X(principal, moduleName, usage, logonID, authdata,
						keyCallback, keyArgument, handle, timestamp);
				default:
					return AcquireCredentialsHandleNT(principal, moduleName, usage, logonID, authdata,
						keyCallback, keyArgument, handle, timestamp);
			}
		}

		/// <summary>
		/// This forwards all twelve arguments to the platform's import in the same order. Any SEC_I
		/// continue status is left for the caller to interpret.
		/// </summary>
		internal unsafe static int InitializeSecurityContext(SecHandle credentialHandle, SecHandle context,
				string targetName, uint requirements, uint reservedI, uint endianness, SecBufferDesc* inputBuffer,
				uint reservedII, SecHandle newContext, SecBufferDesc* outputBuffer, ref uint attributes, ref ulong timestamp) {
			switch (Environment.OSVersion.Platform) {
				case PlatformID.WinCE:
					return InitializeSecurityContextCE(credentialHandle, context, targetName, requirements, reservedI,
						endianness, inputBuffer, reservedII, newContext, outputBuffer, ref attributes, ref timestamp);
				case PlatformID.Win32Windows:
					return InitializeSecurityContext9X(credentialHandle, context, targetName, requirements, reservedI,
						endianness, inputBuffer, reservedII, newContext, outputBuffer, ref attributes, ref timestamp);
				default:
					return InitializeSecurityContextNT(credentialHandle, context, targetName, requirements, reservedI,
						endianness, inputBuffer, reservedII, newContext, outputBuffer, ref attributes, ref timestamp);
			}
		}
	}
}
