// Stand-in for the DGN engine's licence session. The licence check stays in force: this stand-in
// accepts no key and grants no trial, whatever the config, date or input.
using Obmevan.Libs.License.Types;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Obmevan.ForgeEngine.Dgn.Express
{
    public class LicenseSession : IDisposable
    {
        private const string NoKey = "No licence key";
        private const string KeyNotAccepted = "Licence key not accepted";

        private static LicenseConfig _Config;

        public static void Init()
        {
            Init(null);
        }

        public static void Init(LicenseConfig config)
        {
            _Config = config;
        }

        /// <summary>
        /// The key text of the file; null for a missing file.
        /// </summary>
        public static string LoadLicenseKeyFromFile(string filePath)
        {
            return File.Exists(filePath) ? File.ReadAllText(filePath).Trim() : null;
        }

        /// <summary>
        /// A digest of this machine's name, processor count and operating system.
        /// </summary>
        public static string GetHardwareId()
        {
            var machine = $"{Environment.MachineName}|{Environment.ProcessorCount}|{Environment.OSVersion.VersionString}";
            using (var sha = SHA256.Create())
            {
                var digest = sha.ComputeHash(Encoding.UTF8.GetBytes(machine));
                return string.Join("-", Enumerable.Range(0, 4).Select(i => BitConverter.ToString(digest, i * 4, 4).Replace("-", "")));
            }
        }

        public static LicenseInfo GetLicenseInfo(string clientId, string appName, string licenseKey)
        {
            return new LicenseInfo
            {
                ProductName = appName,
                ClientName = clientId,
                HardwareId = GetHardwareId(),
                IsActivated = false,
                IsTrial = false,
                LicenseMode = LicenseMode.None,
                LicenseStatus = string.IsNullOrWhiteSpace(licenseKey) ? NoKey : KeyNotAccepted,
                Func = FuncType.None,
            };
        }

        public static bool ShowLicenseDialog(string clientId, string appName, IWin32Window parent, Action<byte[]> deployAction = null)
        {
            return ShowLicenseDialog(new LicenseSession(clientId, appName), parent, deployAction);
        }

        public static bool ShowLicenseDialog(string clientId, string appName, string appVersion, IWin32Window parent, Action<byte[]> deployAction = null)
        {
            return ShowLicenseDialog(new LicenseSession(clientId, appName, appVersion, null), parent, deployAction);
        }

        /// <summary>
        /// Shows the application, the hardware id and the status, and lets the user pick a key
        /// file whose bytes go to deployAction. Returns whether the session is valid afterwards.
        /// </summary>
        public static bool ShowLicenseDialog(LicenseSession session, IWin32Window parent, Action<byte[]> deployAction = null)
        {
            var info = GetLicenseInfo(session?.ClientId, session?.AppName, session?._LicenseKey);
            using (var form = NewDialog("Licence"))
            {
                AddLine(form, $"Application: {info.ProductName} {session?.AppVersion}".TrimEnd());
                AddLine(form, "Hardware id: " + info.HardwareId);
                var status = AddLine(form, "Status: " + info.LicenseStatus);
                var load = new Button { Text = "Load key file...", AutoSize = true, Location = new Point(12, 100) };
                load.Click += (sender, e) =>
                {
                    using (var open = new OpenFileDialog { Title = "Licence key file" })
                    {
                        if (open.ShowDialog(form) != DialogResult.OK) return;
                        var bytes = File.ReadAllBytes(open.FileName);
                        deployAction?.Invoke(bytes);
                        status.Text = "Status: " + GetLicenseInfo(info.ClientName, info.ProductName, Encoding.UTF8.GetString(bytes)).LicenseStatus;
                    }
                };
                form.Controls.Add(load);
                form.ShowDialog(parent);
            }
            return session?.IsValid ?? false;
        }

        /// <summary>
        /// Says that no trial is available. Returns whether the session is valid afterwards.
        /// </summary>
        public static bool ShowTrialDialog(LicenseSession session, IWin32Window parent)
        {
            using (var form = NewDialog("Trial"))
            {
                AddLine(form, "No trial is available for " + (session?.AppName ?? "this application") + ".");
                form.ShowDialog(parent);
            }
            return session?.IsValid ?? false;
        }

        private static Form NewDialog(string title)
        {
            var form = new Form { Text = title, ClientSize = new Size(420, 140), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false };
            var close = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Location = new Point(330, 100) };
            form.Controls.Add(close);
            form.CancelButton = close;
            return form;
        }

        private static Label AddLine(Form form, string text)
        {
            var label = new Label { Text = text, AutoSize = true, Location = new Point(12, 12 + 24 * form.Controls.OfType<Label>().Count()) };
            form.Controls.Add(label);
            return label;
        }

        private readonly string _LicenseKey;

        public string ClientId { get; }
        public string AppName { get; }
        public string AppVersion { get; }

        public LicenseSession(string clientId, string appName, string licenseKey = null)
            : this(clientId, appName, null, licenseKey)
        {
        }

        public LicenseSession(string clientId, string appName, string appVersion, string licenseKey = null)
        {
            this.ClientId = clientId;
            this.AppName = appName;
            this.AppVersion = appVersion;
            this._LicenseKey = licenseKey;
        }

        /// <summary>
        /// Always false: no key is accepted.
        /// </summary>
        public bool IsValid => false;

        /// <summary>
        /// Always false: no trial is granted.
        /// </summary>
        public bool IsTrial => false;

        public void Dispose()
        {
        }
    }
}
