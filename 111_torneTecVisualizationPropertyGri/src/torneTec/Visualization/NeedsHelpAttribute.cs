/*
 * Assembly-only attribute holding one boolean flag, set by its constructor and exposed read-only
 * through NeedsHelp.
 */
using System;

namespace torneTec.Visualization
{
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    public class NeedsHelpAttribute : Attribute
    {
        public NeedsHelpAttribute(bool needsHelp)
        {
            NeedsHelp = needsHelp;
        }

        public bool NeedsHelp { get; private set; }
    }
}
