/*
 * Tests for the feature-switch helpers, which parse names given with an optional + or - prefix and
 * apply them to a list, to a map of on and off, or to a Features set. The list form holds only
 * what is on, while the map and Features keep an explicit off apart from not set.
 */
using Obmevan.ForgeEngine.Common.Formats.Cesium3DTiles;
using Obmevan.ForgeEngine.Common.Utils;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests.Common
{
    public class FeatureTests
    {
        private const FeatureType Align = FeatureType.AutoAlignOriginToSiteCenter;
        private const FeatureType Embed = FeatureType.EnableEmbedGeoreferencing;

        [Fact]
        public void ListFormAppliesPrefixesInPlace()
        {
            var list = new List<FeatureType> { Align, Align };
            // Name matching ignores case, and the minus removes both copies of Align. A lone +, a
            // null, and the underscored name of a feature not in the list change nothing.
            list.ApplyFeatureStrings(new[] { "-autoAlignOriginToSiteCenter", "+", "_EnableEmbedGeoreferencing", null });
            Assert.Empty(list);

            list.ApplyFeatureStrings(new[] { "EnableEmbedGeoreferencing", "+AutoAlignOriginToSiteCenter" });
            // A bare name enables a feature just as a + prefix does, and the order of addition is
            // kept.
            Assert.Equal(new[] { Embed, Align }, list.ToArray());
            Assert.True(list.IsFeatureEnabled(Align));

            list.ApplyFeatures(new[] { Embed, Align });
            // Features already present are not added again.
            Assert.Equal(2, list.Count);
        }

        [Fact]
        public void MapFormKeepsExplicitDisables()
        {
            var map = new Dictionary<FeatureType, bool>();
            // Later strings win: the - after the + leaves Embed stored as false.
            map.ApplyFeatureStrings(new[] { "+EnableEmbedGeoreferencing", "-EnableEmbedGeoreferencing", "AutoAlignOriginToSiteCenter" });
            Assert.True(map.IsFeatureDisabled(Embed));
            Assert.False(map.IsFeatureEnabled(Embed));
            Assert.True(map.IsFeatureEnabled(Align));

            map.ApplyFeature(Embed);
            Assert.True(map.IsFeatureEnabled(Embed));
            // A key that is absent counts as neither enabled nor disabled.
            Assert.False(new Dictionary<FeatureType, bool>().IsFeatureDisabled(Embed));

            var strings = new[] { "-AutoAlignOriginToSiteCenter", "+EnableEmbedGeoreferencing", "_AutoAlignOriginToSiteCenter" };
            // The list form keeps only enabled names, while the map form keeps Align as false.
            Assert.Equal(new[] { Embed }, strings.ParseFeatureList<FeatureType>());
            var parsed = strings.ParseFeatureMap<FeatureType>();
            Assert.False(parsed[Align]);
            Assert.True(parsed[Embed]);
        }

        [Fact]
        public void FeaturesSetIsTriState()
        {
            var features = new Features<FeatureType>();
            features.Init(new[] { Align });
            // Apply turns off Align, which Init had turned on, and turns on Embed.
            features.Apply(new Dictionary<FeatureType, bool> { [Align] = false, [Embed] = true });
            Assert.False(features.IsEnabled(Align));
            Assert.Equal(new[] { Embed }, features.GetEnabledFeatures().ToArray());
            features.Use(Align);
            Assert.True(features.IsEnabled(Align));
            features.Clear();
            Assert.Empty(features.GetEnabledFeatures());
        }
    }
}
