using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.PlatformManagement.Service.Contracts;

namespace torneTec.PlatformManagement.Service
{
    /// <summary>
    /// Provides comparison and equality operations for the <see cref="ActivityInfo"/> type.
    /// </summary>
    public sealed class ActivityInfoComparer : IEqualityComparer<ActivityInfo>
    {
        // dictionary which has an activity as key and a multitas enumeration as value
        private Dictionary<Activity, IEnumerable<Activity>> conflictingActivities;


        /// <summary>
        /// Returns the conflicting activities depending on an activity
        /// </summary>
        /// <param name="activity">activity</param>
        /// <returns>multitask enumeration of activities which are conflicting with the input </returns>
        public IEnumerable<Activity> GetConflictingActivities(Activity activity)
        {
            // An empty list is returned for unknown activities, or if the lookup throws, for
            // example while the conflict map is null.
            IEnumerable<Activity> conflictingActivityList = new List<Activity>();

            try
            {
                if(conflictingActivities.ContainsKey(activity))
                {
                    conflictingActivityList = new List<Activity>(conflictingActivities[activity]);
                }
            }
            catch { }

            return conflictingActivityList;
        }

        private bool Conflicting(int activityIdX, int activityIdY)
        {
            // if the id can't be converted to an activity, be cautious and declare the activities as conflictive
            if(activityIdX < 0 || activityIdY < 0)
                return true;

            try
            {
                // Enum.ToObject does not check that the value is defined, so an undefined id
                // becomes an enum value absent from the map, and that pair counts as
                // non-conflicting.
                Activity activityX = (Activity)Enum.ToObject(typeof(Activity), activityIdX);
                Activity activityY = (Activity)Enum.ToObject(typeof(Activity), activityIdY);

                // if in the list of conflicting activities there exists the activity x with the list containing the activity y, return true (mixed activities are conflicts)
                return conflictingActivities.ContainsKey(activityX) && conflictingActivities[activityX].Contains(activityY);
            }
            catch { }

            // if the conversion fails, be cautious and declare the activities as conflictive
            return true;
        }

        /// <summary>
        /// Determines whether two <see cref="ActivityInfo"/> objects are conflicting.
        /// </summary>
        /// <param name="x">An object to compare.</param>
        /// <param name="y">Another object to compare.</param>
        /// <returns>
        /// true if the activities are equal, their activity types conflict or they share affected items; otherwise, false.
        /// </returns>
        public bool Conflicting(ActivityInfo x, ActivityInfo y)
        {
            // Check whether it is the same ActivityInfo object.
            if(this.Equals(x, y))
                return true;

            // Pairs are checked only with x as the map key; a conflict is symmetric only if the
            // map lists it both ways.
            if(this.Conflicting(x.ID, y.ID))
                return true;

            // check if the affected items are conflicting
            return x.CheckAffectedItems && y.CheckAffectedItems &&
                   x.AffectedItems?.Keys != null && y.AffectedItems?.Keys != null &&
                   x.AffectedItems.Keys.Any(key => y.AffectedItems.Keys.Contains(key));
        }

        /// <summary>
        /// Determines whether this instance and a specified object, which is also an <see cref="ActivityInfo"/> type, have the same value.
        /// </summary>
        /// <param name="x">An object to compare to this instance.</param>
        /// <param name="y">Another object to compare to this instance.</param>
        /// <returns>
        /// true if obj is a <see cref="ActivityInfo"/> and its value is the same as this instance; otherwise, false.
        /// </returns>
        public bool Equals(ActivityInfo x, ActivityInfo y)
        {
            // Check whether it is the same ActivityInfo object.
            if(ReferenceEquals(x, y))
                return true;

            // Check whether the attributes are null.
            if(x is null || y is null)
                return false;

            if(x.ID != y.ID)
                return false;

            if(x.CheckAffectedItems != y.CheckAffectedItems)
                return false;

            // When items are checked, equality needs equal item counts and every key of x present
            // in y; the values are not compared.
            return x.CheckAffectedItems ? (x.AffectedItems is null || y.AffectedItems is null ? x.AffectedItems is null && y.AffectedItems is null : x.AffectedItems.Count() == y.AffectedItems.Count() && x.AffectedItems.Keys.All(affactedItem => y.AffectedItems.Keys.Contains(affactedItem))) : true;
        }

        /// <summary>
        /// Serves as a hash function for an <see cref="ActivityInfo"/> type.
        /// </summary>
        /// <returns>A hash code (32-bit signed integer hash value) for the current <see cref="ActivityInfo"/>.</returns>
        public int GetHashCode(ActivityInfo obj)
        {
            // Uses the object's own hash code, which can disagree with the value equality in
            // Equals; lookups in hashed collections may then miss equal activities.
            return obj.GetHashCode();
        }
    }
}
