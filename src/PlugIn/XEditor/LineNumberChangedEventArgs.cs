using System;

namespace BelneVel.PlugIn.XEditor
{
    /// <summary>
    /// Names the record the marker was set to.
    /// </summary>
    public class LineNumberChangedEventArgs : EventArgs
    {
        public readonly short lineNumber;

        public LineNumberChangedEventArgs(short lineNumber)
        {
            this.lineNumber = lineNumber;
        }
    }
}
