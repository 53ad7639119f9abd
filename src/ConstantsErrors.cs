/*
 * Collects the error message texts as compile-time string constants; the class holds no state or
 * logic of its own.
 */
using System.Windows.Forms;

namespace RemoteScan
{
    public class ConstantsErrors
    {
        /// <summary>
        /// The text names the 00:00-23:59 range, but only the message lives here, not any check of
        /// the time.
        /// </summary>
        public const string TIME_ERROR = "Date in incorrect format. Please fix it. Must be 00:00-23:59";
        /// <summary>
        /// Each \r\n\r\n pair leaves a blank line between paragraphs when the text is shown.
        /// </summary>
        public const string SCANNER_ERROR = "Problem with the default scanner. Check connectivity and if problem persists restart the computer. \r\n\r\nIn the event this message still persists consult documentation or contact Elvinex support.\r\n\r\nScanning will not be possible until this issue is resolved.";
        public const string TWAIN_SELECTION_ERROR = "You must choose a TWAIN source. Please do not choose anything containing 'WIA' \r\n\r\nCurrent supported scanners are Fujitsu and Kodak.";
        public const string CHECK_PENDING_ERROR = "Failure starting FTP... Checkpending()";
        public const string SETTINGS_ERROR = "Problem getting settings.";
        /// <summary>
        /// SAVE_IMAGE and TWAIN_DRIVER end in a colon and space, so they read as prefixes for a
        /// detail appended after them.
        /// </summary>
        public const string SAVE_IMAGE = "Error saving image: ";
        public const string TWAIN_DRIVER = "Error Starting TWAIN driver: ";
        public const string TWAIN_SELECTION = "There was an error encountered selecting this scanner, please ensure it is connected and powered on.";
        /// <summary>
        /// Const values are copied into calling assemblies at compile time, so changing a text
        /// means rebuilding those callers.
        /// </summary>
        public const string WEBSERVICE_ERROR = "An error occurred getting to the internet.\r\n\r\nPlease verify you are connected to the internet and able to access http:\\\\www.elvinex.com. \r\n\r\nIf error persists contact Elvinex Support";
    }
}
