/*
 * Identifies a command by the name of the plug-in that owns it, plus an abstract key and argument
 * list that a subclass supplies. ModulProcIdentifyer is that subclass: its key is a procedure
 * number, and its arguments are a semicolon-separated parameter string. Equality and hashing are
 * case-insensitive on the text parts, so identifiers that differ only in letter case compare equal
 * and hash alike.
 */
using System;
using System.Globalization;

namespace BelneVel.KRCModel.Commands
{
	/// <summary>
	/// Summary description for CommandIdentifyer.
	/// </summary>
    public abstract class CommandIdentifyer
	{
		string plugInName;

		protected CommandIdentifyer(string plugInName)
		{
			// Both null and an empty name are rejected, so every instance has a usable plug-in
			// name for Equals and GetHashCode.
			if(plugInName == null)
				throw new ArgumentNullException("plugInName", "CommandIdentifyer needs a valid PlugIn name!");
			
			if(plugInName == String.Empty)
				throw new ArgumentException("CommandIdentifyer needs a valid PlugIn name!", "plugInName");

			this.plugInName = plugInName;
		}

		public string PlugInName
		{
			get
			{
				return plugInName;
			}
		}

		public abstract object Key{ get; }
		public abstract object[] Arguments{ get; }

		/// <summary>
		/// Compares plug-in names after upper-casing both with the invariant culture; "Editor" and
		/// "EDITOR" are equal.
		/// </summary>
		public override bool Equals(object cmi)
		{
            CommandIdentifyer cmiC = cmi as CommandIdentifyer;
			if(cmiC == null)
				return false;

			if(PlugInName.ToUpper(CultureInfo.InvariantCulture) != cmiC.PlugInName.ToUpper(CultureInfo.InvariantCulture))
				return false;

			return true;
		}

		/// <summary>
		/// Upper-cases the name before hashing so equal identifiers get equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			return( PlugInName.ToUpper(CultureInfo.InvariantCulture).GetHashCode() );
		}
	}

	/// <summary>
	/// Identifies a call to a numbered procedure with a parameter list kept as one string joined by
	/// semicolons.
	/// </summary>
	public class ModulProcIdentifyer : CommandIdentifyer
	{
		public readonly short		ProcID;
		public readonly string		ParamList;
		string[]					arguments;
		
		public ModulProcIdentifyer(string pluginName, short procID, string paramList) : base(pluginName)
		{
			if(paramList == null)
				throw new ArgumentNullException("paramList", "ModulProcIdentifyer needs a valid paramList!");

			ProcID		= procID;
			ParamList	= paramList;
		}
		
		/// <summary>
		/// Keeps the given array as the arguments and also builds ParamList from it; { "a", "b" }
		/// gives "a;b".
		/// </summary>
		public ModulProcIdentifyer(string pluginName, short procID, string[] parameter) : base(pluginName)
		{
			if(parameter == null)
				throw new ArgumentNullException("parameter", "ModulProcIdentifyer needs a valid parameter!");

			ProcID = procID;
			arguments = parameter;
			ParamList = string.Join(";", parameter);
		}

		public override object Key
		{
			get
			{
				return ProcID;
			}
		}

		public override object[] Arguments
		{
			get
			{
				// Splits lazily and caches the result. "a;b" gives two elements; an empty
				// ParamList gives an empty array instead of one empty string.
				if(arguments == null)
				{
					if(ParamList == "")
						arguments = new string[0];
					else
						arguments = ParamList.Split(';');
				}
				return arguments;
			}
		}
		
		/// <summary>
		/// Equal only for another ModulProcIdentifyer with the same plug-in name, the same ProcID
		/// and the same ParamList, ignoring case.
		/// </summary>
		public override bool Equals(object cmi)
		{
			ModulProcIdentifyer cmiC = cmi as ModulProcIdentifyer;
			if(cmiC == null)
				return false;

			if(!base.Equals(cmi))
				return false;

			if(ProcID != cmiC.ProcID)
				return false;

			if(ParamList.ToUpper(CultureInfo.InvariantCulture) != cmiC.ParamList.ToUpper(CultureInfo.InvariantCulture))
				return false;

			return true;
		}

		/// <summary>
		/// Combines the same three parts that Equals compares, so identifiers that compare equal
		/// hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return( ProcID.GetHashCode() ^ ParamList.ToUpper(CultureInfo.InvariantCulture).GetHashCode() ^ base.GetHashCode() );
		}
	}
}
