using System;
using System.Drawing;
using BelneVel.PlugIn.Editor;


namespace BelneVel.PlugIn.XEditor {
   #region Delegates
   /// <summary>
   /// These handlers mostly take event arguments that are not EventArgs types, so they cannot use
   /// the generic EventHandler.
   /// </summary>
   public delegate void LineSelectChangedEventHandler(object sender, LineSelectChangedEvent ea);
   public delegate void InsertLineProblemEventHandler(object sender, InsertLineProblemEvent ea);
   public delegate void TransferCompleteExEventHandler(object sender, TransferCompleteExEventArgs ea);
   public delegate void LineChangedEventHandler(object sender, LineChangedEventArgs ea);
   public delegate void MarkerSet2SatzEventHandler(object sender, LineNumberChangedEventArgs ea);
   public delegate void ReplaceBufferEventHandler(object sender, ReplaceBufferEvent ea);
   public delegate void DeleteLineProblemEventHandler(object sender, DeleteLineProblemEvent ea);
   public delegate void ChangeLineProblemEventHandler(object sender, ChangeLineProblemEvent ea);
   public delegate void ActiveBufferChangedEventHandler(object sender, ActiveBufferChangedEventArgs ea);
   public delegate void DisableStartProblemEventHandler(object sender, EventArgs ea);
   public delegate void DoAutoLoadEventHandler(object sender, EventArgs ea);
   public delegate void IPNameChangedEventHandler(object sender, EventArgs ea);
   public delegate void IPChangedEventHandler(object sender, EventArgs ea);
   public delegate void FileNotLoadedEventHandler(object sender, EventArgs ea);
   public delegate void FullEditFileNameChangedEventHandler(object sender, EventArgs ea);
   public delegate void EditModeChangedEventHandler(object sender, EventArgs ea);
   public delegate void BufferClosedEventHandler(object sender, EventArgs ea);
   public delegate void BufferOpeningEventHandler(object sender, EventArgs ea);

   #endregion

   /// <summary>
   /// Bietet Funktionalität für den Editor X.
   /// </summary>
   public interface IXEditor {
      #region Get / Set Properties

      #region ShowDEFLine

      /// <summary>
      /// The display switches below only change how the buffer is shown, never its content.
      /// </summary>
      bool ShowDEFLine
      {
         get;
         set;
      }
      #endregion

      #region LineBreak
      bool LineBreak
      {
         get;
         set;
      }
      #endregion

      #region LimitedVisibility
      bool LimitedVisibility
      {
         get;
         set;
      }
      #endregion

      #region ShowLineNumbers
      bool ShowLineNumbers
      {
         get;
         set;
      }
      #endregion

      #region UseIPAsLineNumber
      /// <summary>
      /// When true, the line number column shows instruction pointer positions instead of plain
      /// line numbers.
      /// </summary>
      bool UseIPAsLineNumber
      {
         get;
         set;
      }
      #endregion

      #region ShowSeparatorLines
      bool ShowSeparatorLines
      {
         get;
         set;
      }
      #endregion

      #region DisplayStatusBar
      bool DisplayStatusBar
      {
         get;
         set;
      }
      #endregion

      #region BackGroundBitmapName
      string BackGroundBitmapName
      {
         get;
         set;
      }
      #endregion

      #region EnableBlockFunktions
      bool EnableBlockFunktions
      {
         get;
         set;
      }
      #endregion

      #region MarkerColor
      /// <summary>
      /// The colour set follows the fold states: a closed fold, an open fold, a line inside a fold,
      /// and the same for child folds.
      /// </summary>
      Color MarkerColor
      {
         get;
         set;
      }
      #endregion

      #region StandardColor
      Color StandardColor
      {
         get;
         set;
      }
      #endregion

      #region FoldColor
      Color FoldColor
      {
         get;
         set;
      }
      #endregion

      #region OpenFoldColor
      Color OpenFoldColor
      {
         get;
         set;
      }
      #endregion

      #region InFoldColor
      Color InFoldColor
      {
         get;
         set;
      }
      #endregion

      #region ChildFoldColor
      Color ChildFoldColor
      {
         get;
         set;
      }
      #endregion

      #region OpenChildFoldColor
      Color OpenChildFoldColor
      {
         get;
         set;
      }
      #endregion

