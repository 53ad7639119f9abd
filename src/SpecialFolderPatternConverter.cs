using log4net.Core;
using System;
using System.IO;
using log4net.Util;

namespace RemoteScan
{
    /// <summary>
    /// Writes the path of the special folder named by the converter's option.
    /// For the possible SpecialFolder values see:
    /// http://msdn.microsoft.com/en-us/library/system.environment.specialfolder.aspx
    /// e.g. LocalApplicationData = {C:\Users\#User#\AppData\Local}
    /// </summary>
    public class SpecialFolderPatternConverter : PatternConverter
    {
        protected override void Convert(TextWriter writer, object state)
        {
            // Option must name an Environment.SpecialFolder member, case ignored; an empty or
            // unknown name makes Enum.Parse throw.
            Environment.SpecialFolder mySpecialFolder
                = (Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), Option, true);
            writer.Write(Environment.GetFolderPath(mySpecialFolder));
        }
    }
}
