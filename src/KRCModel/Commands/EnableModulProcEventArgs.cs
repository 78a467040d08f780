/*
 * Tells handlers to enable or disable a procedure of a named module.
 */
using System;

namespace BelneVel.KRCModel.Commands
{
	/// <summary>
	/// Summary description for EnableModulProcEventArgs.
	/// </summary>
	public class EnableModulProcEventArgs : EventArgs
	{
		public readonly short ProcID;
		public readonly bool Enable;
		public readonly string ModuleName;
		
		public EnableModulProcEventArgs(string moduleName, short procID, bool enable)
		{
			ModuleName	= moduleName;
			ProcID		= procID;
			Enable		= enable;
		}
		
		/// <summary>
		/// Leaves ProcID at 0 when the event targets the module as a whole rather than one numbered
		/// procedure.
		/// </summary>
		public EnableModulProcEventArgs(string moduleName, bool enable) : this(moduleName, 0, enable)
		{
		}
	}
}
