/*
 * Holds the displayable state of a status-bar panel: its colours, text, tooltip and icon. Each
 * setter stores the value only when it differs from the old one, records the change as a flag in
 * Changes and raises PanelContentsChanged. A consumer reads Changes or AnyChanges, applies them,
 * and calls ResetChanges. The abstract Refresh is left to subclasses.
 */
using System;
using System.Drawing;

namespace BelneVel.KRCStatusBar
{
/// <summary>
/// Summary description for PanelItem.
/// </summary>
public abstract class PanelContents : IDisposable
{
/// <summary>
/// Constructor for now checked only internally in the assembly.
/// </summary>
protected internal PanelContents()
{}

public void Dispose()
{
Dispose(true);
GC.SuppressFinalize(this);
}

/// <summary>
/// Only sets the disposed flag; subclasses override this to release their own resources and call
/// the base.
/// </summary>
protected virtual void Dispose(bool disposing)
{
if( !disposed )
{
disposed = true;
}
}

/// <summary>
/// Runs only if Dispose was not called, because Dispose suppresses finalization.
/// </summary>
~PanelContents()
{
Dispose(false);
}

private Color backgroundColor = Color.Empty;
private Color foregroundColor = Color.Empty;
private Color borderColor = Color.Empty;
private string text = String.Empty;
private string toolTipText = String.Empty;
private Icon icon = null;

/// <summary>
/// Starts as All, so the first consumer applies every property, including defaults never set.
/// </summary>
private PanelContentsChanges changes = PanelContentsChanges.All;

protected bool disposed = false;

public event EventHandler PanelContentsChanged;
private void RaisePanelContentsChanged()
{
if (PanelContentsChanged != null)
PanelContentsChanged(this, EventArgs.Empty);
}

public PanelContentsChanges Changes
{
get
{
return changes;
}
}

public bool AnyChanges
{
get
{
return (changes != PanelContentsChanges.None);
}
}

/// <summary>
/// Clears the accumulated flags; AnyChanges then returns false until the next setter changes a
/// value.
/// </summary>
public void ResetChanges()
{
changes = PanelContentsChanges.None;
}

public Color BackgroundColor
{
get
{
return backgroundColor;
}
set
{
// Setting the same colour again neither records a change nor raises the event.
if( backgroundColor != value )
{
backgroundColor = value;
changes |= PanelContentsChanges.BackgroundColor;
RaisePanelContentsChanged();
}
}
}

public Color ForegroundColor
{
get
{
return foregroundColor;
}
set
{
if( foregroundColor != value )
{
foregroundColor = value;
changes |= PanelContentsChanges.ForegroundColor;
RaisePanelContentsChanged();
}
}
}

public Color BorderColor
{
get
{
return borderColor;
}
set
{
if( borderColor != value )
{
borderColor = value;
changes |= PanelContentsChanges.BorderColor;
RaisePanelContentsChanged();
}
}
}

public string Text
{
get
{
return text;
}
set
{
if( text != value )
{
text = value;
// Flags accumulate with OR until ResetChanges; setting the text twice leaves a single Text flag.
changes |= PanelContentsChanges.Text;

RaisePanelContentsChanged();
}
}
}

public string ToolTipText
{
get
{
return toolTipText;
}
set
{
if( toolTipText != value )
{
toolTipText = value;
changes |= PanelContentsChanges.ToolTipText;

RaisePanelContentsChanged();
}
}
}

public Icon Icon
{
get
{
return icon;
}
set
{
// Compares references, so assigning the same Icon object again raises nothing.
if( icon != value )
{
icon = value;
changes |= PanelContentsChanges.Icon;

RaisePanelContentsChanged();
}
}
}

public abstract void Refresh();
}
}
