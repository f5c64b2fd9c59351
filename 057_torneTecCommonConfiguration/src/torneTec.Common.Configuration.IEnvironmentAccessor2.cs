#if NETSTANDARD
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// Provides miscellaneous information regarding the torneTec environment.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IEnvironmentAccessor2 : IEnvironmentAccessor
    {
        /// <summary>
        /// Gets an object interface to a <see cref="IReadSettings"/> object that addresses the application settings.
        /// </summary>
        IReadSettings ReadSettings { get; }

        /// <summary>
        /// Gets an object interface to a <see cref="IWriteSettings"/> object that addresses the application settings.
        /// </summary>
        IWriteSettings WriteSettings { get; }

        /// <summary>
        /// Gets an object interface to a <see cref="IReadSettingsGlobal"/> object that addresses the common settings.
        /// </summary>
        IReadSettingsGlobal ReadSettingsGlobal { get; }

        /// <summary>
        /// Gets a string containing the path for user work folders.
        /// </summary>
        string UserWorkFolder { get; }

        /// <summary>
        /// Gets a string containing the path for log files.
        /// </summary>
        string LogPath { get; }
    }
}
#endif
