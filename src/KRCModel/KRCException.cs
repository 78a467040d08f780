/*
 * Wraps a MessageData in an exception, so the message that caused a failure travels with it. When
 * no text is given, the exception text is built from the message's module, number and text.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;

using BelneVel.KRCModel.Messages;

namespace BelneVel.KRCModel
{
	[Serializable]
	public class KRCException : System.ApplicationException
	{
		private MessageData m_messageData = null;

		/// <summary>
		/// Restores a serialized exception; MessageData stays null in that case.
		/// </summary>
		protected KRCException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
		}

		public KRCException(MessageData msg) : this(msg, (Exception)null) {}
		/// <summary>
		/// For module "Mod", number 12 and text "Failed", the message reads "Mod#12: Failed".
		/// </summary>
		public KRCException(MessageData msg, System.Exception innerException) :
			this(msg, string.Format("{0}#{1}: {2}", msg.DBModuleName,
				msg.MessageNo, msg.DBMessage), innerException)
		{}
		
		public KRCException(MessageData msg, string message) : this(msg, message, null) {}
		public KRCException(MessageData msg, string message, System.Exception innerException) : base(message, innerException) {
			m_messageData	= msg;
		}
		
		public MessageData MessageData
		{
			get
			{
				return m_messageData;
			}
		}
	}
}
