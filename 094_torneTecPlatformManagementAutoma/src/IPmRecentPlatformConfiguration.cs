/*
 * A COM dispatch interface over the set of recent platform entries. It lets a caller enumerate,
 * count and look up entries, switch entries on or off, remove them one at a time or all together,
 * and move the whole set to or from a file. Every member names
 * IPmRecentPlatformConfigurationInternal as its origin through MethodOriginAttribute. Each method
 * that addresses a single entry takes it as an untyped object.
 */
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.PlatformManagement.Automation.BaseInterfaces;

using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608

    /// <summary>
    /// IPmRecentPlatformConfigurationInternal Interface
    /// </summary>
    [ComVisible(true), GuidAttribute("c3b353b4-2629-438f-ba45-59662ba9b2ef"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Description("IPmRecentPlatformConfigurationInternal Interface")]
    public interface IPmRecentPlatformConfiguration
    {
        /// <summary>
        /// Activate and Deactivate are a paired operation on one entry, and both take an untyped
        /// object, so the implementation decides what kind of key it accepts.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRecentPlatformConfigurationInternal))]
        [Description("Activates the specified entry in the recent platform configuration collection.")]
        void Activate(object Item);

        [MethodOriginAttribute(typeof(IPmRecentPlatformConfigurationInternal))]
        [Description("Checks whether register information exists in the register information collection.")]
        bool Contains(object Index);

        [MethodOriginAttribute(typeof(IPmRecentPlatformConfigurationInternal))]
        [Description("Deactivates the specified entry in the recent platform configuration collection.")]
        void Deactivate(object Item);

        /// <summary>
        /// Export takes a full file path and a flag that states whether an existing file at that
        /// path may be overwritten.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRecentPlatformConfigurationInternal))]
        [Description("Exports the recent hardware configuration to the passed file.")]
        void Export(string FileFullPath, bool OverwriteExistingFile);

        [MethodOriginAttribute(typeof(IPmRecentPlatformConfigurationInternal))]
        [Description("Returns an enumerator for the register infos collection.")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Import takes only a path, and its description says the entries read from the file are
        /// registered as well as added.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRecentPlatformConfigurationInternal))]
        [Description("Imports the comprised platform entries from the passed file to the recent platform configuration and registers them.")]
        void Import(string FileFullPath);

        /// <summary>
        /// Item returns a plain object, which COM callers receive as an IDispatch pointer.
        /// </summary>
        [MethodOriginAttribute(typeof(IPmRecentPlatformConfigurationInternal))]
        [Description("Returns the register information from the collection specified by the index.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item(object Index);

        [MethodOriginAttribute(typeof(IPmRecentPlatformConfigurationInternal))]
        [Description("Removes the specified entry from the recent platform configuration collection.")]
        void Remove(object Item);

        [MethodOriginAttribute(typeof(IPmRecentPlatformConfigurationInternal))]
        [Description("Removes all entries from the recent platform configuration collection.")]
        void RemoveAll();

        [MethodOriginAttribute(typeof(IPmRecentPlatformConfigurationInternal))]
        int Count { [Description("Returns the number of members in the collection.")] get; }

    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
