namespace RemoteScan
{
    /// <summary>
    /// One chart to upload: its number and both images as base64 JPEG.
    /// </summary>
    public class Chart
    {
        public string chartNumber { get; set; }
        public string frontImage { get; set; }
        public string backImage { get; set; }
    }
}
