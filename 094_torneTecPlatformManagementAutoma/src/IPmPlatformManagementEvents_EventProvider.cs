/*
 * Bridges the COM connection-point events of a source object to .NET event subscriptions for
 * fourteen events. The constructor keeps the source as an IConnectionPointContainer. The first add
 * on any event calls Init, which finds the connection point for the IPmPlatformManagementEvents
 * interface; each add then creates a new sink helper, advises it and records it with its cookie.
 * Remove finds the first sink holding the same delegate, unadvises it and, if it was the last
 * sink, releases the connection point so that a later add starts again with Init. Dispose or the
 * finalizer runs Cleanup, and all shared state is guarded by the monitor on this instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using torneTec.PlatformManagement.Automation.COMEvents;


namespace torneTec.PlatformManagement.Automation
{
	// Provides an instance of the managed event, used for late binding.
	internal sealed class IPmPlatformManagementEvents_EventProvider : IPmPlatformManagementEvents, IDisposable
	{
		/// <summary>
		/// Sink helpers advised on the connection point, one per add call, in the order added. It
		/// is null before Init runs and again after the last sink is removed.
		/// </summary>
		ArrayList eventSinkHelpers;
		/// <summary>
		/// Connection point for the event interface; null means it is not yet found or has been
		/// released. The add accessors test this field to decide whether Init must run.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint;
		/// <summary>
		/// The event source seen through IConnectionPointContainer, set once by the constructor and
		/// read only by Init.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer connectionPointContainer;
			
		
		/// <summary>
		/// The cast throws InvalidCastException if src does not implement
		/// IConnectionPointContainer. Nothing is advised here, so a provider with no handlers added
		/// never touches a connection point.
		/// </summary>
		public IPmPlatformManagementEvents_EventProvider(object src)
		{
			connectionPointContainer = (IConnectionPointContainer)src;
		}


		/// <summary>
		/// Runs Cleanup when the provider is collected without Dispose, so sinks still recorded are
		/// unadvised then.
		/// </summary>
		~IPmPlatformManagementEvents_EventProvider()
		{
			Cleanup();
		}


		/// <summary>
		/// Finalization is suppressed after Cleanup so that the finalizer does not run Cleanup a
		/// second time.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}


		public void Cleanup()
		{
			// Takes the same monitor as the lock(this) blocks in the event accessors, so cleanup
			// cannot interleave with an add or a remove.
			Monitor.Enter(this);
			try
			{
				// A null connection point means Init never ran or the last sink was already
				// removed, so there is nothing to unadvise. Whenever it is non-null,
				// eventSinkHelpers is non-null too, because Init and the last-remove path set both
				// fields under the lock.
				if (connectionPoint != null)
				{
					int length = eventSinkHelpers.Count;
					for (int i = 0; i < length ; i++)
					{
						IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
						// Each sink is unadvised by the cookie it got from Advise; with three
						// sinks recorded, this makes three Unadvise calls before the release
						// below.
						connectionPoint.Unadvise(eventSink.Cookie);
					}
					Marshal.ReleaseComObject(connectionPoint);
				}
			}
			catch (Exception )
			{}
			finally
			{
				// Any exception from Unadvise or ReleaseComObject is caught and ignored, and the
				// monitor is released here whether or not one occurred.
				Monitor.Exit(this);
			}
		}


		/// <summary>
		/// Looks up the connection point by the GUID of the COM event interface and starts an empty
		/// sink list. The callers hold the monitor and call it only while connectionPoint is null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
			Guid tmpIID = typeof(torneTec.PlatformManagement.Automation.COMEvents.IPmPlatformManagementEvents).GUID;
			// If this call throws, neither field is changed, so connectionPoint stays null and the
			// next add tries again.
			connectionPointContainer.FindConnectionPoint(ref tmpIID,out tmpConnectionPoint);
			connectionPoint = tmpConnectionPoint;
			eventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Each add advises a separate sink. Adding the same handler twice gives two sinks with two
		/// cookies, so the COM source calls the handler twice per event, and each remove detaches
		/// only one of them.
		/// </summary>
		public event IPmPlatformManagementEvents_InterfaceConnectionRefreshed_EventHandler InterfaceConnectionRefreshed
		{
			add
			{
				lock (this)
				{
					// Lazy setup: the first subscription to any of these events, or the first
					// after the last sink was removed, finds the connection point here.
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					// Advise hands the sink to the COM source and returns the cookie that later
					// identifies this subscription for Unadvise. If Advise throws, the sink is
					// never added to the list.
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					// The sink carries only this event's delegate; its other delegate fields stay
					// null, so this sink forwards only this event.
					eventSink.InterfaceConnectionRefreshedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					// eventSinkHelpers is null before the first add and after the last sink has
					// been removed; a remove in either state does nothing.
					if (eventSinkHelpers != null)
					{
						// length is the count taken before any removal. The loop breaks right
						// after RemoveAt, so the shift in later indices never matters.
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							// Sinks made for other events hold null here and are skipped. Delegate
							// equality compares target and method, so a handler created anew from
							// the same method and object still matches.
							if (eventSink.InterfaceConnectionRefreshedDelegate != null &&
								eventSink.InterfaceConnectionRefreshedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								// Example: with one PlatformAdded sink and one PlatformConnected
								// sink, length is 2, so removing either one breaks here and the
								// other stays advised. With a single sink, length is 1 and the
								// steps below release the connection.
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								// Both fields go back to null together, so the next add runs Init
								// again and gets a fresh connection point and a fresh list.
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same add and remove steps as above, bound to the sink's
		/// InterfaceConnectionRefreshingDelegate.
		/// </summary>
		public event IPmPlatformManagementEvents_InterfaceConnectionRefreshing_EventHandler InterfaceConnectionRefreshing
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.InterfaceConnectionRefreshingDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.InterfaceConnectionRefreshingDelegate != null &&
								eventSink.InterfaceConnectionRefreshingDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								// length counts the sinks of every event, not only this one, so
								// the connection point is kept while any subscription of any kind
								// remains.
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Handlers receive the platform object that the COM source passes; the sink forwards it
		/// unchanged.
		/// </summary>
		public event IPmPlatformManagementEvents_PlatformAdded_EventHandler PlatformAdded
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.PlatformAddedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.PlatformAddedDelegate != null &&
								eventSink.PlatformAddedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bound to PlatformConnectedDelegate; a sink made here answers only PlatformConnected
		/// calls from the source.
		/// </summary>
		public event IPmPlatformManagementEvents_PlatformConnected_EventHandler PlatformConnected
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.PlatformConnectedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.PlatformConnectedDelegate != null &&
								eventSink.PlatformConnectedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bound to PlatformDisconnectedDelegate, with the same one-sink-per-add rule.
		/// </summary>
		public event IPmPlatformManagementEvents_PlatformDisconnected_EventHandler PlatformDisconnected
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.PlatformDisconnectedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.PlatformDisconnectedDelegate != null &&
								eventSink.PlatformDisconnectedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bound to PlatformPluggedDelegate; removing a handler never added here finds no match and
		/// leaves the list unchanged.
		/// </summary>
		public event IPmPlatformManagementEvents_PlatformPlugged_EventHandler PlatformPlugged
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.PlatformPluggedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.PlatformPluggedDelegate != null &&
								eventSink.PlatformPluggedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bound to PlatformRemovingDelegate.
		/// </summary>
		public event IPmPlatformManagementEvents_PlatformRemoving_EventHandler PlatformRemoving
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.PlatformRemovingDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.PlatformRemovingDelegate != null &&
								eventSink.PlatformRemovingDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Like the two InterfaceConnection events, this handler is called with no arguments.
		/// </summary>
		public event IPmPlatformManagementEvents_PlatformSearchFinished_EventHandler PlatformSearchFinished
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.PlatformSearchFinishedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.PlatformSearchFinishedDelegate != null &&
								eventSink.PlatformSearchFinishedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bound to PlatformUnpluggedDelegate.
		/// </summary>
		public event IPmPlatformManagementEvents_PlatformUnplugged_EventHandler PlatformUnplugged
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.PlatformUnpluggedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.PlatformUnpluggedDelegate != null &&
								eventSink.PlatformUnpluggedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// This event and the four RealTimeApplication events after it each hand the platform
		/// object to the handler.
		/// </summary>
		public event IPmPlatformManagementEvents_RealTimeApplicationLoaded_EventHandler RealTimeApplicationLoaded
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.RealTimeApplicationLoadedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.RealTimeApplicationLoadedDelegate != null &&
								eventSink.RealTimeApplicationLoadedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bound to RealTimeApplicationPausedDelegate.
		/// </summary>
		public event IPmPlatformManagementEvents_RealTimeApplicationPaused_EventHandler RealTimeApplicationPaused
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.RealTimeApplicationPausedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.RealTimeApplicationPausedDelegate != null &&
								eventSink.RealTimeApplicationPausedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bound to RealTimeApplicationStartedDelegate.
		/// </summary>
		public event IPmPlatformManagementEvents_RealTimeApplicationStarted_EventHandler RealTimeApplicationStarted
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.RealTimeApplicationStartedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.RealTimeApplicationStartedDelegate != null &&
								eventSink.RealTimeApplicationStartedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bound to RealTimeApplicationStoppedDelegate.
		/// </summary>
		public event IPmPlatformManagementEvents_RealTimeApplicationStopped_EventHandler RealTimeApplicationStopped
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.RealTimeApplicationStoppedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.RealTimeApplicationStoppedDelegate != null &&
								eventSink.RealTimeApplicationStoppedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Bound to RealTimeApplicationUnloadedDelegate, the last of the fourteen events.
		/// </summary>
		public event IPmPlatformManagementEvents_RealTimeApplicationUnloaded_EventHandler RealTimeApplicationUnloaded
		{
			add
			{
				lock (this)
				{
					if (connectionPoint == null)
						Init();

					IPmPlatformManagementEvents_SinkHelper eventSink = new IPmPlatformManagementEvents_SinkHelper();
					int eventCookie = 0;
					connectionPoint.Advise(eventSink, out eventCookie);
					eventSink.Cookie = eventCookie;
					eventSink.RealTimeApplicationUnloadedDelegate = value;
					eventSinkHelpers.Add(eventSink);
				}
			}

			remove
			{
				lock(this)
				{
					if (eventSinkHelpers != null)
					{
						int length = eventSinkHelpers.Count;
						for (int i = 0; i < length ; i++)
						{
							IPmPlatformManagementEvents_SinkHelper eventSink = (IPmPlatformManagementEvents_SinkHelper)eventSinkHelpers[i];
							if (eventSink.RealTimeApplicationUnloadedDelegate != null &&
								eventSink.RealTimeApplicationUnloadedDelegate.Equals(value))
							{
								eventSinkHelpers.RemoveAt(i);
								connectionPoint.Unadvise(eventSink.Cookie);
								if (length > 1)
									break;

								// After this release connectionPoint is null, so a later Cleanup
								// skips the unadvise loop entirely.
								Marshal.ReleaseComObject(connectionPoint);
								connectionPoint = null;
								eventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		
		
	}
}
