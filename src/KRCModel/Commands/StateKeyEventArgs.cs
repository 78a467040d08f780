/*
 * Carries an integer state and a plus/minus flag for key events on parameter keys.
 */
namespace BelneVel.KRCModel.Commands
{
	public delegate void StateKeyEventHandler(object sender, StateKeyEventArgs ea);

	/// <summary>
	/// Summary description for StateKeyEventArgs.
	/// </summary>
	public class StateKeyEventArgs
	{
		public readonly int State;
		public readonly bool Plus;

		public StateKeyEventArgs(int iState, bool bPlus)
		{
			State	= iState;
			Plus	= bPlus;
		}
	}
}
