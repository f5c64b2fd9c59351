/*
 * Wraps one manual-reset event used to signal between processes. CreateSyncObject makes the named
 * event, or on non-Windows an unnamed one local to this process. SetSyncObject and ClearSyncObject
 * signal and reset it. WaitForSetSyncObject polls until the named event exists and then waits for
 * it to be set. The static created flag is true only when the last CreateSyncObject call made a
 * new event; otherwise Set, Clear and Close do nothing.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace torneTec.PlatformManagement.Service.Grpc
{
    public class SyncObjectHelper
    {
        private static string syncObjectName = @"Global\PlatformManagement_Services_pmServiceGrpcSyncEvent";
        private static EventWaitHandle syncObject = null;
        private static bool created = false;
        public static bool CreateSyncObject()
        {
            created = false;

            try
            {
                if (!OperatingSystem.IsWindows())
                {
                    // Named events with access rules exist on Windows only; elsewhere the event
                    // belongs to this process.
                    syncObject = new EventWaitHandle(false, EventResetMode.ManualReset);
                    created = true;
                    return created;
                }

                // Grants Synchronize to the Everyone group, so processes under other accounts can
                // open the event and wait on it.
                EventWaitHandleAccessRule rule = new EventWaitHandleAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), EventWaitHandleRights.Synchronize, AccessControlType.Allow);

                EventWaitHandleSecurity sec = new EventWaitHandleSecurity();
                sec.AddAccessRule(rule);

                // If an event with this name already exists, it is opened instead and created
                // comes back false, so SetSyncObject and ClearSyncObject then return false.
                EventWaitHandle newEv = EventWaitHandleAcl.Create(false, EventResetMode.ManualReset, syncObjectName, out created, sec);
                syncObject = newEv;
            }
            catch (UnauthorizedAccessException)
            { }
            catch (WaitHandleCannotBeOpenedException)
            { }

            return created;
        }

        public static bool SetSyncObject()
        {
            if (created && syncObject != null)
            {
                if (!syncObject.Set())
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public static bool ClearSyncObject()
        {
            if (created && syncObject != null)
            {
                if (!syncObject.Reset())
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        public static void CloseSyncObject()
        {
            if (created && syncObject != null)
            {
                syncObject.Close();
            }
        }

        public static bool WaitForSetSyncObject(int WaitTimeMilliseconds, out bool creationTimeOut, out bool signalTimeOut)
        {
            creationTimeOut = false;
            signalTimeOut = false;

            int count = 0;
            EventWaitHandle appNotifyPmFinished = null;

            while (appNotifyPmFinished == null)
            {
                // Polls every 100 ms. With 1000 ms it gives up after 11 failed open attempts, when
                // 11 * 100 exceeds 1000.
                if ((count * 100) > WaitTimeMilliseconds)
                {
                    creationTimeOut = true;
                    return false;
                }

                try
                { 
                    appNotifyPmFinished = EventWaitHandleAcl.OpenExisting(syncObjectName, EventWaitHandleRights.Synchronize);
                }
                catch (UnauthorizedAccessException)
                { }
                catch (WaitHandleCannotBeOpenedException) // wait until event was created
                { }
                if (appNotifyPmFinished == null)
                {
                    Thread.Sleep(100); count++;
                }
            }

            if (appNotifyPmFinished != null)
            {
                // The wait is shortened by 10 ms per failed open attempt; for 1000 ms and two
                // failed attempts it waits 980 ms.
                if (appNotifyPmFinished.WaitOne(WaitTimeMilliseconds - 10 * count))
                {
                    return true;
                }
                else
                {
                    signalTimeOut = true;
                }
            }

            appNotifyPmFinished.Dispose();
            return false;
        }
    }
}
