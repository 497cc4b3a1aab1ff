/*
 * Tests for GeoreferencedSetting: how Fit switches or keeps the mode from feature names or values,
 * and whether Clone copies the parameter blocks together with their arrays. LocalSetting gives a
 * Local block with distinct values, so each one can be traced after a switch.
 */
using Obmevan.ForgeEngine.Common.Formats.Cesium3DTiles;
using Obmevan.ForgeEngine.Common.Georeferenced;
using Xunit;

namespace Tests.Common
{
    public class GeoreferencedTests
    {
        private static GeoreferencedSetting LocalSetting() => new GeoreferencedSetting
        {
            Local = new ParameterLocal { Origin = OriginType.Survey, OriginOffset = new[] { 1.0, 2.0, 3.0 }, Latitude = 30, Longitude = 120, Height = 5, Rotation = 90 },
        };

        [Fact]
        public void FitByNamesSwitchesLocalToEnuCarryingTheAlignment()
        {
            var setting = LocalSetting();
            // Names match without regard to case, and an unknown name is ignored. The align name
            // is what moves a Local setting to Enu: the Local block is dropped, and its origin,
            // offset and rotation are carried over.
            setting.Fit(new[] { "autoalignorigintositecenter", "EnableEmbedGeoreferencing", "NoSuchFeature" });

            Assert.Equal(GeoreferencedMode.Enu, setting.Mode);
            Assert.Null(setting.Local);
            Assert.True(setting.Enu.AlignOriginToSitePlaneCenter);
            Assert.Equal(OriginType.Survey, setting.Enu.Origin);
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, setting.Enu.OriginOffset);
            Assert.Equal(90, setting.Enu.Rotation);
        }

        [Fact]
        public void FitLeavesTheSettingAloneWithoutAMatchingBlockOrKnownName()
        {
            var setting = LocalSetting();
            // The embed feature alone, given here with a + prefix, leaves the Local mode as it is.
            setting.Fit(new[] { "+EnableEmbedGeoreferencing" });
            Assert.Equal(GeoreferencedMode.Local, setting.Mode);

            var enu = new GeoreferencedSetting { Mode = GeoreferencedMode.Enu, Enu = new ParameterEnu() };
            // A setting already in Enu keeps its mode, and Fit only sets the alignment flag.
            enu.Fit(new[] { FeatureType.AutoAlignOriginToSiteCenter, FeatureType.EnableEmbedGeoreferencing });
            Assert.True(enu.Enu.AlignOriginToSitePlaneCenter);
            Assert.Equal(GeoreferencedMode.Enu, enu.Mode);

            var empty = new GeoreferencedSetting();
            // A new setting reports Local as its mode, and with no Local block to convert, Fit
            // creates no Enu block.
            empty.Fit(new[] { FeatureType.EnableEmbedGeoreferencing });
            Assert.Equal(GeoreferencedMode.Local, empty.Mode);
            Assert.Null(empty.Enu);
        }

        [Fact]
        public void CloneIsDeep()
        {
            var setting = LocalSetting();
            setting.Auto = new ParameterAuto { Origin = OriginType.Shared };
            setting.Enu = new ParameterEnu { OriginOffset = new[] { 4.0 }, UseAutoAlignToGround = true };
            setting.Proj = new ParameterProj { ProjectedDefinition = "EPSG:32650", OriginOffset = new[] { 5.0 } };

            // Each offset is changed in the copy only; if the originals stay unchanged, the arrays
            // were copied rather than shared.
            var copy = setting.Clone();
            copy.Local.OriginOffset[0] = -1;
            copy.Enu.OriginOffset[0] = -1;
            copy.Proj.OriginOffset[0] = -1;

            Assert.Equal(1.0, setting.Local.OriginOffset[0]);
            Assert.Equal(4.0, setting.Enu.OriginOffset[0]);
            Assert.Equal(5.0, setting.Proj.OriginOffset[0]);
            Assert.Equal(OriginType.Shared, copy.Auto.Origin);
            Assert.True(copy.Enu.UseAutoAlignToGround);
            Assert.Equal("EPSG:32650", copy.Proj.ProjectedDefinition);
            Assert.Equal(120, copy.Local.Longitude);
            // ToEnu also gives the Enu block its own offset array instead of reusing the Local
            // one.
            Assert.NotSame(setting.Local.ToEnu().OriginOffset, setting.Local.OriginOffset);
        }
    }
}
