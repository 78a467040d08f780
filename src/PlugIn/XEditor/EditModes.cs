namespace BelneVel.PlugIn.XEditor {
   /// <summary>
   /// How OpenBuffer opens a file.
   /// </summary>
   public enum EditModes : int {
      Display,
      Edit
   }
}
