/*
 * Supplies connection point plumbing for a COM events interface; the sink helper here carries only
 * an advise cookie, and the provider declares no events. The provider wraps the source's
 * IConnectionPointContainer, and Init looks up the connection point by the events interface GUID
 * and creates an empty sink list. Cleanup, run from Dispose or the finalizer under a lock on the
 * provider, unadvises listed sinks by cookie and releases the connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.VariableAccessLib
{
	/// <summary>
	/// IVaVariableInfoEvents_SinkHelper.
	/// </summary> 
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IVaVariableInfoEvents_SinkHelper : torneTec.Common.VariableAccessLib.COMEvents.IVaVariableInfoEvents
	{
		int m_dwCookie;
 
		internal IVaVariableInfoEvents_SinkHelper(){}
 
		/// <summary>
		/// Cookie from IConnectionPoint.Advise, passed back to Unadvise during cleanup.
		/// </summary>
		public int Cookie
		{
			get{ return m_dwCookie; }
			set { m_dwCookie = value; }
		} 
	} //end of root class

	/// <summary>
	/// IVaVariableInfoEvents_EventProvider.
	/// </summary>
	sealed internal class IVaVariableInfoEvents_EventProvider : IVaVariableInfoEvents, IDisposable
	{
		ArrayList m_aEventSinkHelpers; 
		IConnectionPoint m_connectionPoint;
		IConnectionPointContainer m_connectionPointContainer;
 
		public IVaVariableInfoEvents_EventProvider(Object	src)
		{
			//set the container for the connection point
			m_connectionPointContainer = (IConnectionPointContainer)src;
		}
 
		/// <summary>
		/// Runs only if Dispose was not called.
		/// </summary>
		~IVaVariableInfoEvents_EventProvider()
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
			// While no connection point has been obtained, Cleanup only takes and releases the
			// monitor.
			System.Threading.Monitor.Enter(this);
 
			try
			{
				if(m_connectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for( int i = 0; i < count; ++i )
					{
						IVaVariableInfoEvents_SinkHelper handler = (IVaVariableInfoEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_connectionPoint.Unadvise( handler.Cookie );
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject( m_connectionPoint );
				}
				return;
			}            
			catch(Exception)
			{
				// Exceptions from Unadvise or ReleaseComObject are not rethrown; the finally block
				// still releases the monitor.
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
			// The connection point is found by the GUID of the COM events interface type.
			Guid tmpGUID = typeof(torneTec.Common.VariableAccessLib.COMEvents.IVaVariableInfoEvents).GUID;
			m_connectionPointContainer.FindConnectionPoint(ref tmpGUID, out tempConnectionPoint);
			m_connectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
	} 
}
