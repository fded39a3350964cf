// UpdateChecker against manifests in a local folder (file:// URLs).
using System;
using CyraTro.Updater;
using Xunit;

namespace uGate3.Tests
{
    public class UpdateCheckerTests
    {
        static UpdaterEventArgs Check(string manifest, string current, out bool failed)
        {
            string folder = Ui.NewServer("m.xml", manifest);
            UpdaterEventArgs result = null;
            bool error = false;
            Ui.Run(() =>
            {
                UpdateChecker checker = new UpdateChecker(new Uri(folder).AbsoluteUri + "/", "m.xml", new Version(current), true, null, null);
                checker.OnUpdateCheckDone += (o, e) => result = (UpdaterEventArgs)e;
                checker.OnUpdateCheckError += (o, e) => { result = (UpdaterEventArgs)e; error = true; };
                checker.CheckSwNewUpdateAsync();
                // The checker's events come back through the message loop of this thread, so
                // messages must be pumped here until either handler has stored its arguments.
                Ui.PumpUntil(() => result != null);
            });
            failed = error;
            return result;
        }

        /// <summary>
        /// Versions compare by their numeric parts, so 1.0.10 counts as higher than 1.0.9. An
        /// offered version equal to or below the current one, such as 1.0 against 1.0.0, is not
        /// new.
        /// </summary>
        [Theory]
        [InlineData("1.1.0", "1.0.0", true)]
        [InlineData("1.0.10", "1.0.9", true)]
        [InlineData("1.0", "1.0.0", false)]
        [InlineData("0.9.9", "1.0.0", false)]
        public void OfferedVersion_IsNewOnlyWhenHigher(string offered, string current, bool isNew)
        {
            bool failed;
            UpdaterEventArgs result = Check("<manifest><version>" + offered + "</version></manifest>", current, out failed);
            Assert.False(failed);
            Assert.Equal("SW", result.GetUpdateType());
            Assert.Equal(isNew, result.IsNewAvailable());
        }

        /// <summary>
        /// Covers text that is not XML, a manifest with no version element and a version that is
        /// not numeric. Each must raise the error event, report nothing new and carry a non-empty
        /// message.
        /// </summary>
        [Theory]
        [InlineData("this is not xml")]
        [InlineData("<manifest><file>a.bin</file></manifest>")]
        [InlineData("<manifest><version>one</version></manifest>")]
        public void ManifestThatDoesNotParse_RaisesTheError(string manifest)
        {
            bool failed;
            UpdaterEventArgs result = Check(manifest, "1.0.0", out failed);
            Assert.True(failed);
            Assert.False(result.IsNewAvailable());
            Assert.NotEqual("", result.GetMessage());
        }
    }
}
