/*
 * Reports a deleted line by file name and record number, with a reload flag; unlike the change
 * event, its fields stay writable after construction.
 */
using System;

namespace BelneVel.PlugIn.XEditor
{
    /// <summary>
    /// Summary description for DeleteLineProblemEvent.
    /// </summary>
    public class DeleteLineProblemEvent : EventArgs
    {
        public string fileName;
        public short recordNumber;
        public bool reload;

        public DeleteLineProblemEvent(string fileName, short recordNumber, bool reload)
        {
            this.fileName = fileName;
            this.recordNumber = recordNumber;
            this.reload = reload;
        }
    }
}
