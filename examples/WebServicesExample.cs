/*
 * Walks a web-services manager through its life cycle: initialize, start and complete a sign-in,
 * read the user and token details, and list the URL for every code. It then switches to the
 * staging server, logs out and uninitializes. Text comes back through ref parameters.
 */
using Autodesk.WebServices;
using System;

namespace Examples
{
    internal static class WebServicesExample
    {
        public static void Run()
        {
            using (var manager = new CWebServicesManager())
            {
                // The manager is initialized before the sign-in starts.
                manager.Initialize();
                string url = null, name = null, email = null, token = null;
                // The sign-in URL comes back through the ref parameter.
                manager.InitiateLogin(ref url);
                Console.WriteLine($"Sign-in URL: {url}; signed in: {manager.CompleteLogin()}");
                manager.GetLoginUserName(ref name);
                manager.GetUserEmail(ref email);
                // The value returned by GetAccessToken is printed as the token length; the expiry
                // is in Unix seconds and is shown in the universal "u" format.
                Console.WriteLine($"User: {name} <{email}>, token length {manager.GetAccessToken(ref token)}, expires {DateTimeOffset.FromUnixTimeSeconds(manager.GetTokenExpiryDate()):u}");
                // Loops over every WebServicesUrlCode value and reuses url for each result.
                foreach (WebServicesUrlCode code in Enum.GetValues(typeof(WebServicesUrlCode)))
                {
                    manager.GetUrl(code, ref url);
                    Console.WriteLine($"{code}: {url}");
                }
                // After the server is switched, the sign-in URL is fetched again to show the
                // change.
                manager.SetServer(CServer.StagingServer);
                manager.GetUrl(WebServicesUrlCode.SignIn, ref url);
                Console.WriteLine($"Server {manager.GetServer()}: {url}");
                Console.WriteLine($"Logged out: {manager.Logout()}, logged in: {manager.IsLoggedIn()}");
                // Uninitialize runs before the using block disposes the manager.
                manager.Uninitialize();
            }
        }
    }
}
