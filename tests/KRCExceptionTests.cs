/*
 * Checks that KRCException builds its message from a MessageData as module, number and text, and
 * keeps the message object and the inner exception. It also checks that a binary serialization
 * round trip keeps only the text. BusyMessage supplies just the three members the text needs; its
 * other members throw or do nothing, so a test fails if the exception reads them.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BelneVel.KRCModel;
using BelneVel.KRCModel.Messages;
using Xunit;

namespace BelneVel.Tests
{
	public class KRCExceptionTests
	{
		// Stands for the caller's message: module "Sys", number 12, text "Busy".
		class BusyMessage : MessageData
		{
			public override string DBModuleName => "Sys";
			public override int MessageNo => 12;
			public override string DBMessage => "Busy";

			public override void Confirm() => throw new NotImplementedException();
			public override void Remove() => throw new NotImplementedException();
			public override event MessageEventHandler Confirmed { add { } remove { } }
			public override event MessageEventHandler Removed { add { } remove { } }
			public override bool IsConsumerProxy => throw new NotImplementedException();
			public override MessageTypes Type => throw new NotImplementedException();
			public override int Handle => throw new NotImplementedException();
			public override DateTime DateTime => throw new NotImplementedException();
			public override int Bias => throw new NotImplementedException();
			public override bool IsSourceDB => throw new NotImplementedException();
			public override string Source => throw new NotImplementedException();
			public override bool[] AreParamsDB => throw new NotImplementedException();
			public override string[] Parameter => throw new NotImplementedException();
		}

		[Fact]
		public void ExceptionFromAMessageReadsModuleNumberAndText()
		{
			MessageData msg = new BusyMessage();
			Exception inner = new InvalidOperationException();

			KRCException ex = new KRCException(msg, inner);

			// Module "Sys", number 12 and text "Busy" give "Sys#12: Busy".
			Assert.Equal("Sys#12: Busy", ex.Message);
			Assert.Same(msg, ex.MessageData);
			Assert.Same(inner, ex.InnerException);
		}

		[Fact]
		public void SerializationKeepsTheTextAndDropsTheMessage()
		{
			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream stream = new MemoryStream();
			// Rewinding the memory stream to position 0 lets Deserialize read back the bytes just
			// written.
			formatter.Serialize(stream, new KRCException(new BusyMessage()));
			stream.Position = 0;

			KRCException copy = (KRCException)formatter.Deserialize(stream);

			Assert.Equal("Sys#12: Busy", copy.Message);
			// After the round trip MessageData is null while Message is still there.
			Assert.Null(copy.MessageData);
		}
	}
}