      #region CursorBackColor
      Color CursorBackColor
      {
         get;
         set;
      }
      #endregion

      #region CursorAndMarkerColor
      Color CursorAndMarkerColor
      {
         get;
         set;
      }
      #endregion

      #region Folded
      bool Folded
      {
         get;
         set;
      }
      #endregion

      #region EditMode
      /// <summary>
      /// Read-only here. The mode is fixed when OpenBuffer is called, and changes are reported
      /// through EditModeChanged.
      /// </summary>
      EditModes EditMode
      {
         get;
      }
      #endregion

      #region DebugMode
      DebugModes DebugMode
      {
         get;
         set;
      }
      #endregion

      #region BufferModified
      /// <summary>
      /// Gibt an, ob der aktuelle Buffer geändert wurde.
      /// </summary>
      bool BufferModified
      {
         // Read-only, so callers can only learn of changes; saving happens through
         // CloseBuffer(true).
         get;
      }
      #endregion

      #region TextSelected
      /// <summary>
      /// Gibt an, bzw. teilt mit, ob Text selektiert ist oder nicht.
      /// </summary>
      bool TextSelected
      {
         get;
         set;
      }
      #endregion

      #region NumberOfBuffers
      /// <summary>
      /// Buffer counts and line and column positions are short, so they are limited to 32767.
      /// </summary>
      short NumberOfBuffers
      {
         get;
      }
      #endregion

      #region FullEditFileName
      /// <summary>
      /// Refers to the active buffer, which changes with SelectBuffer or OpenBuffer, as
      /// FullEditFileNameChanged reports.
      /// </summary>
      string FullEditFileName
      {
         get;
      }
      #endregion

      #region CursorLine
      short CursorLine
      {
         get;
         set;
      }
      #endregion

      #region CursorColumn
      short CursorColumn
      {
         get;
         set;
      }
      #endregion

      #region InstrPointer
      /// <summary>
      /// A position distinct from CursorLine; IP2LineNumber converts between the two.
      /// </summary>
      short InstrPointer
      {
         get;
         set;
      }
      #endregion

      #region CursorIPLine
      short CursorIPLine
      {
         get;
         set;
      }
      #endregion

      #region LineContents
      string LineContents
      {
         get;
         set;
      }
      #endregion

      #region LastLineContents
      /// <summary>
      /// Holds the previous contents of the line, so a caller can compare it with LineContents
      /// after an edit.
      /// </summary>
      string LastLineContents
      {
         get;
         set;
      }
      #endregion

      #region InstrLine
      string InstrLine
      {
         get;
         set;
      }
      #endregion

      #region SelectedLines
      /// <summary>
      /// Liefert die aktuell selektierten Zeilen.
      /// </summary>
      string[] SelectedLines
      {
         // Returns a fresh string array, which is empty rather than null when there is no
         // selection depends on the implementation.
         get;
      }
      #endregion

      #region SearchOnlyVisibleLines
      bool SearchOnlyVisibleLines
      {
         get;
         set;
      }
      #endregion

      #region NumberOfReplacements
      /// <summary>
      /// Read after ReplaceAll or ReplaceNext to learn how many replacements were made.
      /// </summary>
      short NumberOfReplacements
      {
         get;
      }
      #endregion
      #endregion

      #region Methoden

      #region NewFile
      bool NewFile();
      #endregion

      #region PrintFile
      bool PrintFile(PrintFlags flags);
      #endregion

      #region PrintFiles
      /// <summary>
      /// One overload takes the file names as a single string and the other as an array; the short
      /// result is a count or status.
      /// </summary>
      short PrintFiles(string fileNames, PrintFlags flags);
      short PrintFiles(string[] fileNames, PrintFlags flags);
      #endregion

      #region OpenBuffer
      /// <summary>
      /// Öffnet einen bestimmten Buffer.
      /// </summary>
      /// <param name="fullName">Name der zu ladenden Datei.</param>
      /// <param name="editMode">Gibt an, wie die Datei verwendet/geladen werden soll.</param>
      /// <param name="cursorSatz">Necessary, if a toolpath should be opened.</param>
      /// <param name="cursorColumn">Necessary, if a toolpath should be opened.</param>
      /// <param name="mode">One or more values of the enumeration OpenModes.</param>
      void OpenBuffer(string fullName, EditModes editMode,
                      short cursorSatz, short cursorColumn,
                      OpenModes mode);
      /// <summary>
      /// Short form of OpenBuffer with no cursor position and no OpenModes; the full form needs
      /// both when a toolpath is opened.
      /// </summary>
      void OpenBuffer(string fullName, EditModes editMode);
      #endregion

