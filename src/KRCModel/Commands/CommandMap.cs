using System.Collections;

namespace BelneVel.KRCModel.Commands
{
	/// <summary>
	/// Summary description for CommandMap.
	/// </summary>
	public class CommandMap 
	{
		/// <summary>
		/// Keyed by CommandItem.Key. Hashtable.Add throws on a duplicate key, so each key can be
		/// registered only once.
		/// </summary>
		protected Hashtable commands = new Hashtable();
		
		public CommandMap()
		{
		}

		/// <summary>
		/// Creates a map and adds all CommandItems in the param
		/// </summary>
         public CommandMap(params CommandItem[] cmds)
		{
			AddRange(cmds);
		}
		
		/// <summary>
		/// Adds a single CommandItem to this map
		/// </summary>
		public void Add(CommandItem cmd)
		{
			commands.Add(cmd.Key, cmd);
		}

		/// <summary>
		/// Adds all CommandItems in the param to this map
		/// </summary>
		public void AddRange(CommandItem[] cmds)
		{
			// Each item goes through Add, so a duplicate key throws partway and leaves the earlier
			// items in the map.
			for(int i = 0; i < cmds.GetLength(0); i++)
				Add(cmds[i]);
		}

		/// <summary>
		/// Removes the CommandItem cmd from this map
		/// </summary>
		public void Remove(CommandItem cmd)
		{
			commands.Remove(cmd.Key);
		}

		/// <summary>
		/// Removes all CommandItems from this map
		/// </summary>
		public void Clear()
		{
			commands.Clear();
		}

		/// <summary>
		/// Invokes the command item in this map which key equals to
		/// the CommandIdentifyer cmdident.Key property.
		/// </summary>
		public virtual bool Invoke(CommandIdentifyer cmdident)
		{
			// An unknown key gives null from the Hashtable and is reported as false rather than
			// throwing.
			CommandItem c = (CommandItem)commands[cmdident.Key];
			if(c == null)
				return false;

			return c.Invoke(cmdident.Arguments);
		}
	}
}
