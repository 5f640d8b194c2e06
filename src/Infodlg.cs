/*
 * Queries a device's HTTP control API at the IP the user types, shows the raw JSON for system and
 * sources, lets the user pick and play a source, saves a default IP and source ID into application
 * settings, and runs network discovery. Connect builds client1, fetches system info, then starts
 * the source-list refresh, which fills the combo and slPhantomTrayApp.CurrentSources that the
 * selection handler indexes into. Discovery runs as a flag-driven async loop started from the
 * background worker; the loop writes DiscoveryResults and a 5-second timer copies them to the
 * display, while Stop clears the flag so the loop ends after its current pass.
 */
using DalSoft.RestClient;
using DevialetIpControl;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Windows.System;
using Zeroconf;

namespace slPhantomTray
{
    public partial class Infodlg : Form
    {
        /// <summary>
        /// Rebuilt from the typed IP on each Connect click and reused by the source refresh; Play
        /// Source builds its own client from the saved default IP instead.
        /// </summary>
        private RestClient client1;
        private string resultJson;
        /// <summary>
        /// Read at the top of each discovery pass, so clearing it ends the loop only after the
        /// resolve in flight finishes.
        /// </summary>
        public bool DiscoveryinProgress = false;
        /// <summary>
        /// Written by the discovery loop off the UI thread and read by the timer on the UI thread.
        /// </summary>
        public string DiscoveryResults = null;

        public Infodlg()
        {
            this.InitializeComponent();
        }

        private void Infodlg_Load(object sender, EventArgs e)
        {
            // Starts collapsed; 162 shows only the IP row and the Sources group, and Explore or
            // the Discovery tab expands it to 419.
            this.Height = 162;
        }

        private async void UpdateIP_Click(object sender, EventArgs e)
        {
            
            // Cleared first so that after a failed Connect no result or source list from a
            // previous system is left showing.
            lastResultTxt.Text = "";
            SourceDeviceTxT.Text = "";
            ExploreSourceList.Items.Clear();
            try
            {
                client1 = new RestClient("http://" + SystemIP.Text + ":80/ipcontrol/v1/");
                resultJson = await client1.Resource(SytemInfoAPIURL.Text).Get();
                SystemInfoTxt.Text = resultJson;

            }
            catch (Exception ex)
            {
                lastResultTxt.Text = "Check IP address -> " + ex.Message;

                return;
            }
            
            //update source table
            UpdateSystemInfodlgSources();

            //update current source
            try
            {
                // UpdateSystemInfodlgSources is async void and is not awaited, so this query runs
                // while the source refresh is still pending, and both write resultJson and
                // lastResultTxt.
                resultJson = await client1.Resource("groups/current/sources/current").Get();
                var sourcedevice = JsonConvert.DeserializeObject<CurrentSourceState>(resultJson);
                // This ID is what Play Source posts to and what Make Default saves.
                SourceDeviceTxT.Text = sourcedevice.source.SourceId;    
            }
            catch (Exception ex)
            {
                lastResultTxt.Text = "No CURRENT source ->" + ex.Message;
                return;
            }
           
            // Reached only when system info and current source both succeeded; each failure
            // returns early with its own message.
            lastResultTxt.Text = "Okay"; 
        }

        private async void UpdateSystemInfodlgSources()
        {

            try
            {
                // The combo's path only feeds the raw text display; the pick list below always
                // comes from a fixed path.
                resultJson = await client1.Resource(SourceAPIURL.Text).Get();
                SourceInfoTxt.Text = resultJson;

            }
            catch (Exception ex)
            {
                lastResultTxt.Text = "Check System Sources -> "+ex.Message;

                return;
            }
            
            try
            {
                ExploreSourceList.Items.Clear();
                resultJson = await client1.Resource("/groups/current/sources").Get();
                // Stored on the app object so the selection handler can look up IDs by combo
                // index.
                slPhantomTrayApp.CurrentSources = JsonConvert.DeserializeObject<Sources>(resultJson);

                foreach (var item in slPhantomTrayApp.CurrentSources.sources)
               
                {
                    
                    // An entry reads as Type, then " - ", then SourceId.
                    ExploreSourceList.Items.Add(item.Type + " - " + item.SourceId);

                    }
            }
            catch (Exception ex)
            {
                // The list holds only this placeholder now, so no sources stand behind its indexes.
                slPhantomTrayApp.CurrentSources = null;
                ExploreSourceList.Items.Add("No Sources to Display");
                lastResultTxt.Text = "No Sources found ->" + ex.Message;
            }
        }
        static public string Rstr(string original, int numberCharacters)
        {
            return original.Substring(original.Length - numberCharacters);
        }
        private void SaveIPButtonClick(object sender, EventArgs e)
        {
            // Updates the in-memory value used by Play Source as well as the persisted setting.
            slPhantomTrayApp.DefaultSystemIP = SystemIP.Text;
            Properties.Settings.Default.DefaultSystemIP = slPhantomTrayApp.DefaultSystemIP;
            Properties.Settings.Default.Save();
            lastResultTxt.Text = "IP Saved";
        }

        private void SaveSourcebtn_Click(object sender, EventArgs e)
        {
            slPhantomTrayApp.DefaultSourceID = SourceDeviceTxT.Text;
            Properties.Settings.Default.DefaultSourceID = slPhantomTrayApp.DefaultSourceID;
            Properties.Settings.Default.Save();

            lastResultTxt.Text = "Source Saved";
        }

