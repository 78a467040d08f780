/*
 * Models a bar of parameter keys belonging to a module, with fixed slots that each hold a
 * ParamKeyButton. Placing a button through the indexer records the slot number in the button, so
 * the button can report its own position. Equality compares the names case-insensitively and the
 * buttons slot by slot.
 */
using System;
using System.Collections;
using System.Globalization;

namespace BelneVel.KRCModel.Commands
{
	/// <summary>
	/// Summary description for ParamKeyBar.
	/// </summary>
	public class ParamKeyBar
	{
		public const short MaxParamKeyNo		= 4;
		/// <summary>
		/// Five slots, indexes 0 to 4.
		/// </summary>
		public const short ParamKeyBarLength	= MaxParamKeyNo+1;
		
		protected string paramKeyBarName;
		protected string moduleName;
		
		/// <summary>
		/// Slots start as null until a button is assigned.
		/// </summary>
		protected internal ParamKeyButton[] paramKeyButtons = new ParamKeyButton[ParamKeyBarLength];

		public string Module
		{
			get
			{
				return moduleName;
			}
			set
			{
				moduleName = value;
			}
		}

		public string Name
		{
			get
			{
				return paramKeyBarName;
			}
			set
			{
				paramKeyBarName = value;
			}
		}
		
		public ParamKeyButton this[int index]
		{
			get
			{
				return paramKeyButtons[index];
			}
			set
			{
				// Stamps the slot number into the button before storing it, so the value must not
				// be null.
				value.index = index;
				paramKeyButtons[index] = value;
			}
		}
        
        
        
        public ParamKeyBar(string moduleName, string paramKeyBarName)
		{
			this.paramKeyBarName = paramKeyBarName;
			this.moduleName = moduleName;
		}

		public void Clear()
		{
			// Replaces the array with a new one of empty slots instead of nulling the existing
			// one, so callers still holding the old array keep their buttons.
			paramKeyButtons = new ParamKeyButton[ParamKeyBarLength];
			paramKeyBarName = String.Empty;
			moduleName = String.Empty;
		}

		/// <summary>
		/// Bars are equal when name and module match ignoring case and every slot holds an equal
		/// button, or null in both bars.
		/// </summary>
		public override bool Equals(object obj) 
		{
            ParamKeyBar paramBarC = obj as ParamKeyBar;
            if (paramBarC == null)
			{
				return false;
			}
			if (this.Name.ToUpper(CultureInfo.InvariantCulture) != paramBarC.Name.ToUpper(CultureInfo.InvariantCulture) ||
				this.Module.ToUpper(CultureInfo.InvariantCulture) != paramBarC.Module.ToUpper(CultureInfo.InvariantCulture))
			{
				return false;
			}
			
			if ((paramKeyButtons == null) && (paramBarC.paramKeyButtons != null) 
				|| (paramKeyButtons != null) && (paramBarC.paramKeyButtons == null))
			{
				return false;
			}
            if ((paramKeyButtons == null) && (paramBarC.paramKeyButtons == null))
			{
				return true;
			}
            if (paramKeyButtons.Length != paramBarC.paramKeyButtons.Length)
			{
				return false;
			}
			for (int i = 0; i < paramKeyButtons.Length; i++)
			{
                if ((paramKeyButtons[i] == null) && (paramBarC.paramKeyButtons[i] != null))
				{
					return false;
				}
				
                if (paramKeyButtons[i] != null && !paramKeyButtons[i].Equals(paramBarC.paramKeyButtons[i]))
				{
					return false;
				}
			}
			return true;		
		}
		
		/// <summary>
		/// Hashes the arrays structurally, so each slot's hash comes from
		/// ParamKeyButton.GetHashCode.
		/// </summary>
		public override int GetHashCode()
		{
            return this.Name.ToUpper(CultureInfo.InvariantCulture).GetHashCode() ^
				this.Module.ToUpper(CultureInfo.InvariantCulture).GetHashCode() ^
				StructuralComparisons.StructuralEqualityComparer.GetHashCode(this.paramKeyButtons);
		}
	}
}
