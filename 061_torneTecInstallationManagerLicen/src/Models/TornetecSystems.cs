/*
 * Keeps one shared pair of observable lists of known torneTec hardware systems for data binding:
 * all systems, and the subset whose updates are blocked. The first read of either list starts a
 * collection. Later runs happen only through Refresh, which the URL add, remove and replace
 * methods call after changing KnownUrls. Each collection starts on the Dispatcher thread: it
 * clears both lists and fetches the system list in the background. The completion handler then
 * fills the lists and raises PropertyChanged with an empty name, and the collectionRunning flag
 * keeps runs from overlapping.
 */
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing.torneTecHardware;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Threading;
using torneTec.InstallationManager.Licensing.Misc;

namespace torneTec.InstallationManager.Licensing.Models
{
    internal class TornetecSystems : INotifyPropertyChanged
    {
        /// <summary>
        /// Created on the first read of Instance; the private constructor leaves that getter as the
        /// only way to obtain an object.
        /// </summary>
        private static TornetecSystems instance = null;

        /// <summary>
        /// True from the start of a collection until its completion handler runs; Refresh and
        /// ExecuteCollectTornetecSystems start no new run while it is set.
        /// </summary>
        private bool collectionRunning = false;
        /// <summary>
        /// Starts true so the first read of AllSystems or BlockedSystems triggers a collection; it
        /// is set to false when a run starts and nothing here sets it back, so later reads just
        /// return the current lists.
        /// </summary>
        private bool collectionRequired = true;
        /// <summary>
        /// Both lists keep the same instances for the object's lifetime and are cleared and
        /// refilled in place, so bindings to them stay attached across refreshes.
        /// </summary>
        private readonly ObservableCollection<SystemInfo> allSystems = new ObservableCollection<SystemInfo>();
        private readonly ObservableCollection<SystemInfo> blockedSystems = new ObservableCollection<SystemInfo>();

        private TornetecSystems()
        {
        }

        internal static TornetecSystems Instance
        {
            get
            {
                return instance ?? (instance = new TornetecSystems());
            }
        }

        internal ObservableCollection<SystemInfo> AllSystems
        {
            // Returns the list at once; on the first read it is still empty and fills when the
            // background collection completes, which bindings see through the collection's change
            // notifications.
            get
            {
                if (collectionRequired)
                {
                    ExecuteCollectTornetecSystems(false);
                }
                return allSystems;
            }
        }

        internal ObservableCollection<SystemInfo> BlockedSystems
        {
            get
            {
                if (collectionRequired)
                {
                    ExecuteCollectTornetecSystems(false);
                }
                return blockedSystems;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void ExecuteCollectTornetecSystems(bool silent)
        {
            // Clearing the lists and starting the worker must happen on the UI thread, so a call
            // from another thread reposts itself with the same silent flag and returns without
            // waiting.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Method was called from a thread which is not the Dispatcher thread and will be invoked in the Dispatcher thread.", "ExecuteCollectTornetecSystems");
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    ExecuteCollectTornetecSystems(silent);
                }));
                return;
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start. (Further actions will be performed in a separate thread.)", "ExecuteCollectTornetecSystems");
            try
            {
                // A call while a run is in progress does nothing and does not queue another run.
                if (!collectionRunning)
                {
                    collectionRequired = false;
                    collectionRunning = true;

                    allSystems.Clear();
                    blockedSystems.Clear();

                    // Silent runs use a plain BackgroundWorker with no message; otherwise the
                    // launcher runs the same two handlers and shows a progress text.
                    if (silent)
                    {
                        BackgroundWorker worker = new BackgroundWorker();
                        worker.DoWork += new DoWorkEventHandler(CollectTornetecSystemsDoWork);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CollectTornetecSystemsCompleted);
                        worker.RunWorkerAsync();
                    }
                    else
                    {
                        BackgroundOperationLauncher.Instance.StartOperation("Collecting information about known torneTec hardware systems...", true, true, CollectTornetecSystemsDoWork, null, CollectTornetecSystemsCompleted, null);
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "ExecuteCollectTornetecSystems");
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "ExecuteCollectTornetecSystems");
        }

        private void CollectTornetecSystemsDoWork(Object sender, DoWorkEventArgs args)
        {
            try
            {
                // If fetching throws, the exception is logged and Result stays null, which the
                // completion handler treats as no systems.
                args.Result = KnownUrls.Instance.GetSystems(false);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "CollectTornetecSystemsDoWork");
            }
        }

        private void CollectTornetecSystemsCompleted(Object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // Blocked systems are the same objects that are also in allSystems; for example,
                // three systems with one UpdateBlocked give three entries in AllSystems and one in
                // BlockedSystems.
                List<SystemInfo> systemInfoList = (List<SystemInfo>)args.Result;

                if (systemInfoList != null)
                {
                    allSystems.AddRange(systemInfoList);
                    foreach (SystemInfo systemInfo in systemInfoList)
                    {
                        if (systemInfo.UpdateBlocked)
                        {
                            blockedSystems.Add(systemInfo);
                        }
                    }
                }

                // Cleared only after the lists are filled, so a Refresh arriving before that point
                // is ignored.
                collectionRunning = false;

                // An empty property name tells listeners that every property may have changed, so
                // bindings read both list properties again.
                OnPropertyChanged(String.Empty);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "CollectTornetecSystemsCompleted");
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Unlike the list getters, this does not depend on collectionRequired, so it starts a new
        /// collection every time none is running.
        /// </summary>
        internal void Refresh()
        {
            if (!collectionRunning)
            {
                ExecuteCollectTornetecSystems(false);
            }
        }

        /// <summary>
        /// Removes the old URL from KnownUrls before adding the new one, then starts a fresh
        /// collection; if a run is already in progress, Refresh skips it and the lists show the
        /// change only after a later refresh.
        /// </summary>
        internal void ReplaceUrl(string formerUrl, string newUrl)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "ReplaceUrl");

            KnownUrls.Instance.Remove(formerUrl, false);
            KnownUrls.Instance.Add(newUrl, true);

            Refresh();

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "ReplaceUrl");
        }

        /// <summary>
        /// Same pattern as ReplaceUrl: change KnownUrls first, then refresh so the lists reflect
        /// the added URL.
        /// </summary>
        internal void AddUrl(string url)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "AddUrl");

            KnownUrls.Instance.Add(url, true);

            Refresh();

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "AddUrl");
        }

        /// <summary>
        /// The removed URL's systems disappear from the lists only once the refresh started here
        /// completes.
        /// </summary>
        internal void RemoveUrl(string url)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "RemoveUrl");

            KnownUrls.Instance.Remove(url, true);

            Refresh();

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "RemoveUrl");
        }
    }
}
