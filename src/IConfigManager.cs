namespace RemoteScan
{
    /// <summary>
    /// Reads and writes the tool's local settings by key.
    /// </summary>
    public interface IConfigManager
    {
        string ReadConfig(string key);

        void WriteConfig(string key, string value);
    }
}
