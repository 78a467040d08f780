using System.Diagnostics;

namespace BelneVel
{
	/// <summary>
	/// Summary description for TraceSwitches
	/// </summary>
	public sealed class TraceSwitches
	{
		public TraceSwitches()
		{
		}

		/// <summary>
		/// One shared switch named "General". Its level is read from the application configuration.
		/// </summary>
		public static TraceSwitch General = new TraceSwitch("General", "Entire Application");
	}
}
