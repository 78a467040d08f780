/*
 * Carries a module name, a procedure number and a check flag to event handlers; all three are
 * fixed at construction and exposed as read-only fields.
 */
using System;

namespace BelneVel.KRCModel.Commands
{
	/// <summary>
	/// Summary description for CheckModulProcEventArgs.
	/// </summary>
	public class CheckModulProcEventArgs : EventArgs
	{
		public readonly short ProcID;
		public readonly bool Check;
		public readonly string ModuleName;
   
		public CheckModulProcEventArgs(string moduleName, short procID, bool check)
		{
			ModuleName	= moduleName;
			ProcID		= procID;
			Check		= check;
		}
	}
}
