using torneTec.Common;
using torneTec.Common.Management;
using torneTec.Common.Types;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.ImplementationServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using InterlinkServices;
using torneTec.Runtime.InterfaceDefinitions;
using torneTec.PlatformManagementInterfaces;
using torneTec.Common.Exceptions;
using torneTec.ConfigurationDeskCore;
using torneTec.ConfigurationDeskCore.Exceptions;
using torneTec.ConfigurationDeskCore.ProjectModel;
using torneTec.ConfigurationDeskCore.Settings;
using torneTec.Platform;
using torneTec.Platform.Exceptions;
using torneTec.PlatformManagement;
using torneTec.Runtime.InterfaceDefinitions.Trace;
using torneTec.Runtime.InterfaceDefinitions.Utility;

using torneTec.PlatformManagement.Automation.Internal;
using torneTec.PlatformManagement.Automation.BaseInterfaces;
using System.Collections.Generic;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Dispatch interface for the platform collection of the active experiment. Members marked with
    /// the ConfigurationAllowed access rule may only be called while configuration is allowed, so
    /// scripts should expect these calls to be refused at other times.
    /// </summary>
    [ComVisible(true)]
    [Guid("115fbdb9-3390-405e-8c30-c8eae7e0f9e5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmPlatformsInternal Interface")]
    public interface IPmPlatforms
    {
        /// <summary>
        /// Exposed to COM as the _NewEnum enumerator, which is what lets For Each loops in scripts
        /// walk the collection.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [Description("property _NewEnum")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the value of the Count property/returns the number of platforms in the collection
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        int Count { [Description("Returns the number of platforms in the collection.")] get; }

        /// <summary>
        /// Creates a new platform of specified type and adds the new platform to the collection
        /// </summary>
        /// <param name="PlatformType">platform type</param>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [Description("Creates a new platform of specified type and adds the new platform to the collection.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        Object Add(PlatformType PlatformType);

        // <summary>
        //	Create platform and set custom name.
        //	</summary>
        /// <param name="PlatformType">platform type</param>
        /// <param name="PlatformName">platform name</param>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [Description("Creates a new platform of specified type and adds the new platform to the collection.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        Object AddWithCustomName(PlatformType PlatformType, string PlatformName);

        // <summary>
        //	Add an existing platform/device .
        //	</summary>
        /// <param name="Index">platfrom index to add if is project global</param>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [Description("Adds an existing platform to this platforms collection, e.g., a project-global platform, to the active experiment.")]
        bool AddExistingPlatform(Object Index);

        // <summary>
        //	Add an existing platform/device and set custom name.
        //	</summary>
        /// <param name="Index">platfrom index to add if is project global</param>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [Description("Returns true if platform exist.")]
        bool AddExistingWithCustomName(Object Index, string PlatformName);

        /// <summary>
        /// Described the same way as AddExistingPlatform; both take a project platform index. The
        /// returned bool reports whether the platform was added.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [Description("Adds an existing platform to this platforms collection, e.g., a project-global platform, to the active experiment.")]
        bool AddProjectPlatform(Object Index);

        /// <summary>
        /// Removes a platform from the collection
        /// </summary>
        /// <param name="Index">platform name or index</param>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [CodeInsertStaInvokerDecoration("StaInvokerDecorationForSequentialFunctionCaller")]
        [CodeInsertCallDecoration("CallDecoration")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [Description("Removes a platform from the collection.")]
        void Remove(Object Index);

        /// <summary>
        ///	Remove all platforms from the collection.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [CodeInsertStaInvokerDecoration("StaInvokerDecorationForSequentialFunctionCaller")]
        [CodeInsertCallDecoration("CallDecoration")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [Description("Remove all platforms from the collection.")]
        bool RemoveAll();
		
        /// <summary>
        ///	Rename an existing platform/device .
        /// </summary>
        /// <param name="Index">platfrom index to rename</param>
        /// <param name="NewPlatformName">new platfrom name</param>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [CodeInsertStaInvokerDecoration("StaInvokerDecorationForSequentialFunctionCaller")]
        [CodeInsertCallDecoration("CallDecoration")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [Description("Renames an existing platform/device..")]
        void Rename(Object Index, string NewPlatformName);

        /// <summary>
        /// Returns the platform from the collection specified by the index
        /// </summary>
        /// <param name="Index">index specifying the platform</param>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [Description("Returns the platform from the collection specified by the index.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        Object Item(Object Index);

        /// <summary>
        /// Checks if a platform exists in the collection
        /// </summary>
        /// <param name="Index">platform name or index</param>
        [MethodOrigin(typeof(IPmPlatformsInternal))]
        [Description("Checks whether a platform exists in the platforms collection.")]
        bool Contains(Object Index);
    }
}
