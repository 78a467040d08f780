using System;

namespace BelneVel.PlugIn.XEditor
{
    /// <summary>
    /// Raised when the inline form is ready; it carries no data.
    /// </summary>
    public class InlineFormReadyEventArgs : EventArgs
    {
        public InlineFormReadyEventArgs()
        {
        }
    }
}
