using torneTec.PlatformManagement.Service.Contracts;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Wcf
{
    #region Eventargs

    /// <summary>
    /// Recent hardware event args implementation for get recent hardware changes informations
    /// </summary>
    public sealed class RecentHardwareEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecentHardwareEventArgs" /> class.
        /// </summary>
        /// <param name="client">The client.</param>
        /// <param name="info">The change info.</param>
        public RecentHardwareEventArgs(ClientInfo client, RecentHardwareInfo info)
        {
            // ClientInfo may be null; the change handler in this class always passes null.
            ClientInfo = client;
            ChangeInfo = info;
        }

        /// <summary>
        /// Gets the change info.
        /// </summary>
        public RecentHardwareInfo ChangeInfo { get; private set; }

        /// <summary>
        /// Gets the information about the client which changed the recent harware list.
        /// </summary>
        public ClientInfo ClientInfo { get; private set; }
    }

    #endregion

    /// <summary>
    /// Service access Implementation which handles all requests to RecentHardwareManager service
    /// </summary>
    public sealed class RecentHardwareManagerAccess : ServiceAccessBase
    {
        /// <summary>
        /// Holds the callback host opened by Subscribe; it stays null if every attempt fails.
        /// </summary>
        private ServiceHost host;
        /// <summary>
        /// Initializes a new instance of the <see cref="RecentHardwareManagerAccess" /> class.
        /// </summary>
        /// <param name="client">The client.</param>
        public RecentHardwareManagerAccess(ClientInfo client)
          : base(client)
        {
            // Registers as a service subscriber for recent-hardware change callbacks.
            subscribeAsService = true;
        }

        #region ServiceAccessBase Members

        /// <inheritdoc/>
        protected override string SubscriptionAddress
        {
            get { return "RecentHardwareManager/ServiceSubscription"; }
        }

        /// <inheritdoc/>
        protected override string SubscriptionConfiguration
        {
            get { return "RecentHardwareManagerServiceSubscription"; }
        }

        #endregion
        /// <summary>
        /// Gets the adress of recent hardware manager.
        /// </summary>
        /// <value>
        /// The address.
        /// </value>
        private string Address
        {
            // Service endpoint is "{BaseAddress}/RecentHardwareManager".
            get { return string.Format("{0}/{1}", BaseAddress, "RecentHardwareManager"); }
        }

        #region Publics

        /// <summary>
        /// Subscribes this instance.
        /// </summary>
        /// <returns><c>true</c> on success, otherwise <c>false</c>.</returns>
        public bool Subscribe()
        {
            // Same retry scheme as the activity accesses: up to six attempts, retrying only on
            // address-in-use, then InternalSubscribe only if a host opened.
            var success = false;
            var retries = 5;
            var ports = new List<int>();
            do
            {
                // A new callback per attempt, since each attempt builds its own ServiceHost.
                RecentHardwareManagerCallbackService callback = new RecentHardwareManagerCallbackService(RecentHardwareChangedHandler);
                string address = AddressHelper.GetEndpointAddress(AddressHelper.EnpointAddressType.RecentHardwareManagerCallbackService);
                int port = 0;
                try
                {
                    retries--;
                    port = AddressHelper.GetFreeTcpPort(ports);
                    string baseAddress = string.Format("net.tcp://localhost:{0}", port);
                    System.ServiceModel.ServiceHost serviceHost = new System.ServiceModel.ServiceHost(callback, new Uri(baseAddress));
                    serviceHost.AddServiceEndpoint(typeof(IRecentHardwareCallbackService),
                                                   new CustomNetTcpBinding("RecentHardwareManagerCallbackService"),
                                                   address);
                    serviceHost.Open();
                    // Assigned only after Open, so Unsubscribe never closes a host that failed to
                    // open.
                    host = serviceHost;
                    ClientInfo.BaseAddress = baseAddress;
                    ClientInfo.EndpointAddress = address;
                    success = true;
                }
                catch (System.ServiceModel.AddressAlreadyInUseException e)
                {
                    SetLastError(e);
                    ports.Add(port);
                    Trace.WriteLine(e.Message);
                }
                catch (Exception e)
                {
                    SetLastError(e);
                    break;
                }
            } while (success == false && retries >= 0);

            if (success == true)
            {
                success = InternalSubscribe();
            }

            return success;
        }

        /// <summary>
        /// Unsubscribes this instance.
        /// </summary>
        public void Unsubscribe()
        {
            // Stops service callbacks before closing the local host; close errors are recorded,
            // not thrown.
            InternalUnsubscribe();
            if (host != null)
            {
                try
                {
                    host.Close();
                }
                catch (Exception e)
                {
                    SetLastError(e);
                }
            }
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Runs on a WCF callback thread. Each subscriber is isolated so an exception in one
        /// neither blocks the others nor reaches the service.
        /// </summary>
        private void RecentHardwareChangedHandler(RecentHardwareInfo info)
        {
            if (RecentHardwareChanged != null)
            {
                // The originating client is not known here, so ClientInfo in the args is null.
                RecentHardwareEventArgs args = new RecentHardwareEventArgs(null, info);
                foreach (EventHandler<RecentHardwareEventArgs> eventHandler in RecentHardwareChanged.GetInvocationList())
                {
                    try
                    {
                        eventHandler(this, args);
                    }
                    catch
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Occurs when recent hardware changed.
        /// </summary>
        public event EventHandler<RecentHardwareEventArgs> RecentHardwareChanged;
        #endregion

        /// <summary>
        /// Add platform register informations to RecentHardware persistence storge
        /// </summary>
        /// <param name="registerInfos">The register infos.</param>
        /// <returns>
        /// <c>true</c> on success, otherwise <c>false</c>.
        /// </returns>
        public bool AddItems(IEnumerable<PlatformRegisterInfo> registerInfos)
        {
            // The change is sent under this client's token; true means only that the call returned
            // without a fault.
            bool success = false;
            ClearLastError();
            try
            {
                using (var fac = new ChannelFactoryHelper<IRecentHardwareManager>(new CustomNetNamedPipeBinding("RecentHardwareManagerService"), new EndpointAddress(Address)))
                {
                    IRecentHardwareManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        serviceAccess.AddItems(ClientToken, registerInfos);
                        success = true;
                    }
                }
            }
            catch (FaultException<RecentHardwareFault> e)
            {
                SetLastError(e);
            }
            catch (Exception e)
            {
                SetLastError(e);
            }
            return success;
        }

        /// <summary>
        /// Reads the persistent xml file to read all recent platforms
        /// </summary>
        /// <param name="path">The path and filename to the xml file.</param>
        /// <returns>
        ///   <c>true</c> on success, otherwise <c>false</c>.
        /// </returns>
        public bool Deserialize(string path)
        {
            // The path is passed to the service and resolved there, not in this process.
            bool success = false;
            ClearLastError();
            try
            {
                using (var fac = new ChannelFactoryHelper<IRecentHardwareManager>(new CustomNetNamedPipeBinding("RecentHardwareManagerService"), new EndpointAddress(Address)))
                {
                    IRecentHardwareManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        serviceAccess.Deserialize(path);
                        success = true;
                    }
                }
            }
            catch (FaultException<RecentHardwareFault> e)
            {
                SetLastError(e);
            }
            catch (Exception e)
            {
                SetLastError(e);
            }
            return success;
        }
        /// <summary>
        /// Get all register info item for filtered platformType
        /// </summary>
        /// <param name="platformTypeFilter">The platform type filter as ids.</param>
        /// <param name="includePeripherals">if set to <c>true</c> [include peripherals].</param>
        /// <returns>Returns a IEnumeration list of filtered platform register info</returns>
        public IEnumerable<PlatformRegisterInfo> GetItems(IEnumerable<string> platformTypeFilter, bool includePeripherals)
        {
            // The result is copied into a local list so it stays usable after the channel closes;
            // a null reply makes AddRange throw, which is recorded as an error with an empty list
            // returned.
            List<PlatformRegisterInfo> registerInfos = new List<PlatformRegisterInfo>();
            ClearLastError();
            try
            {
                using (var fac = new ChannelFactoryHelper<IRecentHardwareManager>(new CustomNetNamedPipeBinding("RecentHardwareManagerService"), new EndpointAddress(Address)))
                {
                    IRecentHardwareManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        IEnumerable<PlatformRegisterInfo> infos = serviceAccess.GetItems(platformTypeFilter, includePeripherals);
                        registerInfos.AddRange(infos);
                    }
                }
            }
            catch (FaultException<RecentHardwareFault> e)
            {
                SetLastError(e);
            }
            catch (Exception e)
            {
                SetLastError(e);
            }
            return registerInfos;
        }

        /// <summary>
        /// Removes filtered items from recent hardware
        /// </summary>
        /// <param name="registerInfos">The register infos.</param>
        /// <returns>
        /// <c>true</c> on success, otherwise <c>false</c>.
        /// </returns>
        public bool RemoveItems(IEnumerable<PlatformRegisterInfo> registerInfos)
        {
            // Same pattern as AddItems, for removal.
            bool success = false;
            ClearLastError();
            try
            {
                using (var fac = new ChannelFactoryHelper<IRecentHardwareManager>(new CustomNetNamedPipeBinding("RecentHardwareManagerService"), new EndpointAddress(Address)))
                {
                    IRecentHardwareManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        serviceAccess.RemoveItems(ClientToken, registerInfos);
                        success = true;
                    }
                }
            }
            catch (FaultException<RecentHardwareFault> e)
            {
                SetLastError(e);
            }
            catch (Exception e)
            {
                SetLastError(e);
            }
            return success;
        }

        /// <summary>
        /// Write all recent hardware items to persisten xml file
        /// </summary>
        /// <param name="path">The path and filename to the xml file.</param>
        /// <returns>
        ///   <c>true</c> on success, otherwise <c>false</c>.
        /// </returns>
        public bool Serialize(string path)
        {
            // Like Deserialize, the path is handed to the service.
            bool success = false;
            ClearLastError();
            try
            {
                using (var fac = new ChannelFactoryHelper<IRecentHardwareManager>(new CustomNetNamedPipeBinding("RecentHardwareManagerService"), new EndpointAddress(Address)))
                {
                    IRecentHardwareManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        serviceAccess.Serialize(path);
                        success = true;
                    }
                }
            }
            catch (FaultException<RecentHardwareFault> e)
            {
                SetLastError(e);
            }
            catch (Exception e)
            {
                SetLastError(e);
            }
            return success;
        }

        /// <summary>
        /// Updates the filtered items in recent hardware
        /// </summary>
        /// <param name="registerInfos">The register infos.</param>
        /// <returns>
        /// <c>true</c> on success, otherwise <c>false</c>.
        /// </returns>
        public bool UpdateItems(IEnumerable<PlatformRegisterInfo> registerInfos)
        {
            // Same pattern as AddItems, for updates.
            bool success = false;
            ClearLastError();
            try
            {
                using (var fac = new ChannelFactoryHelper<IRecentHardwareManager>(new CustomNetNamedPipeBinding("RecentHardwareManagerService"), new EndpointAddress(Address)))
                {
                    IRecentHardwareManager serviceAccess = fac.CreateChannel();
                    if (serviceAccess != null)
                    {
                        serviceAccess.UpdateItems(ClientToken, registerInfos);
                        success = true;
                    }
                }
            }
            catch (FaultException<RecentHardwareFault> e)
            {
                SetLastError(e);
            }
            catch (Exception e)
            {
                SetLastError(e);
            }

            return success;
        }

        /// <inheritdoc/>
        public override void Dispose()
        {
            // Closes the callback host before base disposal; this runs once thanks to the Disposed
            // check.
            if (Disposed == false)
            {
                Unsubscribe();
                base.Dispose();
            }
        }
    }
}
