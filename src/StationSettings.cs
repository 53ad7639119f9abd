namespace RemoteScan
{
    /// <summary>
    /// A station's registration and upload settings, as the web API keeps them.
    /// </summary>
    public class StationSettings
    {
        public int stationID { get; set; }
        public string stationName { get; set; }
        public string stationPhone { get; set; }
        public string stationEmail { get; set; }
        public string stationLocation { get; set; }
        /// <summary>
        /// The upload URL that charts are posted to.
        /// </summary>
        public string ftpSite { get; set; }
        public string ftpUserName { get; set; }
        public string ftpPassword { get; set; }
        public int ftpRetries { get; set; }
        /// <summary>
        /// Minutes to wait after a failed upload.
        /// </summary>
        public int ftpRetryTime { get; set; }
        public string defaultScanner { get; set; }
    }
}
