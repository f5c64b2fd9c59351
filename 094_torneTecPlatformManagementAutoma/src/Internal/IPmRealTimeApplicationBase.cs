using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmRealTimeApplicationBase.
    /// </summary>
    [Description("IPmRealTimeApplicationBase Interface")]
    [ComVisible(false)]
    public interface IPmRealTimeApplicationBase
    {
        /// <summary>
        /// Gets the full path of the real time application.
        /// </summary>
        /// <value>The full path.</value>
        string FullPath { get; }

        /// <summary>
        /// Gets the name of the real time application.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; }

        /// <summary>
        /// Gets the build date and time.
        /// </summary>
        /// <value>The build date time.</value>
        DateTime BuildDateTime { get; }

        /// <summary>
        /// Returns the supported properties (BuildVersion, CpuType, Directory, DsdFileFullPath, DsdFileTimestamp)
        /// </summary>
        /// <returns>
        /// Returns the supported properties.
        /// IPmProperties
        ///     Count supported properties
        ///     
        ///     Item(const PmPropOEM BuildVersionId)
        ///     Item(const PmPropOEM CpuTypeId)
        ///     Item(const PmPropOEM DirectoryId)
        ///     Item(const PmPropOEM DsdFileFullPathId)
        ///     Item(const PmPropOEM DsdFileTimestampId)
        /// </returns>
        IPmProperties Properties { [Description("Gets the supported property collection of the realtimeapplication properties.")] get; }
    }
}
