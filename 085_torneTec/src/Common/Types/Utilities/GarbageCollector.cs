/*
 * Forces garbage collection three times and, between passes, runs GC.WaitForPendingFinalizers on a
 * worker thread, waiting at most one second each time, so a finalizer that hangs cannot block the
 * caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using torneTec.Common.Core;

namespace torneTec.Common.Types.Utilities
{
	[ComVisible(true), Guid("DDEC3133-BF9F-4CA2-A9D7-C839A376ADFC")]
	[ClassInterface(ClassInterfaceType.None), ProgId("torneTec.Common.Types.Utilities.GarbageCollector")]
	public class GarbageCollector : IGarbageCollector
	{
		#region Fields
		private const int WaitTimeInMillis = 1000;
		private static Thread finalizerWaitingThread;
		#endregion

		public void Collect()
		{
			GC.Collect();
			AsyncWaitForPendingFinalizer();
			GC.Collect();
			AsyncWaitForPendingFinalizer();
			GC.Collect();
		}

		private void AsyncWaitForPendingFinalizer()
		{
			// A waiting thread still alive from an earlier timed-out wait is joined again instead
			// of a second one being started.
			if (finalizerWaitingThread == null || !finalizerWaitingThread.IsAlive)
			{
				finalizerWaitingThread = new Thread(GC.WaitForPendingFinalizers);
				finalizerWaitingThread.Start();
			}
			// Join returns false after the timeout and the worker keeps running.
			finalizerWaitingThread.Join(WaitTimeInMillis);
		}
	}
}
