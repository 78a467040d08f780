using System;

namespace BelneVel.PlugIn.XEditor
{
    /// <summary>
    /// Names the buffer that was replaced.
    /// </summary>
    public class ReplaceBufferEvent : EventArgs
    {
        public readonly string bufferName;

        public ReplaceBufferEvent(string bufferName)
        {
            this.bufferName = bufferName;
        }
    }
}
