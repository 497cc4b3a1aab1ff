// Stand-in for the native sign-in library behind Autodesk.WebServices (its NativeModule): a plain
// in-process sign-in service that signs in this machine's current user. It reaches no server.
using Autodesk.WebServices;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Principal;

/// <summary>
/// The native side's server enum; same members and values as CServer.
/// </summary>
internal enum Server
{
	ProductionServer = 0,
	StagingServer = 1,
}

internal static unsafe class NativeModule
{
	/// <summary>
	/// One manager per process, as the native singleton.
	/// </summary>
	internal sealed class Manager
	{
		public bool LoginPending;
		public bool LoggedIn;
		public string UserName = string.Empty, UserId = string.Empty, Email = string.Empty, FirstName = string.Empty, LastName = string.Empty;
		public string Token = string.Empty;
		public uint TokenExpiry, LoginExpiry;
		public Server Server = Server.ProductionServer;
		public bool OAuth2Enabled;
	}

	private static readonly Manager instance = new Manager();
	private static bool initialized;

	internal const long OAuth2Scopes = 1;

	internal static void* Allocate(ulong bytes)
	{
		return Marshal.AllocHGlobal((IntPtr)(long)bytes).ToPointer();
	}

	internal static void Free(void* p)
	{
		Marshal.FreeHGlobal((IntPtr)p);
	}

	internal static Manager CWebServicesManager_GetInstance() => instance;

	internal static bool CWebServicesManager_Init() => initialized = true;

	internal static bool CWebServicesManager_IsInitialized() => initialized;

	internal static bool CWebServicesManager_Uninit()
	{
		initialized = false;
		return true;
	}

	/// <summary>
	/// Two-call contract: returns the text's length in characters; with a buffer, copies as much as
	/// fits in size characters, always ending with a zero.
	/// </summary>
	private static int CopyOut(string text, char* buffer, int size)
	{
		if (buffer != null && size > 0)
		{
			var count = Math.Min(text.Length, size - 1);
			for (var i = 0; i < count; i++) buffer[i] = text[i];
			buffer[count] = '\0';
		}
		return text.Length;
	}

	private static uint Now => (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

	private static string NewToken()
	{
		var bytes = new byte[32];
		using (var random = RandomNumberGenerator.Create()) random.GetBytes(bytes);
		return Convert.ToBase64String(bytes);
	}

	private static string Url(Server server, WebServicesUrlCode code)
	{
		var host = server == Server.ProductionServer ? "accounts.production.local" : "accounts.staging.local";
		var path = code == WebServicesUrlCode.SignIn ? "signin" : code == WebServicesUrlCode.SignOut ? "signout" : "account";
		return $"https://{host}/{path}";
	}

	internal static int CWebServicesManager_GetLoginStateFile(Manager m, char* buffer, int size) =>
		CopyOut(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AdWebServices", Environment.UserName, "LoginState.xml"), buffer, size);

	internal static int CWebServicesManager_GetLoginUserName(Manager m, char* buffer, int size) => CopyOut(m.UserName, buffer, size);

	internal static int CWebServicesManager_GetUserId(Manager m, char* buffer, int size) => CopyOut(m.UserId, buffer, size);

	internal static int CWebServicesManager_GetUserEmail(Manager m, char* buffer, int size) => CopyOut(m.Email, buffer, size);

	internal static int CWebServicesManager_GetUserFirstName(Manager m, char* buffer, int size) => CopyOut(m.FirstName, buffer, size);

	internal static int CWebServicesManager_GetUserLastName(Manager m, char* buffer, int size) => CopyOut(m.LastName, buffer, size);

	internal static bool CWebServicesManager_IsLoggedIn(Manager m) => m.LoggedIn;

	internal static uint CWebServicesManager_GetTokenExpiryDate(Manager m) => m.TokenExpiry;

	internal static bool CWebServicesManager_IsTokenExpired(Manager m) => m.TokenExpiry <= Now;

	internal static int CWebServicesManager_GetAccessToken(Manager m, char* buffer, int size, bool refreshIfExpired) => CopyOut(m.Token, buffer, size);

	internal static uint CWebServicesManager_GetLoginExpiryDate(Manager m) => m.LoginExpiry;

	internal static bool CWebServicesManager_IsLoginExpired(Manager m) => m.LoginExpiry <= Now;

	internal static bool CWebServicesManager_IsLoginValid(Manager m) => m.LoggedIn && m.LoginExpiry > Now;

	internal static bool CWebServicesManager_RefreshToken(Manager m, bool waitToFinish)
	{
		if (!m.LoggedIn) return false;
		m.Token = NewToken();
		m.TokenExpiry = Now + 3600;
		return true;
	}

	internal static bool CWebServicesManager_SetServer(Manager m, Server server)
	{
		m.Server = server;
		return true;
	}

	internal static Server CWebServicesManager_GetServer(Manager m) => m.Server;

	internal static int CWebServicesManager_GetUrl(Manager m, WebServicesUrlCode code, char* buffer, int size) => CopyOut(Url(m.Server, code), buffer, size);

	internal static bool CWebServicesManager_InitiateLogin(Manager m, char* buffer, int size)
	{
		CopyOut(initialized ? Url(m.Server, WebServicesUrlCode.SignIn) : string.Empty, buffer, size);
		m.LoginPending = initialized;
		return initialized;
	}

	internal static bool CWebServicesManager_CompleteLogin(Manager m)
	{
		if (!m.LoginPending) return false;
		m.LoginPending = false;
		m.LoggedIn = true;
		m.UserName = Environment.UserName;
		m.UserId = CurrentUserId();
		m.Email = $"{Environment.UserName}@{Environment.MachineName}".ToLowerInvariant();
		m.FirstName = Environment.UserName;
		m.LastName = string.Empty;
		m.LoginExpiry = Now + 3600;
		return CWebServicesManager_RefreshToken(m, true);
	}

	private static string CurrentUserId()
	{
		var identity = WindowsIdentity.GetCurrent();
		try
		{
			return identity.User.Value;
		}
		catch (NotImplementedException)
		{
			// Mono on Unix has no SID; its token is the user's uid.
			return identity.Token.ToString();
		}
	}

	internal static bool CWebServicesManager_RestoreLogin(Manager m) => CWebServicesManager_IsLoginValid(m);

	internal static bool CWebServicesManager_Logout(Manager m)
	{
		if (!m.LoggedIn) return false;
		m.LoggedIn = false;
		m.UserName = m.UserId = m.Email = m.FirstName = m.LastName = m.Token = string.Empty;
		m.TokenExpiry = m.LoginExpiry = 0;
		return true;
	}

	internal static bool CWebServicesManager_IsOAuth2Enabled(Manager m) => m.OAuth2Enabled;

	internal static bool CWebServicesManager_EnableOAuth2(Manager m, bool enable)
	{
		m.OAuth2Enabled = enable;
		return true;
	}

	internal static bool CWebServicesManager_IsOAuth2TokenAvailable(Manager m) => m.OAuth2Enabled && m.LoggedIn;

	internal static int CWebServicesManager_GetOAuth2AccessToken(Manager m, char* buffer, int size, long scopes, bool refreshIfExpired) =>
		CopyOut(CWebServicesManager_IsOAuth2TokenAvailable(m) ? m.Token : string.Empty, buffer, size);
}
