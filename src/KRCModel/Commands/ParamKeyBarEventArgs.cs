/*
 * Passes a ParamKeyBar to event handlers.
 */
namespace BelneVel.KRCModel.Commands
{
	/// <summary>
	/// Summary description for ParamKeyBarEventArgs.
	/// </summary>
	public class ParamKeyBarEventArgs
	{
		protected ParamKeyBar paramKeyBar;

		public ParamKeyBarEventArgs(ParamKeyBar paramKeyBar)
		{
			this.paramKeyBar = paramKeyBar;
		}

		public ParamKeyBar ParamKeyBar
		{
			get
			{
				return paramKeyBar;
			}
		}
	}
}
