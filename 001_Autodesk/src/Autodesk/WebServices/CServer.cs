namespace Autodesk.WebServices
{
	/// <summary>
	/// The sign-in environment; the values match the native Server enum.
	/// </summary>
	public enum CServer
	{
		ProductionServer = 0,
		StagingServer = 1,
	}

	/// <summary>
	/// The kind of address GetUrl asks for.
	/// </summary>
	public enum WebServicesUrlCode
	{
		SignIn = 0,
		SignOut = 1,
		AccountPage = 2,
	}
}
