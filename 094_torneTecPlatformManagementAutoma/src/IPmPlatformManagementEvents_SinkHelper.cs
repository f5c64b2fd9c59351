/*
 * Receives the COM event calls for IPmPlatformManagementEvents and forwards each one to a .NET
 * delegate. The event provider creates one instance per subscription, stores the cookie from
 * Advise in Cookie and fills exactly one delegate property. The COM source then calls the
 * interface methods. Each method invokes its delegate if one is set and otherwise returns without
 * doing anything, and the platform argument is passed through as received.
 */
using System.Runtime.InteropServices;
using torneTec.PlatformManagement.Automation.COMEvents;


namespace torneTec.PlatformManagement.Automation
{
	/// <summary>
	/// This event sink helper is required by the IPmPlatformManagementEvents_EventProvider.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IPmPlatformManagementEvents_SinkHelper : torneTec.PlatformManagement.Automation.COMEvents.IPmPlatformManagementEvents
	{
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink; the provider reads it back for
		/// Unadvise. It is zero until the provider sets it.
		/// </summary>
		int cookie;
		/// <summary>
		/// One delegate per event. The provider sets only one of these per sink, so the rest stay
		/// null and their events are ignored by this sink.
		/// </summary>
		IPmPlatformManagementEvents_InterfaceConnectionRefreshed_EventHandler delegateInterfaceConnectionRefreshed;
		IPmPlatformManagementEvents_InterfaceConnectionRefreshing_EventHandler delegateInterfaceConnectionRefreshing;
		IPmPlatformManagementEvents_PlatformAdded_EventHandler delegatePlatformAdded;
		IPmPlatformManagementEvents_PlatformConnected_EventHandler delegatePlatformConnected;
		IPmPlatformManagementEvents_PlatformDisconnected_EventHandler delegatePlatformDisconnected;
		IPmPlatformManagementEvents_PlatformPlugged_EventHandler delegatePlatformPlugged;
		IPmPlatformManagementEvents_PlatformRemoving_EventHandler delegatePlatformRemoving;
		IPmPlatformManagementEvents_PlatformSearchFinished_EventHandler delegatePlatformSearchFinished;
		IPmPlatformManagementEvents_PlatformUnplugged_EventHandler delegatePlatformUnplugged;
		IPmPlatformManagementEvents_RealTimeApplicationLoaded_EventHandler delegateRealTimeApplicationLoaded;
		IPmPlatformManagementEvents_RealTimeApplicationPaused_EventHandler delegateRealTimeApplicationPaused;
		IPmPlatformManagementEvents_RealTimeApplicationStarted_EventHandler delegateRealTimeApplicationStarted;
		IPmPlatformManagementEvents_RealTimeApplicationStopped_EventHandler delegateRealTimeApplicationStopped;
		IPmPlatformManagementEvents_RealTimeApplicationUnloaded_EventHandler delegateRealTimeApplicationUnloaded;


		/// <summary>
		/// Internal, so only code in this assembly, such as the event provider, can create sinks.
		/// </summary>
		internal IPmPlatformManagementEvents_SinkHelper()
		{
		}

		/// <summary>
		/// Written by the provider right after Advise and read when it unadvises this sink.
		/// </summary>
		public int Cookie
		{
			get { return cookie; }
			set { cookie = value; }
		}
		/// <summary>
		/// Written by the provider's add accessor and compared by its remove accessor to find the
		/// sink to detach.
		/// </summary>
		public IPmPlatformManagementEvents_InterfaceConnectionRefreshed_EventHandler InterfaceConnectionRefreshedDelegate
		{
			get { return delegateInterfaceConnectionRefreshed; }
			set { delegateInterfaceConnectionRefreshed = value; }
		}

		/// <summary>
		/// Called by the COM source through the event interface. With no delegate set, the call
		/// returns and the event is dropped for this sink.
		/// </summary>
		public void InterfaceConnectionRefreshed()
		{
			if (delegateInterfaceConnectionRefreshed != null)
				delegateInterfaceConnectionRefreshed();
		}

		public IPmPlatformManagementEvents_InterfaceConnectionRefreshing_EventHandler InterfaceConnectionRefreshingDelegate
		{
			get { return delegateInterfaceConnectionRefreshing; }
			set { delegateInterfaceConnectionRefreshing = value; }
		}

		public void InterfaceConnectionRefreshing()
		{
			if (delegateInterfaceConnectionRefreshing != null)
				delegateInterfaceConnectionRefreshing();
		}

		public IPmPlatformManagementEvents_PlatformAdded_EventHandler PlatformAddedDelegate
		{
			get { return delegatePlatformAdded; }
			set { delegatePlatformAdded = value; }
		}

		/// <summary>
		/// The Platform object goes to the handler as received, with no cast or null check.
		/// </summary>
		public void PlatformAdded(object Platform)
		{
			if (delegatePlatformAdded != null)
				delegatePlatformAdded(Platform);
		}

		public IPmPlatformManagementEvents_PlatformConnected_EventHandler PlatformConnectedDelegate
		{
			get { return delegatePlatformConnected; }
			set { delegatePlatformConnected = value; }
		}

		public void PlatformConnected(object Platform)
		{
			if (delegatePlatformConnected != null)
				delegatePlatformConnected(Platform);
		}

		public IPmPlatformManagementEvents_PlatformDisconnected_EventHandler PlatformDisconnectedDelegate
		{
			get { return delegatePlatformDisconnected; }
			set { delegatePlatformDisconnected = value; }
		}

		public void PlatformDisconnected(object Platform)
		{
			if (delegatePlatformDisconnected != null)
				delegatePlatformDisconnected(Platform);
		}

		public IPmPlatformManagementEvents_PlatformPlugged_EventHandler PlatformPluggedDelegate
		{
			get { return delegatePlatformPlugged; }
			set { delegatePlatformPlugged = value; }
		}

		public void PlatformPlugged(object Platform)
		{
			if (delegatePlatformPlugged != null)
				delegatePlatformPlugged(Platform);
		}

		public IPmPlatformManagementEvents_PlatformRemoving_EventHandler PlatformRemovingDelegate
		{
			get { return delegatePlatformRemoving; }
			set { delegatePlatformRemoving = value; }
		}

		public void PlatformRemoving(object Platform)
		{
			if (delegatePlatformRemoving != null)
				delegatePlatformRemoving(Platform);
		}

		public IPmPlatformManagementEvents_PlatformSearchFinished_EventHandler PlatformSearchFinishedDelegate
		{
			get { return delegatePlatformSearchFinished; }
			set { delegatePlatformSearchFinished = value; }
		}

		/// <summary>
		/// Takes no argument, so its handler is invoked with none.
		/// </summary>
		public void PlatformSearchFinished()
		{
			if (delegatePlatformSearchFinished != null)
				delegatePlatformSearchFinished();
		}

		public IPmPlatformManagementEvents_PlatformUnplugged_EventHandler PlatformUnpluggedDelegate
		{
			get { return delegatePlatformUnplugged; }
			set { delegatePlatformUnplugged = value; }
		}

		public void PlatformUnplugged(object Platform)
		{
			if (delegatePlatformUnplugged != null)
				delegatePlatformUnplugged(Platform);
		}

		public IPmPlatformManagementEvents_RealTimeApplicationLoaded_EventHandler RealTimeApplicationLoadedDelegate
		{
			get { return delegateRealTimeApplicationLoaded; }
			set { delegateRealTimeApplicationLoaded = value; }
		}

		/// <summary>
		/// Same null-checked forwarding as the platform events above, passing the platform object
		/// on.
		/// </summary>
		public void RealTimeApplicationLoaded(object Platform)
		{
			if (delegateRealTimeApplicationLoaded != null)
				delegateRealTimeApplicationLoaded(Platform);
		}

		public IPmPlatformManagementEvents_RealTimeApplicationPaused_EventHandler RealTimeApplicationPausedDelegate
		{
			get { return delegateRealTimeApplicationPaused; }
			set { delegateRealTimeApplicationPaused = value; }
		}

		public void RealTimeApplicationPaused(object Platform)
		{
			if (delegateRealTimeApplicationPaused != null)
				delegateRealTimeApplicationPaused(Platform);
		}

		public IPmPlatformManagementEvents_RealTimeApplicationStarted_EventHandler RealTimeApplicationStartedDelegate
		{
			get { return delegateRealTimeApplicationStarted; }
			set { delegateRealTimeApplicationStarted = value; }
		}

		public void RealTimeApplicationStarted(object Platform)
		{
			if (delegateRealTimeApplicationStarted != null)
				delegateRealTimeApplicationStarted(Platform);
		}

		public IPmPlatformManagementEvents_RealTimeApplicationStopped_EventHandler RealTimeApplicationStoppedDelegate
		{
			get { return delegateRealTimeApplicationStopped; }
			set { delegateRealTimeApplicationStopped = value; }
		}

		public void RealTimeApplicationStopped(object Platform)
		{
			if (delegateRealTimeApplicationStopped != null)
				delegateRealTimeApplicationStopped(Platform);
		}

		/// <summary>
		/// The provider assigns this only after Advise returns. An event that arrives between
		/// Advise and that assignment finds the field null, so it is not forwarded.
		/// </summary>
		public IPmPlatformManagementEvents_RealTimeApplicationUnloaded_EventHandler RealTimeApplicationUnloadedDelegate
		{
			get { return delegateRealTimeApplicationUnloaded; }
			set { delegateRealTimeApplicationUnloaded = value; }
		}

		/// <summary>
		/// Once the provider has unadvised this sink, the field is still set, but the source holds
		/// no reference to call this method with.
		/// </summary>
		public void RealTimeApplicationUnloaded(object Platform)
		{
			if (delegateRealTimeApplicationUnloaded != null)
				delegateRealTimeApplicationUnloaded(Platform);
		}
	}
}
