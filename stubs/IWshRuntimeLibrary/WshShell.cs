// Stand-in for the Windows Script Host shortcut object (COM, IWshRuntimeLibrary) that part 002
// uses: only the members it calls. Save writes a plain shortcut file with the target and working
// folder at the shortcut's path.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string FullName { get; }
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new Shortcut { FullName = pathLink };
        }

        private class Shortcut : IWshShortcut
        {
            public string FullName { get; set; }
            public string TargetPath { get; set; }
            public string WorkingDirectory { get; set; }

            public void Save()
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FullName));
                File.WriteAllText(FullName, $"TargetPath={TargetPath}\r\nWorkingDirectory={WorkingDirectory}\r\n");
            }
        }
    }
}
