/*
 * Models one soft key as a label, a user mode and an optional ModulProcIdentifyer command. Its
 * constructors build that command from a module name, a procedure number and a parameter string,
 * so the identifier's null and empty-name checks apply to them. Clone rebuilds the command from
 * its parts.
 */
using System;
using System.Globalization;

namespace BelneVel.KRCModel.Commands
{
	public class SoftKeyButton : ICloneable
	{
		protected string buttonText = String.Empty;
		protected ModulProcIdentifyer command;
		protected short userMode;
		
		public string ButtonText
		{
			get
			{
				return buttonText;
			}
			set
			{
				buttonText = value;
			}
		}
		
		public ModulProcIdentifyer Command
		{
			get
			{
				return command;
			}
		}
		
		public short UserMode
		{
			get
			{
				return userMode;
			}
			set
			{
				userMode = value;
			}
		}
		
		/// <summary>
		/// Throws through ModulProcIdentifyer if the module name is null or empty or the parameter
		/// is null.
		/// </summary>
		public SoftKeyButton(string text, short procID, string parameter,string moduleName, short userMode)
			: this(text, new ModulProcIdentifyer(moduleName, procID, parameter), userMode)
		{
		}
		
		public SoftKeyButton(string text, short procID, string parameter, string moduleName)
            : this(text, procID, parameter, moduleName, 0)
        {
		}

		public SoftKeyButton(string text, ModulProcIdentifyer command)
		 : this(text, command, 0)
		{
		}

		public SoftKeyButton(string text, ModulProcIdentifyer command, short userMode)
		{
			buttonText				= text;
			this.userMode	= userMode;
			this.command	= command;
			
		}

		/// <summary>
		/// Equal when text and user mode match and the commands are both null or compare equal.
		/// </summary>
		public override bool Equals(object obj) 
		{
            SoftKeyButton skbC = obj as SoftKeyButton;
			if (skbC == null)
			{
				return false;
			}
			if (this.ButtonText != skbC.ButtonText)
			{
				return false;
			}

			if (this.UserMode != skbC.UserMode)
			{
				return false;
			}

			if (this.Command == null && skbC.Command != null)
			{
				return false;
			}
			
			if (this.Command != null && !this.Command.Equals(skbC.Command))
			{
				return false;
			}

			return true;
		}
		public override int GetHashCode()
		{
			// A null command adds 0 to the hash.
			return ButtonText.ToUpper(CultureInfo.InvariantCulture).GetHashCode() ^ UserMode.GetHashCode() ^ (Command == null ? 0 : Command.GetHashCode());
		}

		/// <summary>
		/// Builds a new command from ProcID, ParamList and plug-in name, so the copy's arguments
		/// are split again from the joined string.
		/// </summary>
		public object Clone()
		{
			if(command != null)
				return new SoftKeyButton(ButtonText, command.ProcID, command.ParamList,command.PlugInName, UserMode);
			
			return new SoftKeyButton(ButtonText, null, UserMode);
			
		}
	}
}
