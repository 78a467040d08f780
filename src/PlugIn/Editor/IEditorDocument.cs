namespace BelneVel.PlugIn.Editor
{
	/// <summary>
	/// A document of the editor, as DocumentEventEventArgs hands it on.
	/// </summary>
	public interface IEditorDocument
	{
	}
}
