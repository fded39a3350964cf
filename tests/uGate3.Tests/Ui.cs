// Test helpers: a UI thread with a message loop, a simulated unit folder per test, and an
// answerer for the modal boxes that the program opens.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace uGate3.Tests
{
    static class Ui
    {
        public static string Bin = Path.GetDirectoryName(typeof(Ui).Assembly.Location);

        private static System.Collections.Concurrent.BlockingCollection<Action> s_work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// The one STA thread of the tests. Mono binds its WindowsFormsSynchronizationContext to
        /// the first thread that makes one, so every test that posts through it (background
        /// workers, the update checker) must run there.
        /// </summary>
        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action work in s_work.GetConsumingEnumerable()) work();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs the body on the tests' STA thread and waits for it.</summary>
        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            ManualResetEvent finished = new ManualResetEvent(false);
            s_work.Add(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                finished.Set();
            });
            Assert.True(finished.WaitOne(600000), "timed out");
            if (error != null) error.Throw();
        }

        public static void PumpUntil(Func<bool> done, int milliseconds = 60000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Stops the form's and the device's timers and lets the device's running work finish
        /// while the test's answerer is still there, so that nothing left of one test opens a
        /// box in the next.
        /// </summary>
        public static void Stop(MainForm form)
        {
            Field<System.Windows.Forms.Timer>(form, "mainFormTimerStatus").Stop();
            Stop(Field<UsbDevice>(form, "m_USB"));
        }

        public static void Stop(UsbDevice usb)
        {
            Field<System.Windows.Forms.Timer>(usb, "timerUsbTaskSwitch").Stop();
            System.Windows.Forms.Timer monitor = (System.Windows.Forms.Timer)usb.GetType().BaseType.GetField("m_monitor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(usb);
            if (monitor != null) monitor.Stop();
            PumpUntil(() => !typeof(UsbDevice).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Select(field => field.GetValue(usb)).OfType<BackgroundWorker>().Any(worker => worker.IsBusy));
            Application.DoEvents();
        }

        /// <summary>A unit folder filled from stubs/unit-template, named by UGATE3_UNIT_DIR.</summary>
        public static string NewUnit()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ugate3-unit-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(Bin, "..", "..", "..", "..", "..", "stubs", "unit-template")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            Environment.SetEnvironmentVariable("UGATE3_UNIT_DIR", folder);
            return folder;
        }

        /// <summary>A folder holding a manifest, as the update server would serve it.</summary>
        public static string NewServer(string manifestName, string manifest)
        {
            string folder = Path.Combine(Path.GetTempPath(), "ugate3-server-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, manifestName), manifest);
            return folder;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }
    }

    /// <summary>
    /// Answers the program's modal boxes while it runs: a login gets Code, a message box is
    /// confirmed, and the tag of each message box shown is kept in Tags.
    /// </summary>
    class DialogAnswerer : IDisposable
    {
        public string Code = "1234";
        public List<string> Tags = new List<string>();
        private System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer();

        public DialogAnswerer()
        {
            m_timer.Interval = 20;
            m_timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Modal || !form.Visible) continue;
                    if (form is CyraTro.Core.LoginForm)
                        Ui.Field<TextBox>(form, "codeTextBox").Text = Code;
                    else if (form is CyraTro.Core.EmaMessageBox)
                        Tags.Add((string)Ui.Field<Label>(form, "messageLabel").Tag);
                    form.DialogResult = DialogResult.OK;
                    break;
                }
            };
            m_timer.Start();
        }

        public void Dispose()
        {
            m_timer.Stop();
        }
    }
}
