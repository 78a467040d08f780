using System;

namespace BelneVel.PlugIn.XEditor
{
	/// <summary>
	/// Summary description for FindResultEvent.
	/// </summary>
	public class FindResultEvent : EventArgs
	{
		/// <summary>
		/// A result code of the find operation.
		/// </summary>
		public short resultCode;
		
		public FindResultEvent(short resultCode)
		{
			this.resultCode = resultCode;
		}
	}
}
