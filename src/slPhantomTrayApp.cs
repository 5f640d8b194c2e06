/*
 * Loads the saved speaker address and default source id from settings into shared static fields,
 * then runs the info dialog, kept in sysinfo, as the application's main form.
 */
using DevialetIpControl;
using System;
using System.Windows.Forms;

namespace slPhantomTray
{
    static class slPhantomTrayApp
    {
        public static string DefaultSystemIP;
        public static string DefaultSourceID;
        public static Sources CurrentSources;
        public static Infodlg sysinfo;

        [STAThread]
        static void Main()
        {
            DefaultSystemIP = Properties.Settings.Default.DefaultSystemIP;
            DefaultSourceID = Properties.Settings.Default.DefaultSourceID;
            sysinfo = new Infodlg();
            Application.Run(sysinfo);
        }
    }
}
