/*
 * Decides whether two platform-management activities may run at the same time, and carries
 * activity data in event arguments and exceptions. ActivityInfoComparer fills a fixed table once
 * in its constructor. The table maps each activity to the activities it excludes. Conflicting
 * first treats equal activities as conflicting, then looks up the table by ID, and finally, when
 * both sides opt in, compares the keys of their affected items. Equals uses the same ID and key
 * data to decide identity, so one instance serves as both equality comparer and conflict checker.
 */
using Google.Protobuf;
using Grpc.Core;
using Newtonsoft.Json;
using PmServiceLocal;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Pipes;
using System.Linq;
using System.Runtime.CompilerServices;

namespace torneTec.PlatformManagement.Service.Grpc
{
    /// <summary>
    /// Event payload that carries a single ActivityInfo; the setter is private, so handlers can
    /// read the activity but not replace it.
    /// </summary>
    public sealed class ActivityEventArgs : EventArgs
    {
        public ActivityEventArgs(ActivityInfo activity)
        {
            Activity = activity;
        }

        public ActivityInfo Activity { get; private set; }
    }
    public class ActivityException : Exception
    {
        public ActivityException(string messageText)
            : base(messageText)
        {
            // Starts empty rather than null, so code can add conflicting activities after
            // construction and readers can enumerate without a null check.
            this.ConflictingActivities = new List<ActivityInfo>();
        }

        public List<ActivityInfo> ConflictingActivities { get; private set; }
    }


    public sealed class ActivityInfoComparer : IEqualityComparer<ActivityInfo>
    {
        /// <summary>
        /// Keyed by activity; each value lists the activities that may not run alongside the key.
        /// An activity with no key here conflicts with nothing by ID.
        /// </summary>
        private Dictionary<Activity, IEnumerable<Activity>> conflictingActivities;

        public ActivityInfoComparer()
        {
            conflictingActivities = new Dictionary<Activity, IEnumerable<Activity>>();
            // The discovery and setup rows (this one, RefreshPlatforms and StartupSeeking) exclude
            // each other and the four broad activities, but not application or firmware work.
            conflictingActivities[Activity.RegisterPlatform] = new Activity[] { Activity.RegisterPlatform, Activity.RefreshInterfaceConnection, Activity.RefreshPlatforms, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware, Activity.StartupSeeking };
            // The broad rows (this one, ClearSystem, ManageRecentPlatformConfiguration and
            // UpdateRecentHardware) list every activity keyed in this table, themselves included,
            // so each conflicts by ID with all of them.
            conflictingActivities[Activity.RefreshInterfaceConnection] = new Activity[]
            {
                Activity.RegisterPlatform,
                Activity.RefreshInterfaceConnection,
                Activity.RefreshPlatforms,
                Activity.ClearSystem,
                Activity.ManageRecentPlatformConfiguration,
                Activity.LoadApplication,
                Activity.UpdateFirmware,
                Activity.FlashManagement,
                Activity.ExploreUsbFlightRecorder,
                Activity.StopRtp,
                Activity.Online,
                Activity.UpdateRecentHardware,
                Activity.StartApplication,
                Activity.StopApplication,
                Activity.UnloadApplication,
                Activity.RenameCpu,
                Activity.StartupSeeking
            };
            conflictingActivities[Activity.RefreshPlatforms] = new Activity[] { Activity.RegisterPlatform, Activity.RefreshInterfaceConnection, Activity.RefreshPlatforms, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware, Activity.StartupSeeking };
            conflictingActivities[Activity.StartupSeeking] = new Activity[] { Activity.RegisterPlatform, Activity.RefreshInterfaceConnection, Activity.RefreshPlatforms, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware, Activity.StartupSeeking };
            conflictingActivities[Activity.ClearSystem] = new Activity[]
            {
                Activity.RegisterPlatform,
                Activity.RefreshInterfaceConnection,
                Activity.RefreshPlatforms,
                Activity.ClearSystem,
                Activity.ManageRecentPlatformConfiguration,
                Activity.LoadApplication,
                Activity.UpdateFirmware,
                Activity.FlashManagement,
                Activity.ExploreUsbFlightRecorder,
                Activity.StopRtp,
                Activity.Online,
                Activity.UpdateRecentHardware,
                Activity.StartApplication,
                Activity.StopApplication,
                Activity.UnloadApplication,
                Activity.RenameCpu,
                Activity.StartupSeeking
            };
            conflictingActivities[Activity.ManageRecentPlatformConfiguration] = new Activity[]
            {
                Activity.RegisterPlatform,
                Activity.RefreshInterfaceConnection,
                Activity.RefreshPlatforms,
                Activity.ClearSystem,
                Activity.ManageRecentPlatformConfiguration,
                Activity.LoadApplication,
                Activity.UpdateFirmware,
                Activity.FlashManagement,
                Activity.ExploreUsbFlightRecorder,
                Activity.StopRtp,
                Activity.Online,
                Activity.UpdateRecentHardware,
                Activity.StartApplication,
                Activity.StopApplication,
                Activity.UnloadApplication,
                Activity.RenameCpu,
                Activity.StartupSeeking
            };
            conflictingActivities[Activity.UpdateRecentHardware] = new Activity[]
            {
                Activity.RegisterPlatform,
                Activity.RefreshInterfaceConnection,
                Activity.RefreshPlatforms,
                Activity.ClearSystem,
                Activity.ManageRecentPlatformConfiguration,
                Activity.LoadApplication,
                Activity.UpdateFirmware,
                Activity.FlashManagement,
                Activity.ExploreUsbFlightRecorder,
                Activity.StopRtp,
                Activity.Online,
                Activity.UpdateRecentHardware,
                Activity.StartApplication,
                Activity.StopApplication,
                Activity.UnloadApplication,
                Activity.RenameCpu,
                Activity.StartupSeeking
            };
            // Application and device activities conflict by ID only with the four broad
            // activities, not with each other or themselves. For example, LoadApplication against
            // StopApplication finds no entry in the row, so the ActivityInfo overload falls
            // through to the affected-item comparison.
            conflictingActivities[Activity.LoadApplication] = new Activity[] { Activity.RefreshInterfaceConnection, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware };
            conflictingActivities[Activity.UpdateFirmware] = new Activity[] { Activity.RefreshInterfaceConnection, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware };
            conflictingActivities[Activity.FlashManagement] = new Activity[] { Activity.RefreshInterfaceConnection, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware };
            conflictingActivities[Activity.ExploreUsbFlightRecorder] = new Activity[] { Activity.RefreshInterfaceConnection, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware };
            conflictingActivities[Activity.StopRtp] = new Activity[] { Activity.RefreshInterfaceConnection, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware };
            conflictingActivities[Activity.Online] = new Activity[] { Activity.RefreshInterfaceConnection, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware };
            conflictingActivities[Activity.StartApplication] = new Activity[] { Activity.RefreshInterfaceConnection, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware };
            conflictingActivities[Activity.StopApplication] = new Activity[] { Activity.RefreshInterfaceConnection, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware };
            conflictingActivities[Activity.UnloadApplication] = new Activity[] { Activity.RefreshInterfaceConnection, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware };
            conflictingActivities[Activity.RenameCpu] = new Activity[] { Activity.RefreshInterfaceConnection, Activity.ClearSystem, Activity.ManageRecentPlatformConfiguration, Activity.UpdateRecentHardware };
        }

