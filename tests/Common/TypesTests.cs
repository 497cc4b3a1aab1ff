/*
 * Checks the text form of the file-info and location types, and that header, OEM and site values
 * read back as set. The culture is switched to invariant for the ToString checks, since they print
 * decimals.
 */
using Obmevan.ForgeEngine.Common.Types;
using System.Globalization;
using System.Threading;
using Xunit;

namespace Tests.Common
{
    public class TypesTests
    {
        [Fact]
        public void InfoTypesPrintAndCopy()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Version prints with two decimals and null formats show as <null>. This non-zip
                // case ends in X, while the zip case below does not.
                Assert.Equal("Schema:4.30, RepFormats:<null>, X", new FileInfoFor3DXML { Version = 4.3 }.ToString());
                Assert.Equal("Schema:1.00, RepFormats:TESSELLATED;TESSELLATED v2",
                    new FileInfoFor3DXML { Version = 1, IsZipArchive = true, RefFormats = new[] { FileInfoFor3DXML.TESSELLATED, FileInfoFor3DXML.TESSELLATED2 } }.ToString());
                Assert.Equal("ProjectLocation(39.5, 116.25, 10, 2)",
                    new GimProjectLocation { Latitude = 39.5, Longitude = 116.25, Height = 10, AngleToTrueNorth = 2 }.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            var gim = new FileInfoForGIM
            {
                FormatType = GimFileFormatType.Animation,
                ContentType = GimFileContentType.DesignAsset,
                Header = new GimFileHeader("desc", "a.gim", "me", "org", "sw", "2024-01-01", "1", "2", "3", "4", 42),
            };
            // The eleventh constructor argument becomes StorageSize and the sixth becomes
            // CreateDate.
            Assert.Equal(42, gim.Header.StorageSize);
            Assert.Equal("2024-01-01", gim.Header.CreateDate);
            Assert.Equal(OemInfo.COMPANY_ID_DEFAULT, new OemInfo().CompanyId);

            var site = SiteInfo.CreateDefault();
            // Clone gives an independent copy: changing its longitude leaves the default site's
            // 116.46 untouched.
            var copy = site.Clone();
            copy.Longitude = 0;
            Assert.Equal(116.46, site.Longitude);
            Assert.Equal(39.92, copy.Latitude);
        }
    }
}
