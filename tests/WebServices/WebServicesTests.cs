using Autodesk.WebServices;
using CrtImplementationDetails;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Tests.WebServices
{
    /// <summary>
    /// One class, so that the tests sharing the sign-in service's process-wide state never run in
    /// parallel.
    /// </summary>
    public class WebServicesTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it, so every test gets
        /// its own manager but shares the sign-in service's state.
        /// </summary>
        private readonly CWebServicesManager manager = new CWebServicesManager();

        /// <summary>
        /// This resets every piece of shared state the tests change: sign-in, OAuth2, server and
        /// initialization. The next test can then assert the defaults it starts from.
        /// </summary>
        public void Dispose()
        {
            manager.Logout();
            manager.EnableOAuth2(false);
            manager.SetServer(CServer.ProductionServer);
            manager.Uninitialize();
        }

        private void SignIn()
        {
            string url = null;
            Assert.True(manager.Initialize());
            Assert.True(manager.InitiateLogin(ref url));
            Assert.True(manager.CompleteLogin());
        }

        [Fact]
        public void LifecycleIsIdempotent()
        {
            Assert.False(manager.IsInitialized());
            // Uninitialize and Initialize both succeed when repeated, even with nothing to undo.
            Assert.True(manager.Uninitialize());
            Assert.True(manager.Initialize());
            Assert.True(manager.Initialize());
            Assert.True(manager.IsInitialized());
            Assert.True(manager.Uninitialize());
            Assert.True(manager.Uninitialize());
            Assert.False(manager.IsInitialized());
        }

        [Fact]
        public void SignInFlowNeedsAnInitiatedLogin()
        {
            string url = null;
            // Both steps fail before Initialize, and CompleteLogin also fails without a preceding
            // InitiateLogin.
            Assert.False(manager.CompleteLogin());
            Assert.False(manager.InitiateLogin(ref url));
            Assert.True(manager.Initialize());
            Assert.True(manager.InitiateLogin(ref url));
            Assert.EndsWith("/signin", url);
            Assert.True(manager.CompleteLogin());
            // One InitiateLogin allows only one CompleteLogin.
            Assert.False(manager.CompleteLogin());

            Assert.True(manager.IsLoggedIn());
            Assert.True(manager.IsLoginValid());
            Assert.False(manager.IsLoginExpired());
            // Expiry is in Unix seconds, about one hour (3600 s) ahead, with 10 s of slack for the
            // test's own run time.
            Assert.InRange(manager.GetLoginExpiryDate() - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), 3590, 3600);
            Assert.True(manager.RestoreLogin());

            Assert.True(manager.Logout());
            Assert.False(manager.IsLoggedIn());
            Assert.False(manager.RestoreLogin());
            Assert.True(manager.IsLoginExpired());
        }

        [Fact]
        public void UserDetailsComeWholeThroughTheTwoCallPattern()
        {
            string name = null, id = null, email = null, first = null, last = null, file = null;
            // The getters return the string's length and fill the ref string. With no sign-in they
            // return 0 and set an empty string.
            Assert.Equal(0, manager.GetLoginUserName(ref name));
            Assert.Equal(string.Empty, name);

            SignIn();
            Assert.Equal(Environment.UserName.Length, manager.GetLoginUserName(ref name));
            Assert.Equal(Environment.UserName, name);
            // Arguments are evaluated left to right, so the call fills id before id.Length is
            // read. Swapping them would dereference null, and the same holds below.
            Assert.Equal(manager.GetUserId(ref id), id.Length);
            Assert.NotEmpty(id);
            manager.GetUserEmail(ref email);
            Assert.Equal($"{Environment.UserName}@{Environment.MachineName}".ToLowerInvariant(), email);
            manager.GetUserFirstName(ref first);
            Assert.Equal(Environment.UserName, first);
            Assert.Equal(0, manager.GetUserLastName(ref last));
            Assert.Equal(string.Empty, last);
            Assert.Equal(manager.GetLoginStateFile(ref file), file.Length);
            Assert.True(Path.IsPathRooted(file));
        }

        [Fact]
        public void TokensAndOAuth2()
        {
            // Starting values that are not null show that the getters overwrite the string even
            // when there is no token.
            string token = "stale", oauth = "stale";
            Assert.Equal(0, manager.GetAccessToken(ref token));
            Assert.Equal(string.Empty, token);
            Assert.False(manager.RefreshToken(true));

            SignIn();
            Assert.Equal(44, manager.GetAccessToken(ref token));
            Assert.False(manager.IsTokenExpired());
            Assert.True(manager.GetTokenExpiryDate() > DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            Assert.True(manager.RefreshToken(true));
            string refreshed = null;
            manager.GetAccessToken(ref refreshed);
            Assert.NotEqual(token, refreshed);

            Assert.False(manager.IsOAuth2Enabled());
            Assert.Equal(0, manager.GetOAuth2AccessToken(ref oauth));
            Assert.Equal(string.Empty, oauth);
            Assert.False(manager.IsOAuth2TokenAvailable());
            // Once OAuth2 is enabled, its token is the current access token.
            Assert.True(manager.EnableOAuth2(true));
            Assert.True(manager.IsOAuth2TokenAvailable());
            Assert.Equal(refreshed.Length, manager.GetOAuth2AccessToken(ref oauth));
            Assert.Equal(refreshed, oauth);
        }

        [Fact]
        public void ServerAndUrls()
        {
            string signIn = null, signOut = null, account = null, staging = null;
            Assert.Equal(CServer.ProductionServer, manager.GetServer());
            manager.GetUrl(WebServicesUrlCode.SignIn, ref signIn);
            manager.GetUrl(WebServicesUrlCode.SignOut, ref signOut);
            Assert.Equal(manager.GetUrl(WebServicesUrlCode.AccountPage, ref account), account.Length);
            Assert.Equal(3, new[] { signIn, signOut, account }.Distinct().Count());

            // Dispose switches back to production for the other tests.
            Assert.True(manager.SetServer(CServer.StagingServer));
            Assert.Equal(CServer.StagingServer, manager.GetServer());
            manager.GetUrl(WebServicesUrlCode.SignIn, ref staging);
            Assert.NotEqual(signIn, staging);
        }

        [Fact]
        public void ConfigurationStartsEmptyOnProduction()
        {
            using (var configuration = new CWebServicesConfiguration())
            {
                Assert.Equal(string.Empty, configuration.GetConsumerKey());
                Assert.Equal(string.Empty, configuration.GetFeatureVersion());
                Assert.Equal(CServer.ProductionServer, configuration.GetServer());
                configuration.SetServer(CServer.StagingServer);
                Assert.Equal(CServer.StagingServer, configuration.GetServer());
            }
        }

        [Fact]
        public void HandlerExceptionPrintsItsPartsAndKeepsTheNestedOneThroughSerialization()
        {
            var exception = new ModuleLoadExceptionHandlerException("load failed", new InvalidOperationException("primary"), new ArgumentException("nested"));
            var text = exception.ToString();
            var parts = new[] { "CrtImplementationDetails.ModuleLoadExceptionHandlerException: load failed", "primary", "--- End of primary exception ---", "nested", "--- End of nested exception ---" };
            // Ordinal search keeps culture rules out of the marker matching.
            var positions = parts.Select(p => text.IndexOf(p, StringComparison.Ordinal)).ToArray();
            Assert.DoesNotContain(-1, positions);
            // Ascending positions mean the parts appear in the listed order.
            Assert.Equal(positions.OrderBy(p => p), positions);

            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, exception);
                stream.Position = 0;
                // The round trip must keep both exceptions: the primary one as InnerException and
                // the nested one on its own property.
                var copy = (ModuleLoadExceptionHandlerException)formatter.Deserialize(stream);
                Assert.Equal("nested", copy.NestedException.Message);
                Assert.Equal("primary", copy.InnerException.Message);
            }
            // With all parts null, the nested section still prints its start and end markers
            // around an empty body, using "\n" line endings.
            Assert.EndsWith("--- Start of nested exception ---\n\n--- End of nested exception ---\n", new ModuleLoadExceptionHandlerException(null, null, null).ToString());
        }
    }
}
