using Obmevan.Libs.Proj;
using System;
using Xunit;

namespace Tests.Proj
{
    public class ProjTests
    {
        /// <summary>
        /// Tests need a PROJ data folder at this fixed path holding proj.db, or contexts built with
        /// it find no database.
        /// </summary>
        private const string ProjData = "/usr/share/proj";

        [Fact]
        public void ContextKeepsItsDatabasePath()
        {
            using (var context = new ProjContext())
            using (var searched = new ProjContext(ProjData))
            {
                Assert.EndsWith("proj.db", searched.DatabasePath);
                Assert.NotNull(searched.Create("EPSG:4326"));

                var path = context.DatabasePath;
                // A path that does not exist throws ArgumentException and must leave the previous
                // path in place; setting the same path again is accepted.
                Assert.Throws<ArgumentException>(() => context.DatabasePath = "/no/such/folder/proj.db");
                Assert.Equal(path, context.DatabasePath);
                context.DatabasePath = path;
                Assert.Equal(path, context.DatabasePath);
            }
            var disposed = new ProjContext();
            // Dispose may run twice without throwing, on a context here and on a created object
            // below.
            disposed.Dispose();
            disposed.Dispose();
        }

        [Fact]
        public void TransformReportsTypeAndDistance()
        {
            using (var context = new ProjContext(ProjData))
            {
                var wgs84 = context.Create("EPSG:4326");
                Assert.Equal(ProjType.GEOGRAPHIC_2D_CRS, wgs84.GetProjType());
                // A +proj string without a CRS type counts as an operation, not a CRS.
                Assert.Equal(ProjType.OTHER_COORDINATE_OPERATION, context.Create("+proj=utm +zone=50 +ellps=WGS84").GetProjType());
                // An unknown code yields null rather than throwing.
                Assert.Null(context.Create("EPSG:999999"));

                var degree = Math.PI / 180;
                // Angles are in radians. One degree is π/180 ≈ 0.0174533, and along the equator
                // that gives 6378137 m × 0.0174533 ≈ 111319.5 m.
                var meters = wgs84.Distance(0, 0, 0, 1 * degree, 0, 0);
                Assert.InRange(meters, 111319, 111320);
                // Only the third coordinate differs, and the distance must equal that difference
                // to six decimals.
                Assert.Equal(100, wgs84.Distance(0, 0, 0, 0, 0, 100), 6);

                wgs84.Dispose();
                wgs84.Dispose();
            }
        }

        [Fact]
        public void OperationsWktAndCoordinateSystemType()
        {
            using (var context = new ProjContext(ProjData))
            using (var wgs84 = context.Create("EPSG:4326"))
            using (var utm = context.Create("EPSG:32650"))
            {
                var operations = context.GetOperations(wgs84, utm);
                Assert.NotEmpty(operations);
                Assert.Contains("+proj=utm +zone=50", operations[0]);

                Assert.StartsWith("PROJCRS[\"WGS 84 / UTM zone 50N\"", context.AsWKT(utm));
                Assert.Null(context.AsWKT(null));

                Assert.Equal(ProjCoordinateSystemType.CARTESIAN, context.GetCoordinateSystemType(utm));
                Assert.Equal(ProjCoordinateSystemType.ELLIPSOIDAL, context.GetCoordinateSystemType(wgs84));
            }
        }

        [Fact]
        public void OperationsBetweenObjectsWithNoPathAreNull()
        {
            using (var context = new ProjContext(ProjData))
            using (var wgs84 = context.Create("EPSG:4326"))
            using (var conversion = context.Create("+proj=utm +zone=50 +ellps=WGS84"))
            {
                // No path gives null, not an empty list, while a null argument throws.
                Assert.Null(context.GetOperations(wgs84, conversion));
                Assert.Throws<NullReferenceException>(() => context.GetOperations(wgs84, null));
            }
        }
    }
}
