/*
 * Starts the configuration tool only if the sensor catalogue file exists and passes its checksum
 * check. A named mutex then limits the tool to one running instance. It clears four log files,
 * sets up the license, and runs the main form only if license setup does not throw.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using LinkConfiguration.Privirix.LicenseManagement;
using LinkConfiguration.Privirix.SensorCatalogueManager;

namespace LinkConfiguration.Privirix
{
    static class Program
    {
        

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Stays false when the catalogue file is missing, so a missing file gets the same
            // corruption message as a bad checksum.
            Boolean checksum = false;
            if(File.Exists(".\\SensorCatalogue.xml")) 
            {
                checksum = SensorCatalogueCrcUtility.VerifySensorCatalogueChecksum(".\\SensorCatalogue.xml");
            }

            if (!checksum)
            {                
                MessageBox.Show("Configuration file corrupted. Please re-install the application.", "TPPR PC Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;               
            }            
            
            bool result;
            // result is true only when this call created the named mutex and took ownership; a
            // second instance gets false and exits.
            Mutex mutex = new Mutex(true, "TPPR",out result);

            if (!result)
            {
                MessageBox.Show("Another instance is already running.", "TPPR PC Configuration Error", MessageBoxButtons.OK);
                mutex = null;
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LogUtility.ClearPreviousLog(".\\Applog.txt");
            LogUtility.ClearPreviousLog(".\\ErrorLog.txt");
            LogUtility.ClearPreviousLog(".\\TickLog.txt");
            LogUtility.ClearPreviousLog(".\\TraceLinstener.txt");
            if (InitializeLicense())
            {
                Application.Run(new LINKPresentationMgr());
            }
            // Keeps the mutex reachable until Application.Run returns, so collection cannot
            // release the name while the form is open.
            GC.KeepAlive(mutex);
            mutex = null;
        }

        private static bool InitializeLicense()
        {
            bool licenseStatus = false;
            try
            {
                // Any exception here is caught below and becomes a false result, shown to the user
                // as an error.
                LicenseManager.Instance.SetDateLapse(5);
                licenseStatus = true;
            }
            catch (Exception)
            {
                MessageBox.Show("Prerequisite software of TPPR PC Configuration tool not found / corrupted. Application will exit now.", "TPPR PC Configuration Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return licenseStatus;
        }
    }
}
