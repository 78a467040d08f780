/*
 * Tells handlers to enable or disable the button with the given name; both values are read-only
 * after construction.
 */
using System;

namespace BelneVel.KRCModel.Commands
{
	/// <summary>
	/// Summary description for EnableButtonEventArgs.
	/// </summary>
	public class EnableButtonEventArgs : EventArgs
	{
		private string buttonName;
		private bool enable;
		public EnableButtonEventArgs(string buttonName, bool enable)
		{
			this.buttonName = buttonName;
			this.enable = enable;
		}

		public bool Enable
		{
			get
			{
				return enable;
			}
		}

		public string ButtonName
		{
			get
			{
				return buttonName;
			}
		}
	}
}
