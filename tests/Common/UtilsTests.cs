/*
 * Tests for the common helpers: argument quoting, rounding, file and folder utilities, the
 * FileCleaner session, line-end conversion, and draining a child process's output. Several tests
 * run Unix tools, so the test host needs /bin/sh, head and tr.
 */
using Obmevan.ForgeEngine.Common.Utils;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace Tests.Common
{
    public class UtilsTests
    {
        [Fact]
        public void CommandLineArgumentsQuoteSpacesAndTripleQuotes()
        {
            // An argument with a space is wrapped in quotes, and a quote inside an argument is
            // tripled, so a"b becomes a"""b. A blank or null argument is left out.
            Assert.Equal("-i \"a b\" a\"\"\"b", CommandLineArguments.Create("-i", "a b", "a\"b", " ", null));
            // An option whose value is empty is dropped along with its value.
            Assert.Equal("-o out", CommandLineArguments.Create(new Dictionary<string, string> { ["-o"] = "out", ["-x"] = "" }));
        }

        [Fact]
        public void RoundHandlesNaNMidpointsAndHugeValues()
        {
            // NaN and infinity round to 0 instead of passing through.
            Assert.Equal(0, double.NaN.Round(2));
            Assert.Equal(0, double.PositiveInfinity.Round());
            // 2.675 has no exact binary form and is stored just under the midpoint, yet it rounds
            // up to 2.68. Likewise -2.5 goes to -3, away from zero.
            Assert.Equal(2.68, 2.675.Round(2));
            Assert.Equal(-3, (-2.5).Round());
            // A large value such as 1e30 comes back unchanged at two places.
            Assert.Equal(1e30, 1e30.Round(2));
            var source = new[] { 1.0, 2.0 };
            var copy = source.CloneArray();
            Assert.Equal(source, copy);
            Assert.NotSame(source, copy);
            Assert.Null(((double[])null).CloneArray());
        }

        [Fact]
        public void FileSystemUtilityCreatesCascadesAndDeletesBestEffort()
        {
            var root = Path.Combine(Path.GetTempPath(), "fsu-" + Path.GetRandomFileName());
            var deep = Path.Combine(root, "a", "b", "c");
            Assert.True(FileSystemUtility.CreateDirectory(deep));
            Assert.True(Directory.Exists(deep));

            var file = Path.Combine(deep, "x.txt");
            "line1\r\nline2\n".SaveToTextFile(file);
            Assert.Equal("line1\r\nline2\n", File.ReadAllText(file));
            Assert.True(FileSystemUtility.IsFileFree(file));
            // The first free name adds (1) before the extension.
            Assert.Equal(Path.Combine(deep, "x(1).txt"), FileSystemUtility.GetUniqueFilePath(file));
            Assert.Equal("a_b", FileSystemUtility.GetValidFileName("a/b"));

            File.SetAttributes(file, FileAttributes.ReadOnly);
            // A read-only file is deleted too, and deleting the now missing file again does not
            // throw.
            FileSystemUtility.DeleteFile(file);
            Assert.False(File.Exists(file));
            FileSystemUtility.DeleteFile(file);

            FileSystemUtility.WriteAllText(file, "é", Encoding.UTF8);
            // é is two bytes in UTF-8, so a length of 2 means no byte order mark was written.
            Assert.Equal(2, new FileInfo(file).Length);
            FileSystemUtility.DeleteFolder(root);
            Assert.False(Directory.Exists(root));
            // Deleting a folder that is already gone is also quiet.
            FileSystemUtility.DeleteFolder(root);
        }

        [Fact]
        public void FileCleanerRemovesItsSessionOnDispose()
        {
            string folder, file, outside = Path.GetTempFileName();
            using (var cleaner = new FileCleaner("test"))
            {
                // Constructing a cleaner makes it the Default, and disposing it clears Default
                // again.
                Assert.Same(cleaner, FileCleaner.Default);
                folder = cleaner.NewFolder("tmp");
                file = cleaner.NewFile(".txt");
                File.WriteAllText(file, "x");
                // AddPath lets the cleaner delete a file made outside its own folders, here a temp
                // file.
                cleaner.AddPath(outside);
                Assert.True(Directory.Exists(folder));
                Assert.Equal(".txt", Path.GetExtension(file));
            }
            Assert.False(Directory.Exists(folder));
            Assert.False(File.Exists(file));
            Assert.False(File.Exists(outside));
            Assert.Null(FileCleaner.Default);
        }

        [Fact]
        public void StringHelperConvertsLineEnds()
        {
            // Both conversions also drop the trailing line end, as the expected strings show.
            Assert.Equal("a\nb", "a\r\nb\n".ToUnixFormat());
            Assert.Equal("a\r\nb", "a\nb\n".ToWindowsFormat());
            Assert.Null(((string)null).ToUnixFormat());
        }

        [Fact]
        public void DummyConsoleDrainsRedirectedOutput()
        {
            // Writes 400000 bytes to stdout and as many to stderr, far more than a pipe buffer
            // holds, so the child blocks unless both redirected streams are read. UseDummyConsole
            // reading them is what lets the child exit within the 20-second wait.
            var startInfo = new ProcessStartInfo("/bin/sh", "-c \"head -c 400000 /dev/zero | tr '\\\\0' a; head -c 400000 /dev/zero | tr '\\\\0' b >&2\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // UseDummyConsole returns the process it was given, so the call can be chained into
            // the using.
            using (var process = Process.Start(startInfo).UseDummyConsole())
            {
                Assert.True(process.WaitForExit(20000));
                Assert.Equal(0, process.ExitCode);
            }
            Assert.Null(DummyConsole.UseDummyConsole(null));
        }
    }
}
