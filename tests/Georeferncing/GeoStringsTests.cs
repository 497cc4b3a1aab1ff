using Obmevan.ForgeEngine.Georeferncing;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests.Georeferncing
{
    public class GeoStringsTests
    {
        [Fact]
        public void EveryCaptionResolvesFromTheEmbeddedResource()
        {
            // Captions are static non-public string properties read by reflection. The count of 69
            // must change whenever a caption is added or removed, and an empty value reports its
            // key.
            var captions = typeof(GeoStrings).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string))
                .ToDictionary(p => p.Name, p => (string)p.GetValue(null));
            Assert.Equal(69, captions.Count);
            Assert.All(captions, c => Assert.False(string.IsNullOrWhiteSpace(c.Value), c.Key));
            Assert.Equal("Survey", GeoStrings.OriginTypeSurvey);
        }
    }
}
