using System;

namespace BelneVel.PlugIn.XEditor
{
    /// <summary>
    /// Names the file sent to the controller and the outcome of the transfer.
    /// </summary>
    public class TransferCompleteExEventArgs : EventArgs
    {
        public readonly string fileName;
        public readonly Notify notify;

        public TransferCompleteExEventArgs(string fileName, Notify notify)
        {
            this.fileName = fileName;
            this.notify = notify;
        }
    }
}
