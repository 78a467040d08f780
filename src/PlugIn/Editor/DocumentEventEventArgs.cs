using System;

namespace BelneVel.PlugIn.Editor
{
	/// <summary>
	/// Summary description for DocumentEventEventArgs.
	/// </summary>
	public class DocumentEventEventArgs : EventArgs
	{
		/// <summary>
		/// The document the event refers to.
		/// </summary>
		public readonly IEditorDocument Document;
		public DocumentEventEventArgs(IEditorDocument document)
		{
			Document = document;
		}
	}
}
