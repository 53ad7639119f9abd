namespace RemoteScan
{
    /// <summary>
    /// A scanned batch of charts, as the web API keeps it.
    /// </summary>
    public class Batch
    {
        public string batchNo { get; set; }
        public int stationID { get; set; }
        public string clientID { get; set; }
        public string comment { get; set; }
        public int prodMonth { get; set; }
        public int prodYear { get; set; }
        public int chartsScanned { get; set; }
    }
}
