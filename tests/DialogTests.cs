using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace slPhantomTray.Tests
{
    public class DialogTests : IDisposable
    {
        private const string Optical = "6f1c2a30-8d4e-4b7a-9c55-0a1e2b3c4d01";
        private const string Bluetooth = "6f1c2a30-8d4e-4b7a-9c55-0a1e2b3c4d02";
        /// <summary>
        /// xUnit creates a new instance for each test, so each test starts its own program and
        /// speaker, and Dispose closes both.
        /// </summary>
        private readonly RunningProgram app = new RunningProgram();

        public void Dispose() => app.Dispose();

        [Fact]
        public void Opens_collapsed_on_the_system_tab()
        {
            Assert.Equal("SystemInfo", app.On(() => app.Dialog.Text));
            // 162 is the collapsed height; the explore test expects 419 once the dialog is
            // expanded.
            Assert.Equal(162, app.On(() => app.Dialog.Height));
            Assert.Equal(0, app.On(() => app.Dialog.tabSettings.SelectedIndex));
        }

        [Fact]
        public void Connect_before_any_play_lists_the_sources_but_has_no_current_source()
        {
            Assert.StartsWith("No CURRENT source ->Object reference not set to an instance of an object", app.Connect("127.0.0.1"));
            Assert.Contains("\"systemName\"", app.On(() => app.Dialog.SystemInfoTxt.Text));
            Assert.Contains(Optical, app.On(() => app.Dialog.SourceInfoTxt.Text));
            Assert.Equal(new object[] { "optical - " + Optical, "bluetooth - " + Bluetooth, "upnp - 6f1c2a30-8d4e-4b7a-9c55-0a1e2b3c4d03" },
                app.On(() => { var items = new object[app.Dialog.ExploreSourceList.Items.Count]; app.Dialog.ExploreSourceList.Items.CopyTo(items, 0); return items; }));
        }

        [Fact]
        public void Picking_a_listed_source_puts_its_id_in_the_source_box_and_the_placeholder_none()
        {
            app.Connect("127.0.0.1");
            app.On(() => app.Dialog.ExploreSourceList.SelectedIndex = 1);
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the event
            // is raised by reflection.
            app.Raise("ExploreSourceList", "OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.Equal(Bluetooth, app.On(() => app.Dialog.SourceDeviceTxT.Text));

            // A web server that is not a speaker: it serves nothing under /ipcontrol/v1/, so the
            // source request gets an HTML error page and only the placeholder is listed.
            using (var other = new HttpListener())
            {
                other.Prefixes.Add("http://127.0.0.3:80/other/");
                other.Start();
                // Connect returns once the placeholder fills the list, so the listener is only
                // needed while Connect runs.
                app.Connect("127.0.0.3");
            }
            Assert.Equal("No Sources to Display", app.On(() => app.Dialog.ExploreSourceList.Items[0]));
            app.On(() => app.Dialog.ExploreSourceList.SelectedIndex = 0);
            app.Raise("ExploreSourceList", "OnSelectionChangeCommitted", EventArgs.Empty);
            // Committing the placeholder leaves the source box empty instead of copying the
            // placeholder text.
            Assert.Equal("", app.On(() => app.Dialog.SourceDeviceTxT.Text));
        }

        [Fact]
        public void Play_goes_to_the_saved_address_and_the_next_connect_shows_the_source_current()
        {
            // Play sends its request to the saved default address, so SetDefaultIP has to run
            // before it.
            app.On(() => app.Dialog.SystemIP.Text = "127.0.0.1");
            app.Click("SetDefaultIP");
            app.On(() => app.Dialog.SourceDeviceTxT.Text = Bluetooth);
            app.Click("PlaySourceBtn");
            app.WaitFor(() => app.On(() => app.Dialog.lastResultTxt.Text) == "Okay");

            // After the play a current source exists, so Connect succeeds and the dialog puts the
            // playing id into the source box.
            Assert.Equal("Okay", app.Connect("127.0.0.1"));
            Assert.Equal(Bluetooth, app.On(() => app.Dialog.SourceDeviceTxT.Text));
        }

        [Fact]
        public void Play_of_an_unknown_source_or_to_an_address_where_nothing_answers_shows_the_error()
        {
            app.On(() => app.Dialog.SystemIP.Text = "127.0.0.1");
            app.Click("SetDefaultIP");
            app.On(() => app.Dialog.SourceDeviceTxT.Text = "no-such-source");
            app.Click("PlaySourceBtn");
            app.WaitFor(() => app.On(() => app.Dialog.lastResultTxt.Text).StartsWith("{\"error\""));

            app.On(() => app.Dialog.SystemIP.Text = "127.0.0.2");
            app.Click("SetDefaultIP");
            // The source box still holds the unknown id, so this failure comes from the connection
            // and not from the id.
            app.Click("PlaySourceBtn");
            app.WaitFor(() => app.On(() => app.Dialog.lastResultTxt.Text).StartsWith("Check IP address -> "));
        }

        [Fact]
        public void Connect_to_an_address_where_nothing_answers_asks_to_check_it()
        {
            Assert.StartsWith("Check IP address -> ", app.Connect("127.0.0.2"));
            Assert.Equal(0, app.On(() => app.Dialog.ExploreSourceList.Items.Count));
        }

        [Fact]
        public void Defaults_are_saved_shown_on_the_settings_tab_and_its_link_opens_startup_settings()
        {
            app.On(() => { app.Dialog.SystemIP.Text = "127.0.0.1"; app.Dialog.SourceDeviceTxT.Text = Optical; return 0; });
            app.Click("SetDefaultIP");
            Assert.Equal("IP Saved", app.On(() => app.Dialog.lastResultTxt.Text));
            // A fresh Settings instance reads back what was stored, which checks that the save
            // reached the settings store.
            Assert.Equal("127.0.0.1", new Properties.Settings().DefaultSystemIP);
            app.Click("SaveSourcebtn");
            Assert.Equal("Source Saved", app.On(() => app.Dialog.lastResultTxt.Text));
            Assert.Equal(Optical, new Properties.Settings().DefaultSourceID);

            app.On(() => app.Dialog.tabSettings.SelectedIndex = 1);
            Assert.Equal("127.0.0.1", app.Find("DefaultIPtxtlbl").Text);
            Assert.Equal(Optical, app.Find("DefaultSourceIDlbl").Text);

            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                var link = (LinkLabel)app.Find("LaunchAppSettings");
                app.Raise("LaunchAppSettings", "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal("ms-settings:startupapps", output.ToString().Trim());
        }

        [Fact]
        public void The_explore_button_toggles_between_collapsed_and_expanded()
        {
            app.Click("ExploreBtn");
            Assert.Equal(419, app.On(() => app.Dialog.Height));
            app.Click("ExploreBtn");
            Assert.Equal(162, app.On(() => app.Dialog.Height));
        }

        [Fact]
        public void Discovery_lists_the_advertising_speaker_until_stopped()
        {
            // Selecting the discovery tab expands the dialog without a click on the explore
            // button.
            app.On(() => app.Dialog.tabSettings.SelectedIndex = 2);
            Assert.Equal(419, app.On(() => app.Dialog.Height));
            app.Click("StartDiscover");
            app.WaitFor(() => Regex.IsMatch(app.On(() => app.Dialog.DiscoveryRTF.Text), @"\d+\.\d+\.\d+\.\d+/Speaker"), 12);

            app.Click("StopDiscover");
            // DiscoveryinProgress is read from the test thread directly, not through On.
            Assert.False(app.Dialog.DiscoveryinProgress);
            Assert.True(app.On(() => app.Find("StartDiscover").Enabled));
        }
    }
}
