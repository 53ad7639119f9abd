/*
 * Drives a TWAIN scanner and saves each scanned chart as two image files, a front and a back, into
 * a batch folder. The constructor starts a TWAIN session only if one is available for the window
 * handle, then loads the imaging license and sets JPEG output to full quality with no stamp. Scan
 * resets the per-batch counters and starts acquisition. Each delivered page raises AcquirePage,
 * which uses those counters to alternate front and back file names.
 */
using Leadtools;
using Leadtools.Codecs;
using Leadtools.Twain;
using System;

namespace RemoteScan
{
    public class ScannerService
    {
        private TwainSession _twainSession;
        private RasterCodecs _codecs;
        private IntPtr _handle;
        private string _batchNo;
        private int _chartCount;
        private int _imageCount;
        private string _folderPath;

        public ScannerService(IntPtr handle)
        {
            if (TwainSession.IsAvailable(handle))
            {
                _handle = handle;
                _twainSession = new TwainSession();
                Startup();
                _twainSession.AcquirePage += AcquirePage;
            }
            string licenseKey = System.IO.File.ReadAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorroVex\remotescan\Leadtools.lic.key");
            RasterSupport.SetLicense(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\DorroVex\remotescan\Leadtools.lic", licenseKey);
            _codecs = new RasterCodecs();
            _codecs.Options.Jpeg.Save.SaveWithStamp = false;
            _codecs.Options.Jpeg.Save.StampWidth = 120;
            _codecs.Options.Jpeg.Save.StampHeight = 120;
            _codecs.Options.Jpeg.Save.StampBitsPerPixel = 0;
            _codecs.Options.Jpeg.Save.QualityFactor = 100;

        }

        public string SelectSource(string scannerName = "")
        {
            _twainSession.SelectSource(scannerName);
            return _twainSession.SelectedSourceName();
        }

        public int Scan(bool showScanDialog, string batchNo, string folderPath, int startingChart = 1)
        {
            _batchNo = batchNo;
            _folderPath = folderPath;
            // _chartCount is the number of the chart being written. AcquirePage raises it only
            // after a back page is saved.
            _chartCount = startingChart;
            _imageCount = 0;
            _twainSession.Acquire(showScanDialog ? TwainUserInterfaceFlags.Show : TwainUserInterfaceFlags.None);
            // If every page has arrived when Acquire returns, this gives the last chart written.
            // For example, starting at 1 with four pages, the counter ends at 3 and 2 is returned.
            return --_chartCount;
        }

        private void AcquirePage(object sender, TwainAcquirePageEventArgs e)
        {
            // Even positions (0, 2, …) are fronts and odd positions are backs. So with batch "B"
            // the files are B001.jpg, B001.jbac, B002.jpg and so on.
            bool isFront = _imageCount++ % 2 == 0;
            string path = _folderPath + @"\" + _batchNo + string.Format("{0:000}", isFront ? _chartCount : _chartCount++) + (isFront ? ".jpg" : ".jbac");
            // Both sides are JPEG data. The front is saved at 24 bits per pixel and the back at 8,
            // under its own extension.
            _codecs.Save(e.Image, path, RasterImageFormat.Jpeg, isFront ? 24 : 8);

        }

        public void Startup()
        {
            _twainSession.Startup(_handle, "DorroVex", "Remote Scanner", "Version 1.0", "Remote Scanner", TwainStartupFlags.None);
        }

        public void Shutdown()
        {
            _twainSession.Shutdown();
        }
    }
}
