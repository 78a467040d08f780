using System;

namespace BelneVel.PlugIn.XEditor
{
    /// <summary>
    /// Carries the parameter list to show and the handle of its command, the pair that
    /// ITechPackages.ChangedParamList sends back.
    /// </summary>
    public class ShowParamListEventArgs : EventArgs
    {
        public readonly string paramList;
        public readonly string handle;

        public ShowParamListEventArgs(string paramList, string handle)
        {
            this.paramList = paramList;
            this.handle = handle;
        }
    }
}
