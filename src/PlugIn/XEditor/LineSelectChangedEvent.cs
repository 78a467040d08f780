using System;

namespace BelneVel.PlugIn.XEditor
{
	/// <summary>
	/// Summary description for LineSelectChangedEvent.
	/// </summary>
	public class LineSelectChangedEvent : EventArgs
	{
		public bool selectMode;
		
		/// <summary>
		/// Carries the new line-selection mode.
		/// </summary>
		public LineSelectChangedEvent(bool selectMode)
		{
			this.selectMode = selectMode;
		}
	}
}