        /// <summary>
        /// Looks only at X's row, so the answer for (X, Y) comes from X's list alone.
        /// </summary>
        private bool Conflicting(int activityIdX, int activityIdY)
        {
            // An activity with a negative ID is reported as conflicting with every other activity.
            if (activityIdX < 0 || activityIdY < 0)
            {
                return true;
            }

            try
            {
                Activity activityX = (Activity)Enum.ToObject(typeof(Activity), activityIdX);
                Activity activityY = (Activity)Enum.ToObject(typeof(Activity), activityIdY);
                // An ID whose enum value has no row in the table returns false here, meaning no
                // conflict by ID.
                return conflictingActivities.ContainsKey(activityX) && conflictingActivities[activityX].Contains(activityY);
            }
#pragma warning disable S2486 // Generic exceptions should not be ignored
            catch
#pragma warning restore S2486 // Generic exceptions should not be ignored
            {
            }

            // Reached only when the conversion or lookup throws; like a negative ID, a failure
            // counts as a conflict.
            return true;
        }

        /// <summary>
        /// Returns a fresh copy of the activity's row, so callers can change it without touching
        /// the table; an activity with no row yields an empty list, never null.
        /// </summary>
        public IEnumerable<Activity> GetConflictingActivities(Activity activity)
        {
            IEnumerable<Activity> retVal = new List<Activity>();
            try
            {
                if (conflictingActivities.ContainsKey(activity))
                {
                    retVal = new List<Activity>(conflictingActivities[activity]);
                }
            }
#pragma warning disable S2486 // Generic exceptions should not be ignored
            catch
#pragma warning restore S2486 // Generic exceptions should not be ignored
            {
            }

            return retVal;
        }

        /// <summary>
        /// Checks, in order, equality, the ID table, then overlapping affected items; the first
        /// check that finds a conflict decides.
        /// </summary>
        public bool Conflicting(ActivityInfo x, ActivityInfo y)
        {
            // Two equal activities always conflict, so a second identical request is reported as
            // conflicting even when the table has no row for its ID.
            if (Equals(x, y))
            {
                return true;
            }

            if (Conflicting(x.ID, y.ID))
            {
                return true;
            }

            // Item overlap is consulted only when both sides set CheckAffectedItems and both have
            // item collections, and one shared key is then enough. Example: keys {A, B} and {B, C}
            // share B, so the result is true; {A} and {C} give false.
            if (x.CheckAffectedItems && y.CheckAffectedItems && x.AffectedItems != null && y.AffectedItems != null)
            {
                // Check if link to one platforms exclude usage of other platforms
                return x.AffectedItems.Keys.Any(key => y.AffectedItems.Keys.Contains(key));
            }

            // If either side opts out or has a null item collection, only the ID result counts,
            // and it was already false.
            return false;
        }

        /// <summary>
        /// Two activities are equal when they have the same ID and the same CheckAffectedItems flag
        /// and, if the flag is set, the same affected item keys. Item values are never compared.
        /// </summary>
        public bool Equals(ActivityInfo x, ActivityInfo y)
        {
            if (x == y)
            {
                return true;
            }
            if (x == null || y == null)
            {
                return false;
            }

            if (x.ID != y.ID)
            {
                return false;
            }
            if (x.CheckAffectedItems != y.CheckAffectedItems)
            {
                return false;
            }

            if (x.CheckAffectedItems)
            {
                // The count check and the containment check below together require matching keys.
                // Example: x {A, B} against y {B, A} is equal, while y {A, C} fails because B is
                // missing. AffectedItems must be non-null on both sides when the flag is set.
                if (x.AffectedItems.Count() != y.AffectedItems.Count())
                {
                    return false;
                }
                return x.AffectedItems.Keys.All(affactedItem => y.AffectedItems.Keys.Contains(affactedItem));
            }
            // Without the flag, matching IDs alone make two activities equal.
            return true;
        }

        public int GetHashCode(ActivityInfo obj)
        {
            return obj.GetHashCode();
        }
    }
}
