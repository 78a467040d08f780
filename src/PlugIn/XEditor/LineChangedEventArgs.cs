using System;

namespace BelneVel.PlugIn.XEditor
{
    /// <summary>
    /// Names the line that changed.
    /// </summary>
    public class LineChangedEventArgs : EventArgs
    {
        public readonly short lineNumber;

        public LineChangedEventArgs(short lineNumber)
        {
            this.lineNumber = lineNumber;
        }
    }
}
