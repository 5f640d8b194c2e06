using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace slPhantomTray.Tests
{
    // The program as its users run it: its own Main, a fresh speaker stand-in beside it on
    // 127.0.0.1:80, and settings kept in a temporary folder. Mono's WinForms marshals async
    // continuations to the first UI thread only, so every start runs on that one thread.
    public sealed class RunningProgram : IDisposable
    {
        private static readonly BlockingCollection<bool> Starts = new BlockingCollection<bool>();
        private readonly Process speaker;

        static RunningProgram()
        {
            var settings = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", settings);
            var ui = new Thread(() =>
            {
                foreach (var start in Starts.GetConsumingEnumerable())
                    typeof(slPhantomTrayApp).Assembly.EntryPoint.Invoke(null, null);
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public RunningProgram()
        {
            speaker = Process.Start(new ProcessStartInfo("mono", "Speaker.exe")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            });
            speaker.StandardOutput.ReadLine();
            slPhantomTrayApp.sysinfo = null;
            Starts.Add(true);
            // Mono marks the handle created before it records its thread: wait for both.
            WaitFor(() => slPhantomTrayApp.sysinfo != null && slPhantomTrayApp.sysinfo.InvokeRequired);
        }

        public Infodlg Dialog => slPhantomTrayApp.sysinfo;

        // Runs on the dialog's own thread, as its events do.
        public T On<T>(Func<T> action) => (T)Dialog.Invoke(action);

        public Control Find(string name) => On(() => Dialog.Controls.Find(name, true)[0]);

        public void Click(string button) => On(() => { ((Button)Find(button)).PerformClick(); return 0; });

        // Raises a protected event method of a control, for events that only a user's hand raises.
        public void Raise(string control, string method, EventArgs args)
        {
            var target = Find(control);
            On(() => target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { args }));
        }

        public void WaitFor(Func<bool> condition, int seconds = 15)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        // Types the address, picks /systems/current and groups/current/sources/ and clicks
        // "1. Connect"; done when the result and the source list are filled, or it failed.
        public string Connect(string address)
        {
            On(() => { Dialog.SystemIP.Text = address; Dialog.SytemInfoAPIURL.SelectedIndex = 0; Dialog.SourceAPIURL.SelectedIndex = 1; return 0; });
            Click("UpdateIP");
            WaitFor(() => On(() => Dialog.lastResultTxt.Text.StartsWith("Check") || Dialog.lastResultTxt.Text != "" && Dialog.ExploreSourceList.Items.Count > 0));
            return On(() => Dialog.lastResultTxt.Text);
        }

        public void Dispose()
        {
            On(() => { Dialog.Close(); return 0; });
            WaitFor(() => Dialog.IsDisposed);
            speaker.Kill();
            speaker.WaitForExit();
        }
    }
}
