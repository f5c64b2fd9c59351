using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.PlatformManagement.Service.Access.Utils
{
    /// <summary>
    /// A utility class to generate unique string.
    /// </summary>
    public sealed class UniqueStringGenerator
    {
        /// <summary>
        /// Synchronizes access to the cached uniques.
        /// </summary>
        private static readonly object synObj = new object();

        /// <summary>
        /// Holds unique strings
        /// </summary>
        HashSet<string> uniques = new HashSet<string>();

        /// <summary>
        /// Post fix to be used.
        /// </summary>
        private readonly string s_postFix = "_";

        /// <summary>
        /// Given value is lookup and append post fix. 
        /// </summary>
        public static string Generate<T>(string val, IEnumerable<T> lookUp, Func<T, string> valueGetter)
        {
            // Static form: it always uses "_" and checks against the lookup sequence instead of
            // the instance cache.
            return Generator(val, "_", lookUp, valueGetter);
        }

        public UniqueStringGenerator()
        {

        }

        /// <summary>
        /// A null postFix would make LastIndexOf throw in Generate.
        /// </summary>
        public UniqueStringGenerator(string postFix)
        {
            s_postFix = postFix;
        }

        /// <summary>
        /// Appends post fix and a counter until the value is not found in the look up.
        /// </summary>
        private static string Generator<T>(string val, string postFix, IEnumerable<T> lookUp, Func<T, string> valueGetter)
        {
            string prevVal = val;
            string uniqueName = prevVal;
            // Everything from the last postfix onward is cut off, even when it was not a counter.
            // For example, "a_b_3" gives the base "a_b" and "my_box" gives the base "my".
            int index = prevVal.LastIndexOf(postFix);
            if (index != -1)
                prevVal = prevVal.Remove(index);
            // Counting starts at 2, so the first alternative is base_2. An unused input is
            // returned unchanged, with nothing cut off.
            int count = 2;
            // Each candidate rescans the whole lookup, so the cost is quadratic in the number of
            // collisions.
            while (lookUp.Any(x => valueGetter(x) == uniqueName))
            {
                uniqueName = string.Format("{0}{1}{2}", prevVal, postFix, (count++));
            }
            return uniqueName;
        }

        /// <summary>
        /// Generates unique string by appending post fix.
        /// </summary>
        public string Generate(string val)
        {
            // The lock object is static, so all instances serialize on it even though each has its
            // own set.
            lock(synObj)
            {
                string prevVal = val;
                string uniqueName = prevVal;
                int index = prevVal.LastIndexOf(s_postFix);
                if (index != -1)
                    prevVal = prevVal.Remove(index);
                int count = 2;
                while (uniques.Contains(uniqueName))
                {
                    uniqueName = string.Format("{0}{1}{2}", prevVal, s_postFix, (count++));
                }
                // The result is recorded, so the same instance never returns it twice until Reset.
                uniques.Add(uniqueName);
                return uniqueName;
            }
        }

        /// <summary>
        /// Clear cached uniques.
        /// </summary>
        public void Reset()
        {
            lock (synObj)
            {
                uniques.Clear();
            }
        }
    }
}