      #region CloseBuffer
      void CloseBuffer();
      /// <summary>
      /// The bSave overload lets the caller choose whether changes are written; the parameterless
      /// form leaves that to the editor.
      /// </summary>
      void CloseBuffer(bool bSave);
      #endregion

      #region SelectBuffer
      bool SelectBuffer(string name);
      /// <summary>
      /// A buffer is found either by name or by number; GetBufferName and GetBufferNummerByName map
      /// between the two.
      /// </summary>
      bool SelectBuffer(short number);
      #endregion

      #region GetBufferName
      string GetBufferName(short number);
      #endregion

      #region GetBufferNumberByName
      short GetBufferNummerByName(string name);
      #endregion

      #region DeleteUnusedBuffers
      void DeleteUnusedBuffers();
      #endregion

      #region FlushLineBuffer
      void FlushLineBuffer();
      #endregion

      #region SetMarker
      /// <summary>
      /// When showIt is false the marker is hidden rather than moved to the record.
      /// </summary>
      bool SetMarker(bool showIt, short record);
      #endregion

      #region Marker2Cursor
      bool Marker2Cursor();
      #endregion

      #region SetInstrPtr
      /// <summary>
      /// The returned short is the resulting pointer position, which may differ from the requested
      /// nr.
      /// </summary>
      short SetInstrPtr(short nr);
      #endregion

      #region IP2LineNumber
      short IP2LineNumber(short iP);
      #endregion

      #region Jump2Marker
      bool Jump2Marker();
      #endregion

      #region IsLinked
      bool IsLinked(string fileName);
      #endregion

      #region RemoveSelection
      bool RemoveSelection();
      #endregion

      #region ExtendSelection
      /// <summary>
      /// StartSelection must come first, so ExtendSelection has an anchor line to extend from.
      /// </summary>
      bool ExtendSelection(short line);
      #endregion

      #region StartSelection
      bool StartSelection(short line);
      #endregion

      #region CloseParent
      bool CloseParent();
      #endregion

      #region CloseParentAndChilds
      /// <summary>
      /// The region name says close, but the parameters choose whether to fold or unfold the
      /// parents and their children.
      /// </summary>
      void UnFoldAllParentsAndChilds(bool foldThem, bool foldChilds);
      #endregion

      #region CloseParents
      void UnFoldAll(bool foldThem);
      #endregion

      #region IWantANewSoftkeybarNow
      void IWantANewSoftkeybarNow();
      #endregion

      #region InsertLineOrDescr
      bool InsertLineOrDescr(string text);
      #endregion

      #region DeleteLineOrDescr
      bool DeleteLineOrDescr();
      #endregion

      #region GetLineOrDescr
      /// <summary>
      /// The text comes back through the ref parameter; the short result is a status or line code.
      /// </summary>
      short GetLineOrDescr(ref string text);
      #endregion

      #region BasicEditMethods

      #region EditDelete
      bool EditDelete();
      #endregion

      #region EditPaste
      bool EditPaste();
      #endregion

      #region EditCut
      bool EditCut();
      #endregion

      #region EditCopy
      bool EditCopy();
      #endregion
      #endregion

      #region BasicSearchMethods
      #region DisplayFindForm
      void DisplayFindForm();
      #endregion

      #region FindNext
      /// <summary>
      /// Searches from the current position; SearchOnlyVisibleLines decides whether folded lines
      /// count.
      /// </summary>
      bool FindNext(string findThis);
      #endregion

      #region CloseFindForm
      bool CloseFindForm();
      #endregion
      #endregion

      #region BasicReplaceMethods
      #region DisplayReplaceForm
      void DisplayReplaceForm();
      #endregion

      #region ReplaceAll
      bool ReplaceAll();
      #endregion

      #region ReplaceNext
      bool ReplaceNext();
      #endregion

      #region CloseReplaceForm
      bool CloseReplaceForm();
      #endregion
      #endregion
      #endregion

      #region Event Declarations

      #region LineSelectChanged

