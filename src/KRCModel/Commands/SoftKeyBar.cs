/*
 * Holds a named bar of soft keys for a module. The bar is either empty, or has a full array of
 * seven slots, which IsDynamic reports. The public array constructor demands exactly seven
 * buttons. SetButton creates the seven slots on first use, so setting a single key fills the bar
 * out to full length. Clone copies every button through SoftKeyButton.Clone and keeps the module
 * and name, and Equals compares names ignoring case and buttons slot by slot.
 */
using System;
using System.Collections;
using System.Globalization;

namespace BelneVel.KRCModel.Commands
{
	public class SoftKeyBar : ICloneable
	{
		public const short MaxSoftKeyNo			= 6;
		/// <summary>
		/// Seven slots, indexes 0 to 6.
		/// </summary>
		public const short SoftKeyBarLength		= MaxSoftKeyNo+1;
		/// <summary>
		/// A zero-length array marks a bar that has no buttons yet.
		/// </summary>
		protected SoftKeyButton[] softKeyButtons = new SoftKeyButton[0];
		protected string softKeyBarName;
		protected string moduleName;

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
				return softKeyBarName;
			}
			set
			{
				softKeyBarName = value;
			}
		}
		
		public SoftKeyButton[] Buttons
		{
			get
			{
				return softKeyButtons;
			}
		}
		
		/// <summary>
		/// True only when the array has all seven slots; a new or cleared bar reports false.
		/// </summary>
		public bool IsDynamic
		{
			get
			{
				return (softKeyButtons.Length == SoftKeyBarLength);
			}
		}
		
		/// <summary>
		/// Rejects null and any length other than seven, so a bar built this way is always dynamic.
		/// </summary>
		public SoftKeyBar(SoftKeyButton[] btns)
		{
			if (btns == null) 
			{
				throw new ArgumentNullException("SoftKeyBar.SoftKeyBar: This argument may not be null!", "btns");
			}

			if(btns.Length != SoftKeyBarLength)
			{
				throw new ArgumentException("SoftKeyBar.SoftKeyBar: Array size is invalid!", "btns");
			}

			softKeyButtons = btns;
		}
		
		public SoftKeyBar(string moduleName, string skBarName)
		{
			softKeyBarName = skBarName;
			this.moduleName = moduleName;
		}
		
		/// <summary>
		/// Takes the array as given without the length check; Clone uses it to pass a freshly built
		/// copy.
		/// </summary>
		internal SoftKeyBar(string moduleName, string skBarName, SoftKeyButton[] btns)
		{
			softKeyBarName = skBarName;
			this.moduleName = moduleName;
			softKeyButtons = btns;
		}

		/// <summary>
		/// Resets to the empty state, so IsDynamic becomes false until SetButton is called again.
		/// </summary>
		public void Clear()
		{
			softKeyButtons = new SoftKeyButton[0];
			softKeyBarName = "";
			moduleName = "";
		}
		
		public void SetButton(int index, SoftKeyButton sk)
		{
			
			// Accepts 0 to 6; 7 or -1 throw.
			if(index < 0 || index > MaxSoftKeyNo)
				throw new ArgumentOutOfRangeException("index", "CurrentSoftKeybar.GetButton: Invalid argument");
			
			// The first SetButton on an empty bar allocates all seven slots, leaving the others
			// null.
			if(softKeyButtons == null ||  softKeyButtons.Length == 0)
				softKeyButtons = new SoftKeyButton[SoftKeyBarLength];
			
			softKeyButtons[index] = sk;
		}
		
		/// <summary>
		/// Builds the button, and with it a ModulProcIdentifyer, from the plain values.
		/// </summary>
		public void SetButton(int index, string text, short procID, string parameter, string moduleName, short userMode)
		{
			SetButton(index, new SoftKeyButton(text, procID, parameter, moduleName, userMode));
		}
		
		public void SetButton(int index, string text, short procID, string parameter, string moduleName)
		{
			SetButton(index, text, procID, parameter, moduleName, 0);
		}

		
		/// <summary>
		/// Name and Module are compared ordinally ignoring case; null names compare equal to each
		/// other.
		/// </summary>
		public override bool Equals(object obj) 
		{
            SoftKeyBar skbarC = obj as SoftKeyBar;
            if (skbarC == null)
			{
				return false;
			}
			if (!String.Equals(this.Name, skbarC.Name, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
            if (!String.Equals(this.Module, skbarC.Module, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}

            if ((this.Buttons == null) && (skbarC.Buttons != null) 
                || (this.Buttons != null) && (skbarC.Buttons == null))
			{
				return false;
			}
            if ((this.Buttons == null) && (skbarC.Buttons == null))
			{
				return true;
			}
            if (this.Buttons.Length != skbarC.Buttons.Length)
			{
				return false;
			}
			// Slots that are null in both bars are skipped; a filled slot must equal the other
			// bar's slot.
			for (int i = 0; i < Buttons.Length; i++)
			{
                if ((this.Buttons[i] == null) && (skbarC.Buttons[i] != null))
				{
					return false;
				}
				
                if ((this.Buttons[i] != null) || (skbarC.Buttons[i] != null))
				{
                    if (!this.Buttons[i].Equals(skbarC.Buttons[i]))
					{
						return false;
					}
				}
			}
			return true;
		}
		public override int GetHashCode()
		{
            // Null names and modules hash as empty strings.
            return (this.Name ?? "").ToUpper(CultureInfo.InvariantCulture).GetHashCode() ^
                (this.Module ?? "").ToUpper(CultureInfo.InvariantCulture).GetHashCode() ^
				StructuralComparisons.StructuralEqualityComparer.GetHashCode(this.Buttons);
		}

		public object Clone()
		{
			// The copy has the same length as the source, and null slots stay null.
			SoftKeyButton[] skbuttons = new SoftKeyButton[this.Buttons.Length];

			for(int i = 0; i < Buttons.Length; i++)
				if(Buttons[i] != null)
					skbuttons[i] = (SoftKeyButton) Buttons[i].Clone();

			return new SoftKeyBar(Module, Name, skbuttons);
		}
	}
}
