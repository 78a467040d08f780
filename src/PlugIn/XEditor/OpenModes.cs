/*
 * Bit flags for the mode argument of OpenBuffer, each a distinct power of two and combined with
 * OR; ReadWrite equals 3.
 */
using System;


namespace BelneVel.PlugIn.XEditor {
   [Flags]
   public enum OpenModes : int {
      None = 0,
      Read = 1,
      Write = 2,
      Exclusive = 4,
      Data = 8,
      Source = 16,
      Raw = 32,
      Cancel0 = 64,
      Cancel1 = 128,
      ReSelect0 = 256,
      ReSelect1 = 512,
      AutoSelect = 1024,
      ReadWrite = Read | Write
   }
}
