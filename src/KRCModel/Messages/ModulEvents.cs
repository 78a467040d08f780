/*
 * Declares the handler type and arguments for message events, which name the affected message and
 * whether it was confirmed or removed.
 */
namespace BelneVel.KRCModel.Messages
{
	public delegate void MessageEventHandler(object sender, MessageEventArgs e);
	
	public enum MessageEventTypes
	{
		Confirmed,
		Removed
	}

	public class MessageEventArgs
	{
		public readonly MessageData MsgData;
		public readonly MessageEventTypes EventType;

		public MessageEventArgs(MessageData msgData,MessageEventTypes eventType)
		{
			this.EventType = eventType;
			this.MsgData = msgData;
		}
	}
}
