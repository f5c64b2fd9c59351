namespace torneTec.InstallationManager.Licensing.Models
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Threading.Tasks;
  using System.Windows;

  using torneTec.InstallationManager.Interfaces;
  using torneTec.InstallationManager.Licensing.Misc;
  using torneTec.SessionManager;
  using torneTec.SessionManager.Licensing;
  using torneTec.SessionManager.Licensing.torneTecHardware;

  using Prism.Ioc;
  using Constants = torneTec.SessionManager.Licensing.Constants;

  /// <summary>
  /// Enmerates all available and licensed CmContainer.
  /// Implemented as Singleton.
  /// </summary>
  internal class LicenseContainers : INotifyPropertyChanged
  {
    #region Private Fields

    /// <summary>
    /// Created on first read of Instance, which also subscribes it to two event sources. The
    /// private constructor leaves Instance as the only way to obtain an object.
    /// </summary>
    private static LicenseContainers instance;

    #region Background collectors

    private bool lanContainerCollectionRunning;
    private bool tornetecHardwareContainerCollectionRunning;
    private bool localContainerCollectionRunning;
    private bool localBorrowInfoCollectionRunning;
    private bool lanBorrowInfoCollectionRunning;

    #endregion

    private bool localContainersTicketsCollected;
    private bool localContainersCollected;
    private bool lanContainersTicketsCollected;
    private bool tornetecHardwareContainersTicketsCollected;
    private bool localBorrowInfoCollected;
    private bool lanBorrowInfoCollected;
    private bool lanContainersCollected;
    private bool tornetecHardwareContainersCollected;

    private bool tornetecHardwareTicketCollectionRequired;

    #region Prepared lists

    private readonly ObservableCollection<CmContainer> allLocalDongles = new ObservableCollection<CmContainer>();
    private readonly ObservableCollection<CmContainer> allLocalContainers = new ObservableCollection<CmContainer>();
    private readonly ObservableCollection<CmContainer> allLanContainers = new ObservableCollection<CmContainer>();
    private readonly ObservableCollection<CmContainer> allTornetecHardwareContainers = new ObservableCollection<CmContainer>();
    private readonly ObservableCollection<CmContainer> localDongles = new ObservableCollection<CmContainer>();
    private readonly ObservableCollection<CmContainer> localAct = new ObservableCollection<CmContainer>();
    private readonly ObservableCollection<CmContainer> localBorrowContainers = new ObservableCollection<CmContainer>();
    private readonly ObservableCollection<CmContainer> tornetecHardwareBorrowContainers = new ObservableCollection<CmContainer>();
    private readonly ObservableCollection<CmContainer> lanBorrowContainers = new ObservableCollection<CmContainer>();
    private readonly ObservableCollection<CmContainer> lanDongles = new ObservableCollection<CmContainer>();
    private readonly ObservableCollection<CmContainer> lanAct = new ObservableCollection<CmContainer>();

    #endregion

    #region Stored queried values for better performance

    private bool lanContainerCollectionRequired = true;
    private bool tornetecHardwareContainerCollectionRequired = true;
    private bool localContainerCollectionRequired = true;

    #endregion

    #endregion

    private LicenseContainers()
    {
    }

    #region Public Properties

    internal static LicenseContainers Instance
    {
      get
      {
        if (instance == null)
        {
          instance = new LicenseContainers();
          // These subscriptions are made once, when the instance is created. The static
          // ContainerRefreshed event holds a reference to the instance from then on.
          CmContainer.ContainerRefreshed += instance.CmContainerOnContainerRefreshed;
          // Refresh(TornetecHardware) stores the ticket request in
          // tornetecHardwareTicketCollectionRequired before calling
          // TornetecSystems.Instance.Refresh(). This handler forwards that value, and
          // ExecuteCollectTornetecHardwareContainers clears it, so a request applies to one
          // hardware collection only.
          TornetecSystems.Instance.PropertyChanged += instance.TornetecSystemsChanged;
        }

        return instance;
      }
    }

    internal ObservableCollection<CmContainer> AllLocalDongles
    {
      get
      {
        // The getters start a collection lazily and return the collection at once, possibly still
        // empty; it is filled when the background work completes. The Required flags start true
        // and are cleared when a collection starts, so only the first read triggers it. Later
        // updates need Refresh, RefreshAll or RefreshSilent.
        if (localContainerCollectionRequired)
        {
          this.ExecuteCollectLocalContainers();
        }

        return this.allLocalDongles;
      }
    }

    internal ObservableCollection<CmContainer> AllLocalContainers
    {
      get
      {
        if (localContainerCollectionRequired)
        {
          this.ExecuteCollectLocalContainers();
        }

        return this.allLocalContainers;
      }
    }

    internal ObservableCollection<CmContainer> AllLanContainers
    {
      get
      {
        if (lanContainerCollectionRequired)
        {
          this.ExecuteCollectLanContainers();
        }

        return this.allLanContainers;
      }
    }

    internal ObservableCollection<CmContainer> AllTornetecHardwareContainers
    {
      get
      {
        if (tornetecHardwareContainerCollectionRequired)
        {
          this.ExecuteCollectTornetecHardwareContainers();
        }

        return this.allTornetecHardwareContainers;
      }
    }

    internal ObservableCollection<CmContainer> LocalTornetecDongles
    {
      get
      {
        if (localContainerCollectionRequired)
        {
          this.ExecuteCollectLocalContainers();
        }

        return localDongles;
      }
    }

    internal ObservableCollection<CmContainer> LocalTornetecAct
    {
      get
      {
        if (localContainerCollectionRequired)
        {
          this.ExecuteCollectLocalContainers();
        }

        return localAct;
      }
    }

    internal ObservableCollection<CmContainer> LocalBorrowContainers
    {
      get
      {
        if (this.localContainerCollectionRequired)
        {
          this.ExecuteCollectLocalContainers();
        }

        return this.localBorrowContainers;
      }
    }

    internal ObservableCollection<CmContainer> TornetecHardwareBorrowContainers
    {
      get
      {
        if (this.tornetecHardwareContainerCollectionRequired)
        {
          this.ExecuteCollectTornetecHardwareContainers();
        }

        return this.tornetecHardwareBorrowContainers;
      }
    }

    internal ObservableCollection<CmContainer> LanTornetecDongles
    {
      get
      {
        if (lanContainerCollectionRequired)
        {
          this.ExecuteCollectLanContainers();
        }

        return lanDongles;
      }
    }

    internal ObservableCollection<CmContainer> LanTornetecAct
    {
      get
      {
        if (lanContainerCollectionRequired)
        {
          this.ExecuteCollectLanContainers();
        }

        return lanAct;
      }
    }

    internal ObservableCollection<CmContainer> LanBorrowContainers
    {
      get
      {
        if (lanContainerCollectionRequired)
        {
          this.ExecuteCollectLanContainers();
        }

        return this.lanBorrowContainers;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the tickets for local license containers could already be collected.
    /// </summary>
    internal bool LocalContainersTicketsCollected
    {
      get
      {
        return localContainersTicketsCollected;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the local CmContainer have been collected.
    /// Regardless if the license tickets have been collected.
    /// </summary>
    internal bool LocalContainersCollected
    {
      get
      {
        return localContainersCollected;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the tickets for LAN license containers could already be collected.
    /// </summary>
    internal bool LanContainersTicketsCollected
    {
      get
      {
        return lanContainersTicketsCollected;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the LAN CmContainer have been collected.
    /// Regardless if the license tickets have been collected.
    /// </summary>
    internal bool LanContainersCollected
    {
      get
      {
        return lanContainersCollected;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the tickets for torneTec Hardware license containers could already be collected.
    /// </summary>
    internal bool TornetecHardwareContainersTicketsCollected
    {
      get
      {
        return tornetecHardwareContainersTicketsCollected;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the torneTec Hardware license containers have been collected.
    /// Regardless if the license tickets have been collected.
    /// </summary>
    internal bool TornetecHardwareContainersCollected
    {
      get
      {
        return tornetecHardwareContainersCollected;
      }
    }

    private bool AnyCollectionRunning
    {
      get
      {
        // Only the three container collections count here. The borrow-info collectors are not
        // included, so they do not hold back the collection-wide notification.
        return localContainerCollectionRunning || lanContainerCollectionRunning || tornetecHardwareContainerCollectionRunning;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the borrow information of the containers has been collected.
    /// </summary>
    internal bool BorrowInfoCollected
    {
      get
      {
        // If there is no evaluation but real hardware, this is obtained while collecting the CmContainer from the hardware.
        // In any other case the evaluation must be retrieved via the Session Manager. Then we need to test if it is done.
        return localBorrowInfoCollected && lanBorrowInfoCollected && (!TornetecSystems.Instance.AllSystems.Any() || this.tornetecHardwareContainersCollected);
      }
    }

    #endregion

    #region Events

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region Event handler

    private void TornetecSystemsChanged(object sender, PropertyChangedEventArgs e)
    {
      ExecuteCollectTornetecHardwareContainers(tornetecHardwareTicketCollectionRequired);
    }

    private void CmContainerOnContainerRefreshed(object sender, EventArgs eventArgs)
    {
      try
      {
        // A refreshed container invalidates the tickets of its whole location, and for Local and
        // LAN also the borrow info. A sender that is not a CmContainer makes the cast throw, and
        // that is only logged.
        switch (((CmContainer)sender).Location)
        {
          case CmContainerLocation.Local:
            localContainersTicketsCollected = false;
            localBorrowInfoCollected = false;
            break;
          case CmContainerLocation.LAN:
            lanContainersTicketsCollected = false;
            lanBorrowInfoCollected = false;
            break;
          case CmContainerLocation.torneTecHardware:
            tornetecHardwareContainersTicketsCollected = false;
            break;
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
      }
    }

    #endregion

    #region Collection extensions

    private void FillCollectionWithRegularLicenseContainers(ObservableCollection<CmContainer> targetCollection, List<CmContainer> sourceCollection)
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

        // With a null target or source nothing is cleared, so the target keeps its previous
        // content. Otherwise the target is replaced completely, never merged.
        if (targetCollection != null && sourceCollection != null)
        {
          targetCollection.Clear();

          foreach (CmContainer cmContainer in sourceCollection)
          {
            // Containers that are not torneTec containers are dropped and logged. allLanContainers
            // is filled through this filter, while the local "all" lists use
            // FillCollectionWithAllContainers.
            if (cmContainer.IsTornetecContainer)
            {
              targetCollection.Add(cmContainer);
            }
            else
            {
              SessionManagerLogging.WriteInfoLogEntry(GetType(), "The CmContainer '" + cmContainer.SerialNumber + "' is no torneTec CmContainer and will be ignored.");
            }
          }
        }

        SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
    }

    private void FillCollectionWithBorrowContainers(ObservableCollection<CmContainer> targetCollection, List<CmContainer> sourceCollection)
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

        if (targetCollection != null && sourceCollection != null)
        {
          targetCollection.Clear();

          foreach (CmContainer cmContainer in sourceCollection)
          {
            // Only borrow containers are kept here. Other containers are skipped without a log
            // entry.
            if (cmContainer.IsTornetecBorrowContainer)
            {
              targetCollection.Add(cmContainer);
            }
          }
        }

        SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
    }

    private void FillCollectionWithAllContainers(ObservableCollection<CmContainer> targetCollection, List<CmContainer> sourceCollection)
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

        if (targetCollection != null && sourceCollection != null)
        {
          targetCollection.Clear();

          var tmpList = new List<CmContainer>();
          foreach (CmContainer cmContainer in sourceCollection)
          {
            // A container is kept only if it is not blacklisted and carries at least one of the
            // two firm codes. Matches are gathered first and added with a single AddRange call.
            if (!cmContainer.IsBlacklisted)
            {
              if (cmContainer.HasFirmItem(Constants.PreUfcFirmCode) || cmContainer.HasFirmItem(Constants.FirmCode))
              {
                tmpList.Add(cmContainer);
              }
            }
          }

          targetCollection.AddRange(tmpList);
        }

        SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
    }

    #endregion

    #region Retrieval methods

    /// <summary>
    /// Executes CollectLocalContainers() in separate thread.
    /// </summary>
    /// <param name="silent">if true, the collection will be performed silently without staus bar entry.</param>
    /// <param name="collectTicketsForLicenseEntries">If true, the tickets of the license entries will be queried.</param>
    /// <param name="collectBorrowInfo">If true, the license borrow information will be collected.</param>
    private void ExecuteCollectLocalContainers(bool silent = false, bool collectTicketsForLicenseEntries = false, bool collectBorrowInfo = false)
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start. (Further actions will be performed in a separate thread.)");

      try
      {
        // While a collection for this location is running, the call is ignored completely. Its
        // ticket and borrow-info requests are dropped, not queued.
        if (!localContainerCollectionRunning)
        {
          // The Required flag is cleared before the work starts, so getter reads during the run do
          // not try to start it again.
          localContainerCollectionRequired = false;
          localContainerCollectionRunning = true;

          // Both flags stay false until CollectLocalContainersCompleted runs, so consumers never
          // see a half-filled state as collected.
          localContainersCollected = false;
          localBorrowInfoCollected = false;

          // The argument layout is [collectTickets, collectBorrowInfo]. The DoWork handler copies
          // both values to Result indices 2 and 3 for the completion handler.
          var doWorkArgument = new object[] { collectTicketsForLicenseEntries, collectBorrowInfo };
          // Silent mode uses a plain BackgroundWorker without a status bar entry. BackgroundWorker
          // raises RunWorkerCompleted on the thread that started it when that thread has a
          // synchronization context, which is why the public entry points marshal to the
          // dispatcher first.
          if (silent)
          {
            var worker = new BackgroundWorker();
            worker.DoWork += CollectLocalContainersDoWork;
            worker.RunWorkerCompleted += CollectLocalContainersCompleted;
            worker.RunWorkerAsync(doWorkArgument);
          }
          else
          {
            BackgroundOperationLauncher.Instance.StartOperation(
              "Collecting CmContainer and license information...",
              true,
              true,
              CollectLocalContainersDoWork,
              null,
              CollectLocalContainersCompleted,
              doWorkArgument);
          }
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    /// <summary>
    /// Executes CollectLanContainers() in separate thread.
    /// </summary>
    /// <param name="silent">if true, the collection will be performed silently without staus bar entry.</param>
    /// <param name="collectTicketsForLicenseEntries">If true, the tickets of the license entries will be queried.</param>
    /// <param name="collectBorrowInfo">If true, the license borrow information will be collected.</param>
    private void ExecuteCollectLanContainers(bool silent = false, bool collectTicketsForLicenseEntries = false, bool collectBorrowInfo = false)
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start. (Further actions will be performed in a separate thread.)");

      try
      {
        if (!lanContainerCollectionRunning)
        {
          lanContainerCollectionRequired = false;
          lanContainerCollectionRunning = true;

          lanContainersCollected = false;
          lanBorrowInfoCollected = false;

          var doWorkArgument = new object[] { collectTicketsForLicenseEntries, collectBorrowInfo };
          if (silent)
          {
            var worker = new BackgroundWorker();
            worker.DoWork += CollectLanContainersDoWork;
            worker.RunWorkerCompleted += CollectLanContainersCompleted;
            worker.RunWorkerAsync(doWorkArgument);
          }
          else
          {
            BackgroundOperationLauncher.Instance.StartOperation(
              "Collecting CmContainer and license information...",
              true,
              true,
              CollectLanContainersDoWork,
              null,
              CollectLanContainersCompleted,
              doWorkArgument);
          }
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    /// <summary>
    /// Executes CollectTornetecHardwareContainers() in separate thread.
    /// </summary>
    /// <param name="collectTicketsForLicenseEntries">If true, the tickets of the license entries will be queried.</param>
    private void ExecuteCollectTornetecHardwareContainers(bool collectTicketsForLicenseEntries = false)
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start. (Further actions will be performed in a separate thread.)");

      try
      {
        if (!tornetecHardwareContainerCollectionRunning)
        {
          tornetecHardwareContainerCollectionRequired = false;
          tornetecHardwareContainerCollectionRunning = true;

          tornetecHardwareContainersCollected = false;
          tornetecHardwareTicketCollectionRequired = false;

          // Hardware collection has no silent variant; it always goes through
          // BackgroundOperationLauncher.
          var doWorkArgument = new object[] { collectTicketsForLicenseEntries };
          BackgroundOperationLauncher.Instance.StartOperation(
            "Collecting CmContainer and license information...",
            true,
            true,
            CollectTornetecHardwareContainersDoWork,
            null,
            CollectTornetecHardwareContainersCompleted,
            doWorkArgument);
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    /// <summary>
    /// Collecting CmContainers from all local ports in any case.
    /// </summary>
    /// <param name="sender">The event source.</param>
    /// <param name="args">Event arguments.</param>
    private void CollectLocalContainersDoWork(object sender, DoWorkEventArgs args)
    {
      try
      {
        var arg = (object[])args.Argument;
        bool collectTickets = (bool)arg[0];
        bool collectBorrowInfo = (bool)arg[1];

        var localContainers = new List<CmContainer>();
        var localBorrowContainers = new List<CmContainer>();
        // Result is assigned before any enumeration. If a later step throws, the completion
        // handler still receives the lists gathered so far and resets the running flag.
        args.Result = new object[] { localContainers, localBorrowContainers, arg[0], arg[1] };

        foreach (CmContainerInfo containerInfo in CmContainer.GetLocalDongles())
        {
          localContainers.Add(new CmContainer(containerInfo));
        }

        foreach (CmContainerInfo containerInfo in CmContainer.GetLocalActContainers())
        {
          localBorrowContainers.Add(new CmContainer(containerInfo));
        }

        if (collectTickets)
        {
          // First collect the tickets for all registered and licensed containers.
          var licensedContainers = new List<CmContainer>();
          licensedContainers.AddRange(localBorrowContainers);
          licensedContainers.AddRange(localContainers);
          GatewayAccess.UpdateTicketsForLicenseEntries(CmContainer.GetLicenseEntries(licensedContainers, true, true));
        }

        if (collectBorrowInfo)
        {
          foreach (CmContainer container in localContainers)
          {
            container.CollectBorrowInfo();
          }

          foreach (CmContainer container in localBorrowContainers)
          {
            container.CollectBorrowInfo();
          }
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
    }

    /// <summary>
    /// Completion of CollectLocalContainersDoWork().
    /// </summary>
    /// <param name="sender">The event source.</param>
    /// <param name="args">Event arguments.</param>
    private void CollectLocalContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
    {
      try
      {
        var result = (object[])args.Result;
        var localContainers = (List<CmContainer>)result[0];
        var localBorrowContainers = (List<CmContainer>)result[1];
        bool collectTickets = (bool)result[2];
        bool collectBorrowInfo = (bool)result[3];

        this.FillCollectionWithRegularLicenseContainers(this.localDongles, localContainers);
        this.FillCollectionWithRegularLicenseContainers(this.localAct, localBorrowContainers);
        this.FillCollectionWithBorrowContainers(this.localBorrowContainers, localBorrowContainers);
        this.FillCollectionWithAllContainers(this.allLocalDongles, localContainers);
        var allLocalContainers = new List<CmContainer>();
        allLocalContainers.AddRange(localContainers);
        allLocalContainers.AddRange(localBorrowContainers);
        this.FillCollectionWithAllContainers(this.allLocalContainers, allLocalContainers);

        this.localContainerCollectionRunning = false;
        // The ticket flag is cleared first because this run created new CmContainer objects. It
        // becomes true again only if tickets were requested for this run. Likewise,
        // localBorrowInfoCollected stays false, as set at the start, unless borrow info was
        // requested.
        this.localContainersTicketsCollected = false;
        this.localContainersCollected = true;
        if (collectBorrowInfo)
        {
          this.localBorrowInfoCollected = true;
        }

        if (collectTickets)
        {
          this.localContainersTicketsCollected = true;
        }

        // Inform all subscribers that the container collection has been updated. But do this only if all collections have finished.
        if (!AnyCollectionRunning)
        {
          this.OnPropertyChanged(string.Empty);
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
    }

    /// <summary>
    /// Collecting CmContainers from all LAN ports in any case.
    /// </summary>
    /// <param name="sender">The event source.</param>
    /// <param name="args">Event arguments.</param>
    private void CollectLanContainersDoWork(object sender, DoWorkEventArgs args)
    {
      try
      {
        var arg = (object[])args.Argument;
        var collectBorrowInfo = (bool)arg[1];

        var lanContainers = new List<CmContainer>();
        var lanBorrowContainers = new List<CmContainer>();
        args.Result = new object[] { lanContainers, lanBorrowContainers, arg[0], arg[1] };

        foreach (CmContainerInfo containerInfo in CmContainer.GetLanDongles(null))
        {
          lanContainers.Add(new CmContainer(containerInfo));
        }

        foreach (CmContainerInfo containerInfo in CmContainer.GetLanActContainers(null))
        {
          lanBorrowContainers.Add(new CmContainer(containerInfo));
        }

        // Ignore the value for collectTickets, because LAN containers cannot be queried directly from the hardware, there must be used a aggregated query for all LAN containers.

        if (collectBorrowInfo)
        {
          foreach (CmContainer container in lanContainers)
          {
            container.CollectBorrowInfo();
          }

          foreach (CmContainer container in lanBorrowContainers)
          {
            container.CollectBorrowInfo();
          }
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
    }

    /// <summary>
    /// Completion of CollectLanContainersDoWork().
    /// </summary>
    /// <param name="sender">The event source.</param>
    /// <param name="args">Event arguments.</param>
    private void CollectLanContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
    {
      try
      {
        var result = (object[])args.Result;
        var lanContainers = (List<CmContainer>)result[0];
        var lanBorrowContainers = (List<CmContainer>)result[1];
        bool collectTickets = (bool)result[2];
        bool collectBorrowInfo = (bool)result[3];

        this.FillCollectionWithRegularLicenseContainers(this.lanDongles, lanContainers);
        this.FillCollectionWithRegularLicenseContainers(this.lanAct, lanBorrowContainers);
        this.FillCollectionWithBorrowContainers(this.lanBorrowContainers, lanBorrowContainers);
        var allLanContainers = new List<CmContainer>();
        allLanContainers.AddRange(lanContainers);
        allLanContainers.AddRange(lanBorrowContainers);
        this.FillCollectionWithRegularLicenseContainers(this.allLanContainers, allLanContainers);

        // When tickets are requested, the running flag stays true until
        // UpdateTicketsForLanLicenseEntriesCompleted. AnyCollectionRunning therefore keeps holding
        // back notifications until the tickets are back. The query is given a copy of the filtered
        // allLanContainers.
        if (collectTickets)
        {
          GatewayAccess.UpdateTicketsForLicenseEntries(this.allLanContainers.ToList(), UpdateTicketsForLanLicenseEntriesCompleted);
        }
        else
        {
          this.lanContainerCollectionRunning = false;

          this.lanContainersTicketsCollected = false;
          this.lanContainersCollected = true;
          if (collectBorrowInfo)
          {
            this.lanBorrowInfoCollected = true;
          }

          // Inform all subscribers that the container collection has been updated. But do this only if all collections have completed.
          if (!AnyCollectionRunning)
          {
            this.OnPropertyChanged(string.Empty);
          }
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
    }

    /// <summary>
    /// Collecting CmContainers from all torneTec Hardware in any case.
    /// </summary>
    /// <param name="sender">The event source.</param>
    /// <param name="args">Event arguments.</param>
    private void CollectTornetecHardwareContainersDoWork(object sender, DoWorkEventArgs args)
    {
      try
      {
        var arg = (object[])args.Argument;
        bool collectTickets = (bool)arg[0];

        var tornetecHardwareContainers = new List<CmContainer>();
        args.Result = new object[] { tornetecHardwareContainers, arg[0] };

        var hardwareContainers = new List<CmContainer>();
        // AllSystems is copied into a new list first, so the enumeration works on a snapshot.
        foreach (var systemInfo in new List<SystemInfo>(TornetecSystems.Instance.AllSystems))
        {
          hardwareContainers.AddRange(systemInfo.Containers);
        }

        if (collectTickets)
        {
          // Containers are put into the result only after the ticket update. If the update throws,
          // completion receives an empty list and clears both hardware collections.
          GatewayAccess.UpdateTicketsForLicenseEntries(CmContainer.GetLicenseEntries(hardwareContainers, true, true));
        }

        tornetecHardwareContainers.AddRange(hardwareContainers);
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
    }

    /// <summary>
    /// Completion of CollectTornetecHardwareContainersDoWork().
    /// </summary>
    /// <param name="sender">The event source.</param>
    /// <param name="args">Event arguments.</param>
    private void CollectTornetecHardwareContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
    {
      try
      {
        var result = (object[])args.Result;
        var tornetecHardwareContainers = (List<CmContainer>)result[0];
        bool collectTickets = (bool)result[1];

        // All hardware containers use the torneTec filter, and the borrow subset is taken from the
        // same source list.
        this.FillCollectionWithRegularLicenseContainers(this.allTornetecHardwareContainers, tornetecHardwareContainers);
        this.FillCollectionWithBorrowContainers(this.tornetecHardwareBorrowContainers, tornetecHardwareContainers);

        this.tornetecHardwareContainerCollectionRunning = false;

        // Unlike the local path, the ticket flag is simply the request. A run without tickets
        // marks hardware tickets as not collected.
        this.tornetecHardwareContainersTicketsCollected = collectTickets;
        this.tornetecHardwareContainersCollected = true;

        // Inform all subscribers that the container collection has been updated. But do this only if all collections have completed.
        if (!AnyCollectionRunning)
        {
          this.OnPropertyChanged(string.Empty);
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
    }

    /// <summary>
    /// Tickets of the LAN containers have been updated.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="runWorkerCompletedEventArgs">Arguments of the task.</param>
    private void UpdateTicketsForLanLicenseEntriesCompleted(object sender, RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
    {
      // Container have to be set here, because ExecuteCollectLanContainers() with set before tickets has not been updated for local- and TornetecHardware containers.
      this.lanContainerCollectionRunning = false;
      this.lanContainersTicketsCollected = true;
      // In the ticket path LanContainersCollected becomes true only here. It therefore stays false
      // until the aggregated ticket query has answered.
      this.lanContainersCollected = true;

      // Inform all subscribers that the container collection has been updated. But do this only if all collections have finished.
      if (!AnyCollectionRunning)
      {
        this.OnPropertyChanged(string.Empty);
      }
    }

    private void CollectLocalBorrowInfo()
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");
      // A second call while this collection runs is ignored. The work enumerates
      // allLocalContainers as it is when the work runs.
      if (!this.localBorrowInfoCollectionRunning)
      {
        this.localBorrowInfoCollectionRunning = true;
        BackgroundOperationLauncher.Instance.StartOperation(
          "Collecting license borrow information...",
          true,
          true,
          (_, _) =>
          {
            foreach (CmContainer container in allLocalContainers)
            {
              container.CollectBorrowInfo();
            }
          },
          null,
          (_, _) =>
          {
            this.localBorrowInfoCollectionRunning = false;
            this.localBorrowInfoCollected = true;

            // Inform all subscribers that the container collection has been updated. But do this only if all collections have finished.
            if (!this.lanBorrowInfoCollectionRunning && !this.lanContainerCollectionRunning)
            {
              this.OnPropertyChanged(nameof(CollectLocalBorrowInfo));
            }
          },
          null);
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    private void CollectLanBorrowInfo()
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");
      if (!this.lanBorrowInfoCollectionRunning)
      {
        this.lanBorrowInfoCollectionRunning = true;
        BackgroundOperationLauncher.Instance.StartOperation(
          "Collecting license borrow information...",
          true,
          true,
          (_, _) =>
            {
              foreach (CmContainer container in allLanContainers)
              {
                container.CollectBorrowInfo();
              }
            },
          null,
          (_, _) =>
            {
              this.lanBorrowInfoCollectionRunning = false;
              this.lanBorrowInfoCollected = true;

              // Inform all subscribers that the container collection has been updated. But do this only if all collections have finished.
              if (!this.localBorrowInfoCollectionRunning && !this.localContainerCollectionRunning)
              {
                this.OnPropertyChanged(nameof(CollectLanBorrowInfo));
              }
            },
          null);
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    /// <summary>
    /// Notifies all property changed subscribers.
    /// </summary>
    /// <param name="propertyName">Name of property that has changed.</param>
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      // PropertyChanged is raised on the calling thread. Callers raising it from a background
      // thread hand that thread to WPF bindings.
      this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    #region public methods

    /// <summary>
    /// Async method about collecting tickets for local license containers
    /// </summary>
    internal async Task CollectTicketsForLocalContainersAsync()
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");
      // Requires IStatusBar to be registered in the Prism container; resolving happens before the
      // try block.
      var statusBar = (IStatusBar)ContainerLocator.Current.Resolve(typeof(IStatusBar));
      try
      {
        // Stop regular refreshing of status bar
        statusBar.AdditionalInfo = string.Empty;
        statusBar.OnStartLongRunningTask(true);
        statusBar.IsHighlighted = true;

        // If containers are present, only tickets are fetched, on the thread pool. Otherwise a
        // full collection with tickets is started through Refresh. That call returns immediately,
        // so the finally block ends the status bar task while the collection is still running
        // under its own launcher entry.
        if (this.LocalContainersCollected)
        {
          statusBar.Info = "Retrieving ticket information from the torneTec License Central...";
          await Task.Run(() =>
          {
            GatewayAccess.UpdateTicketsForLicenseEntries(CmContainer.GetLicenseEntries(this.AllLocalContainers.ToList(), true, true));
          });
          // Set only after the ticket update returned without throwing; on an exception the flag
          // keeps its value.
          this.localContainersTicketsCollected = true;
        }
        else
        {
          statusBar.Info = "Collecting CmContainer and license information...";
          this.Refresh(CmContainerLocation.Local, collectTicketsForLicenseEntries: true);
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
      finally
      {
        // Restart regular refreshing of status bar
        statusBar.OnFinishedLongRunningTask();
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    /// <summary>
    /// Async method about collecting tickets for torneTec Hardware license containers
    /// </summary>
    internal async Task CollectTicketsForTornetecHardwareContainersAsync()
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");
      var statusBar = (IStatusBar)ContainerLocator.Current.Resolve(typeof(IStatusBar));
      try
      {
        // Stop regular refreshing of status bar
        statusBar.AdditionalInfo = string.Empty;
        statusBar.OnStartLongRunningTask(true);
        statusBar.IsHighlighted = true;

        if (this.TornetecHardwareContainersCollected)
        {
          statusBar.Info = "Retrieving ticket information from the torneTec License Central...";
          await Task.Run(() =>
          {
            GatewayAccess.UpdateTicketsForLicenseEntries(CmContainer.GetLicenseEntries(this.AllTornetecHardwareContainers.ToList(), true, true));
          });
          // Set only after the ticket update returned without throwing; on an exception the flag
          // keeps its value.
          this.tornetecHardwareContainersTicketsCollected = true;
        }
        else
        {
          statusBar.Info = "Collecting CmContainer and license information...";
          // Refresh for hardware only stores the ticket request and refreshes TornetecSystems, so
          // this method does not wait for the containers.
          this.Refresh(CmContainerLocation.torneTecHardware, collectTicketsForLicenseEntries: true);
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
      finally
      {
        // Restart regular refreshing of status bar
        statusBar.OnFinishedLongRunningTask();
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    /// <summary>
    /// Collect borrow info for all local and network containers that expect it.
    /// </summary>
    /// <remarks>Where this info cannot be collected, the *collected flag is set to true without having queried the info. Hence multiple calls will be silently ignored.</remarks>
    internal void CollectBorrowInfo()
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

      // GUI related
      if (!Application.Current.Dispatcher.CheckAccess())
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Method was called from a thread which is not the Dispatcher thread and will be invoked in the Dispatcher thread.");
        Application.Current.Dispatcher.BeginInvoke(new Action(this.CollectBorrowInfo));
        return;
      }

      // LAN borrow info needs to be collected before local havd it collected, because collecting local borrow info sets the event to notify that borrow info is collected.
      if (!this.LanContainersCollected)
      {
        this.Refresh(CmContainerLocation.LAN, collectBorrowInfo: true);
      }
      else if (!this.lanBorrowInfoCollected)
      {
        this.CollectLanBorrowInfo();
      }

      if (!this.LocalContainersCollected)
      {
        this.Refresh(CmContainerLocation.Local, collectBorrowInfo: true);
      }
      else if (!this.localBorrowInfoCollected)
      {
        this.CollectLocalBorrowInfo();
      }

      // Because there is no dedicated refresh of the hardware containers, these are refreshed, when container information is required.
      if (!this.tornetecHardwareContainersCollected)
      {
        this.ExecuteCollectTornetecHardwareContainers(false);
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    /// <summary>
    /// Invalidate the borrow information. It will be collected when requested the next time.
    /// </summary>
    /// <param name="containerLocation">Local or LAN container location.</param>
    internal void InvalidateBorrowInfo(CmContainerLocation containerLocation)
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

      // Only Local and LAN have borrow flags. Any other location, including TornetecHardware,
      // leaves the state unchanged.
      switch (containerLocation)
      {
        case CmContainerLocation.Local:
          this.localBorrowInfoCollected = false;
          break;
        case CmContainerLocation.LAN:
          this.lanBorrowInfoCollected = false;
          break;
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    /// <summary>
    /// Add a new container.
    /// </summary>
    /// <param name="newContainer">The new CmContainer to add.</param>
    internal void AddNewContainer(CmContainer newContainer)
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

        // A container must be a torneTec container or a torneTec borrow container. Anything else
        // is logged and ignored without a notification.
        if (!newContainer.IsTornetecContainer && !newContainer.IsTornetecBorrowContainer)
        {
          SessionManagerLogging.WriteInfoLogEntry(GetType(), "The CmContainer '" + newContainer.SerialNumber + "' is no torneTec CmContainer and no torneTec Borrow CmContainer and will be ignored.");
          return;
        }

        switch (newContainer.Location)
        {
          case CmContainerLocation.Local:
            // Local containers always go into allLocalContainers, then into localAct or
            // localBorrowContainers depending on type. localDongles and allLocalDongles are not
            // touched. No duplicate check is made, so adding a listed container a second time
            // lists it twice.
            this.allLocalContainers.Add(newContainer);
            if (newContainer.IsTornetecContainer)
            {
              this.localAct.Add(newContainer);
            }
            else if (newContainer.IsTornetecBorrowContainer)
            {
              this.localBorrowContainers.Add(newContainer);
            }

            break;
          case CmContainerLocation.LAN:
            // LAN containers go into lanAct and allLanContainers whatever their type;
            // lanBorrowContainers is not touched.
            this.lanAct.Add(newContainer);
            this.allLanContainers.Add(newContainer);
            break;
          case CmContainerLocation.torneTecHardware:
            // Hardware containers are never added directly. Their lists come from TornetecSystems
            // through the TornetecSystemsChanged handler.
            TornetecSystems.Instance.Refresh();
            break;
        }

        // The notification carries the method name. It is raised on the calling thread right after
        // the collections changed.
        this.OnPropertyChanged(nameof(AddNewContainer));
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }
    }

    /// <summary>
    /// Refresh a container asynchronously.
    /// </summary>
    /// <param name="containers">Containers to be refreshed.</param>
    internal async Task RefreshAsync(IEnumerable<CmContainer> containers)
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

      try
      {
        // The sequence is enumerated on the thread pool, so a lazily built IEnumerable is
        // evaluated there. An exception from one container stops the rest and suppresses the
        // notification; it is only logged.
        await Task.Run(() =>
        {
          foreach (var container in containers)
          {
            container.Refresh();
          }
        });

        // Inform all subscribers that the container collection has been refreshed.
        this.OnPropertyChanged(string.Empty);
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    internal async Task RefreshAsync(CmContainer container)
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

      try
      {
        await Task.Run(new Action(container.Refresh));

        // Inform all subscribers that the container collection has been refreshed.
        this.OnPropertyChanged(string.Empty);
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    /// <summary>
    /// Refresh a certain container location
    /// </summary>
    internal void Refresh(CmContainerLocation containerLocation, bool collectTicketsForLicenseEntries = false, bool collectBorrowInfo = false)
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

      // GUI related
      if (!Application.Current.Dispatcher.CheckAccess())
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Method was called from a thread which is not the Dispatcher thread and will be invoked in the Dispatcher thread.");
        Application.Current.Dispatcher.BeginInvoke(new Action(() => this.Refresh(containerLocation, collectTicketsForLicenseEntries, collectBorrowInfo)));
        return;
      }

      // Each case checks the running flag itself. For TornetecHardware this prevents the ticket
      // request of a running collection from being overwritten.
      switch (containerLocation)
      {
        case CmContainerLocation.Local:
          if (!this.localContainerCollectionRunning)
          {
            this.ExecuteCollectLocalContainers(collectTicketsForLicenseEntries: collectTicketsForLicenseEntries, collectBorrowInfo: collectBorrowInfo);
          }

          break;
        case CmContainerLocation.LAN:
          if (!lanContainerCollectionRunning)
          {
            this.ExecuteCollectLanContainers(collectTicketsForLicenseEntries: collectTicketsForLicenseEntries, collectBorrowInfo: collectBorrowInfo);
          }

          break;
        case CmContainerLocation.torneTecHardware:
          if (!this.tornetecHardwareContainerCollectionRunning)
          {
            // This must be stored before TornetecSystems.Instance.Refresh(), because
            // TornetecSystemsChanged reads it to start the hardware collection.
            this.tornetecHardwareTicketCollectionRequired = collectTicketsForLicenseEntries;
            TornetecSystems.Instance.Refresh();
          }

          break;
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    /// <summary>
    /// Refresh all local and LAN container
    /// </summary>
    internal void RefreshAll(bool collectTicketsForLicenseEntries = false, bool collectBorrowInfo = false)
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

      this.Refresh(CmContainerLocation.Local, collectTicketsForLicenseEntries: collectTicketsForLicenseEntries, collectBorrowInfo: collectBorrowInfo);
      this.Refresh(CmContainerLocation.LAN, collectTicketsForLicenseEntries: collectTicketsForLicenseEntries, collectBorrowInfo: collectBorrowInfo);
      // No borrow-info argument for hardware, because hardware borrow info arrives with the
      // hardware collection.
      this.Refresh(CmContainerLocation.torneTecHardware, collectTicketsForLicenseEntries: collectTicketsForLicenseEntries);

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    internal void RefreshSilent(bool localOnly)
    {
      SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

      // GUI related
      if (!Application.Current.Dispatcher.CheckAccess())
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Method was called from a thread which is not the Dispatcher thread and will be invoked in the Dispatcher thread.");
        Application.Current.Dispatcher.BeginInvoke(new Action(() => this.RefreshSilent(localOnly)));
        return;
      }

      // The positional true is the silent parameter. No tickets are requested, so completion
      // resets localContainersTicketsCollected to false. Hardware containers are never refreshed
      // here.
      this.ExecuteCollectLocalContainers(true);
      if (!localOnly)
      {
        ExecuteCollectLanContainers(true);
      }

      SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
    }

    #endregion

  }
}
