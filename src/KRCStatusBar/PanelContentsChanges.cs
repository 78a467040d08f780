/*
 * Bit flags naming which parts of a status panel changed; All combines every part, value 63.
 */
using System;


namespace BelneVel.KRCStatusBar {
   [Flags]
   public enum PanelContentsChanges : int {
      None = 0,
      BackgroundColor = 1,
      ForegroundColor = 2,
      BorderColor = 4,
      Text = 8,
      ToolTipText = 16,
      Icon = 32,
      All = BackgroundColor | ForegroundColor | BorderColor | Text | ToolTipText | Icon
   }
}
