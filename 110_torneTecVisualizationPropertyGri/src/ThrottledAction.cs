/*
 * Holds a key, an action and a DoInvoke flag that starts false; only the key is fixed after
 * construction, and ToString shows the key and the flag.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    #region ThrottledAction class

    class ThrottledAction
    {
        public ThrottledAction(String key, Action action)
        {
            this.Key = key;
            this.Action = action;
            this.DoInvoke = false;
        }

        public string Key { get; }
        public Action Action { get; set; }
        public bool DoInvoke { get; set; }

        public override string ToString()
        {
            return $"{Key}; DoInvoke: {DoInvoke}";
        }
    }

    #endregion
}
