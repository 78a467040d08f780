/*
 * Contract for managing technology packages: initialising or removing them, listing available and
 * enabled ones, and tracking the current package, the status key bar and online optimization.
 * Unlike ITechPackages, its editor calls take a package name and return nothing, so callers get no
 * success flag back.
 */
using System;

using BelneVel.KRCModel.Commands;
using BelneVel.PlugIn.XEditor;


namespace BelneVel.TechPackageServices {
   public interface ITechPackageManager {

      #region Methods

      #region Initialization

      void Init();
      bool Init(string tpName);
      void RemoveAll();
      #endregion

      #region TechPack-functions

      string[] AvailableTPs
      {
         get;
      }

      string[] EnabledTPs
      {
         get;
      }

      bool IsEnabled(string tpName);

      string CurrentTechnologie
      {
         get;
         set;
      }

      /// <summary>
      /// Each settable state here (current technology, status key bar, online optimization) has a
      /// matching Changed event that observers can subscribe to.
      /// </summary>
      event EventHandler CurrentTechnologieChanged;

      string CurrentStatusKeyBar
      {
         get;
         set;
      }

      event EventHandler CurrentStatusKeyBarChanged;

      bool OnlineOptimization
      {
         get;
         set;
      }

      event EventHandler OnlineOptimizationChanged;

      bool CanOnlineOptimize
      {
         get;
      }
      
      #endregion

      #region Editor-functions

      void Invoke(CommandIdentifyer cmd);
      /// <summary>
      /// Returns an array of commands for a package and group, where ITechPackages.GetCommandList
      /// returns a single string.
      /// </summary>
      string[] GetCommandList(string tpName, string group);
      void InsertCmd(string tpName, string tpCommand, string subCommand, Boolean closeOldForm);
      void CancelInlineForm();
      void AcceptInlineForm();
      void TouchUp(string pos, short pointParam);

      #endregion

      #endregion

      #region Events

      event InlineFormClosedEventHandler InlineFormClosed;
      event InlineFormReadyEventHandler InlineFormReady;

      #endregion
   }
}
