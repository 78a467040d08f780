/*
 * Reports a changed line, by file name, record number and new contents, together with a reload
 * flag; all fields are read-only.
 */
using System;

namespace BelneVel.PlugIn.XEditor
{
	/// <summary>
	/// Summary description for ChangeLineProblemEvent.
	/// </summary>
	public class ChangeLineProblemEvent : EventArgs
	{
        public readonly string fileName;
        public readonly short recordNumber;
        public readonly string contents;
        public readonly bool reload;
    
        public ChangeLineProblemEvent(string fileName, short recordNumber, string contents, bool reload)
		{
            this.fileName = fileName;
            this.recordNumber = recordNumber;
            this.contents = contents;
            this.reload = reload;
		}
	}
}
