// Stand-in for LEADTOOLS (namespace Leadtools), which no package registry here serves. It holds only
// the members that ScannerService calls. It is not LEADTOOLS and verifies no LEADTOOLS licence.
using System;
using System.Drawing;

namespace Leadtools
{
    public enum RasterImageFormat
    {
        Jpeg
    }

    /// <summary>
    /// The licence check. This stand-in cannot verify a LEADTOOLS licence, so it refuses every one.
    /// </summary>
    public static class RasterSupport
    {
        /// <summary>
        /// Set only by the test project's own call; the program, its start and its settings never set it.
        /// </summary>
        internal static bool UnlockedForTests { get; set; }

        public static void SetLicense(string licensePath, string developerKey)
        {
            if (!UnlockedForTests)
            {
                throw new InvalidOperationException("LEADTOOLS licence refused: this stand-in cannot verify " + licensePath);
            }
        }
    }

    /// <summary>
    /// One acquired page.
    /// </summary>
    public sealed class RasterImage : IDisposable
    {
        internal RasterImage(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        internal Bitmap Bitmap { get; }

        public void Dispose()
        {
            Bitmap.Dispose();
        }
    }
}
