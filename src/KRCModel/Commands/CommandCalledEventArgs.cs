/*
 * Reports a command identifier together with whether it was handled; both values are set once in
 * the constructor and only read afterwards.
 */
using System;

namespace BelneVel.KRCModel.Commands
{
	public class CommandCalledEventArgs : EventArgs
	{
		private CommandIdentifyer command;
		private bool handled;

		public CommandCalledEventArgs(CommandIdentifyer command, bool handled)
		{
			this.command = command;
			this.handled = handled;
		}

		public CommandIdentifyer Command
		{
			get
			{
				return command;
			}
		}

		public bool Handled
		{
			get
			{
				return handled;
			}
		}
	}
}
