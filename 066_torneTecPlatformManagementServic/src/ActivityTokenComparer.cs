/*
 * Compares ActivityToken instances by their ID alone so hashed collections treat tokens with equal
 * IDs as one; Equals returns false whenever either side is null, even when both are.
 */
using System.Collections.Generic;
using torneTec.PlatformManagement.Service.Contracts;

namespace torneTec.PlatformManagement.Service
{
    class ActivityTokenComparer : IEqualityComparer<ActivityToken>
    {
        public bool Equals(ActivityToken x, ActivityToken y)
        {
            bool res = false;

            if (x != null && y != null)
            {
                res = x.ID == y.ID;
            }

            return res;
        }

        public int GetHashCode(ActivityToken obj)
        {
            return EqualityComparer<object>.Default.GetHashCode(obj.ID);
        }
    }
}
