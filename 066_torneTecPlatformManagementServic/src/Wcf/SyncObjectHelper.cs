using System;
using System.Threading;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Diagnostics;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// Class containing helper functions to create and use the synchronization object used by the PlatformManagement.Service 
    /// to ensure non-concurrent access while calling WCF functions.
    /// </summary>
    public class SyncObjectHelper
    {
        /// <summary>
        /// String constant containing the name of the synchronization object.
        /// </summary>
        private static readonly string syncObjectName = @"Global\PlatformManagement_Services_pmServiceSyncEvent";

        /// <summary>
        /// Synchronization object to lock non-concurrent access.
        /// </summary>
        private static EventWaitHandle syncObject = null;

        /// <summary>
        /// Flag to indicate weather synchronization object creation has been successful or not.
        /// </summary>
        private static bool created = false;

        /// <summary>
        /// Function to create the synchronization object to lock non-concurrent access.
        /// </summary>
        /// <returns>True if synchronization object creation was successful.</returns>
        public static bool CreateSyncObject()
        {
            // Reset first so that a failed attempt leaves Set, Clear and Close as no-ops.
            created = false;

            try
            {
                // first create a access rule with the relevant rights
                EventWaitHandleAccessRule wehar = new EventWaitHandleAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), EventWaitHandleRights.Synchronize, AccessControlType.Allow);
                // now create the security settings, add the rule and associate it with the object
                EventWaitHandleSecurity wehs = new EventWaitHandleSecurity();
                wehs.AddAccessRule(wehar);
                // Manual reset keeps the event signalled for every waiting process until it is
                // cleared again, not just for the first waiter.
                syncObject = new EventWaitHandle(false, EventResetMode.ManualReset, syncObjectName, out created, wehs);
                // The out value only says whether the event was new; it is overwritten so that
                // opening an existing event also counts as usable.
                created = true; // Flag may be changed if we reach this point, because there is no EventWehHandle may be returned instead of an Exception!
            }
            catch (UnauthorizedAccessException ex)
            {
                // Only these two exception types are caught; any other one propagates to the
                // caller with the flag still false.
                EventLog.WriteEntry("torneTec.PlatformManagement.Service.Wcf.SyncObjectHelper", String.Format("{0}", ex.Message), EventLogEntryType.Error);
            }
            catch (WaitHandleCannotBeOpenedException ex)
            {
                EventLog.WriteEntry("torneTec.PlatformManagement.Service.Wcf.SyncObjectHelper", String.Format("{0}", ex.Message), EventLogEntryType.Error);
            }
            return created;
        }

        /// <summary>
        /// Function to signal the successful or unsuccessful exit (exception, timeout) of the called operation contract 
        /// function to other (calling) processes.
        /// </summary>
        /// <returns>True if operation contract function exits. False if something unexpected happens: 
        /// - Timeout (syncObject.Set())
        /// - Exception (UnauthorizedAccessException)
        /// - another Exception (IOException or ObjectDisposedException since the synchronization object is disposed)</returns>
        public static bool SetSyncObject()
        {
            // Returns false without touching the handle when creation failed or was never
            // attempted.
            if (created && syncObject != null && syncObject.Set())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Function to signal that operation contract function has entered and the calling process must be wait until 
        /// triggered via SetSyncObject().
        /// </summary>
        /// <returns>True if the synchronization object has been reset.</returns>
        public static bool ClearSyncObject()
        {
            if (created && syncObject != null && syncObject.Reset())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Function to close synchronization object. 
        /// The synchronization object may be reused later but it is a good practice to close it if not needed anymore.
        /// </summary>
        public static void CloseSyncObject()
        {
            if (created && syncObject != null)
            {
                // The handle is closed but created and syncObject keep their values, so later Set
                // or Reset calls reach a closed handle.
                syncObject.Close();
            }
        }

        /// <summary>
        /// Function to wait for setting of the synchronization object until the specified wait timeout is reached. 
        /// If the function is sucessful the spawned process has signaled his successful or unsuccessful exit.
        /// If the function is unsuccessful the process maybe got stuck too long or the synchronization object hasn't been created yet.
        /// </summary>
        /// <param name="WaitTimeMilliseconds">Total synchronization object signal wait duration in milliseconds.</param>
        /// <param name="creationTimeOut">Indicates if creation or signaling wait has run into a timeout.</param>
        /// <param name="signalTimeOut">Indicates if signaling wait has run into a timeout.</param>
        /// <returns>True if wait for signal has been successful.</returns>
        public static bool WaitForSetSyncObject(int WaitTimeMilliseconds, out bool creationTimeOut, out bool signalTimeOut)
        {
            // Both flags start false so that a caller can tell a missing event from a signal
            // timeout.
            creationTimeOut = false;
            signalTimeOut = false;

            // wait to open the existing global synchronization object until the total wait timeout is reached
            int count = 0; // count the sleeps loops
            EventWaitHandle ev = null;
            while (null == ev) // try once to get the EventWaitHandle for synchronization
            {
                // Check if we are in our timeout period
                if (count * 100 > WaitTimeMilliseconds) // is true if we've reached the different timeouts
                {
                    creationTimeOut = true; // indicate that creation wait or signaling wait or at all has run into a timeout
                    return false;
                }

                // Open the global event.
                try
                {
                    // Only Synchronize rights are requested, which is the right the creator grants
                    // to everyone.
                    ev = EventWaitHandle.OpenExisting(syncObjectName, EventWaitHandleRights.Synchronize);
                }
                catch (UnauthorizedAccessException)
                { }
                catch (WaitHandleCannotBeOpenedException)
                { }

                if (null == ev) // check if the global event could opened or did we get a SystemException
                {
                    // A missing event or a denied open counts against the same time budget.
                    Thread.Sleep(100);
                    count++;
                }
            }

            // Wait for work item signal
            if (ev != null)
            {
                // wait for signal and subtract the already done loops 
                if (ev.WaitOne(WaitTimeMilliseconds - 10 * count))
                {
                    // let the process do its work. We'll signal we're done by clearing the event
                    // after it has been checked.
                    return true;
                }
                else // wait has returned because of timeout
                {
                    signalTimeOut = true;
                }
            }
            // On success the handle is returned without disposal; only the timeout path disposes
            // it.
            ev.Dispose();
            return false;
        }
    }
}
