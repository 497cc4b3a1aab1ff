/*
 * Tracks temporary files and folders for one session and deletes them all on Dispose. Each
 * instance creates its own folder under the system temp path, named from the given name (Session
 * when blank) and a millisecond timestamp. NewFolder and NewFile hand out paths inside that
 * folder, while AddPath, AddFile and AddFolder register any other path. Every registry change and
 * the cleanup take a lock on it. The first instance built while Default is null becomes Default,
 * and disposing that instance clears Default again.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Obmevan.ForgeEngine.Common.Utils
{
    public class FileCleaner : IDisposable
    {
        private readonly string _SessionId;
        private readonly string _SessionFolderPath;
        public static FileCleaner Default { get; set; }

        private readonly Dictionary<string, bool> _Items = new Dictionary<string, bool>();

        public FileCleaner(string name = null)
        {
            if (string.IsNullOrWhiteSpace(name))
                name = "Session";
            this._SessionId = $"{name}-{DateTime.Now:yyyy-MM-dd_HHmmss_fff}";
            this._SessionFolderPath = Path.Combine(Path.GetTempPath(), this._SessionId);
            FileSystemUtility.CreateDirectory(this._SessionFolderPath);
            if (Default == null)
            {
                Default = this;
            }
        }

        public string NewFolder(string prefix = null)
        {
            var guid = string.IsNullOrWhiteSpace(prefix)
                ? Guid.NewGuid().ToString()
                : $"{prefix}_{Guid.NewGuid()}";
            var path = Path.Combine(this._SessionFolderPath, guid);
            FileSystemUtility.CreateDirectory(path);

            this.AddFolder(path);

            return path;
        }

        /// <summary>
        /// Only a path is produced and registered; the file itself is not created. A blank
        /// extension keeps .tmp, and one given without a dot still gets one from
        /// Path.ChangeExtension: json gives .json.
        /// </summary>
        public string NewFile(string extension = ".tmp")
        {
            var path = Path.Combine(Path.GetTempPath(), this._SessionId, $"{DateTime.Now:HHmmss}-{Guid.NewGuid()}.tmp");
            if (!string.IsNullOrWhiteSpace(extension))
                path = Path.ChangeExtension(path, extension);

            this.AddFile(path);

            return path;
        }

        /// <summary>
        /// Any path that is not an existing folder, including one that does not exist yet, is
        /// registered as a file; adding the same path again overwrites its kind.
        /// </summary>
        public void AddPath(string path)
        {
            if (Directory.Exists(path))
            {
                this.AddFolder(path);
                return;
            }
            this.AddFile(path);
        }

        public void AddFile(string filePath)
        {
            lock (this._Items)
            {
                // False marks a file; Dispose deletes it, wherever it lies.
                this._Items[filePath] = false;
            }
        }

        public void AddFolder(string folderPath)
        {
            lock (this._Items)
            {
                this._Items[folderPath] = true;
            }
        }

        public void Dispose()
        {
            lock (this._Items)
            {
                foreach (var item in this._Items)
                {
                    if (item.Value)
                    {
                        FileSystemUtility.DeleteFolder(item.Key);
                    }
                    else
                    {
                        FileSystemUtility.DeleteFile(item.Key);
                    }
                }
                FileSystemUtility.DeleteFolder(this._SessionFolderPath);
                this._Items.Clear();
            }
            if (Default != null && Default == this)
            {
                Default = null;
            }
        }
    }
}
