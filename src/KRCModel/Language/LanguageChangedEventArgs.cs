using System;

namespace BelneVel.KRCModel.Language
{
	
	/// <summary>
	/// Event Arguments for the LanguageChanged Events. The Event
	/// will be raised when the current Language will be changed.
	/// </summary>
	public class LanguageChangedEventArgs : System.EventArgs
	{
		/// <summary>
		/// Current Language ID
		/// </summary>
		public readonly ushort LanguageID;
		/// <summary>
		/// Current charset code (contains the FontCodePage we used by
		/// now for the systemfonts and displayable characters)
		/// </summary>
		public readonly short CurrentCharsetCode;

		/// <summary>
		/// Creates Event Arguments for the LanguageChanged Events. The event
		/// will be raised when the current Language will be changed.
		/// </summary>
		/// <param name="langID">Current Language ID</param>
		public LanguageChangedEventArgs(ushort langID, short currentCharsetCode)
		{
			// Both values describe the language that is now in effect, including the font code
			// page used for display.
			LanguageID = langID;
			CurrentCharsetCode = currentCharsetCode;
		}
	}
}
