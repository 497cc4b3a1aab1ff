using Obmevan.ForgeEngine.Common.Georeferenced;
using Obmevan.ForgeEngine.LicenseProxy;
using Obmevan.ForgeEngine.LicenseProxy.Types;
using System;
using System.IO;
using Xunit;
using Impl = Obmevan.Libs.License.Types;

namespace Tests.LicenseProxy
{
    public class LicenseProxyTests
    {
        [Fact]
        public void InitAcceptsNoConfigAndAConfig()
        {
            // Init may be called repeatedly: with no argument, with null, or with a config.
            LicenseSessionCLI.Init();
            LicenseSessionCLI.Init(null);
            LicenseSessionCLI.Init(new LicenseConfig { DisableTrial = false, TrialDays = 30 });
            // A config grants nothing: the check stays in force.
            Assert.False(new LicenseSessionCLI("client", "app").IsTrial);
        }

        [Fact]
        public void KeyFromFileIsRefusedAndToldApartFromNoKey()
        {
            var path = Path.GetTempFileName();
            try
            {
                // Surrounding spaces and the line end are trimmed. A missing file gives null
                // instead of throwing.
                File.WriteAllText(path, "  SOME-KEY\r\n");
                var key = LicenseSessionCLI.LoadLicenseKeyFromFile(path);
                Assert.Equal("SOME-KEY", key);
                Assert.Null(LicenseSessionCLI.LoadLicenseKeyFromFile(path + ".missing"));

                // A refused key and no key both end up not activated, but with different status,
                // so callers can tell them apart.
                var refused = LicenseSessionCLI.GetLicenseInfo("client", "app", key);
                var none = LicenseSessionCLI.GetLicenseInfo("client", "app");
                Assert.False(refused.IsActivated);
                Assert.False(none.IsActivated);
                Assert.Equal(LicenseMode.None, refused.LicenseMode);
                Assert.NotEqual(none.LicenseStatus, refused.LicenseStatus);
                // Identity fields are filled in even when the key is refused.
                Assert.Equal("client", refused.ClientName);
                Assert.Equal("app", refused.ProductName);
                Assert.Equal(LicenseSessionCLI.GetHardwareId(), refused.HardwareId);
                Assert.False(refused.HasFunc(FuncType.Func00));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void HardwareIdIsStable()
        {
            var id = LicenseSessionCLI.GetHardwareId();
            Assert.False(string.IsNullOrWhiteSpace(id));
            // Repeated calls must return the same id.
            Assert.Equal(id, LicenseSessionCLI.GetHardwareId());
        }

        [Fact]
        public void SessionIsRefusedAndForgetsItsNamesOnDispose()
        {
            // The four-argument form takes a version. In the three-argument form the third string
            // is the key and AppVersion stays null.
            var session = new LicenseSessionCLI("client", "app", "2.1", "KEY");
            Assert.Equal("client", session.ClientId);
            Assert.Equal("app", session.AppName);
            Assert.Equal("2.1", session.AppVersion);
            Assert.False(session.IsValid);
            Assert.False(session.IsTrial);
            Assert.Null(new LicenseSessionCLI("client", "app", "KEY").AppVersion);

            // Dispose may run twice. Afterwards the names are null and IsValid stays false.
            session.Dispose();
            session.Dispose();
            Assert.Null(session.ClientId);
            Assert.False(session.IsValid);
        }

        [Fact]
        public void TypeHelpersConvertByName()
        {
            Assert.Equal(LicenseMode.UsbKey, Impl.LicenseMode.UsbKey.ToProxy());
            Assert.Equal(FuncType.Func00 | FuncType.Func02, (Impl.FuncType.Func00 | Impl.FuncType.Func02).ToProxy());
            // A bit with no named member, 1 << 20, must still come through.
            Assert.Equal((FuncType)(1L << 20), ((Impl.FuncType)(1L << 20)).ToProxy());
            // Null converts to null in both directions.
            Assert.Null(((Impl.LicenseInfo)null).ToProxy());
            Assert.Null(((LicenseConfig)null).ToImpl());

            var config = new LicenseConfig { DisableUsbkey = true, DisableTrial = true, TrialDays = 7, IssuerKeyId = 9, HaspLibPath = "/x" }.ToImpl();
            Assert.True(config.DisableUsbkey && config.DisableTrial);
            Assert.Equal(7, config.TrialDays);
            Assert.Equal(9, config.IssuerKeyId);
            Assert.Equal("/x", config.HaspLibPath);

            var info = new Impl.LicenseInfo { ProductName = "p", LicenseMode = Impl.LicenseMode.Trial, Func = Impl.FuncType.Func01 | Impl.FuncType.Func15 }.ToProxy();
            Assert.Equal(LicenseMode.Trial, info.LicenseMode);
            // HasFunc needs every requested bit: Func01|Func15 is held, Func01|Func02 is not, and
            // None is always true.
            Assert.True(info.HasFunc(FuncType.Func01 | FuncType.Func15));
            Assert.False(info.HasFunc(FuncType.Func01 | FuncType.Func02));
            Assert.True(info.HasFunc(FuncType.None));
        }

        [Fact]
        public void ProjToolsetProjectsModelPoints()
        {
            // EPSG:32650 is UTM zone 50N with central meridian 117°E. The offset is added to each
            // model point: (0,100000,5) becomes (500000,100000,15). Easting 500000 sits on the
            // meridian, and northing 100000 m is about 0.9° of latitude.
            var p = new ParameterProj { ProjectedDefinition = "EPSG:32650", OriginOffset = new[] { 500000.0, 0.0, 10.0 } };
            // Needs PROJ data under /usr/share/proj.
            Assert.True(Obmevan.ForgeEngine.LicenseProxy.ProjToolset.TestRun("/usr/share/proj", p, new[] { 0.0, 0.0, 0.0, 0.0, 100000.0, 5.0 }, out var projected, out var world));
            Assert.Equal(new[] { 500000.0, 0.0, 10.0, 500000.0, 100000.0, 15.0 }, projected);
            Assert.Equal(117, world[0], 6);
            Assert.Equal(0, world[1], 6);
            Assert.Equal(10, world[2], 6);
            Assert.Equal(117, world[3], 6);
            Assert.InRange(world[4], 0.90, 0.91);

            // An unknown code returns false and leaves both outputs null.
            Assert.False(Obmevan.ForgeEngine.LicenseProxy.ProjToolset.TestRun("/usr/share/proj", new ParameterProj { ProjectedDefinition = "EPSG:999999" }, new double[3], out projected, out world));
            Assert.Null(projected);
            Assert.Null(world);
        }
    }
}
