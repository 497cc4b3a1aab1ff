/*
 * Extracts a zip archive into a folder and creates the folders its entries need. Entry names are
 * decoded with the given encoding, and files that already exist are kept unless overwrite is set.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

namespace AlneVel.Core.Utils
{
    public static class ZipHelper
    {
        /// <summary>
        /// Unpacks the archive into folder; entry names are read in the given code page.
        /// </summary>
        public static void UnZip(string zipFile, string folder, bool overwrite, string encodingName)
        {
            using (var archive = new ZipArchive(File.OpenRead(zipFile), ZipArchiveMode.Read, false, Encoding.GetEncoding(encodingName)))
            {
                foreach (var entry in archive.Entries)
                {
                    // Backslashes in entry names become forward slashes, which Windows accepts as
                    // path separators.
                    var path = Path.Combine(folder, entry.FullName.Replace('\\', '/'));
                    // A name that ends in a separator is a folder entry, with nothing to extract.
                    if (entry.FullName.EndsWith("/") || entry.FullName.EndsWith(@"\"))
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    if (overwrite || !File.Exists(path))
                        entry.ExtractToFile(path, overwrite);
                }
            }
        }
    }
}
