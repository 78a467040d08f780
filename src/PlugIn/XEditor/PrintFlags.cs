/*
 * Bit flags for PrintFile and PrintFiles; Normal sets no bit.
 */
using System;


namespace BelneVel.PlugIn.XEditor {
   [Flags]
   public enum PrintFlags : int {
      Normal = 0,
      SelectionOnly = 1,
      AllLines = 2,
      DontAskSelectionOnly = 16,
      DontAskAllLines = 32
   }
}
