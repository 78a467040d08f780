namespace BelneVel.KRCModel.Commands
{
	/// <summary>
	/// Summary description for CommandItem.
	/// </summary>
	public class CommandItem
	{
		/// <summary>
		/// Handler signature for a command; it receives the argument array of the identifier that
		/// matched.
		/// </summary>
		public delegate void CommandDelegate(object[] arguments);
		public readonly object Key;
		public readonly CommandDelegate Command;

		/// <summary>
		/// Creates a new CommandItem
		/// </summary>
		/// <param name="key">Sets the key.</param>
		/// <param name="commandHandler">Sets the <see cref="Command"/> property.</param>
		public CommandItem(object key, CommandDelegate commandHandler)
		{
			Key = key;
			Command = commandHandler;
		}

		/// <summary>
		/// Returns false without calling anything when no handler was given, so callers can tell an
		/// unbound key from a command that ran.
		/// </summary>
		public bool Invoke(object[] arguments)
		{
			if( Command != null )
			{
				Command(arguments);
				return true;
			}
			else return false;
		}
	}
}
