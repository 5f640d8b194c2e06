namespace slPhantomTray
{
    partial class Infodlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Default = new System.Windows.Forms.TabPage();
            this.ExploreBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ExploreSourceList = new System.Windows.Forms.ComboBox();
            this.SaveSourcebtn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lastResultTxt = new System.Windows.Forms.TextBox();
            this.SourceDeviceTxT = new System.Windows.Forms.TextBox();
            this.PlaySourceBtn = new System.Windows.Forms.Button();
            this.SourceAPIURL = new System.Windows.Forms.ComboBox();
            this.SytemInfoAPIURL = new System.Windows.Forms.ComboBox();
            this.SetDefaultIP = new System.Windows.Forms.Button();
            this.UpdateIP = new System.Windows.Forms.Button();
            this.SourceInfoTxt = new System.Windows.Forms.TextBox();
            this.SystemInfoTxt = new System.Windows.Forms.TextBox();
            this.SystemIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.Settings = new System.Windows.Forms.TabPage();
            this.LaunchAppSettings = new System.Windows.Forms.LinkLabel();
            this.DefaultSourceIDlbl = new System.Windows.Forms.TextBox();
            this.DefaultIPtxtlbl = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Discovery = new System.Windows.Forms.TabPage();
            this.DiscoveryRTF = new System.Windows.Forms.RichTextBox();
            this.StopDiscover = new System.Windows.Forms.Button();
            this.StartDiscover = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Default.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.Settings.SuspendLayout();
            this.Discovery.SuspendLayout();
            this.SuspendLayout();
            // 
            // Default
            // 
            this.Default.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Default.Controls.Add(this.ExploreBtn);
            this.Default.Controls.Add(this.groupBox1);
            this.Default.Controls.Add(this.SourceAPIURL);
            this.Default.Controls.Add(this.SytemInfoAPIURL);
            this.Default.Controls.Add(this.SetDefaultIP);
            this.Default.Controls.Add(this.UpdateIP);
            this.Default.Controls.Add(this.SourceInfoTxt);
            this.Default.Controls.Add(this.SystemInfoTxt);
            this.Default.Controls.Add(this.SystemIP);
            this.Default.Controls.Add(this.label3);
            this.Default.Controls.Add(this.label2);
            this.Default.Controls.Add(this.label1);
            this.Default.Location = new System.Drawing.Point(4, 25);
            this.Default.Name = "Default";
            this.Default.Padding = new System.Windows.Forms.Padding(3);
            this.Default.Size = new System.Drawing.Size(744, 353);
            this.Default.TabIndex = 0;
            this.Default.Text = "System";
            // 
            // ExploreBtn
            // 
            this.ExploreBtn.Location = new System.Drawing.Point(8, 71);
            this.ExploreBtn.Name = "ExploreBtn";
            this.ExploreBtn.Size = new System.Drawing.Size(137, 23);
            this.ExploreBtn.TabIndex = 1;
            this.ExploreBtn.Text = "Explore >>>";
            this.ExploreBtn.UseVisualStyleBackColor = true;
            this.ExploreBtn.Click += new System.EventHandler(this.ExploreBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ExploreSourceList);
            this.groupBox1.Controls.Add(this.SaveSourcebtn);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lastResultTxt);
            this.groupBox1.Controls.Add(this.SourceDeviceTxT);
            this.groupBox1.Controls.Add(this.PlaySourceBtn);
            this.groupBox1.Location = new System.Drawing.Point(194, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 92);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sources";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Now Playing";
            // 
            // ExploreSourceList
            // 
            this.ExploreSourceList.FormattingEnabled = true;
            this.ExploreSourceList.Location = new System.Drawing.Point(6, 14);
            this.ExploreSourceList.Name = "ExploreSourceList";
            this.ExploreSourceList.Size = new System.Drawing.Size(371, 21);
            this.ExploreSourceList.TabIndex = 47;
            this.ExploreSourceList.SelectionChangeCommitted += new System.EventHandler(this.ExploreSourceList_SelectionChangeCommitted);
            // 
            // SaveSourcebtn
            // 
            this.SaveSourcebtn.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveSourcebtn.Location = new System.Drawing.Point(397, 41);
            this.SaveSourcebtn.Margin = new System.Windows.Forms.Padding(2);
            this.SaveSourcebtn.Name = "SaveSourcebtn";
            this.SaveSourcebtn.Size = new System.Drawing.Size(138, 22);
            this.SaveSourcebtn.TabIndex = 46;
            this.SaveSourcebtn.Text = "4. Make Default";
            this.SaveSourcebtn.UseVisualStyleBackColor = true;
            this.SaveSourcebtn.Click += new System.EventHandler(this.SaveSourcebtn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 68);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "result";
            // 
            // lastResultTxt
            // 
            this.lastResultTxt.Location = new System.Drawing.Point(42, 65);
            this.lastResultTxt.Name = "lastResultTxt";
            this.lastResultTxt.Size = new System.Drawing.Size(335, 20);
            this.lastResultTxt.TabIndex = 43;
            // 
            // SourceDeviceTxT
            // 
            this.SourceDeviceTxT.Location = new System.Drawing.Point(82, 41);
            this.SourceDeviceTxT.Name = "SourceDeviceTxT";
            this.SourceDeviceTxT.Size = new System.Drawing.Size(245, 20);
            this.SourceDeviceTxT.TabIndex = 42;
            // 
            // PlaySourceBtn
            // 
            this.PlaySourceBtn.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlaySourceBtn.Location = new System.Drawing.Point(396, 14);
            this.PlaySourceBtn.Name = "PlaySourceBtn";
            this.PlaySourceBtn.Size = new System.Drawing.Size(138, 22);
            this.PlaySourceBtn.TabIndex = 41;
            this.PlaySourceBtn.Text = "3. Play Source";
            this.PlaySourceBtn.UseVisualStyleBackColor = true;
            this.PlaySourceBtn.Click += new System.EventHandler(this.PlaySourceBtn_Click);
            // 
            // SourceAPIURL
            // 
            this.SourceAPIURL.FormattingEnabled = true;
            this.SourceAPIURL.Items.AddRange(new object[] {
            "groups/current/sources/current",
            "groups/current/sources/",
            "systems/current/sources/current",
            "systems/current/sources/"});
            this.SourceAPIURL.Location = new System.Drawing.Point(70, 194);
            this.SourceAPIURL.Margin = new System.Windows.Forms.Padding(2);
            this.SourceAPIURL.Name = "SourceAPIURL";
            this.SourceAPIURL.Size = new System.Drawing.Size(666, 21);
            this.SourceAPIURL.TabIndex = 39;
            // 
            // SytemInfoAPIURL
            // 
            this.SytemInfoAPIURL.FormattingEnabled = true;
            this.SytemInfoAPIURL.Items.AddRange(new object[] {
            "/systems/current",
            "/devices/current",
            "/groups/current"});
            this.SytemInfoAPIURL.Location = new System.Drawing.Point(69, 106);
            this.SytemInfoAPIURL.Margin = new System.Windows.Forms.Padding(2);
            this.SytemInfoAPIURL.Name = "SytemInfoAPIURL";
            this.SytemInfoAPIURL.Size = new System.Drawing.Size(667, 21);
            this.SytemInfoAPIURL.TabIndex = 38;
            // 
            // SetDefaultIP
            // 
            this.SetDefaultIP.Location = new System.Drawing.Point(92, 31);
            this.SetDefaultIP.Margin = new System.Windows.Forms.Padding(2);
            this.SetDefaultIP.Name = "SetDefaultIP";
            this.SetDefaultIP.Size = new System.Drawing.Size(93, 21);
            this.SetDefaultIP.TabIndex = 37;
            this.SetDefaultIP.Text = "2. Set Default";
            this.SetDefaultIP.UseVisualStyleBackColor = true;
            this.SetDefaultIP.Click += new System.EventHandler(this.SaveIPButtonClick);
            // 
            // UpdateIP
            // 
            this.UpdateIP.Location = new System.Drawing.Point(8, 31);
            this.UpdateIP.Margin = new System.Windows.Forms.Padding(2);
            this.UpdateIP.Name = "UpdateIP";
            this.UpdateIP.Size = new System.Drawing.Size(80, 21);
            this.UpdateIP.TabIndex = 33;
            this.UpdateIP.Text = "1. Connect";
            this.UpdateIP.UseVisualStyleBackColor = true;
            this.UpdateIP.Click += new System.EventHandler(this.UpdateIP_Click);
            // 
            // SourceInfoTxt
            // 
            this.SourceInfoTxt.Location = new System.Drawing.Point(16, 225);
            this.SourceInfoTxt.Margin = new System.Windows.Forms.Padding(2);
            this.SourceInfoTxt.Multiline = true;
            this.SourceInfoTxt.Name = "SourceInfoTxt";
            this.SourceInfoTxt.Size = new System.Drawing.Size(721, 126);
            this.SourceInfoTxt.TabIndex = 30;
            // 
            // SystemInfoTxt
            // 
            this.SystemInfoTxt.Location = new System.Drawing.Point(16, 131);
            this.SystemInfoTxt.Margin = new System.Windows.Forms.Padding(2);
            this.SystemInfoTxt.Multiline = true;
            this.SystemInfoTxt.Name = "SystemInfoTxt";
            this.SystemInfoTxt.Size = new System.Drawing.Size(720, 51);
            this.SystemInfoTxt.TabIndex = 27;
            // 
            // SystemIP
            // 
            this.SystemIP.Location = new System.Drawing.Point(60, 7);
            this.SystemIP.Margin = new System.Windows.Forms.Padding(2);
            this.SystemIP.Name = "SystemIP";
            this.SystemIP.Size = new System.Drawing.Size(114, 20);
            this.SystemIP.TabIndex = 26;
            this.SystemIP.Text = "192.168.0.15";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 196);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "SourceInfo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 108);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "SystemInfo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "SystemIP";
            // 
            // tabSettings
            // 
            this.tabSettings.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabSettings.Controls.Add(this.Default);
            this.tabSettings.Controls.Add(this.Settings);
            this.tabSettings.Controls.Add(this.Discovery);
            this.tabSettings.Location = new System.Drawing.Point(0, 0);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(752, 382);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.SelectedIndexChanged += new System.EventHandler(this.tabSettings_SelectedIndexChanged);
            // 
            // Settings
            // 
            this.Settings.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Settings.Controls.Add(this.LaunchAppSettings);
            this.Settings.Controls.Add(this.DefaultSourceIDlbl);
            this.Settings.Controls.Add(this.DefaultIPtxtlbl);
            this.Settings.Controls.Add(this.label7);
            this.Settings.Controls.Add(this.label4);
            this.Settings.Location = new System.Drawing.Point(4, 25);
            this.Settings.Name = "Settings";
            this.Settings.Padding = new System.Windows.Forms.Padding(3);
            this.Settings.Size = new System.Drawing.Size(744, 353);
            this.Settings.TabIndex = 2;
            this.Settings.Text = "Settings";
            // 
            // LaunchAppSettings
            // 
            this.LaunchAppSettings.AutoSize = true;
            this.LaunchAppSettings.Location = new System.Drawing.Point(4, 64);
            this.LaunchAppSettings.Name = "LaunchAppSettings";
            this.LaunchAppSettings.Size = new System.Drawing.Size(124, 13);
            this.LaunchAppSettings.TabIndex = 5;
            this.LaunchAppSettings.TabStop = true;
            this.LaunchAppSettings.Text = "Manage Startup Settings";
            this.LaunchAppSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LaunchAppSettings_LinkClicked);
            // 
            // DefaultSourceIDlbl
            // 
            this.DefaultSourceIDlbl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DefaultSourceIDlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DefaultSourceIDlbl.Location = new System.Drawing.Point(146, 29);
            this.DefaultSourceIDlbl.Name = "DefaultSourceIDlbl";
            this.DefaultSourceIDlbl.ReadOnly = true;
            this.DefaultSourceIDlbl.Size = new System.Drawing.Size(354, 19);
            this.DefaultSourceIDlbl.TabIndex = 4;
            this.DefaultSourceIDlbl.Text = "SourceID";
            // 
            // DefaultIPtxtlbl
            // 
            this.DefaultIPtxtlbl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DefaultIPtxtlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DefaultIPtxtlbl.Location = new System.Drawing.Point(146, 4);
            this.DefaultIPtxtlbl.Name = "DefaultIPtxtlbl";
            this.DefaultIPtxtlbl.ReadOnly = true;
            this.DefaultIPtxtlbl.Size = new System.Drawing.Size(354, 19);
            this.DefaultIPtxtlbl.TabIndex = 3;
            this.DefaultIPtxtlbl.Text = "IP";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "Default Source ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Default System IP";
            // 
            // Discovery
            // 
            this.Discovery.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Discovery.Controls.Add(this.DiscoveryRTF);
            this.Discovery.Controls.Add(this.StopDiscover);
            this.Discovery.Controls.Add(this.StartDiscover);
            this.Discovery.Location = new System.Drawing.Point(4, 25);
            this.Discovery.Margin = new System.Windows.Forms.Padding(2);
            this.Discovery.Name = "Discovery";
            this.Discovery.Padding = new System.Windows.Forms.Padding(2);
            this.Discovery.Size = new System.Drawing.Size(744, 353);
            this.Discovery.TabIndex = 1;
            this.Discovery.Text = "Discovery";
            // 
            // DiscoveryRTF
            // 
            this.DiscoveryRTF.Location = new System.Drawing.Point(178, 6);
            this.DiscoveryRTF.Name = "DiscoveryRTF";
            this.DiscoveryRTF.Size = new System.Drawing.Size(451, 225);
            this.DiscoveryRTF.TabIndex = 2;
            this.DiscoveryRTF.Text = "";
            // 
            // StopDiscover
            // 
            this.StopDiscover.Enabled = false;
            this.StopDiscover.Location = new System.Drawing.Point(85, 6);
            this.StopDiscover.Margin = new System.Windows.Forms.Padding(2);
            this.StopDiscover.Name = "StopDiscover";
            this.StopDiscover.Size = new System.Drawing.Size(64, 62);
            this.StopDiscover.TabIndex = 1;
            this.StopDiscover.Text = "Stop Discovery";
            this.StopDiscover.UseVisualStyleBackColor = true;
            this.StopDiscover.Click += new System.EventHandler(this.StopDiscover_Click);
            // 
            // StartDiscover
            // 
            this.StartDiscover.Location = new System.Drawing.Point(6, 6);
            this.StartDiscover.Margin = new System.Windows.Forms.Padding(2);
            this.StartDiscover.Name = "StartDiscover";
            this.StartDiscover.Size = new System.Drawing.Size(64, 62);
            this.StartDiscover.TabIndex = 0;
            this.StartDiscover.Text = "Start Discovery";
            this.StartDiscover.UseVisualStyleBackColor = true;
            this.StartDiscover.Click += new System.EventHandler(this.StartDiscover_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Infodlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(748, 382);
            this.Controls.Add(this.tabSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Infodlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SystemInfo";
            this.Load += new System.EventHandler(this.Infodlg_Load);
            this.Default.ResumeLayout(false);
            this.Default.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabSettings.ResumeLayout(false);
            this.Settings.ResumeLayout(false);
            this.Settings.PerformLayout();
            this.Discovery.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.ComboBox SourceAPIURL;
        public System.Windows.Forms.ComboBox SytemInfoAPIURL;
        private System.Windows.Forms.Button SetDefaultIP;
        private System.Windows.Forms.Button UpdateIP;
        public System.Windows.Forms.TextBox SourceInfoTxt;
        public System.Windows.Forms.TextBox SystemInfoTxt;
        public System.Windows.Forms.TextBox SystemIP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ComboBox ExploreSourceList;
        private System.Windows.Forms.Button SaveSourcebtn;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox lastResultTxt;
        public System.Windows.Forms.TextBox SourceDeviceTxT;
        public System.Windows.Forms.Button PlaySourceBtn;
        private System.Windows.Forms.Button ExploreBtn;
        public System.Windows.Forms.TabPage Default;
        public System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage Discovery;
        private System.Windows.Forms.Button StopDiscover;
        private System.Windows.Forms.Button StartDiscover;
        private System.Windows.Forms.TabPage Settings;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox DefaultSourceIDlbl;
        private System.Windows.Forms.TextBox DefaultIPtxtlbl;
        private System.Windows.Forms.LinkLabel LaunchAppSettings;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        public System.Windows.Forms.RichTextBox DiscoveryRTF;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Timer timer1;
    }
}
