using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using nsoftware.Sys.Internal.Private;

namespace nsoftware.Sys.Internal.Private {
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public partial class CNTLMAuthManager : CSecurityBase {
		private bool serverSide;

		private byte[] buffer = new byte[1024];

		private string auth;
		private string user;
		private string domain;
		private string password;

		SecHandle credentials = null;
		SecHandle securityContext = null;

		private bool usingIdentity;
		private SEC_WINNT_AUTH_IDENTITY identity;
		private GCHandle userHandle;
		private GCHandle domainHandle;
		private GCHandle passwordHandle;
		private GCHandle identityHandle;

		public CNTLMAuthManager(bool serverSide) {
			this.serverSide = serverSide;
		}

		[DllImport("secur32.dll")]
		private static extern int DeleteSecurityContext(SecHandle phContext);

		public override void Dispose() {
			FreeHandles();
			System.GC.SuppressFinalize(this);
		}

		// concrete internal implementations
		private void AllocateHandles() {
			if (credentials != null)
				FreeCredentialsHandle(credentials);
			credentials = new SecHandle();

			if (securityContext != null)
				DeleteSecurityContext(securityContext);
			securityContext = new SecHandle();
		}

		private void FreeHandles() {
			if (credentials != null) {
				FreeCredentialsHandle(credentials);
				credentials = null;
			}
			if (securityContext != null) {
				DeleteSecurityContext(securityContext);
				securityContext = null;
			}

			// usingIdentity guards the Free calls, because freeing a GCHandle that was never
			// allocated throws.
			if (usingIdentity) {
				usingIdentity = false;
				userHandle.Free();
				domainHandle.Free();
				passwordHandle.Free();
				identityHandle.Free();
			}
		}

		public byte[] GetAuthenticationToken(string auth, string user, string domain, string password,
				String remoteHost, byte[] inputAuthenticationToken) {

			// IndexOf > 0 splits only when the backslash is not the first character. "CORP\alice"
			// gives domain "CORP" and user "alice", overriding the domain argument, while "\alice"
			// is left whole.
			if (user.IndexOf("\\") > 0) {
				domain = user.Substring(0, user.IndexOf("\\"));
				user = user.Substring(user.IndexOf("\\") + 1);
			}

			// String != compares values, so a repeat call with equal strings keeps the existing
			// handles and context.
			if (this.auth != auth || this.user != user
				|| this.domain != domain || this.password != password) {
				FreeHandles();

				this.auth = auth;
				this.user = user;
				this.domain = domain;
				this.password = password;

				AcquireNewCredentials();
			}

			// An empty input token starts a new exchange. Any bytes go to the two-argument
			// overload along with the host.
			return
				(inputAuthenticationToken.Length == 0)
				? GetAuthenticationToken(remoteHost)
				: GetAuthenticationToken(remoteHost, inputAuthenticationToken);
		}
	}
}
