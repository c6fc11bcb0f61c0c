// Stand-in for the maker's framework (its update check: VXNVersionCheckManagerEx, VXNVersionCheckFormEX,
// VXNDialogResultEventArgs, VersionResponse), written from the program's callers.
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Events;
using VXNFramework.VNVersionService;

namespace VXNFramework.VNVersionService
{
    public class VersionResponse
    {
        public string DOWNLOAD_URI;
        public string SERVER_VERSION;
        public string APP_VERSION;
        /// <summary>Below 0 when the server gave no answer.</summary>
        public int STATUS = -1;
    }
}

namespace VXNFramework.Controls.FormBasis.Events
{
    public class VXNDialogResultEventArgs : EventArgs
    {
        public VXNDialogResultEventArgs(DialogResult result)
        {
            Result = result;
        }

        public DialogResult Result { get; }
    }
}

namespace VXNFramework.Controls.FormBasis.VersionCheck
{
    public static class VXNVersionCheckManagerEx
    {
        /// <summary>Reads "&lt;UpdateServer&gt;/path": first line the newest version, second the download address.</summary>
        public static VersionResponse GetServerVersion(string appVersion, string path)
        {
            VersionResponse response = new VersionResponse { APP_VERSION = appVersion };
            try
            {
                string root = ConfigurationManager.AppSettings["UpdateServer"] ?? "update-server/";
                if (!Uri.TryCreate(root, UriKind.Absolute, out Uri uri))
                {
                    uri = new Uri(Path.Combine(Path.GetDirectoryName(typeof(VXNVersionCheckManagerEx).Assembly.Location), root));
                }
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    string[] lines = client.DownloadString(uri.AbsoluteUri.TrimEnd('/') + "/" + path).Split('\n');
                    response.SERVER_VERSION = lines[0].Trim();
                    response.DOWNLOAD_URI = lines[1].Trim();
                }
                response.STATUS = 0;
            }
            catch (Exception)
            {
                response.STATUS = -1;
            }
            return response;
        }

        /// <summary>True when the server answered with a version newer than the app's (unreadable counts as 0.0).</summary>
        public static bool IsNeedVersionUp(VersionResponse response)
        {
            if (response.STATUS < 0 || !Version.TryParse(response.SERVER_VERSION, out Version server))
            {
                return false;
            }
            return server > (Version.TryParse(response.APP_VERSION, out Version app) ? app : new Version(0, 0));
        }
    }

    /// <summary>Shows both versions with Yes and Cancel; raises DialogResultCallBack and leaves closing to the caller.</summary>
    public class VXNVersionCheckFormEX : Form
    {
        public VXNVersionCheckFormEX(VersionResponse response)
        {
            ResponseStatus = response.STATUS;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(280, 100);
            Controls.Add(new Label { Text = "Current version: " + response.APP_VERSION, Location = new Point(12, 12), AutoSize = true });
            Controls.Add(new Label { Text = "New version: " + response.SERVER_VERSION, Location = new Point(12, 36), AutoSize = true });
            AddButton("Yes", DialogResult.Yes, 100);
            AddButton("Cancel", DialogResult.Cancel, 190);
        }

        public event EventHandler<VXNDialogResultEventArgs> DialogResultCallBack;

        public int ResponseStatus { get; }

        public void SetWindowTitle(string title)
        {
            Text = title;
        }

        private void AddButton(string text, DialogResult result, int left)
        {
            var button = new System.Windows.Forms.Button { Text = text, Location = new Point(left, 66), Size = new Size(80, 24) };
            button.Click += (sender, e) => DialogResultCallBack?.Invoke(this, new VXNDialogResultEventArgs(result));
            Controls.Add(button);
        }
    }
}
