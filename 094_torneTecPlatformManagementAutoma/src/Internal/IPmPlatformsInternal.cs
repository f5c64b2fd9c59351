using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Contains a collection of platform objects in the active experiment or in a PU platform.
    /// </summary>
    [Description("IPmPlatformsInternal Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmPlatforms", ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(false)]
    public interface IPmPlatformsInternal
    {
        /// <summary>
        /// Returns the number of platforms in the collection.
        /// </summary>
        /// <value>
        /// The number of platforms in the platforms collection.
        /// </value>
        int Count { [Description("Returns the number of platforms in the collection.")] get; }

        /// <summary>
        /// Returns an enumerator for the platforms collection.
        /// </summary>
        /// <returns>
        /// Enumerator for the platforms collection.
        /// </returns>
        [Description("property _NewEnum")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Removes a platform from the platforms collection.
        /// </summary>
        /// <param name="Index">Index of the platform to be removed.</param>
        [Description("Removes a platform from the collection.")]
        [CodeInsertCallDecoration("CallDecoration")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [CodeInsertStaInvokerDecoration("StaInvokerDecorationForSequentialFunctionCaller")]
        void Remove(object Index);

        /// <summary>
        /// Removes all platforms from the platforms collection.
        /// </summary>
        /// <returns>
        /// <value>TRUE</value> if the platforms were removed successfully, otherwise <see langword="false"/>
        /// </returns>
        [Description("Remove all platforms from the collection.")]
        [CodeInsertCallDecoration("CallDecoration")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [CodeInsertStaInvokerDecoration("StaInvokerDecorationForSequentialFunctionCaller")]
        bool RemoveAll();

        /// <summary>
        /// Adds a platform of a specified type to the platforms collection.
        /// </summary>
        /// <param name="PlatformType">The type of the platform.</param>
        /// <returns>
        /// The object returned is an instance of the IPmPlatform interface.
        /// </returns>
        [Description("Creates a new platform of specified type and adds the new platform to the collection.")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [return: MarshalAs(UnmanagedType.IDispatch)] object Add(PlatformType PlatformType);

        /// <summary>
        /// Adds a platform of a specified type to the platforms collection.
        /// </summary>
        /// <param name="PlatformType">The type of the platform.</param>
        /// <param name="PlatformName">The custom name of the platform.</param>
        /// <returns>
        /// The object returned is an instance of the IPmPlatform interface.
        /// </returns>
        [Description("Creates a new platform of specified type and adds the new platform to the collection.")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [return: MarshalAs(UnmanagedType.IDispatch)] object AddWithCustomName(PlatformType PlatformType, string PlatformName);

        /// <summary>
        /// Returns the platform from the collection specified by the index.
        /// </summary>
        /// <param name="Index">The index of the platform to return.</param>
        [Description("Returns the platform from the collection specified by the index.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item(object Index);


        /// <summary>
        /// Checks whether a platform exists in the platforms collection.
        /// </summary>
        /// <param name="Index">The platform index or name.</param>
        /// <returns>
        /// <value>TRUE</value> if the platform exists, otherwise FALSE.
        /// </returns>
        [Description("Checks whether a platform exists in the platforms collection.")]
        bool Contains(object Index);

        /// <summary>
        /// Adds an existing platform to this platfoms collection, e.g., a project-global platform, to the active experiment.
        /// </summary>
        /// <param name="Index">The platform index or name.</param>
        /// <returns>
        /// <value>TRUE</value> if the platform exist in project environment, otherwise FALSE.
        /// </returns>
        [Description("Adds an existing platform to this platforms collection, e.g., a project-global platform, to the active experiment.")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        bool AddProjectPlatform(object Index);

        /// <summary>
        /// Adds an existing platform to this platfoms collection, e.g., a project-global platform, to the active experiment.
        /// </summary>
        /// <param name="Index">The platform index or name.</param>
        /// <returns>
        /// <value>TRUE</value> if the platform exist in project environment, otherwise FALSE.
        /// </returns>
        [Description("Adds an existing platform to this platforms collection, e.g., a project-global platform, to the active experiment.")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        bool AddExistingPlatform(object Index);

        /// <summary>
        /// Adds existing platform with custom name to this platform collection. 
        /// </summary>
        /// <param name="Index">The platform index or name.</param>
        /// <param name="PlatformName">The platform custom name.</param>
        /// <returns>
        /// <value>TRUE</value> if the platform exist, otherwise FALSE.
        /// </returns>
        [Description("Returns true if platform exist.")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        bool AddExistingWithCustomName(object Index, string PlatformName);

        /// <summary>
        /// Renames an existing platform.
        /// </summary>
        /// <param name="Index">The index.</param>
        /// <param name="NewPlatformName">New name of the platform.</param>
        [Description("Renames an existing platform/device..")]
        [CodeInsertCallDecoration("CallDecoration")]
        [MemberAccess("torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
        [CodeInsertStaInvokerDecoration("StaInvokerDecorationForSequentialFunctionCaller")]
        void Rename(object Index, string NewPlatformName);
    }
}
