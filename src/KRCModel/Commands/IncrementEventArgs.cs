/*
 * Carries the direction (plus or minus) and the step size of an increment request.
 */
namespace BelneVel.KRCModel.Commands
{
	public delegate void IncrementEventHandler(object sender, IncrementEventArgs ea);

	public class IncrementEventArgs
	{
		public readonly bool Plus;
		public readonly short Step;
	
		public IncrementEventArgs(bool plus, short step)
		{
			Plus = plus;
			Step = step;
		}
	}
}
