/*
 * Callback signatures for reporting a batch's upload progress and status.
 */
namespace RemoteScan {
    public delegate void RemoteScanAddEventHandler(string BatchNo);
    public delegate void RemoteScanSetEventHandler(string BatchNo, string Status);
}
