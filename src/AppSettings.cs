/*
 * Holds the station's seven settings and copies them to and from an IConfigManager, each property
 * under a key of its own name. Load and Save touch every key, so a Save followed by a Load on a
 * new instance gives back the same values.
 */
namespace RemoteScan
{
    /// <summary>
    /// The station's local settings, kept in appSet.xml.
    /// </summary>
    public class AppSettings
    {
        private IConfigManager config = new XmlConfigManager();

        public int StationID { get; set; }
        public string FileLocation { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public bool UseSchedule { get; set; }
        public bool EndorserEnabled { get; set; }
        public string ApiUrl { get; set; }

        public void Load()
        {
            // int.Parse and the two bool.Parse calls below throw on text that is not a number or
            // True/False, which stops Load with the properties before it already set. Save writes
            // the flags with ToString as True or False, the form bool.Parse reads back.
            StationID = int.Parse(config.ReadConfig("StationID"));
            FileLocation = config.ReadConfig("FileLocation");
            StartTime = config.ReadConfig("StartTime");
            EndTime = config.ReadConfig("EndTime");
            UseSchedule = bool.Parse(config.ReadConfig("UseSchedule"));
            EndorserEnabled = bool.Parse(config.ReadConfig("EndorserEnabled"));
            ApiUrl = config.ReadConfig("ApiUrl");
        }

        public void Save()
        {
            config.WriteConfig("StationID", StationID.ToString());
            config.WriteConfig("FileLocation", FileLocation);
            config.WriteConfig("StartTime", StartTime);
            config.WriteConfig("EndTime", EndTime);
            config.WriteConfig("UseSchedule", UseSchedule.ToString());
            config.WriteConfig("EndorserEnabled", EndorserEnabled.ToString());
            config.WriteConfig("ApiUrl", ApiUrl);
        }
    }
}
