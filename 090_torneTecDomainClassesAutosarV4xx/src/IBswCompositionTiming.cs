using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-COMPOSITION-TIMING" (<see cref="BswCompositionTiming"/>).
    /// </summary>
    public partial interface IBswCompositionTiming : IAutosarObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, ITimingExtension, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the list of references to instances of type <see cref="IBswImplementation"/>.
        /// The list itself is identified by the reference role named
        /// "<c>IMPLEMENTATIONS</c>" (of the reference kind <c>refCollection</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this list: <see cref="IBswCompositionTiming">item</see>.<see cref="IBswCompositionTiming.ImplementationRefs" /></para>
        /// </remarks>
        IBswImplementationObjectRefCollection ImplementationRefs { get; }
    }
}
