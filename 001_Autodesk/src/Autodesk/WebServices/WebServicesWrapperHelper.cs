/*
 * Event argument types that carry a user id, plus an observer class that raises login, logout and
 * token-refresh events to its subscribers. Its constructor is private, so instances can only be
 * created inside the class.
 */
using System;

namespace Autodesk.WebServices
{
	public class LoginEventArgs : EventArgs
	{
		#region Properties

		public string userId { get; set; }

		#endregion
	};

	public class LogoutEventArgs : EventArgs
	{
		#region Properties

		public string userId { get; set; }

		#endregion
	};
    

	public class CWebServicesOberverWrapper
	{
    	static CWebServicesOberverWrapper m_instance = null;

    	public event EventHandler<LoginEventArgs> LoginEvent;
    	virtual public void OnLoginEvent(LoginEventArgs e) 
    	{
        	// Copying the event to a local before the null test means a subscriber removed on
        	// another thread between test and call cannot cause a null invocation; the other two
        	// raisers do the same.
        	EventHandler<LoginEventArgs> handler = LoginEvent;
        	if (handler != null) 
				handler(this, e);
    	}
    
        public event EventHandler<LogoutEventArgs> LogoutEvent;
        virtual public void OnLogoutEvent(LogoutEventArgs e) 
        {
            EventHandler<LogoutEventArgs> handler = LogoutEvent;
            if (handler != null) 
                handler(this, e);

        }

    	public event EventHandler<EventArgs> TokenRefreshedEvent;
    	virtual public void OnTokenRefreshedEvent(EventArgs e) 
    	{
        	EventHandler<EventArgs> handler = TokenRefreshedEvent;
        	if (handler != null) 
				handler(this, e);
    	}

		// Singleton wrapper 
		private CWebServicesOberverWrapper()
		{
		}

	}
}
