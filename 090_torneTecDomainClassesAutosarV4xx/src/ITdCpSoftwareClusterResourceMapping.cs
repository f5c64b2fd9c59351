using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdCpSoftwareClusterResourceMapping element.
    /// </summary>
    public interface ITdCpSoftwareClusterResourceMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// Gets the ResourceRef value of the ITdCpSoftwareClusterResourceMapping element.
        /// </summary>
        ICpSoftwareClusterResourceObjectRef ResourceRef { get; }

        /// <summary>
        /// Gets the TimingDescriptionRef value of the ITdCpSoftwareClusterResourceMapping element.
        /// </summary>
        ITimingDescriptionObjectRef TimingDescriptionRef { get; }

    }
}
