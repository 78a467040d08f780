/*
 * Models one parameter key: its label, its current value, a user mode, an arbitrary tag and an
 * enabled state. Setting Text, Value or Enabled raises the matching change event only when the new
 * value differs from the old one. The key's input is forwarded through the Raise methods, which
 * call the Increment and key events only if they have subscribers. Index is -1 until a ParamKeyBar
 * indexer places the button in a slot.
 */
using System;
using System.Globalization;

namespace BelneVel.KRCModel.Commands
{
	public class ParamKeyButton
	{
		protected string buttonText = String.Empty;
		protected string currentValue = String.Empty;
		protected short userMode;
		/// <summary>
		/// Tag starts as a boxed 0, not null.
		/// </summary>
		protected object tag = 0;
		protected bool enabled = false;
		/// <summary>
		/// Assigned only by the ParamKeyBar indexer; Index stays -1 for a button that was never
		/// placed in a bar.
		/// </summary>
		protected internal int index = -1;
		
		public event EventHandler TextChanged;
        public string Text
        {
            get
            {
                return buttonText;
            }
            set
            {
                // The comparison suppresses the event when the same text is assigned again.
                if (buttonText != value)
                {
                    buttonText = value;

                    if (TextChanged != null)
                        TextChanged(this, EventArgs.Empty);
                }
            }
        }

		public event EventHandler ValueChanged;
        
        public string Value
		{
			get
			{
				return currentValue;
			}
			set
			{
                if (currentValue != value)
                {
                    currentValue = value;

                    if (ValueChanged != null)
                        ValueChanged(this, EventArgs.Empty);
                }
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

		public object Tag
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}

        public event EventHandler EnabledChanged;
        
        public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
                if (enabled != value)
                {
                    enabled = value;

                    if (EnabledChanged != null)
                        EnabledChanged(this, EventArgs.Empty);
                }
            }
		}

        public int Index
		{
			get
			{
				return index;
			}
		}

        /// <summary>
        /// Unlike the field default, buttons built without arguments start enabled.
        /// </summary>
        public ParamKeyButton()
		{
			enabled = true;
		}

		public ParamKeyButton(string text, string valueText, short userMode, object tag, bool enabled)
		{
			buttonText		= text;
			currentValue	= valueText;
			this.userMode	= userMode;
			this.tag		= tag;
			this.enabled	= enabled;
		}

		/// <summary>
		/// Tag and Index are ignored, so the same key in different slots compares equal.
		/// </summary>
		public override bool Equals(object obj) 
		{
            ParamKeyButton pkbC = obj as ParamKeyButton;
            if (pkbC == null)
			{
				return false;
			}
			if (this.Text != pkbC.Text ||
				this.Value != pkbC.Value ||
				this.UserMode != pkbC.UserMode ||
				this.Enabled != pkbC.Enabled)
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// Upper-cases Text and Value before hashing.
		/// </summary>
		public override int GetHashCode()
		{
			return Text.ToUpper(CultureInfo.InvariantCulture).GetHashCode() ^ Value.ToUpper(CultureInfo.InvariantCulture).GetHashCode() ^ 
				UserMode.GetHashCode() ^ Enabled.GetHashCode();
		}


		public event IncrementEventHandler Increment;
		/// <summary>
		/// Each Raise method forwards the arguments with this button as sender, and does nothing
		/// without subscribers.
		/// </summary>
		public void RaiseIncParam(IncrementEventArgs ea)
		{
			if(Increment != null)
				Increment(this, ea);
		}
		
		public event StateKeyEventHandler KeyClick;
		public void RaiseKeyClick(StateKeyEventArgs ea)
		{
			if(KeyClick != null)
				KeyClick(this, ea);
		}

		public event StateKeyEventHandler KeyUp;
		public void RaiseKeyUp(StateKeyEventArgs ea)
		{
			if(KeyUp != null)
				KeyUp(this, ea);
		}

		public event StateKeyEventHandler KeyDown;
		public void RaiseKeyDown(StateKeyEventArgs ea)
		{
			if(KeyDown != null)
				KeyDown(this, ea);
		}
	}
}
