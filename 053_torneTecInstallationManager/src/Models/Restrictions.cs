/*
 * Builds and keeps current the list of precondition restriction entries shown to the user, and
 * holds a saved flag for whether the restrictions dialog is shown. CollectItems rebuilds the list
 * when application startup finishes, when a TriggerCollectRestrictionsEvent is published, and on
 * any property change of PreconditionRequest.Instance, which is passed to the UI thread. Each
 * rebuild clears the collection, gathers entries from subscribers of CollectRestrictionsEvent,
 * then appends the PreconditionRequest entries.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

using Prism.Events;
using Prism.Ioc;

using torneTec.InstallationManager.Events;
using torneTec.InstallationManager.Properties;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Models
{
   /// <summary>
   /// Represents all precondition restrictions.
   /// </summary>
   internal sealed class Restrictions : INotifyPropertyChanged
   {
      /// <summary>
      /// Backing field for ShowRestrictionsDialog, read once from settings in the constructor;
      /// later changes go through the setter, which also writes the settings.
      /// </summary>
      private bool showRestrictionsDialog;

      private readonly ObservableCollection<RestrictionItem> items = new ();

      internal Restrictions()
      {
         showRestrictionsDialog = Settings.Default.IMGUI_ShowRestrictionsDialog;
         // No collection happens in the constructor, so Items stays empty until startup finishes
         // or one of the other triggers fires.
         App.ApplicationStartupFinished += AppOnApplicationStartupFinished;
         PreconditionRequest.Instance.PropertyChanged += PreconditionRequestOnPropertyChanged;

         IEventAggregator? eventAggregator = ContainerLocator.Current.Resolve<IEventAggregator>();

         if (eventAggregator is not null)
         {
            TriggerCollectRestrictionsEvent? triggerCollectRestrictionsEvent = eventAggregator.GetEvent<TriggerCollectRestrictionsEvent>();
            if (triggerCollectRestrictionsEvent is not null)
            {
               // The event payload is ignored; any publish of this event forces a full rebuild.
               triggerCollectRestrictionsEvent.Subscribe(_ => { CollectItems(); });
            }
            else
            {
               SessionManagerLogging.WriteErrorLogEntry(GetType(), 
                  "Could not get a TriggerCollectRestrictionsEvent.", ".ctor");
            }
         }
         else
         {
            SessionManagerLogging.WriteErrorLogEntry(GetType(), 
               "Could not get an IEventAggregator instance.", ".ctor");
         }
      }

      private void AppOnApplicationStartupFinished(object? sender, EventArgs e)
      {
         CollectItems();
      }

      /// <summary>
      /// Returns a collection of all items representing precondition restriction entries.
      /// </summary>
      public ObservableCollection<RestrictionItem> Items => items;

      /// <summary>
      /// Implements the <see cref="INotifyPropertyChanged"/> interface.
      /// </summary>
      public event PropertyChangedEventHandler? PropertyChanged;

      private void CollectItems()
      {
         try
         {
            // Clearing first means that if a lookup below fails, the list holds only the
            // PreconditionRequest entries rather than stale ones.
            Items.Clear();

            IEventAggregator? eventAggregator = ContainerLocator.Current.Resolve<IEventAggregator>();
            if (eventAggregator is not null)
            {
               CollectRestrictionsEvent? collectRestrictionsEvent = eventAggregator.GetEvent<CollectRestrictionsEvent>();
               if (collectRestrictionsEvent is not null)
               {
                  // The fresh list is handed to the subscribers of CollectRestrictionsEvent, and
                  // whatever they have added by the time Publish returns is copied into Items.
                  List<RestrictionItem> restrictionItems = new ();
                  collectRestrictionsEvent.Publish(restrictionItems);
                  Items.AddRange(restrictionItems);
               }
               else
               {
                  SessionManagerLogging.WriteErrorLogEntry(GetType(), 
                     "Could not get a CollectRestrictionsEvent.", nameof(CollectItems));
               }
            }
            else
            {
               SessionManagerLogging.WriteErrorLogEntry(GetType(), 
                  "Could not get an IEventAggregator instance.", nameof(CollectItems));
            }

            // These entries are placed after the ones gathered through the event.
            Items.AddRange(PreconditionRequest.Instance.Restrictions);

            OnPropertyChanged(nameof(Items));
         }
         catch (Exception ex)
         {
            // Any failure during the rebuild is logged and swallowed, so Items may be left partly
            // filled.
            SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CollectItems));
         }
      }

      private void PreconditionRequestOnPropertyChanged(object? sender, PropertyChangedEventArgs propertyChangedEventArgs)
      {
         // Every property change, whatever its name, triggers a full rebuild; Invoke runs it on
         // the dispatcher thread and blocks the raising thread until the rebuild is done.
         Application.Current.Dispatcher.Invoke(CollectItems);
      }

      private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
      {
         PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Gets or sets whether the precondition restrictions dialog shall be shown.
      /// The value is persisted in application settings.
      /// </summary>
      public bool ShowRestrictionsDialog
      {
         get => showRestrictionsDialog;
         set
         {
            // Every assignment saves the settings at once, even when the value is unchanged, and
            // raises no PropertyChanged.
            showRestrictionsDialog = value;
            Settings.Default.IMGUI_ShowRestrictionsDialog = value;
            Settings.Default.Save();
         }
      }
   }
}
