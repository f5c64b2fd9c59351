using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdCpSoftwareClusterMapping element.
    /// </summary>
    public interface ITdCpSoftwareClusterMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// Gets the ProviderRef value of the ITdCpSoftwareClusterMapping element.
        /// </summary>
        ICpSoftwareClusterObjectRef ProviderRef { get; }

        /// <summary>
        /// Gets the RequestorRefs collection value of the ITdCpSoftwareClusterMapping element.
        /// </summary>
        ICpSoftwareClusterObjectRefCollection RequestorRefs { get; }

        /// <summary>
        /// Gets the TimingDescriptionRef value of the ITdCpSoftwareClusterMapping element.
        /// </summary>
        ITimingDescriptionObjectRef TimingDescriptionRef { get; }

    }
}
