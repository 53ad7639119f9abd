using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using log4net;

namespace RemoteScan
{
    public class XmlConfigManager : IConfigManager
    {
        /// <summary>
        /// class for manipulation of config file
        /// </summary>

        private ILog _log;

        /// <summary>
        /// default constructor
        /// </summary>

        public XmlConfigManager()
        {
            _log = LogManager.GetLogger(typeof(Form_RemoteScan));
        }

        /// <summary>
        /// default constructor with log4net ILog object as the only argument
        /// </summary>
        /// <param name="log">The ILog object</param>
        
        public XmlConfigManager(ILog log)
        {
            _log = log;
        }

        #region IConfigManager Members

        /// <summary>
        /// this method assumes that appSettings tag always exists in the config file.
        /// </summary>

        public void WriteConfig(string key, string value)
        {
            // Loading goes through getConfigFilePath, which first creates the file from the
            // default settings if it is missing.
            XmlDocument xml = loadConfigDocument();

            XmlNode nde = xml.SelectSingleNode("//appSettings"); // select single node location

            if (nde == null) throw new InvalidOperationException("appSettings section not found in config file.");

            try
            {
                // select a single node which has attrib "key" equal to provided key value sample <add key="name" value="value" />
                XmlElement keyElem = (XmlElement)nde.SelectSingleNode(string.Format("//add[@key='{0}']", key));

                if (keyElem != null)
                {
                    keyElem.SetAttribute("value", value);
                }
                else
                {
                    keyElem = xml.CreateElement("add");
                    keyElem.SetAttribute("key", key);
                    keyElem.SetAttribute("value", value);

                    // New keys are appended at the end of appSettings.
                    nde.AppendChild(keyElem);
                }
                xml.Save(getConfigFilePath());

            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// this method reads an app config value from an xml file
        /// it assumes that an appSettings element exists
        /// </summary>

        public string ReadConfig(string key)
        {
            XmlDocument xml = loadConfigDocument();

            XmlNode nde = xml.SelectSingleNode("//appSettings");

            if (nde == null) throw new InvalidOperationException("appSettings section not found in config file.");

            try
            {
                XmlElement keyElem = (XmlElement)nde.SelectSingleNode(string.Format("//add[@key='{0}']", key));

                // A missing key and an entry without a value attribute both return an empty
                // string.
                if (keyElem != null)
                {
                    return keyElem.GetAttribute("value");
                }
                else
                    return "";
            }
            catch
            {
                throw;
            }

        }

        #endregion
        
        
        /// <summary>
        /// loads the xml config file
        /// </summary>

        private XmlDocument loadConfigDocument()
        {
            XmlDocument doc = null;

            try
            {
                doc = new XmlDocument();
                // No external DTDs or entities are fetched while loading.
                doc.XmlResolver = null;
                doc.Load(getConfigFilePath());
                return doc;
            }
            catch (FileNotFoundException e)
            {
                throw new Exception("No configuration file found.", e);
            }
        }

        /// <summary>
        /// gets the path of the appSet file
        /// </summary>

        private string getConfigFilePath()
        {
            string configFilePath = Path.GetDirectoryName(Application.UserAppDataPath) + "\\appSet.xml";
            // GetDirectoryName drops the version folder of UserAppDataPath, so all versions of the
            // tool share one appSet.xml.
            StreamWriter sw = new StreamWriter(configFilePath + ".tmp");

            try
            {
                if (!File.Exists(configFilePath))
                {
                    sw.Write(Properties.Settings.Default.defaultAppSetting);
                }
                else
                {
                    sw.Close();
                    sw.Dispose();
                    File.Delete(configFilePath + ".tmp");
                }
            }
            catch (IOException ioe)
            {
                throw ioe;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Once the writer has been closed, BaseStream is null, so this block is skipped
                // when the existing file was kept.
                if (sw.BaseStream != null) 
                { 
                    sw.Flush(); 
                    sw.Close(); 
                    sw.Dispose(); 
                }

                // The tmp file remains only when appSet.xml was missing; its defaults are moved
                // into place so the real file only ever appears complete.
                if (File.Exists(configFilePath + ".tmp"))
                    File.Move(configFilePath + ".tmp", configFilePath);
            }
            
            return configFilePath;
        }
    }

}
