using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BLUEPRINT-MAPPING-SET" (<see cref="BlueprintMappingSet"/>).
    /// </summary>
    public partial interface IBlueprintMappingSet : IAutosarObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the list of aggregated <see cref="IBlueprintMappingSet_BlueprintMap"/> elements
        /// that is identified by the aggregation role named
        /// "<c>BLUEPRINT-MAP</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this list: <see cref="IBlueprintMappingSet">item</see>.<see cref="IBlueprintMappingSet.BlueprintMaps" /></para>
        /// </remarks>
        IBlueprintMappingSet_BlueprintMapsCollection BlueprintMaps { get; }
    }
}
