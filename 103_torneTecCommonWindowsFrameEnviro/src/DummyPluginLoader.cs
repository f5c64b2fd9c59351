/*
 * Reports no plugins: the component loader list and the COM server loader list are both shared
 * empty arrays, so anything iterating them loads nothing.
 */
#nullable enable
#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace torneTec.Common.Windows.Frame.Environment
{
    internal class DummyPluginLoader : IPluginLoader
    {
        #region IPluginLoader Members

        public IReadOnlyList<IFrameComponentLoader> Components => Array.Empty<IFrameComponentLoader>();

        public IReadOnlyList<IComServerLoader> ComServers => Array.Empty<IComServerLoader>();

        #endregion
    }
}
