using System;


namespace BelneVel.PlugIn.XEditor {
   #region Delegate
   
   #region ShowParamListEventHandler
   /// <summary>
   /// Raised when a technology package wants the editor to show its parameter list for a command.
   /// </summary>
   public delegate void ShowParamListEventHandler(object sender, ShowParamListEventArgs ea);
   #endregion

   #region InlineFormClosedEventHandler
   public delegate void InlineFormClosedEventHandler(object sender, InlineFormClosedEventArgs ea);
   #endregion

   #region InlineFormReadyEventHandler
   public delegate void InlineFormReadyEventHandler(object sender, InlineFormReadyEventArgs ea);
   #endregion

   #region HideParamListEventHandler
   public delegate void HideParamListEventHandler(object sender, EventArgs ea);
   #endregion

   #region GetActualParamsEventHandler
   public delegate void GetActualParamsEventHandler(object sender, EventArgs ea);
   #endregion

   #endregion

   /// <summary>
   /// Bietet Funktionalität bezüglich Technologiepakete.
   /// </summary>
   public interface ITechPackages {
      
      #region Properties
      
      #region OnlineOptimization
      /// <summary>
      /// Gibt an, ob Online-Optimierung aktiv ist.
      /// </summary>
      bool OnlineOptimization
      {
         get;
         set;
      }

      /// <summary>
      /// Raised after OnlineOptimization changes, so listeners need not poll the property.
      /// </summary>
      event EventHandler OnlineOptimizationChanged;
      #endregion

      #region CanOnlineOptimization
      /// <summary>
      /// Read-only, so callers check it before setting OnlineOptimization rather than changing it
      /// here.
      /// </summary>
      bool CanOnlineOptimization
      {
         get;
      }
      #endregion
      #endregion

      #region Methods
      #region ChangeCommand
      bool ChangeCommand();
      #endregion

      #region GetCommandList
      /// <summary>
      /// Returns the whole list as one string, unlike the manager, which returns an array per
      /// package and group.
      /// </summary>
      string GetCommandList(string strModule, string strGroup);
      #endregion

      #region InitTechPack
      /// <summary>
      /// The package may replace the object passed by reference, so callers read it back after a
      /// true result.
      /// </summary>
      bool InitTechPack(string modul, ref object @object);
      #endregion

      #region InsertCmd
      /// <summary>
      /// When closeOldForm is true, an inline form that is already open is closed before the new
      /// command is inserted.
      /// </summary>
      bool InsertCmd(string modul, string tpCommand, string subCommand, bool closeOldForm);
      #endregion

      #region ChangedParamList
      /// <summary>
      /// Das Technologiepaket teilt mit, dass neue Parameter eingegeben / geändert wurden.
      /// </summary>
      /// <param name="szStructureList">
      /// Liste mit neuen Parameterwerten, die der Editor verarbeiten soll.
      /// </param>
      /// <param name="szHandle">
      /// Handle, anhand dessen der entsprechende Befehl im Quellcode eindeutig
      /// ermittelt werden kann, dessen Parameter sich eben geändert haben.
      /// </param>
      bool ChangedParamList(string szStructureList, string szHandle);
      #endregion

      #region TouchUp
      /// <summary>
      /// Takes the position as a string and the point parameter as a short, the same pair the
      /// manager's TouchUp takes.
      /// </summary>
      bool TouchUp(string szPos, short nPointParam);
      #endregion

      #region CancelInlineForm
      /// <summary>
      /// Closing the inline form without keeping its input, the counterpart of AcceptInlineForm.
      /// </summary>
      bool CancelInlineForm();
      #endregion

      #region AcceptInlineForm
      bool AcceptInlineForm();
      #endregion
      #endregion

      #region Events
      #region Invoke
      /// <summary>
      /// Führt ein Kommando im aktuellen TechPackage aus.
      /// </summary>
      /// <param name="cmd"></param>
      bool Invoke(BelneVel.KRCModel.Commands.CommandIdentifyer cmd);
      #endregion

      #region ShowParamList
      /// <summary>
      /// These events let the package drive the editor's parameter list and inline form lifecycle.
      /// </summary>
      event ShowParamListEventHandler ShowParamList;
      #endregion

      #region HideParamList
      event HideParamListEventHandler HideParamList;
      #endregion

      #region GetCurrentParams
      event GetActualParamsEventHandler GetCurrentParams;
      #endregion

      #region InlineFormClosed
      /// <summary>
      /// Raised once the inline form has been closed, whether it was accepted or cancelled.
      /// </summary>
      event InlineFormClosedEventHandler InlineFormClosed;
      #endregion

      #region InlineFormReady
      event InlineFormReadyEventHandler InlineFormReady;
      #endregion
      #endregion
   }
}
