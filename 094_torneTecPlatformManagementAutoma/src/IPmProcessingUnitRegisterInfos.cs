using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

using torneTec.PlatformManagement.Automation.BaseInterfaces;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Collection of processing unit registration infos. Entries are created only through Add,
    /// which also returns the new entry so the caller can fill it in.
    /// </summary>
    [ComVisible(true)]
    [Guid("c700d26b-1274-4f91-bced-4f5f91644bdd")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmProcessingUnitRegisterInfos Interface")]
    public interface IPmProcessingUnitRegisterInfos
    {
        /// <summary>
        /// creates a new registration info, adds it to the collection and returns it
        /// </summary>
        [MethodOrigin(typeof(IPmProcessingUnitRegisterInfosInternal))]
        [Description("Creates a new registration info, adds it to the collection and returns it.")]
        IPmProcessingUnitRegisterInfo Add();

        /// <summary>
        /// returns the indexed registration info
        /// </summary>
        /// <param name="Index">zero based index</param>
        /// <returns></returns>
        [MethodOrigin(typeof(IPmProcessingUnitRegisterInfosInternal))]
        [Description("Returns the registration info from the collection specified by the index.")]
        IPmProcessingUnitRegisterInfo Item(int Index);

        /// <summary>
        /// Exposed as _NewEnum so that scripts can use For Each over the registration infos.
        /// </summary>
        [MethodOrigin(typeof(IPmProcessingUnitRegisterInfosInternal))]
        [Description("property _NewEnum")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// number of processing unit infos in the collection
        /// </summary>
        [MethodOrigin(typeof(IPmProcessingUnitRegisterInfosInternal))]
        int Count { [Description("Returns the number of members in the collection.")] get; }
    }

    /// <summary>
    /// Processor board names of one platform. Item and Contains take an object index, which lets a
    /// caller pass either a position or a name.
    /// </summary>
    [ComVisible(true)]
    [Guid("6d94a1eb-1ff2-490a-9c10-8cccac9e8b0a")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmProcessorNamesInternal Interface")]
    public interface IPmProcessorNames
    {
        /// <summary>
        /// Retrieves an enumerator for a collection of processorboards.
        /// </summary>
        [MethodOrigin(typeof(IPmProcessorNamesInternal))]
        [Description("Returns an enumerator for the processorboards.")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Retrieves the number of available processorboards
        /// </summary>
        [MethodOrigin(typeof(IPmProcessorNamesInternal))]
        int Count { [Description("Returns the number of processorboards in the collection.")] get; }

        /// <summary>
        /// Checks if a processorboards exists in the collection
        /// </summary>
        [MethodOrigin(typeof(IPmProcessorNamesInternal))]
        [Description("Returns True if an element that is accessible by the specified string is in the collection.")]
        bool Contains(object Index);

        /// <summary>
        /// Retrieves a processorboards from the collection
        /// </summary>
        [MethodOrigin(typeof(IPmProcessorNamesInternal))]
        [Description("Returns a processorboards from the collection.")]
        IPmProcessorName Item(object Index);
    }

    /// <summary>
    /// Wraps a single processor board name.
    /// </summary>
    [ComVisible(true)]
    [Guid("58ad8049-5113-4cb4-bc72-33305dd677ca")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmProcessorNameInternal Interface")]
    public interface IPmProcessorName
    {
        /// <summary>
        /// The name can be written as well as read, so setting it changes a name that is shared
        /// with other users of this entry.
        /// </summary>
        [MethodOrigin(typeof(IPmProcessorNameInternal))]
        string Name { get; set; }
    }
}
