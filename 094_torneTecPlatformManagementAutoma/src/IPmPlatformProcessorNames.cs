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
    /// Interface providing access to a collection of processorboard names
    /// </summary>
    [ComVisible(true)]
    [Guid("fcaa6362-0b59-4dac-a138-5690ef33205e")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmPlatformProcessorNamesInternal Interface")]
    public interface IPmPlatformProcessorNames
    {
        /// <summary>
        /// Retrieves an enumerator for a collection of processorboards.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformProcessorNamesInternal))]
        [Description("Returns an enumerator for the processorboards.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Retrieves the number of available processorboards
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformProcessorNamesInternal))]
        int Count { [Description("Returns the number of processorboards in the collection.")] get; }

        /// <summary>
        /// Checks if a processorboards exists in the collection
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformProcessorNamesInternal))]
        [Description("Returns True if an element that is accessible by the specified string is in the collection.")]
        bool Contains(object Index);

        /// <summary>
        /// Retrieves a processorboards from the collection
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformProcessorNamesInternal))]
        [Description("Returns a processorboards from the collection.")]
        IPmProcessorNames Item(object Index);
    }
}
