/*
 * Checks for a newer program (SW) or firmware (FW) version. The manifest is a small XML file at
 * manifestPath + manifestFile:
 *   <manifest><version>1.2.0</version><file>firmware.bin</file></manifest>
 * where file, for firmware, names the image to download from manifestPath. The check runs in the
 * background and raises OnUpdateCheckDone, or OnUpdateCheckError with the error, on the thread
 * that started it. ShowDialog shows the current and the offered version; its start button raises
 * OnStartUpdateSw.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CyraTro.Core;

namespace CyraTro.Updater
{
    /// <summary>
    /// Shared state ties the members together: a finished check sets the offered version and the
    /// firmware file name, which ShowDialog and GetFwStream then read.
    /// </summary>
    public class UpdateChecker
    {
        private string m_manifestPath;
        private string m_manifestFile;
        private Version m_currentVersion;
        private Version m_offeredVersion;
        private string m_firmwareFile;
        private bool m_isSw;
        private TranslatorObject m_translator;
        private ToolTip m_toolTip;

        public event EventHandler OnUpdateCheckDone;
        public event EventHandler OnUpdateCheckError;
        public event EventHandler OnStartUpdateSw;

        public bool IsShowing { get; private set; }

        /// <summary>
        /// True when the user asked for the check, not the program.
        /// </summary>
        public bool IsManual { get; set; }

        public string ManifestUpdatePath
        {
            // The two parts are joined with no separator, so the manifest path must already end
            // with the '/' that the address needs.
            get { return m_manifestPath + m_manifestFile; }
        }

        public UpdateChecker(string manifestPath, string manifestFile, Version currentVersion, bool isSw,
                             TranslatorObject translator, ToolTip toolTip)
        {
            m_manifestPath = manifestPath;
            m_manifestFile = manifestFile;
            m_currentVersion = currentVersion;
            m_isSw = isSw;
            m_translator = translator;
            m_toolTip = toolTip;
        }

        public void CheckSwNewUpdateAsync()
        {
            // Whether the check and its event arguments are SW or FW depends on the isSw value
            // given to the constructor, not on which of these two methods is called.
            CheckAsync();
        }

        public void CheckFwNewUpdateAsync(string language)
        {
            // Runs the same check as CheckSwNewUpdateAsync.
            CheckAsync();
        }

        /// <summary>
        /// Missing parts of a version count as 0, so 1.2 and 1.2.0.0 are the same version.
        /// </summary>
        private static Version Normalize(Version version)
        {
            return new Version(version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0));
        }

        private void CheckAsync()
        {
            // The context is captured on the calling thread; on a UI thread the handlers run back
            // on it, and with no context the default one queues them to the thread pool.
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            string updateType = m_isSw ? "SW" : "FW";
            ThreadPool.QueueUserWorkItem(delegate
            {
                UpdaterEventArgs result;
                EventHandler handler;
                try
                {
                    XmlDocument manifest = new XmlDocument();
                    using (WebClient client = new WebClient())
                    {
                        // A failed download or malformed XML throws here and is reported through
                        // OnUpdateCheckError.
                        manifest.LoadXml(client.DownloadString(ManifestUpdatePath));
                    }
                    XmlNode version = manifest.SelectSingleNode("/manifest/version");
                    if (version == null)
                    {
                        throw new FormatException("No version in " + ManifestUpdatePath);
                    }
                    // Text the Version constructor cannot parse, such as a single number, throws
                    // and also ends in the error event.
                    m_offeredVersion = new Version(version.InnerText.Trim());
                    XmlNode file = manifest.SelectSingleNode("/manifest/file");
                    // Without a file element the name becomes null, and GetFwStream then requests
                    // the manifest path alone.
                    m_firmwareFile = (file != null) ? file.InnerText.Trim() : null;
                    // The flag is true only for a strictly newer version; an equal or older one
                    // still raises OnUpdateCheckDone, with false.
                    result = new UpdaterEventArgs(updateType, Normalize(m_offeredVersion) > Normalize(m_currentVersion), "");
                    handler = OnUpdateCheckDone;
                }
                catch (Exception ex)
                {
                    result = new UpdaterEventArgs(updateType, false, ex.Message);
                    handler = OnUpdateCheckError;
                }
                // The handler is chosen on the worker thread but called through Post, so
                // subscribers run on the captured context.
                context.Post(delegate
                {
                    if (handler != null)
                        handler(this, result);
                }, null);
            });
        }

        /// <summary>
        /// Downloads the firmware that the last checked manifest names.
        /// </summary>
        public BinaryReader GetFwStream()
        {
            // Downloads synchronously, blocking the caller until the whole image is in memory; the
            // reader owns the memory stream after the client is disposed.
            using (WebClient client = new WebClient())
            {
                return new BinaryReader(new MemoryStream(client.DownloadData(m_manifestPath + m_firmwareFile)));
            }
        }

        public void ShowDialog()
        {
            // Stays false until a check has read a version, which keeps the start button disabled.
            bool isNewer = m_offeredVersion != null && Normalize(m_offeredVersion) > Normalize(m_currentVersion);
            DialogResult result;
            using (Form dialog = new Form())
            {
                Label label = new Label();
                Button startButton = new Button();
                Button closeButton = new Button();
                dialog.Text = Application.ProductName;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ClientSize = new Size(300, 96);
                label.SetBounds(12, 12, 276, 40);
                // Before a successful check the offered version is null and shows as empty text.
                label.Text = m_translator.GetText("TAG_UPDATE_CURRENT") + " " + m_currentVersion + "\n"
                           + m_translator.GetText("TAG_UPDATE_OFFERED") + " " + m_offeredVersion;
                startButton.SetBounds(124, 62, 80, 24);
                startButton.Text = m_translator.GetText("TAG_UPDATE_START");
                startButton.DialogResult = DialogResult.OK;
                startButton.Enabled = isNewer;
                closeButton.SetBounds(208, 62, 80, 24);
                closeButton.Text = m_translator.GetText("TAG_BUTTON_CANCEL");
                closeButton.DialogResult = DialogResult.Cancel;
                dialog.CancelButton = closeButton;
                dialog.Controls.AddRange(new Control[] { label, startButton, closeButton });
                // IsShowing is true only while the modal dialog is open.
                IsShowing = true;
                result = dialog.ShowDialog();
                IsShowing = false;
            }
            // Raised only through the start button, after the dialog has closed, for SW and FW
            // checkers alike.
            if (result == DialogResult.OK && OnStartUpdateSw != null)
            {
                OnStartUpdateSw(this, EventArgs.Empty);
            }
        }
    }
}
