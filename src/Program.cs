using System;
using System.Windows.Forms;

namespace RemoteScan
{
    static class Program
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger("RemoteScan");
        /// <summary>
        /// This id names both the single-instance mutex and the broadcast message, so every copy of
        /// the tool must use the same string.
        /// </summary>
        static readonly string appId = "a5e8a16c-1a1d-43df-a1b5-b82bf6183ce0";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //make sure another instance of this app isn't running
            if (!SingleInstance.Start(appId))
            {
                //tell the first instance that another tried to run
                SingleInstance.ShowFirstInstance(appId);
                // This copy never owned the mutex, so it must not reach Stop.
                return;
            }
            
            // Both calls must come before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                log.Debug("Starting remote scan");
                Application.Run(new Form_RemoteScan(appId));
            }
            catch (Exception e)
            {
                log.Error("Unable to run remotescan.", e);
                MessageBox.Show(e.Message + " " + e.InnerException);
            }

            //cleanup
            SingleInstance.Stop();
        }
    }
}
