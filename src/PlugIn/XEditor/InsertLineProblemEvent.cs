/*
 * Reports an inserted line by file name, record number and contents, with a reload flag; its
 * public fields stay writable after construction.
 */
using System;

namespace BelneVel.PlugIn.XEditor
{
    /// <summary>
    /// Summary description for InsertLineProblemEvent.
    /// </summary>
    public class InsertLineProblemEvent : EventArgs
    {
        public string fileName;
        public short recordNumber;
        public string contents;
        public bool reload;

        public InsertLineProblemEvent(string fileName, short recordNumber, string contents, bool reload)
        {
            this.fileName = fileName;
            this.recordNumber = recordNumber;
            this.contents = contents;
            this.reload = reload;
        }
    }
}
