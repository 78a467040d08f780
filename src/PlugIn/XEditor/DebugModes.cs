/*
 * Two-value debug switch: Off is 0, On is 1.
 */
namespace BelneVel.PlugIn.XEditor {
   public enum DebugModes : int {
      Off,
      On
   }
}
