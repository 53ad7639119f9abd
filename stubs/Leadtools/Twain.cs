// Stand-in for LEADTOOLS' TWAIN support (namespace Leadtools.Twain), only the members ScannerService
// calls. The scanner is a device, so this is a plain stand-in: each sub-folder of the folder named by
// the TWAIN_SOURCES environment variable (default: TwainSources in the working folder) is a source,
// and its image files, in name order, are the pages it feeds.
using System;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Leadtools.Twain
{
    [Flags]
    public enum TwainUserInterfaceFlags
    {
        None = 0,
        Show = 1
    }

    [Flags]
    public enum TwainStartupFlags
    {
        None = 0
    }

    public class TwainAcquirePageEventArgs : EventArgs
    {
        internal TwainAcquirePageEventArgs(RasterImage image)
        {
            Image = image;
        }

        public RasterImage Image { get; }
    }

    public class TwainSession
    {
        private static readonly string[] imageExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };
        private bool _started;
        private string _source;

        public event EventHandler<TwainAcquirePageEventArgs> AcquirePage;

        private static string[] Sources()
        {
            string root = Environment.GetEnvironmentVariable("TWAIN_SOURCES");
            root = Path.GetFullPath(string.IsNullOrEmpty(root) ? "TwainSources" : root);
            return Directory.Exists(root) ? Directory.GetDirectories(root).OrderBy(s => s, StringComparer.Ordinal).ToArray() : new string[0];
        }

        public static bool IsAvailable(IntPtr handle)
        {
            return Sources().Length > 0;
        }

        public void Startup(IntPtr handle, string manufacturer, string productFamily, string version, string application, TwainStartupFlags flags)
        {
            _started = true;
        }

        public void Shutdown()
        {
            _started = false;
        }

        /// <summary>
        /// An empty name takes the first source by name; another name must match a source.
        /// </summary>
        public void SelectSource(string sourceName)
        {
            CheckStarted();
            string[] sources = Sources();
            string found = string.IsNullOrEmpty(sourceName) ? sources.FirstOrDefault() : sources.FirstOrDefault(s => Path.GetFileName(s) == sourceName);
            if (found == null)
            {
                throw new InvalidOperationException("TWAIN source not found: " + sourceName);
            }
            _source = found;
        }

        public string SelectedSourceName()
        {
            return _source == null ? "" : Path.GetFileName(_source);
        }

        /// <summary>
        /// Raises AcquirePage once for each image file of the selected source, in name order.
        /// </summary>
        public void Acquire(TwainUserInterfaceFlags flags)
        {
            CheckStarted();
            if (_source == null)
            {
                throw new InvalidOperationException("No TWAIN source selected.");
            }
            foreach (string page in Directory.GetFiles(_source).Where(f => imageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f, StringComparer.Ordinal))
            {
                using (FileStream stream = File.OpenRead(page))
                using (RasterImage image = new RasterImage(new Bitmap(stream)))
                {
                    AcquirePage?.Invoke(this, new TwainAcquirePageEventArgs(image));
                }
            }
        }

        private void CheckStarted()
        {
            if (!_started)
            {
                throw new InvalidOperationException("The TWAIN session is not started.");
            }
        }
    }
}
