/*
 * Uploads every scanned chart of one batch to a remote API and deletes the local files once each
 * is accepted. upBatch lists the batch's front images and hands each one to repeatftp. repeatftp
 * calls uploadChart until it succeeds or the retry budget runs out, sleeping between attempts.
 * Progress and failure go back to the form through BeginInvoke, so the delegates run on its UI
 * thread. The static isTransferring flag is shared by all instances.
 */
using log4net;
using Microsoft.VisualBasic;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RemoteScan
{
    class ThreadUpImages
    {
        //Transferring Flags//
        public static bool isTransferring = false;
        public enum TransferStatus
        {
            Pending,
            Transferring,
            Complete
        }

        private static readonly ILog _log = LogManager.GetLogger(typeof(ThreadUpImages));
        private StationSettings stationSettings;
        public int totalRetries { get; set; }
        private AppSettings appSettings;
        public string BatchNo { get; set; }
        public Form_RemoteScan InvokeForm { get; set; }
        public System.ComponentModel.ISynchronizeInvoke synchronizer { get; set; }

        public RemoteScanAddEventHandler AddInvoker { get; set; }
        public RemoteScanSetEventHandler SetInvoker { get; set; }
        public MethodInvoker AddBatchInvoker { get; set; }

        private RemoteAPIService _apiService;

        public ThreadUpImages(StationSettings sSettings, AppSettings aSettings, string batchNo)
        {
            this.stationSettings = sSettings;
            this.appSettings = aSettings;
            // This one budget covers the whole batch and is never reset per chart.
            this.totalRetries = this.stationSettings.ftpRetries;
            this.BatchNo = batchNo;
        }

        private bool uploadChart(String _filename)
        {
            FileInfo fileInfo = new FileInfo(_filename);
            // Strips the extension to give the path that both sides share. For example,
            // C:\img\B001.jpg becomes C:\img\B001, which then gets .jpg and .jbac appended.
            string fileName = fileInfo.FullName.Replace(fileInfo.Extension, "");
            string chartNumber = fileInfo.Name.Replace(fileInfo.Extension, "");

            try
            {
                _apiService = new RemoteAPIService(stationSettings.ftpSite);

                Chart chart = new Chart
                {
                    chartNumber = chartNumber,
                    frontImage = Convert.ToBase64String(System.IO.File.ReadAllBytes(fileName + ".jpg")),
                    backImage = Convert.ToBase64String(System.IO.File.ReadAllBytes(fileName + ".jbac"))
                };

                Task<bool> postTask = Task.Run(async () => {
                    if (await _apiService.PostChartAsync(chart).ConfigureAwait(false) == true)
                    {
                        try
                        {
                            // Deletion happens only after the post reports success. A failed
                            // delete is logged but the chart still counts as uploaded.
                            System.IO.File.Delete(fileName + ".jpg");
                            System.IO.File.Delete(fileName + ".jbac");
                        }
                        catch(Exception e)
                        {
                            _log.Error("Failed to delete " + fileName, e);
                        }
                        return true;
                    } 
                    else
                    {
                        return false;
                    }
                });

                // If the post does not finish within ten minutes, this returns false and counts as
                // a failed attempt. A faulted task throws from Wait, which the catch below turns
                // into false.
                return postTask.Wait(new TimeSpan(0, 10, 0)) && postTask.Result;
            }
            catch (Exception ex)
            {
                _log.Debug(ex);
            }
            return false;
        }

        public void upBatch()
        {
            try
            {
                isTransferring = true;
                InvokeForm.BeginInvoke(AddBatchInvoker);
                // The pattern matches only front images. The back is found by swapping the
                // extension.
                foreach (string imageFile in System.IO.Directory.GetFiles(appSettings.FileLocation, "*" + BatchNo + "*.jpg"))
                {
                    this.repeatftp(imageFile);
                    InvokeForm.BeginInvoke(AddInvoker, new object[] {BatchNo});
                }

                isTransferring = false;
            }
            catch (Exception ex)
            {
                _log.Warn(ex);
                var args = new object[] { this.BatchNo, "Timed Out" };
                InvokeForm.BeginInvoke(SetInvoker, args);
                isTransferring = false;
            }
        }

        public void repeatftp(string imagename)
        {
            while (true)
            {
                // With a budget of 3, three failed attempts bring it to 0 and the next pass
                // throws. With a budget of 0, the throw comes before any attempt.
                if (this.totalRetries == 0)
                {
                    throw new Exception();
                }
                if (this.uploadChart(imagename))
                {
                    break;
                }
                // ftpRetryTime is in minutes. The sleep blocks the calling thread and also follows
                // the final failed attempt.
                Thread.Sleep(this.stationSettings.ftpRetryTime * 60000);
                this.totalRetries--;
            }
        }
    }
}
