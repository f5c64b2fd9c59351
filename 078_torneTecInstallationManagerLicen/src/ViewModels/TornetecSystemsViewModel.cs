/*
 * Backs a dialog that lists torneTec hardware systems and lets the user rescan, add or remove
 * their URLs. The constructor builds three collection views over two observable collections,
 * subscribes to TornetecSystems.Instance and to MainWindowEnabledEvent, and fills the collections
 * at once. Each command hands its work to TornetecSystems and switches editing off. The lists are
 * rebuilt whenever TornetecSystems raises PropertyChanged, and editing returns when the main
 * window reports that it is enabled. ConfigureTornetecSystemsUrls shows the dialog and calls
 * Dispose after it closes, which removes both subscriptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using torneTec.InstallationManager.Events;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing.torneTecHardware;
using Prism.Commands;
using Prism.Events;
using Prism.Ioc;

namespace torneTec.InstallationManager.Licensing.ViewModels;

internal class TornetecSystemsViewModel : INotifyPropertyChanged, IDisposable
{
  #region Methods

  /// <summary>
  /// Every argument is optional. A null or empty CmActId skips the CmActId test, and a null
  /// product-code list becomes an empty one, so no product code is required. Both flags default to
  /// keeping every system.
  /// </summary>
  internal TornetecSystemsViewModel(string relevantCmActId = null,
    List<uint> relevantProductCodes = null,
    bool omitBlockedSystems = false,
    bool onlySystemsWithBorrowSupport = false)
  {
    this.relevantCmActId = relevantCmActId;
    this.omitBlockedSystems = omitBlockedSystems;
    this.onlySystemsWithBorrowSupport = onlySystemsWithBorrowSupport;
    this.relevantProductCodes = relevantProductCodes != null ? relevantProductCodes : new List<uint>();

    allSystems = new ListCollectionView(innerCollectionAllSystems);
    availableSystems = new ListCollectionView(innerCollectionAvailableSystems);
    // RelevantSystems is built over the same collection as AvailableSystems and differs only by
    // its Filter, so it always shows a subset of the available systems.
    relevantSystems = new ListCollectionView(innerCollectionAvailableSystems);

    relevantSystems.Filter = FilterForRelevantSystems;

    rescanCommand = new DelegateCommand(delegate { Refresh(); });

    addCommand = new DelegateCommand(AddUrl);

    removeCommand = new DelegateCommand<object>(RemoveUrls);

    // TornetecSystems.Instance keeps this handler, and so this instance, until Dispose runs.
    TornetecSystems.Instance.PropertyChanged += TornetecSystemsOnPropertyChanged;

    // The same event is resolved again in Dispose so that the same MainWindowStateChanged handler
    // can be unsubscribed.
    IEventAggregator eventAggregator = ContainerLocator.Current.Resolve<IEventAggregator>();
    MainWindowEnabledEvent mainWindowEnabledEvent = eventAggregator?.GetEvent<MainWindowEnabledEvent>();

    mainWindowEnabledEvent?.Subscribe(MainWindowStateChanged);

    // Fills the lists from the systems TornetecSystems already knows, without waiting for a
    // rescan.
    UpdateInnerCollection();
  }

  public void Dispose()
  {
    TornetecSystems.Instance.PropertyChanged -= TornetecSystemsOnPropertyChanged;

    IEventAggregator eventAggregator = ContainerLocator.Current.Resolve<IEventAggregator>();
    MainWindowEnabledEvent mainWindowEnabledEvent = eventAggregator?.GetEvent<MainWindowEnabledEvent>();

    mainWindowEnabledEvent?.Unsubscribe(MainWindowStateChanged);
  }

  public event PropertyChangedEventHandler PropertyChanged;

  /// <summary>
  /// Returns true when the system lists the relevant CmActId (if one is set) and supports every
  /// relevant product code for it. Example: with a CmActId set and product codes {5, 7}, a system
  /// that supports 5 but not 7 is rejected at 7, and the loop stops. On an exception, such as an
  /// item that is not a TornetecSystemViewModel, the error is logged and the result reached so far
  /// is returned.
  /// </summary>
  private bool FilterForRelevantSystems(object obj)
  {
    bool result = true;

    try
    {
      TornetecSystemViewModel vm = (TornetecSystemViewModel)obj;

      if (!string.IsNullOrEmpty(RelevantCmActId))
      {
        result = vm.WrappedItem.SupportedCmActIds.Contains(relevantCmActId);
      }

      if (result)
      {
        foreach (uint pc in RelevantProductCodes)
        {
          // The product codes are checked against RelevantCmActId even when it is null or empty.
          if (!vm.WrappedItem.IsProductCodeSupported(RelevantCmActId, pc))
          {
            result = false;
            break;
          }
        }
      }
    }
    catch (Exception e)
    {
      SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, "FilterForRelevantSystems");
    }

    return result;
  }

  /// <summary>
  /// Copies the event payload, true or false, into EnableEditing. This handler is the only place
  /// where editing is switched back on after a command turned it off.
  /// </summary>
  private void MainWindowStateChanged(bool enabled)
  {
    try
    {
      EnableEditing = enabled;
    }
    catch (Exception e)
    {
      SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, "MainWindowStateChanged");
    }
  }

  private void Refresh()
  {
    // Editing is switched back on only by MainWindowStateChanged. The lists are rebuilt when
    // TornetecSystems raises PropertyChanged.
    EnableEditing = false;
    // Emptying the collections here leaves the lists blank until UpdateInnerCollection refills
    // them.
    innerCollectionAllSystems.Clear();
    innerCollectionAvailableSystems.Clear();

    TornetecSystems.Instance.Refresh();
  }

  /// <summary>
  /// Rebuilds both collections from TornetecSystems.Instance.AllSystems and recomputes
  /// AllAvailableSystemsRelevant. A system is dropped, with an info log entry, if blocked systems
  /// are omitted and it is both available and update-blocked, or if borrow support is required and
  /// the system lacks it. A kept system always enters the all-systems list, and also the available
  /// list when it is available. The flag turns false as soon as one kept available system fails
  /// FilterForRelevantSystems; with no available systems it stays true.
  /// </summary>
  private void UpdateInnerCollection()
  {
    innerCollectionAllSystems.Clear();
    innerCollectionAvailableSystems.Clear();
    allAvailableSystemsRelevant = true;

    List<TornetecSystemViewModel> newAllSystems = new List<TornetecSystemViewModel>();
    List<TornetecSystemViewModel> newAvailableSystems = new List<TornetecSystemViewModel>();

    foreach (SystemInfo si in TornetecSystems.Instance.AllSystems)
    {
      TornetecSystemViewModel vm = new TornetecSystemViewModel(si);

      // Because of the Available check, an unavailable system is kept here even when its
      // UpdateBlocked flag is set.
      if (omitBlockedSystems && vm.WrappedItem.Available && vm.WrappedItem.UpdateBlocked)
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(),
          $"torneTec system '{vm.WrappedItem.URL}': {vm.WrappedItem.UpdateBlockedReasonText}", "UpdateInnerCollection");
      }
      else if (onlySystemsWithBorrowSupport && !vm.WrappedItem.SupportsBorrowing)
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(),
          $"torneTec system '{vm.WrappedItem.URL}': does not support borrowing and will be ignored.",
          "UpdateInnerCollection");
      }
      else
      {
        newAllSystems.Add(vm);

        if (si.Available)
        {
          newAvailableSystems.Add(vm);

          if (!FilterForRelevantSystems(vm))
          {
            allAvailableSystemsRelevant = false;
          }
        }
      }
    }

    innerCollectionAllSystems.AddRange(newAllSystems);
    innerCollectionAvailableSystems.AddRange(newAvailableSystems);
  }

  /// <summary>
  /// Any property change on TornetecSystems rebuilds both lists, whichever property it names.
  /// </summary>
  private void TornetecSystemsOnPropertyChanged(object sender, PropertyChangedEventArgs e) { UpdateInnerCollection(); }

  private void RemoveUrls(object parameter)
  {
    try
    {
      // The parameter is the list of selected items. A non-list or an empty selection does
      // nothing. An item that is not a TornetecSystemViewModel throws here and is logged.
      IList list = parameter as IList;

      if ((list != null) && (list.Count > 0))
      {
        string question = "Do you really want to remove the selected URL(s)?";
        MessageBoxResult result = UserInteraction.ShowMessageBox(question, "Remove URL?", MessageBoxButton.YesNo,
          MessageBoxImage.Question, MessageBoxResult.Yes);

        if (result == MessageBoxResult.Yes)
        {
          EnableEditing = false;

          List<string> tmp = new List<string>();

          // The URLs are gathered first so that TornetecSystems receives the whole selection in a
          // single RemoveUrls call.
          foreach (TornetecSystemViewModel vm in list)
          {
            tmp.Add(vm.Url);
          }

          TornetecSystems.Instance.RemoveUrls(tmp);
        }
      }
    }
    catch (Exception e)
    {
      SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, "RemoveUrls");
    }
  }

  private void AddUrl()
  {
    try
    {
      // The dialog is owned by the main window. If it is cancelled or returns an empty URL,
      // nothing is added and editing stays on.
      EditUrlDialog dialog = new EditUrlDialog("Add torneTec Hardware", null) { Owner = Application.Current.MainWindow };

      if (dialog.ShowDialog().GetValueOrDefault() && !string.IsNullOrEmpty(dialog.Url))
      {
        EnableEditing = false;
        TornetecSystems.Instance.AddUrl(dialog.Url);
      }
    }
    catch (Exception e)
    {
      SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, "AddUrl");
    }
  }

  protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
  {
    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
  }

  /// <summary>
  /// Creates a view model with no filters, shows it modally as the DataContext of the configuration
  /// dialog, and disposes it once ShowDialog returns so that its subscriptions end.
  /// </summary>
  internal static void ConfigureTornetecSystemsUrls()
  {
    try
    {
      SessionManagerLogging.WriteInfoLogEntry(typeof(TornetecSystemsViewModel), "Start.", "ConfigureTornetecSystemsUrls");

      TornetecSystemsViewModel viewModel = new TornetecSystemsViewModel();

      new ConfigureTornetecSystemsUrlsDialog { Owner = Application.Current.MainWindow, DataContext = viewModel }.ShowDialog();

      viewModel.Dispose();

      SessionManagerLogging.WriteInfoLogEntry(typeof(TornetecSystemsViewModel), "End.", "ConfigureTornetecSystemsUrls");
    }
    catch (Exception e)
    {
      SessionManagerLogging.WriteExceptionLogEntry(typeof(TornetecSystemsViewModel), true, e,
        "ConfigureTornetecSystemsUrls");
    }
  }

  #endregion

  #region Fields

  private readonly ObservableCollection<TornetecSystemViewModel> innerCollectionAllSystems = new ObservableCollection<TornetecSystemViewModel>();
  private readonly ObservableCollection<TornetecSystemViewModel> innerCollectionAvailableSystems = new ObservableCollection<TornetecSystemViewModel>();
  private readonly ListCollectionView allSystems;
  private readonly ListCollectionView availableSystems;
  private readonly string relevantCmActId;
  private readonly bool onlySystemsWithBorrowSupport;
  private readonly bool omitBlockedSystems;
  private readonly ListCollectionView relevantSystems;
  private readonly ICommand rescanCommand;
  private readonly ICommand addCommand;
  private readonly ICommand removeCommand;
  private bool enableEditing = true;
  /// <summary>
  /// Starts true and is recomputed on each run of UpdateInnerCollection.
  /// </summary>
  private bool allAvailableSystemsRelevant = true;
  private readonly List<uint> relevantProductCodes;

  #endregion

  #region Properties

  public ICollectionView AllSystems => allSystems;

  public ICollectionView AvailableSystems => availableSystems;

  public ICollectionView RelevantSystems => relevantSystems;

  public ICommand RescanCommand => rescanCommand;

  public ICommand AddCommand => addCommand;

  public ICommand RemoveCommand => removeCommand;

  /// <summary>
  /// Raises PropertyChanged on every set, even when the value is unchanged.
  /// </summary>
  public bool EnableEditing
  {
    get { return enableEditing; }
    private set
    {
      enableEditing = value;
      OnPropertyChanged();
    }
  }

  private string RelevantCmActId => relevantCmActId;

  private List<uint> RelevantProductCodes => relevantProductCodes;

  /// <summary>
  /// True when every available system kept in the lists passes the relevance filter, which includes
  /// the case where there are none.
  /// </summary>
  internal bool AllAvailableSystemsRelevant => allAvailableSystemsRelevant;

  #endregion
}
