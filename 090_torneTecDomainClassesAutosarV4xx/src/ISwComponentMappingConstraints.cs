using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The constraints of mapping to the partitions of a SWC root and ECU level constraints
    /// </summary>
    public interface ISwComponentMappingConstraints : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{
        #region properties SwComponentMappingConstraintsVariant/Constraint
        #region properties RteEventSeparations

        /// <summary>
        /// Gets the list of RteEventSeparations associated with this IAutosarObject. For details on list properties see 'class AutosarObjectCollection<T>'.
        /// </summary>
        IRteEventInCompositionSeparationCollection RteEventSeparations { get; }


        #endregion properties RteEventSeparations
        #region properties RteEventToOsTaskProxyMappings

        /// <summary>
        /// Gets the list of RteEventToOsTaskProxyMappings associated with this IAutosarObject. For details on list properties see 'class AutosarObjectCollection<T>'.
        /// </summary>
        IRteEventInCompositionToOsTaskProxyMappingCollection RteEventToOsTaskProxyMappings { get; }


        #endregion properties RteEventToOsTaskProxyMappings
        #region properties SwcToApplicationPartitionMappings

        /// <summary>
        /// Gets the list of SwcToApplicationPartitionMappings associated with this IAutosarObject. For details on list properties see 'class AutosarObjectCollection<T>'.
        /// </summary>
        ISwcToApplicationPartitionMappingCollection SwcToApplicationPartitionMappings { get; }

        #endregion properties SwcToApplicationPartitionMappings
        #endregion properties SwComponentMappingConstraintsVariant/Constraint
	}
}
