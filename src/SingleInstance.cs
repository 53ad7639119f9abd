/*
 * Keeps one running copy per user session with a named mutex, which the first caller owns. Later
 * callers broadcast a registered window message built from the same id.
 */
using System;
using System.Threading;

namespace RemoteScan
{
    public static class SingleInstance
    {
        static Mutex mutex;

        public static bool Start(string appId)
        {
            bool owned;
            // The "Local\\" prefix scopes the name to the current session. `owned` is false when
            // another process already created the mutex.
            mutex = new Mutex(true, "Local\\" + appId, out owned);
            return owned;
        }

        public static void ShowFirstInstance(string appId)
        {
            WinApi.PostMessage(
                (IntPtr)WinApi.HWND_BROADCAST,
                WinApi.RegisterWindowMessage("WM_SHOWFIRSTINSTANCE|" + appId),
                IntPtr.Zero,
                IntPtr.Zero);

        }

        public static void Stop()
        {
            // The mutex has thread affinity, so this must run on the thread that called Start.
            mutex.ReleaseMutex();
        }
    }
}
