using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Types.Automation;
using torneTec.ImplementationServices;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.ComponentModel;

using InterlinkServices;
using torneTec.Runtime.InterfaceDefinitions;
using torneTec.PlatformManagementInterfaces;
using torneTec.ConfigurationDeskCore;
using torneTec.ConfigurationDeskCore.ProjectModel;
using torneTec.ConfigurationDeskCore.Settings;
using torneTec.Platform;
using torneTec.PlatformManagement;
using torneTec.Runtime.InterfaceDefinitions.Trace;
using torneTec.Runtime.InterfaceDefinitions.Utility;
using torneTec.Runtime;

using torneTec.PlatformManagement.Automation.BaseInterfaces;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Interface providing access to a collection of platform names
    /// </summary>
    [ComVisible(true)]
    [Guid("f7bb373a-fb7c-4744-b33a-d5678e6ad134")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmSeekedPlatformsInternal Interface")]
    public interface IPmPlatformNames
    {
        /// <summary>
        /// Retrieves an enumerator for a collection of platform names.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformNamesInternal))]
        [Description("Returns an enumerator for the platform names collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Retrieves the number of available platform names
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformNamesInternal))]
        int Count { [Description("Returns the number of platform names in the collection.")] get; }

        /// <summary>
        /// Checks if a platform name exists in the collection
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformNamesInternal))]
        [Description("Checks whether a platform name exists in the platforms collection.")]
        bool Contains(object Index);

        /// <summary>
        /// Retrieves a platform name from the collection
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformNamesInternal))]
        [Description("Returns the platform name from the collection specified by the index.")]
        string Item(int Index);
    }
}
