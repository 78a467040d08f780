using System;

namespace BelneVel.PlugIn.XEditor
{
    /// <summary>
    /// Tells whether the inline form was accepted or cancelled.
    /// </summary>
    public class InlineFormClosedEventArgs : EventArgs
    {
        public readonly bool accepted;

        public InlineFormClosedEventArgs(bool accepted)
        {
            this.accepted = accepted;
        }
    }
}
