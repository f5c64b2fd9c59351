/*
 * Bridges a COM connection point to .NET events for four parameterless notifications. The provider
 * wraps the source object's IConnectionPointContainer, and the first handler added to any event
 * looks up the connection point. Every added handler then gets its own sink helper, which is
 * advised and kept with its cookie in one shared list. COM calls arrive on a sink's interface
 * methods, which forward to the single delegate that sink holds. Removing the last sink, Dispose
 * or the finalizer unadvises and releases the connection point, and all of this runs under a lock
 * on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.VariableAccessLib
{
	/// <summary>
	/// IVaVariableAccessManagerEvents_SinkHelper.
	/// </summary> 
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IVaVariableAccessManagerEvents_SinkHelper : torneTec.Common.VariableAccessLib.COMEvents.IVaVariableAccessManagerEvents
	{
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink; the provider passes it back to
		/// Unadvise when the handler is removed or during cleanup.
		/// </summary>
		int m_dwCookie;
		/// <summary>
		/// A sink serves one subscription, so only one of these four delegate fields is set; the
		/// others stay null and their callbacks do nothing.
		/// </summary>
		IVaVariableAccessManagerEvents_OnDataTransmissionPrepare_EventHandler _OnDataTransmissionPrepareDelegate;
		IVaVariableAccessManagerEvents_OnDataTransmissionComplete_EventHandler _OnDataTransmissionCompleteDelegate;
		IVaVariableAccessManagerEvents_OnLeaveEditMode_EventHandler _OnLeaveEditModeDelegate;
		IVaVariableAccessManagerEvents_OnShowSelectTargetInstrument_EventHandler _OnShowSelectTargetInstrumentDelegate;
 
		/// <summary>
		/// Internal, so only code in this assembly, such as the provider's add accessors, creates
		/// sinks.
		/// </summary>
		internal IVaVariableAccessManagerEvents_SinkHelper(){}
 
		public int Cookie
		{
			get{ return m_dwCookie; }
			set { m_dwCookie = value; }
		} 

		public IVaVariableAccessManagerEvents_OnDataTransmissionPrepare_EventHandler OnDataTransmissionPrepareDelegate
		{
			get { return _OnDataTransmissionPrepareDelegate; }
			set{ _OnDataTransmissionPrepareDelegate = value; }
		}

		/// <summary>
		/// Called by the COM source through the events interface; the null test drops the call when
		/// this sink was created for a different event.
		/// </summary>
		public void OnDataTransmissionPrepare()
		{
			//forward the event
			if(_OnDataTransmissionPrepareDelegate != null)
			{
				_OnDataTransmissionPrepareDelegate();
			}
		}

		public IVaVariableAccessManagerEvents_OnDataTransmissionComplete_EventHandler OnDataTransmissionCompleteDelegate
		{
			get { return _OnDataTransmissionCompleteDelegate; }
			set{ _OnDataTransmissionCompleteDelegate = value; }
		}

		public void OnDataTransmissionComplete()
		{
			//forward the event
			if(_OnDataTransmissionCompleteDelegate != null)
			{
				_OnDataTransmissionCompleteDelegate();
			}
		}

		public IVaVariableAccessManagerEvents_OnLeaveEditMode_EventHandler OnLeaveEditModeDelegate
		{
			get { return _OnLeaveEditModeDelegate; }
			set{ _OnLeaveEditModeDelegate = value; }
		}

		public void OnLeaveEditMode()
		{
			//forward the event
			if(_OnLeaveEditModeDelegate != null)
			{
				_OnLeaveEditModeDelegate();
			}
		}

		public IVaVariableAccessManagerEvents_OnShowSelectTargetInstrument_EventHandler OnShowSelectTargetInstrumentDelegate
		{
			get { return _OnShowSelectTargetInstrumentDelegate; }
			set{ _OnShowSelectTargetInstrumentDelegate = value; }
		}

		public void OnShowSelectTargetInstrument()
		{
			//forward the event
			if(_OnShowSelectTargetInstrumentDelegate != null)
			{
				_OnShowSelectTargetInstrumentDelegate();
			}
		}
	} //end of root class

	/// <summary>
	/// IVaVariableAccessManagerEvents_EventProvider.
	/// </summary>
	sealed internal class IVaVariableAccessManagerEvents_EventProvider : IVaVariableAccessManagerEvents, IDisposable
	{
		/// <summary>
		/// Sinks currently advised, one per added handler in order of subscription; Init creates
		/// the list, and it is set back to null when the last handler is removed.
		/// </summary>
		ArrayList m_aEventSinkHelpers; 
		/// <summary>
		/// Null until the first add; the add accessors treat null as the signal to run Init.
		/// </summary>
		IConnectionPoint m_connectionPoint;
		IConnectionPointContainer m_connectionPointContainer;
 
		/// <summary>
		/// Throws InvalidCastException if src does not implement IConnectionPointContainer; nothing
		/// is advised until a handler is added.
		/// </summary>
		public IVaVariableAccessManagerEvents_EventProvider(Object	src)
		{
			//set the container for the connection point
			m_connectionPointContainer = (IConnectionPointContainer)src;
		}
 
		/// <summary>
		/// Runs only if Dispose was not called, so sinks still advised are unadvised when the
		/// provider is collected.
		/// </summary>
		~IVaVariableAccessManagerEvents_EventProvider()
		{
			Cleanup();
		}

		public void Dispose()
		{
			Cleanup();
			System.GC.SuppressFinalize(this);
		}
       
		/// <summary>
		/// release the COM connection point and enable unadvise, if the object is GCed.
		/// </summary>
		public void Cleanup()
		{
			// Takes the same monitor that lock(this) takes in the event accessors, so cleanup
			// cannot interleave with adding or removing a handler.
			System.Threading.Monitor.Enter(this);
 
			try
			{
				if(m_connectionPoint != null)
				{
					// Every sink still in the list is unadvised by its cookie before the
					// connection point itself is released.
					int count = m_aEventSinkHelpers.Count;
					for( int i = 0; i < count; ++i )
					{
						IVaVariableAccessManagerEvents_SinkHelper handler = (IVaVariableAccessManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_connectionPoint.Unadvise( handler.Cookie );
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject( m_connectionPoint );
				}
				return;
			}            
			catch(Exception)
			{
				// Any exception from Unadvise or ReleaseComObject ends cleanup without being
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
			// The connection point is found by the GUID of the COM events interface type, the same
			// interface the sink helpers implement.
			Guid tmpGUID = typeof(torneTec.Common.VariableAccessLib.COMEvents.IVaVariableAccessManagerEvents).GUID;
			m_connectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
			m_connectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
 
		public event IVaVariableAccessManagerEvents_OnDataTransmissionPrepare_EventHandler OnDataTransmissionPrepare
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					// Each added handler gets its own sink and its own Advise call, so adding two
					// handlers to one event makes two connections.
					IVaVariableAccessManagerEvents_SinkHelper tConnectionEvents = new IVaVariableAccessManagerEvents_SinkHelper();
					int tCookie = 0;

					// If Advise throws, the sink never reaches the list and the exception
					// propagates to the code that added the handler.
					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnDataTransmissionPrepareDelegate = value;
					m_aEventSinkHelpers.Add(tConnectionEvents);
				}
			}
			remove
			{ 
				lock(this)
				{
					// Null before the first add and after the last remove; removing a handler then
					// does nothing.
					if (m_aEventSinkHelpers != null)
					{
						int iCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iCount; ++i)
						{
							IVaVariableAccessManagerEvents_SinkHelper tHandler = (IVaVariableAccessManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Matches by delegate equality and stops at the first match, so a
							// handler added twice needs two removals; a handler that was never
							// added leaves everything unchanged.
							if(tHandler.OnDataTransmissionPrepareDelegate != null && tHandler.OnDataTransmissionPrepareDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_connectionPoint.Unadvise(tHandler.Cookie);
								// if this is the last handler then release COM obj
								if (iCount <= 1)
								{
									// iCount is the count before RemoveAt. With two sinks, iCount
									// is 2 and the connection point stays; with one sink, iCount
									// is 1, the list is now empty, and both fields are cleared so
									// the next add runs Init again.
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
		/// Same add and remove scheme as OnDataTransmissionPrepare, storing the handler in the
		/// sink's completion delegate.
		/// </summary>
		public event IVaVariableAccessManagerEvents_OnDataTransmissionComplete_EventHandler OnDataTransmissionComplete
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					IVaVariableAccessManagerEvents_SinkHelper tConnectionEvents = new IVaVariableAccessManagerEvents_SinkHelper();
					int tCookie = 0;

					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnDataTransmissionCompleteDelegate = value;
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
							IVaVariableAccessManagerEvents_SinkHelper tHandler = (IVaVariableAccessManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
							if(tHandler.OnDataTransmissionCompleteDelegate != null && tHandler.OnDataTransmissionCompleteDelegate.Equals(value))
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
		public event IVaVariableAccessManagerEvents_OnLeaveEditMode_EventHandler OnLeaveEditMode
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					IVaVariableAccessManagerEvents_SinkHelper tConnectionEvents = new IVaVariableAccessManagerEvents_SinkHelper();
					int tCookie = 0;

					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnLeaveEditModeDelegate = value;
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
							IVaVariableAccessManagerEvents_SinkHelper tHandler = (IVaVariableAccessManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
							if(tHandler.OnLeaveEditModeDelegate != null && tHandler.OnLeaveEditModeDelegate.Equals(value))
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
		/// All four events share one connection point and sink list, so removing the last remaining
		/// sink, whatever its event, releases the connection point for every event.
		/// </summary>
		public event IVaVariableAccessManagerEvents_OnShowSelectTargetInstrument_EventHandler OnShowSelectTargetInstrument
		{
			add 
			{ 
				lock(this)
				{
					if (m_connectionPoint == null)
					{
						Init();
					}
					IVaVariableAccessManagerEvents_SinkHelper tConnectionEvents = new IVaVariableAccessManagerEvents_SinkHelper();
					int tCookie = 0;

					m_connectionPoint.Advise(tConnectionEvents, out tCookie);
					tConnectionEvents.Cookie = tCookie;
					tConnectionEvents.OnShowSelectTargetInstrumentDelegate = value;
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
							IVaVariableAccessManagerEvents_SinkHelper tHandler = (IVaVariableAccessManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
							if(tHandler.OnShowSelectTargetInstrumentDelegate != null && tHandler.OnShowSelectTargetInstrumentDelegate.Equals(value))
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
