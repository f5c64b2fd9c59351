/*
 * Bridges a COM connection point to .NET events for seven notifications, two of which carry an
 * argument. The provider wraps the source object's IConnectionPointContainer, and the first
 * handler added to any event looks up the connection point. Every added handler gets its own sink
 * helper, which is advised and kept with its cookie in one shared list. COM calls reach a sink's
 * interface methods, which forward to the single delegate that sink holds. Removing the last sink,
 * Dispose or the finalizer unadvises and releases the connection point, all under a lock on the
 * provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.VariableAccessLib
{
	/// <summary>
	/// IVaVariableAccessorEvents_SinkHelper.
	/// </summary> 
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IVaVariableAccessorEvents_SinkHelper : torneTec.Common.VariableAccessLib.COMEvents.IVaVariableAccessorEvents
	{
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink; the provider needs it to call
		/// Unadvise when the handler is removed or during cleanup.
		/// </summary>
		int m_dwCookie;
		/// <summary>
		/// A sink serves exactly one subscription, so only one of these seven delegate fields is
		/// set; the others stay null and their callbacks are dropped.
		/// </summary>
		IVaVariableAccessorEvents_OnDelete_EventHandler _OnDeleteDelegate;
		IVaVariableAccessorEvents_OnValueChange_EventHandler _OnValueChangeDelegate;
		IVaVariableAccessorEvents_OnPageChanged_EventHandler _OnPageChangedDelegate;
		IVaVariableAccessorEvents_OnVariableDescriptionChanged_EventHandler _OnVariableDescriptionChangedDelegate;
		IVaVariableAccessorEvents_OnToggleDelayedAdjustment_EventHandler _OnToggleDelayedAdjustmentDelegate;
		IVaVariableAccessorEvents_OnValueChanged_EventHandler _OnValueChangedDelegate;
		IVaVariableAccessorEvents_OnStateChanged_EventHandler _OnStateChangedDelegate;
 
		/// <summary>
		/// Internal, so only code in this assembly, such as the provider's add accessors, creates
		/// sinks.
		/// </summary>
		internal IVaVariableAccessorEvents_SinkHelper(){}
 
		public int Cookie
		{
			get{ return m_dwCookie; }
			set { m_dwCookie = value; }
		} 

		public IVaVariableAccessorEvents_OnDelete_EventHandler OnDeleteDelegate
		{
			get { return _OnDeleteDelegate; }
			set{ _OnDeleteDelegate = value; }
		}

		/// <summary>
		/// Invoked by the COM source through the events interface; the null test skips the call
		/// when this sink was created for another event.
		/// </summary>
		public void OnDelete()
		{
			//forward the event
			if(_OnDeleteDelegate != null)
			{
				_OnDeleteDelegate();
			}
		}

		public IVaVariableAccessorEvents_OnValueChange_EventHandler OnValueChangeDelegate
		{
			get { return _OnValueChangeDelegate; }
			set{ _OnValueChangeDelegate = value; }
		}

		public void OnValueChange()
		{
			//forward the event
			if(_OnValueChangeDelegate != null)
			{
				_OnValueChangeDelegate();
			}
		}

		public IVaVariableAccessorEvents_OnPageChanged_EventHandler OnPageChangedDelegate
		{
			get { return _OnPageChangedDelegate; }
			set{ _OnPageChangedDelegate = value; }
		}

		public void OnPageChanged()
		{
			//forward the event
			if(_OnPageChangedDelegate != null)
			{
				_OnPageChangedDelegate();
			}
		}

		public IVaVariableAccessorEvents_OnVariableDescriptionChanged_EventHandler OnVariableDescriptionChangedDelegate
		{
			get { return _OnVariableDescriptionChangedDelegate; }
			set{ _OnVariableDescriptionChangedDelegate = value; }
		}

		public void OnVariableDescriptionChanged()
		{
			//forward the event
			if(_OnVariableDescriptionChangedDelegate != null)
			{
				_OnVariableDescriptionChangedDelegate();
			}
		}

		public IVaVariableAccessorEvents_OnToggleDelayedAdjustment_EventHandler OnToggleDelayedAdjustmentDelegate
		{
			get { return _OnToggleDelayedAdjustmentDelegate; }
			set{ _OnToggleDelayedAdjustmentDelegate = value; }
		}

		/// <summary>
		/// The flag from the COM source is passed through unchanged to the handler.
		/// </summary>
		public void OnToggleDelayedAdjustment(bool onOff)
		{
			//forward the event
			if(_OnToggleDelayedAdjustmentDelegate != null)
			{
				_OnToggleDelayedAdjustmentDelegate(onOff);
			}
		}

		public IVaVariableAccessorEvents_OnValueChanged_EventHandler OnValueChangedDelegate
		{
			get { return _OnValueChangedDelegate; }
			set{ _OnValueChangedDelegate = value; }
		}

		/// <summary>
		/// The page identifier received from the COM source is handed to the handler as is.
		/// </summary>
		public void OnValueChanged(VaPageIDConstants pageID)
		{
			//forward the event
			if(_OnValueChangedDelegate != null)
			{
				_OnValueChangedDelegate(pageID);
			}
		}

		public IVaVariableAccessorEvents_OnStateChanged_EventHandler OnStateChangedDelegate
		{
			get { return _OnStateChangedDelegate; }
			set{ _OnStateChangedDelegate = value; }
		}

		/// <summary>
		/// Forwards only if this sink was created for OnStateChanged; otherwise the call is
		/// ignored.
		/// </summary>
		public void OnStateChanged()
		{
			//forward the event
			if(_OnStateChangedDelegate != null)
			{
				_OnStateChangedDelegate();
			}
		}
	} //end of root class

	/// <summary>
	/// IVaVariableAccessorEvents_EventProvider.
	/// </summary>
	sealed internal class IVaVariableAccessorEvents_EventProvider : IVaVariableAccessorEvents, IDisposable
	{
		/// <summary>
		/// Sinks currently advised, one per added handler in order of subscription; Init creates
		/// the list, and the last remove sets it back to null.
		/// </summary>
		ArrayList m_aEventSinkHelpers; 
		/// <summary>
		/// Null until the first add; each add accessor treats null as the signal to run Init.
		/// </summary>
		IConnectionPoint m_connectionPoint;
		/// <summary>
		/// Set once by the constructor and used only by Init to look up the connection point.
		/// </summary>
		IConnectionPointContainer m_connectionPointContainer;
 
		/// <summary>
		/// Throws InvalidCastException if src does not implement IConnectionPointContainer; no
		/// connection is made until a handler is added.
		/// </summary>
		public IVaVariableAccessorEvents_EventProvider(Object	src)
		{
			//set the container for the connection point
			m_connectionPointContainer = (IConnectionPointContainer)src;
		}
 
		/// <summary>
		/// Runs only when Dispose was not called, so sinks still advised are unadvised when the
		/// provider is collected.
		/// </summary>
		~IVaVariableAccessorEvents_EventProvider()
		{
			Cleanup();
		}

		public void Dispose()
		{
			Cleanup();
			// Cleanup has already run, so the finalizer is not needed.
			System.GC.SuppressFinalize(this);
		}
       
		/// <summary>
		/// release the COM connection point and enable unadvise, if the object is GCed.
		/// </summary>
		public void Cleanup()
		{
			// Uses the same monitor as the lock(this) blocks in the event accessors, so cleanup
			// cannot run while a handler is being added or removed.
			System.Threading.Monitor.Enter(this);
 
			try
			{
				if(m_connectionPoint != null)
				{
					// Every sink still listed is unadvised by its cookie before the connection
					// point is released.
					int count = m_aEventSinkHelpers.Count;
					for( int i = 0; i < count; ++i )
					{
						IVaVariableAccessorEvents_SinkHelper handler = (IVaVariableAccessorEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_connectionPoint.Unadvise( handler.Cookie );
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject( m_connectionPoint );
				}
				return;
			}            
			catch(Exception)
			{
				// An exception from Unadvise or ReleaseComObject ends cleanup without being
				// rethrown; the finally block still releases the monitor.
				return;
			}
			finally
			{
				System.Threading.Monitor.Exit(this);      
			}
		}

		/// <summary>
		/// Initialize the connection point.
		/// </summary>
		void Init()
		{
			IConnectionPoint tempConnectionPoint = null;
			// The connection point is located by the GUID of the COM events interface type that
			// the sink helpers implement.
			Guid tmpGUID = typeof(torneTec.Common.VariableAccessLib.COMEvents.IVaVariableAccessorEvents).GUID;
			m_connectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
			m_connectionPoint = tempConnectionPoint;
			// Each newly found connection point starts with an empty sink list.
			m_aEventSinkHelpers = new ArrayList();
		}
 
		public event IVaVariableAccessorEvents_OnDelete_EventHandler OnDelete
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					// A separate sink and a separate Advise call for every added handler, so two
					// handlers on one event make two connections.
					IVaVariableAccessorEvents_SinkHelper tConnectionEvents = new IVaVariableAccessorEvents_SinkHelper();
					int tCookie = 0;

					// If Advise throws, the sink is not stored and the exception propagates to the
					// code that added the handler.
					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnDeleteDelegate = value;
					m_aEventSinkHelpers.Add(tConnectionEvents);
				}
			}
			remove
			{ 
				lock(this)
				{
					// Null before any add and after the last remove, in which case removing a
					// handler does nothing.
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; ++i)
						{
							IVaVariableAccessorEvents_SinkHelper tHandler = (IVaVariableAccessorEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Matches by delegate equality and stops at the first hit, so a
							// handler added twice must be removed twice; an unknown handler
							// changes nothing.
							if(tHandler.OnDeleteDelegate != null && tHandler.OnDeleteDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_connectionPoint.Unadvise(tHandler.Cookie);
								// if this is the last handler then release COM obj
								if (iCount <= 1)
								{
									// iCount holds the count before RemoveAt. With three sinks,
									// iCount is 3 and the connection point stays; with one, iCount
									// is 1, the list is empty, and both fields are cleared so the
									// next add calls Init again.
									System.Runtime.InteropServices.Marshal.ReleaseComObject( m_connectionPoint );
									m_connectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same add and remove scheme as OnDelete, storing the handler in the sink's OnValueChange
		/// delegate.
		/// </summary>
		public event IVaVariableAccessorEvents_OnValueChange_EventHandler OnValueChange
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					IVaVariableAccessorEvents_SinkHelper tConnectionEvents = new IVaVariableAccessorEvents_SinkHelper();
					int tCookie = 0;

					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnValueChangeDelegate = value;
					m_aEventSinkHelpers.Add(tConnectionEvents);
				}
			}
			remove
			{ 
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; ++i)
						{
							IVaVariableAccessorEvents_SinkHelper tHandler = (IVaVariableAccessorEvents_SinkHelper)m_aEventSinkHelpers[i];
							if(tHandler.OnValueChangeDelegate != null && tHandler.OnValueChangeDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_connectionPoint.Unadvise(tHandler.Cookie);
								// if this is the last handler then release COM obj
								if (iCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject( m_connectionPoint );
									m_connectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme again; the sink created here forwards only OnPageChanged calls.
		/// </summary>
		public event IVaVariableAccessorEvents_OnPageChanged_EventHandler OnPageChanged
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					IVaVariableAccessorEvents_SinkHelper tConnectionEvents = new IVaVariableAccessorEvents_SinkHelper();
					int tCookie = 0;

					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnPageChangedDelegate = value;
					m_aEventSinkHelpers.Add(tConnectionEvents);
				}
			}
			remove
			{ 
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; ++i)
						{
							IVaVariableAccessorEvents_SinkHelper tHandler = (IVaVariableAccessorEvents_SinkHelper)m_aEventSinkHelpers[i];
							if(tHandler.OnPageChangedDelegate != null && tHandler.OnPageChangedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_connectionPoint.Unadvise(tHandler.Cookie);
								// if this is the last handler then release COM obj
								if (iCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject( m_connectionPoint );
									m_connectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme; the sink keeps the handler in its description-changed delegate.
		/// </summary>
		public event IVaVariableAccessorEvents_OnVariableDescriptionChanged_EventHandler OnVariableDescriptionChanged
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					IVaVariableAccessorEvents_SinkHelper tConnectionEvents = new IVaVariableAccessorEvents_SinkHelper();
					int tCookie = 0;

					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnVariableDescriptionChangedDelegate = value;
					m_aEventSinkHelpers.Add(tConnectionEvents);
				}
			}
			remove
			{ 
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; ++i)
						{
							IVaVariableAccessorEvents_SinkHelper tHandler = (IVaVariableAccessorEvents_SinkHelper)m_aEventSinkHelpers[i];
							if(tHandler.OnVariableDescriptionChangedDelegate != null && tHandler.OnVariableDescriptionChangedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_connectionPoint.Unadvise(tHandler.Cookie);
								// if this is the last handler then release COM obj
								if (iCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject( m_connectionPoint );
									m_connectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme; handlers for this event receive the flag passed by the COM source.
		/// </summary>
		public event IVaVariableAccessorEvents_OnToggleDelayedAdjustment_EventHandler OnToggleDelayedAdjustment
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					IVaVariableAccessorEvents_SinkHelper tConnectionEvents = new IVaVariableAccessorEvents_SinkHelper();
					int tCookie = 0;

					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnToggleDelayedAdjustmentDelegate = value;
					m_aEventSinkHelpers.Add(tConnectionEvents);
				}
			}
			remove
			{ 
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; ++i)
						{
							IVaVariableAccessorEvents_SinkHelper tHandler = (IVaVariableAccessorEvents_SinkHelper)m_aEventSinkHelpers[i];
							if(tHandler.OnToggleDelayedAdjustmentDelegate != null && tHandler.OnToggleDelayedAdjustmentDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_connectionPoint.Unadvise(tHandler.Cookie);
								// if this is the last handler then release COM obj
								if (iCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject( m_connectionPoint );
									m_connectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme; handlers for this event receive the page identifier passed by the COM
		/// source.
		/// </summary>
		public event IVaVariableAccessorEvents_OnValueChanged_EventHandler OnValueChanged
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					IVaVariableAccessorEvents_SinkHelper tConnectionEvents = new IVaVariableAccessorEvents_SinkHelper();
					int tCookie = 0;

					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnValueChangedDelegate = value;
					m_aEventSinkHelpers.Add(tConnectionEvents);
				}
			}
			remove
			{ 
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; ++i)
						{
							IVaVariableAccessorEvents_SinkHelper tHandler = (IVaVariableAccessorEvents_SinkHelper)m_aEventSinkHelpers[i];
							if(tHandler.OnValueChangedDelegate != null && tHandler.OnValueChangedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_connectionPoint.Unadvise(tHandler.Cookie);
								// if this is the last handler then release COM obj
								if (iCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject( m_connectionPoint );
									m_connectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// All seven events share one connection point and sink list, so removing the last
		/// remaining sink, whatever its event, releases the connection point for all of them.
		/// </summary>
		public event IVaVariableAccessorEvents_OnStateChanged_EventHandler OnStateChanged
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					IVaVariableAccessorEvents_SinkHelper tConnectionEvents = new IVaVariableAccessorEvents_SinkHelper();
					int tCookie = 0;

					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnStateChangedDelegate = value;
					m_aEventSinkHelpers.Add(tConnectionEvents);
				}
			}
			remove
			{ 
				lock(this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; ++i)
						{
							IVaVariableAccessorEvents_SinkHelper tHandler = (IVaVariableAccessorEvents_SinkHelper)m_aEventSinkHelpers[i];
							if(tHandler.OnStateChangedDelegate != null && tHandler.OnStateChangedDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_connectionPoint.Unadvise(tHandler.Cookie);
								// if this is the last handler then release COM obj
								if (iCount <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject( m_connectionPoint );
									m_connectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
	} 
}