      /// <summary>
      /// Wird ausgelöst, wenn die aktuelle Zeilenselektion geändert wird.
      /// </summary>
      event LineSelectChangedEventHandler LineSelectChanged;
      #endregion

      #region InsertLineProblem
      /// <summary>
      /// Wird ausgelöst, wenn das einfügen einer Zeile nicht möglich ist.
      /// </summary>
      event InsertLineProblemEventHandler InsertLineProblem;
      #endregion

      #region DeleteLineProblem
      /// <summary>
      /// Wird ausgelöst, wenn das Löschen einer Zeile nicht möglich ist.
      /// </summary>
      event DeleteLineProblemEventHandler DeleteLineProblem;
      #endregion

      #region ChangeLineProblem
      /// <summary>
      /// Wird ausgelöst, wenn das Ändern einer Zeile nicht möglich ist.
      /// </summary>
      event ChangeLineProblemEventHandler ChangeLineProblem;
      #endregion

      #region DisableStartProblem
      /// <summary>
      /// Wird ausgelöst, wenn die Menüfunktion beim starten eines Programs
      /// deaktiviert (disabled) werden soll.
      /// </summary>
      event DisableStartProblemEventHandler DisableStartProblem;
      #endregion

      #region DoAutoLoad
      /// <summary>
      /// Wird ausgelöst wenn autoload oder remote load angefordert wird.
      /// </summary>
      event DoAutoLoadEventHandler DoAutoLoad;
      #endregion

      #region TransferCompleteEx
      /// <summary>
      /// Wird ausgelöst, wenn die aktuelle Datei auf die Steuerung übertragen wird,
      /// bzw. wenn der Vorgang endet.
      /// </summary>
      event TransferCompleteExEventHandler TransferCompleteEx;
      #endregion

      #region ActiveBufferChanged
      /// <summary>
      /// Wird ausgelöst, wenn sich der aktive Buffer ändert.
      /// </summary>
      event ActiveBufferChangedEventHandler ActiveBufferChanged;
      #endregion

      #region LineChanged
      /// <summary>
      /// Wird ausgelöst, wenn eine Zeile geändert wird.
      /// </summary>
      event LineChangedEventHandler LineChanged;
      #endregion

      #region MarkerSet2Satz
      /// <summary>
      /// Wird ausgelöst, wenn der Marker entfernt wird.
      /// </summary>
      event MarkerSet2SatzEventHandler MarkerSet2Satz;
      #endregion

      #region IPNameChanged
      /// <summary>
      /// Wird ausgelöst, wenn der Name der Datei geändert wird, die im
      /// Buffer der InstructionPointer zeigt.
      /// </summary>
      event IPNameChangedEventHandler IPNameChanged;
      #endregion

      #region IPChanged
      /// <summary>
      /// Wird ausgelöst, wenn eine Selektion verschoben wird
      /// mit Hilfe des InstructionPointer.
      /// </summary>
      event IPChangedEventHandler IPChanged;
      #endregion

      #region ReplaceBuffer
      /// <summary>
      /// Wird ausgelöst, wenn der Buffer ersetzt wird.
      /// </summary>
      event ReplaceBufferEventHandler ReplaceBuffer;
      #endregion

      #region FileNotLoaded
      /// <summary>
      /// Wird ausgelöst, wenn das Laden einer Datei ein einem Editor-Buffer fehlschlägt.
      /// </summary>
      event FileNotLoadedEventHandler FileNotLoaded;
      #endregion

      #region FullEditFileNameChanged
      /// <summary>
      /// Wird ausgelöst, wenn ein neuer Buffer selektiert wird.
      /// </summary>
      event FullEditFileNameChangedEventHandler FullEditFileNameChanged;
      #endregion

      #region EditModeChanged
      /// <summary>
      /// Wird ausgelöst, wenn man den Edit-Modus ändert.
      /// </summary>
      event EditModeChangedEventHandler EditModeChanged;
      #endregion

      #region BufferClosed
      /// <summary>
      /// Wird ausgelöst, wenn ein Buffer geschlossen wird.
      /// </summary>
      event BufferClosedEventHandler BufferClosed;
      #endregion

      #region BufferOpening
      /// <summary>
      /// Wird ausgelöst, wenn ein Buffer geöffnet werden will.
      /// </summary>
      event BufferOpeningEventHandler BufferOpening;
      #endregion

      #endregion
   }
}
