/*
 * Defines the abstract shape of a message: its type, where it came from, when it was created and
 * its parameters, along with confirm and remove actions and events. DialogData adds answers on top
 * of that.
 */
using System;
using System.Resources;

namespace BelneVel.KRCModel.Messages
{
	public abstract class MessageData
	{

		/// <summary>
		/// AllVisible is 31, that is Info, State, Quitt, Wait and Dialog (1+2+4+8+16); All is 63
		/// and adds Event (32).
		/// </summary>
		[Flags]
		public enum MessageTypes
		{
			Info	= 1,
			State	= 2,
			Quitt	= 4,
			Wait	= 8,
			Dialog	= 16,
			Event	= 32,
			AllVisible	= 31,
			All		= 63
		}
		public object Tag;
		public abstract void Confirm();
		public abstract void Remove();
		public abstract event MessageEventHandler Confirmed;
		public abstract event MessageEventHandler Removed;
		public abstract bool IsConsumerProxy { get; }
		public abstract MessageTypes Type { get; }
		public abstract int Handle { get; }
		public abstract DateTime DateTime { get; }
		public abstract int Bias { get; }
		public abstract bool IsSourceDB { get; }
		public abstract string Source { get; }
		public abstract int MessageNo { get; }
		public abstract string DBModuleName { get; }
		public abstract string DBMessage { get; }
		public abstract bool[] AreParamsDB { get; }
		public abstract string[] Parameter { get; }
	}

	/// <summary>
	/// A message that also offers answers; Answer is settable and Answered reports it.
	/// </summary>
	public abstract class DialogData : MessageData
	{
		public abstract event MessageEventHandler Answered;
		public abstract bool[] AreAnswersDB { get; }
		public abstract string[] Answers { get; }
		public abstract int Answer { get; set; }
		public abstract bool IsAnswered { get; }
		public abstract bool CanAnswer { get; }
	}
}
