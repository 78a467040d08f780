/*
 * Reports which editor buffer became active, by name and number, in read-only public fields.
 */
using System;

namespace BelneVel.PlugIn.XEditor
{
    /// <summary>
    /// Summary description for ActiveBufferChangedEventArgs.
    /// </summary>
    public class ActiveBufferChangedEventArgs : EventArgs
    {
        public readonly string bufferName;
        public readonly short bufferNumber;

        public ActiveBufferChangedEventArgs(string bufferName, short bufferNumber)
        {
            this.bufferName = bufferName;
            this.bufferNumber = bufferNumber;
        }
	}
}
