/*
 * Wraps a native web-services manager for managed callers, alongside a plain holder of
 * configuration strings. CWebServicesConfiguration only stores values through paired setters and
 * getters, starting from empty strings and the production server. CWebServicesManager has no
 * fields. Each of its instance methods fetches the native instance again through NativeModule and
 * forwards to it, while Initialize, IsInitialized and Uninitialize call static native entry
 * points. Most string results follow one pattern: ask the native side for a length with no buffer,
 * allocate that many characters plus a terminator, call again to fill it, copy into a managed
 * string and free the native buffer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.WebServices
{
	/// <summary>
	/// Plain name and value pair with public fields; both start as null because the empty
	/// constructor sets nothing.
	/// </summary>
	public class CRequestParam 
	{
 		public string mName;

		public string mValue;

		public CRequestParam() 
		{
		}
	}

	public class CWebServicesConfiguration : IDisposable
	{
		/// <summary>
		/// Every string starts empty rather than null, so the getters return empty text until a
		/// setter runs; a setter given null stores null as is. The server defaults to
		/// CServer.ProductionServer.
		/// </summary>
		public CWebServicesConfiguration() 
		{
			this.m_key = "";
			this.m_secret = "";
			this.m_serialNumber = "";
			this.m_productLineCode = "";
			this.m_cipUserId = "";
			this.m_release = "";
			this.m_master = "";
			this.m_build = "";
			this.m_featureName = "";
			this.m_featureVersion = "";
			this.m_server = CServer.ProductionServer;
		}
		
		/// <summary>
		/// Each Set/Get pair below stores and returns the value unchanged, with no validation.
		/// </summary>
		public void SetConsumerKey(string key)
		{
			this.m_key = key;
		}

		public string GetConsumerKey()
		{
			return this.m_key;
		}

 		public void SetConsumerSecret(string secret) 
		{
			this.m_secret = secret;
		}

		public string GetConsumerSecret() 
		{
			return this.m_secret;
		}

		public void SetSerialNumber(string serialNumber)
		{
			this.m_serialNumber = serialNumber;
		}

		public string GetSerialNumber()
		{
			return this.m_serialNumber;
		}

		public void SetProductLineCode(string productLineCode)
		{
			this.m_productLineCode = productLineCode;
		}

		public string GetProductLineCode()
		{
			return this.m_productLineCode;
		}

		public void SetCIPUserId(string cipUserId)
		{
			this.m_cipUserId = cipUserId;
		}

		public string GetCIPUserId()
		{
			return this.m_cipUserId;
		}

		public void SetUPIRelease(string release)
		{
			this.m_release = release;
		}

		public string GetUPIRelease()
		{
			return this.m_release;
		}

		public void SetUPIMaster(string master)
		{
			this.m_master = master;
		}

		public string GetUPIMaster()
		{
			return this.m_master;
		}

		public void SetUPIBuild(string build)
		{
			this.m_build = build;
		}

		public string GetUPIBuild()
		{
			return this.m_build;
		}

		public void SetFeatureName(string featureName)
		{
			this.m_featureName = featureName;
		}

		public string GetFeatureName()
		{
			return this.m_featureName;
		}

		public void SetFeatureVersion(string featureVersion)
		{
			this.m_featureVersion = featureVersion;
		}

		public string GetFeatureVersion()
		{
			return this.m_featureVersion;
		}

		public void SetServer(CServer server)
		{
			this.m_server = server;
		}

		public CServer GetServer()
		{
			return this.m_server;
		}

		#region IDisposable Members
		/// <summary>
		/// Holds no resources, so the body is empty; a derived class can override it to release its
		/// own, with fDisposing true when reached from Dispose().
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool fDisposing)
		{
		}
		/// <summary>
		/// Runs the virtual overload with true and then stops the finalizer from running for this
		/// object.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
		#region Member Data
		private string m_key;
		private string m_secret;
		private string m_serialNumber;
		private string m_productLineCode;
		private string m_cipUserId;
		private string m_release;
		private string m_master;
		private string m_build;
		private string m_featureName;
		private string m_featureVersion;
		private CServer m_server;
		#endregion
	}

	public class CWebServicesManager : IDisposable
	{
		public CWebServicesManager() 
		{
		}

		/// <summary>
		/// Succeeds at once when the native side already reports itself initialized, so a second
		/// call does not init again; otherwise the native init result is returned.
		/// </summary>
		public bool Initialize()
		{
			if (this.IsInitialized())
				return true;

			return NativeModule.CWebServicesManager_Init();
		}

		public bool IsInitialized()
		{
			return NativeModule.CWebServicesManager_IsInitialized();
		}

		/// <summary>
		/// Mirror of Initialize: already uninitialized counts as success, so only a call made while
		/// initialized reaches CWebServicesManager_Uninit.
		/// </summary>
		public bool Uninitialize()
		{
			if (!this.IsInitialized())
				return true;

			return NativeModule.CWebServicesManager_Uninit();
		}

                /// <summary>
                /// Turns a character count into a byte count for two-byte UTF-16 chars. The int is
                /// widened to ulong first, so 6 gives 12 bytes. A negative count such as -1 becomes
                /// 18446744073709551615, which exceeds long.MaxValue, so the method returns
                /// ulong.MaxValue instead of a doubled value.
                /// </summary>
                private static ulong WideBufferBytes(int length)
                {
                        ulong count = (ulong)length;
                        return (count <= (ulong)long.MaxValue) ? count * 2ul : ulong.MaxValue;
                }

                /// <summary>
                /// Two-call size query: the first call passes no buffer and size 0, and its result
                /// is taken as the length in characters. The second call fills a buffer of ret + 1
                /// chars, the extra one being for the terminating null. Returns the length from the
                /// first call; for example, a 20-char path gives 20 and a 21-char buffer of 42
                /// bytes.
                /// </summary>
                public unsafe int GetLoginStateFile(ref string file)
                {
                        int ret = NativeModule.CWebServicesManager_GetLoginStateFile(NativeModule.CWebServicesManager_GetInstance(), null, 0);
                        // The ret + 1 chars are converted to bytes for Allocate, while the native
                        // fill call on the next line is given the size in chars.
                        char* file_tmp = (char*)NativeModule.Allocate(WideBufferBytes(ret + 1));
                        NativeModule.CWebServicesManager_GetLoginStateFile(NativeModule.CWebServicesManager_GetInstance(), file_tmp, ret + 1);
                        // new string(char*) copies up to the first null char, so the managed
                        // string stays valid after the buffer is freed below; a null buffer gives
                        // a null result.
                        file = ((file_tmp != null) ? new string(file_tmp) : null);
                        // The buffer is released only after the copy, since the managed string no
                        // longer refers to it.
                        NativeModule.Free(file_tmp);
                        return ret;
                }

                /// <summary>
                /// Same two-call pattern as GetLoginStateFile; the returned int is the length from
                /// the size query.
                /// </summary>
                public unsafe int GetLoginUserName(ref string name)
                {
                        int ret = NativeModule.CWebServicesManager_GetLoginUserName(NativeModule.CWebServicesManager_GetInstance(), null, 0);
                        char* name_tmp = (char*)NativeModule.Allocate(WideBufferBytes(ret + 1));
                        NativeModule.CWebServicesManager_GetLoginUserName(NativeModule.CWebServicesManager_GetInstance(), name_tmp, ret + 1);
                        name = ((name_tmp != null) ? new string(name_tmp) : null);
                        NativeModule.Free(name_tmp);
                        return ret;
                }

                /// <summary>
                /// Same size-then-fill pattern; only the native function differs between this
                /// getter and the next three.
                /// </summary>
                public unsafe int GetUserId(ref string id)
                {
                        int ret = NativeModule.CWebServicesManager_GetUserId(NativeModule.CWebServicesManager_GetInstance(), null, 0);
                        char* id_tmp = (char*)NativeModule.Allocate(WideBufferBytes(ret + 1));
                        NativeModule.CWebServicesManager_GetUserId(NativeModule.CWebServicesManager_GetInstance(), id_tmp, ret + 1);
                        id = ((id_tmp != null) ? new string(id_tmp) : null);
                        NativeModule.Free(id_tmp);
                        return ret;
                }

                public unsafe int GetUserEmail(ref string email)
                {
                        int ret = NativeModule.CWebServicesManager_GetUserEmail(NativeModule.CWebServicesManager_GetInstance(), null, 0);
                        char* email_tmp = (char*)NativeModule.Allocate(WideBufferBytes(ret + 1));
                        NativeModule.CWebServicesManager_GetUserEmail(NativeModule.CWebServicesManager_GetInstance(), email_tmp, ret + 1);
                        email = ((email_tmp != null) ? new string(email_tmp) : null);
                        NativeModule.Free(email_tmp);
                        return ret;
                }

                public unsafe int GetUserFirstName(ref string fname)
                {
                        int ret = NativeModule.CWebServicesManager_GetUserFirstName(NativeModule.CWebServicesManager_GetInstance(), null, 0);
                        char* fname_tmp = (char*)NativeModule.Allocate(WideBufferBytes(ret + 1));
                        NativeModule.CWebServicesManager_GetUserFirstName(NativeModule.CWebServicesManager_GetInstance(), fname_tmp, ret + 1);
                        fname = ((fname_tmp != null) ? new string(fname_tmp) : null);
                        NativeModule.Free(fname_tmp);
                        return ret;
                }

                public unsafe int GetUserLastName(ref string lname)
                {
                        int ret = NativeModule.CWebServicesManager_GetUserLastName(NativeModule.CWebServicesManager_GetInstance(), null, 0);
                        char* lname_tmp = (char*)NativeModule.Allocate(WideBufferBytes(ret + 1));
                        NativeModule.CWebServicesManager_GetUserLastName(NativeModule.CWebServicesManager_GetInstance(), lname_tmp, ret + 1);
                        lname = ((lname_tmp != null) ? new string(lname_tmp) : null);
                        NativeModule.Free(lname_tmp);
                        return ret;
                }

                public unsafe bool IsLoggedIn()
                {
                        return NativeModule.CWebServicesManager_IsLoggedIn(NativeModule.CWebServicesManager_GetInstance());
                }

                public unsafe uint GetTokenExpiryDate()
                {
                        return NativeModule.CWebServicesManager_GetTokenExpiryDate(NativeModule.CWebServicesManager_GetInstance());
                }

                public unsafe bool IsTokenExpired()
                {
                        return NativeModule.CWebServicesManager_IsTokenExpired(NativeModule.CWebServicesManager_GetInstance());
                }

                /// <summary>
                /// Follows the other getters, but a zero length ends early with an empty string, so
                /// no buffer is allocated or freed for an empty result. The final true argument is
                /// passed the same way in both calls, so the size query and the fill ask for the
                /// same token.
                /// </summary>
                public unsafe int GetAccessToken(ref string token)
                {
                        int ret = NativeModule.CWebServicesManager_GetAccessToken(NativeModule.CWebServicesManager_GetInstance(), null, 0, true);
                        if (ret == 0)
                        {
                                token = string.Empty;
                                return 0;
                        }
                        char* token_tmp = (char*)NativeModule.Allocate(WideBufferBytes(ret + 1));
                        NativeModule.CWebServicesManager_GetAccessToken(NativeModule.CWebServicesManager_GetInstance(), token_tmp, ret + 1, true);
                        token = ((token_tmp != null) ? new string(token_tmp) : null);
                        NativeModule.Free(token_tmp);
                        return ret;
                }

                public unsafe uint GetLoginExpiryDate()
                {
                        return NativeModule.CWebServicesManager_GetLoginExpiryDate(NativeModule.CWebServicesManager_GetInstance());
                }

                public unsafe bool IsLoginExpired()
                {
                        return NativeModule.CWebServicesManager_IsLoginExpired(NativeModule.CWebServicesManager_GetInstance());
                }

                public unsafe bool IsLoginValid()
                {
                        return NativeModule.CWebServicesManager_IsLoginValid(NativeModule.CWebServicesManager_GetInstance());
                }

                public unsafe bool RefreshToken(bool waitToFinish)
                {
                        return NativeModule.CWebServicesManager_RefreshToken(NativeModule.CWebServicesManager_GetInstance(), waitToFinish);
                }

                /// <summary>
                /// Passes the managed CServer to the native side by casting it to Server; GetServer
                /// below casts the native value back the same way.
                /// </summary>
                public unsafe bool SetServer(CServer server)
                {
                        return NativeModule.CWebServicesManager_SetServer(NativeModule.CWebServicesManager_GetInstance(), (Server)server);
                }

                public unsafe CServer GetServer()
                {
                        return (CServer)NativeModule.CWebServicesManager_GetServer(NativeModule.CWebServicesManager_GetInstance());
                }

                /// <summary>
                /// Same size-then-fill pattern, with urlCode passed unchanged to both calls so both
                /// describe the same URL.
                /// </summary>
                public unsafe int GetUrl(WebServicesUrlCode urlCode, ref string url)
                {
                        int ret = NativeModule.CWebServicesManager_GetUrl(NativeModule.CWebServicesManager_GetInstance(), urlCode, null, 0);
                        char* url_tmp = (char*)NativeModule.Allocate(WideBufferBytes(ret + 1));
                        NativeModule.CWebServicesManager_GetUrl(NativeModule.CWebServicesManager_GetInstance(), urlCode, url_tmp, ret + 1);
                        url = ((url_tmp != null) ? new string(url_tmp) : null);
                        NativeModule.Free(url_tmp);
                        return ret;
                }

                /// <summary>
                /// Unlike the getters above, there is no size query: a fixed 1024-char buffer (2048
                /// bytes) is allocated and its size in chars is passed to the native call. The
                /// string is copied out whatever bool comes back, and that bool is returned after
                /// freeing.
                /// </summary>
                public unsafe bool InitiateLogin(ref string pszUrl)
                {
                        char* pszUrl_tmp = (char*)NativeModule.Allocate(1024 * sizeof(char));
                        bool ret = NativeModule.CWebServicesManager_InitiateLogin(NativeModule.CWebServicesManager_GetInstance(), pszUrl_tmp, 1024);
                        pszUrl = ((pszUrl_tmp != null) ? new string(pszUrl_tmp) : null);
                        NativeModule.Free(pszUrl_tmp);
                        return ret;
                }

                public unsafe bool CompleteLogin()
                {
                        return NativeModule.CWebServicesManager_CompleteLogin(NativeModule.CWebServicesManager_GetInstance());
                }

                public unsafe bool RestoreLogin()
                {
                        return NativeModule.CWebServicesManager_RestoreLogin(NativeModule.CWebServicesManager_GetInstance());
                }

                public unsafe bool Logout()
                {
                        return NativeModule.CWebServicesManager_Logout(NativeModule.CWebServicesManager_GetInstance());
                }

                public unsafe bool IsOAuth2Enabled()
                {
                        return NativeModule.CWebServicesManager_IsOAuth2Enabled(NativeModule.CWebServicesManager_GetInstance());
                }

                public unsafe bool EnableOAuth2(bool enable)
                {
                        return NativeModule.CWebServicesManager_EnableOAuth2(NativeModule.CWebServicesManager_GetInstance(), enable);
                }

                public unsafe bool IsOAuth2TokenAvailable()
                {
                        return NativeModule.CWebServicesManager_IsOAuth2TokenAvailable(NativeModule.CWebServicesManager_GetInstance());
                }

                /// <summary>
                /// Returns 0 with an empty token when OAuth2 is off, without reaching the native
                /// token calls.
                /// </summary>
                public unsafe int GetOAuth2AccessToken(ref string token)
                {
                        token = string.Empty;
                        if (!this.IsOAuth2Enabled())
                                return 0;

                        // Scopes are read once, so the size query and the fill request the same
                        // scope set.
                        long scopes = NativeModule.OAuth2Scopes;
                        // Size query with a null buffer; unlike the other getters, it passes
                        // int.MaxValue rather than 0 as the size.
                        int ret = NativeModule.CWebServicesManager_GetOAuth2AccessToken(NativeModule.CWebServicesManager_GetInstance(), null, int.MaxValue, scopes, true);
                        // A zero length returns here, leaving token as the empty string set at the
                        // top.
                        if (ret == 0)
                                return 0;
                        char* token_tmp = (char*)NativeModule.Allocate(WideBufferBytes(ret + 1));
                        NativeModule.CWebServicesManager_GetOAuth2AccessToken(NativeModule.CWebServicesManager_GetInstance(), token_tmp, ret + 1, scopes, true);
                        token = ((token_tmp != null) ? new string(token_tmp) : null);
                        NativeModule.Free(token_tmp);
                        return ret;
                }

		#region IDisposable Members
		/// <summary>
		/// Empty: the manager holds no fields to release, and Dispose does not call Uninitialize.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool fDisposing)
		{
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
