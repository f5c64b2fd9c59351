using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element serves as an abstract base class for various kinds of software component definitions.
    /// SWC Top Level
    /// </summary>
    public interface ISwComponentType : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType
	{
        #region properties ComponentInternalStructures
        #region properties SwComponentDocumentations

        /// <summary>
        /// Gets the list of SwComponentDocumentations associated with this IAutosarObject. For details on list properties see the comment on the related 'Move...'-method.
        /// </summary>
        ISwComponentDocumentationCollection SwComponentDocumentations { get; }
        #endregion properties SwComponentDocumentations
        #region properties ConsistencyNeedss

        /// <summary>
        /// Gets the list of ConsistencyNeedss associated with this IAutosarObject. For details on list properties see the comment on the related 'Move...'-method.
        /// </summary>
        IConsistencyNeedsCollection ConsistencyNeedss { get; }

        #endregion properties ConsistencyNeedss
        #endregion properties ComponentInternalStructures
        #region properties ComponentInterfaceDescriptions
        #region properties Ports

        /// <summary>
        /// Gets the list of Ports associated with this IAutosarObject. For details on list properties see the comment on the related 'Move...'-method.
        /// </summary>
        ISwComponentType_PortsCollection Ports { get; }

        #endregion properties Ports
        #region properties PortGroups

        /// <summary>
        /// Gets the list of PortGroups associated with this IAutosarObject. For details on list properties see the comment on the related 'Move...'-method.
        /// </summary>
        IPortGroupCollection PortGroups { get; }

        #endregion properties PortGroups
        #endregion properties ComponentInterfaceDescriptions
        #region properties DataMappings
        #region properties SwcMappingConstraintRefs

        /// <summary>
        /// Gets the list of SwcMappingConstraintRefs associated with this IAutosarObject. For details on list properties see the comment on the related 'Move...'-method.
        /// </summary>
        ISwComponentMappingConstraintsObjectRefCollection SwcMappingConstraintRefs { get; }

        #endregion properties SwcMappingConstraintRefs
        #region properties UnitGroupRefs

        /// <summary>
        /// Gets the list of UnitGroupRefs associated with this IAutosarObject. For details on list properties see the comment on the related 'Move...'-method.
        /// </summary>
        IUnitGroupObjectRefCollection UnitGroupRefs { get; }

        #endregion properties UnitGroupRefs
        #endregion properties DataMappings
	}
}
