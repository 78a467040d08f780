/*
 * Lets handlers see a command before it runs and mark it handled.
 */
using System;

namespace BelneVel.KRCModel.Commands
{
	public class CommandCallingEventArgs : EventArgs
	{
		private CommandIdentifyer command;
		private bool handled;

		public CommandCallingEventArgs(CommandIdentifyer command)
		{
			this.command = command;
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
			set
			{
				// The OR makes Handled a latch: once any handler sets true, a later false cannot
				// clear it.
				handled |= value;
			}
		}
	}
}
