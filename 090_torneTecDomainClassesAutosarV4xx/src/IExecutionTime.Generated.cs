/*
 * Declares an execution time entry that links an entity, an exclusive area and a hardware element
 * by reference. It also holds settable hardware and software context objects.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutionTime: IIdentifiable, IHasVariationPoint
    {
        IExclusiveAreaObjectRef ExclusiveAreaRef { get; }
        IExecutableEntityObjectRef ExecutableEntityRef { get; }
        IHardwareConfiguration HardwareConfiguration { get; set; }
        IHwElementObjectRef HwElementRef { get; }
        IDependencyOnArtifactObjectRefCollection IncludedLibraryRefs { get; }
        IMemorySectionLocationCollection MemorySectionLocations { get; }
        ISoftwareContext SoftwareContext { get; set; }

        /// <summary>
        /// These return new objects of the types that HardwareConfiguration and SoftwareContext
        /// hold; the other members are get-only references and collections.
        /// </summary>
        IHardwareConfiguration CreateHardwareConfiguration();
        ISoftwareContext CreateSoftwareContext();
    }
}
