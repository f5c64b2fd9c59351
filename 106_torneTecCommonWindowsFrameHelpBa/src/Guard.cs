/*
 * Throws ArgumentNullException with the given parameter name when the checked reference is null.
 */
using System;

namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    internal static class Guard
    {
        internal static void NotNull(object obj, string name)
        {
            if (obj == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