        private async void PlaySourceBtn_Click(object sender, EventArgs e)
        {
            string SourceDevice = SourceDeviceTxT.Text;

            try
            {
                // Uses the saved default IP, not the text box, so a system typed but not set as
                // default is not the one addressed.
                var client = new RestClient("http://" + slPhantomTrayApp.DefaultSystemIP + ":80/ipcontrol/v1/");
                var result = await client.Resource("groups/current/sources/" + SourceDevice+ "/playback/play").Post();

                // An empty JSON object is treated as success; any other body is shown as returned.
                if (result.ToString() == "{}")
                {
                    lastResultTxt.Text = "Okay";
                }
                else
                {
                    lastResultTxt.Text = result.ToString();
                }

            }
            catch (Exception ex)
            {
                lastResultTxt.Text = "Check IP address -> " + ex.Message;
            }


        }

        private void ExploreSourceList_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Combo index equals the index into CurrentSources.sources only because the list is
            // filled from that same collection, in order, with nothing else added on success; after
            // a failure CurrentSources is null and the placeholder picks nothing.
            if (slPhantomTrayApp.CurrentSources != null)
                SourceDeviceTxT.Text = slPhantomTrayApp.CurrentSources.sources[ExploreSourceList.SelectedIndex].SourceId;
        }

        private void ExploreBtn_Click(object sender, EventArgs e)
        {
            
            // 180 lies between the collapsed 162 and expanded 419, so each click toggles between
            // them.
            if (this.Height > 180)
            {
                this.Height = 162;
                
            }
            else
            {
                this.Height = 419;
            }
        }

        private void StartDiscover_Click(object sender, EventArgs e)
        {
            StartDiscover.Enabled = false;
            StopDiscover.Enabled = true;
            DiscoveryinProgress = true;
            timer1.Enabled = true;
            timer1.Start();
            // Only the display is cleared; DiscoveryResults still holds the last pass of an earlier
            // run until this run's first pass replaces it.
            slPhantomTrayApp.sysinfo.DiscoveryRTF.Clear();
            // 2000 is passed through as a and returned unchanged; the loop's timing is set inside
            // it.
            backgroundWorker1.RunWorkerAsync(2000);
        }

        private async Task<int> BackgroundProcessLogicMethodAsync(BackgroundWorker bw, int a)
        {
            var service = "_http._tcp.local.";
            // A default token never signals, so only DiscoveryinProgress can end the loop.
            var cancellation = new System.Threading.CancellationToken();
            
            while (DiscoveryinProgress)
                {
                // Each pass scans for 2000 ms, with the retry count and retry delay given next.
                var responses = await ZeroconfResolver.ResolveAsync(service, TimeSpan.FromMilliseconds(2000), 2, 2000, null, cancellation);
                // Each pass replaces the results with the devices that answered it.
                string found = null;
                foreach (var resp in responses)
                    {
                        // Each device adds a line of IP address, "/", display name; with no
                        // answers found stays null, so the next timer tick empties the display.
                        found = found + resp.IPAddress + "/";
                        found = found + resp.DisplayName + "\r\n";
                    }
                DiscoveryResults = found;
                }
            // Returned only after the flag is cleared and the pass in flight completes.
            return a;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Set only when DoWork saw a pending cancellation before returning.
            if (e.Cancelled)
            {
                MessageBox.Show("Operation was canceled");
            }
            else if (e.Error != null)
            {
                MessageBox.Show("not null error" + e.Error.Message);
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var bw = sender as BackgroundWorker;
            int a = (int)e.Argument;
            // The loop goes on after this returns, so an error that ends it is reported here, as the
            // completion handler reports errors, and discovery is stopped as Stop Discovery does.
            e.Result = this.BackgroundProcessLogicMethodAsync(bw, a).ContinueWith(task => this.BeginInvoke((Action)(() =>
            {
                // task.Exception is an AggregateException; its inner exception is the error the
                // loop actually threw.
                backgroundWorker1_RunWorkerCompleted(bw, new RunWorkerCompletedEventArgs(null, task.Exception.InnerException, false));
                StopDiscover_Click(bw, EventArgs.Empty);
            })), TaskContinuationOptions.OnlyOnFaulted);
            // DoWork returns as soon as the loop has started, so the worker completes at once and
            // this check sees only a cancellation already pending by then.
            if (bw.CancellationPending)
            {
                e.Cancel = true;
            }
        }
        private void StopDiscover_Click(object sender, EventArgs e)
        {
            StartDiscover.Enabled = true;
            StopDiscover.Enabled = false;
            DiscoveryinProgress = false;
            timer1.Enabled = false;
            timer1.Stop();

            // CancelAsync throws InvalidOperationException unless WorkerSupportsCancellation is
            // true; the property is set only while the worker is idle.
            if (!backgroundWorker1.IsBusy)
            {
                backgroundWorker1.WorkerSupportsCancellation = true;
            }
            backgroundWorker1.CancelAsync();
        }

        private void tabSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabSettings.SelectedIndex)
            {
                case 0:
                    break;
                case 1: //settings
                    // Refreshed on every visit, so defaults saved on the System tab show here
                    // without reopening the dialog.
                    DefaultIPtxtlbl.Text = slPhantomTrayApp.DefaultSystemIP;
                    DefaultSourceIDlbl.Text = slPhantomTrayApp.DefaultSourceID;
                    break;
                case 2: //discovery
                    // The discovery output reaches below the collapsed height, so the window is
                    // expanded if still collapsed.
                    if (this.Height < 180)
                    { this.Height = 419; }
                    break;

            }
        }

        private async void LaunchAppSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The ms-settings:startupapps URI opens the Windows page for apps that start at
            // sign-in.
            await Windows.System.Launcher.LaunchUriAsync(new Uri("ms-settings:startupapps"));
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Ticks every 5000 ms while discovery runs, showing the last finished pass, which can
            // lag the loop by up to one interval.
            slPhantomTrayApp.sysinfo.DiscoveryRTF.Text = DiscoveryResults;

        }
    }
}
