/*
 * Passes a SoftKeyBar to event handlers.
 */
namespace BelneVel.KRCModel.Commands
{
	/// <summary>
	/// Summary description for SoftKeyBarEventArgs.
	/// </summary>
	public class SoftKeyBarEventArgs
	{
		SoftKeyBar softKeyBar;
		
		public SoftKeyBarEventArgs(SoftKeyBar softKeyBar)
		{
			this.softKeyBar = softKeyBar;
		}
		
		public SoftKeyBar SoftKeyBar
		{
			get
			{
				return softKeyBar;
			}
		}
	}
}
