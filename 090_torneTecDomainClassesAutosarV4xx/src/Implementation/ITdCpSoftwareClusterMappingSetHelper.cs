/*
 * Builds and caches the descriptor for ITdCpSoftwareClusterMappingSet. It realizes ten interfaces,
 * itself first and IPackageableElement among them, and holds two unbounded, splittable
 * collections. One collection takes ITdCpSoftwareClusterResourceMapping elements and the other
 * ITdCpSoftwareClusterMapping elements, so the first read of TypeDescriptor here can also build
 * those two helpers' descriptors. The descriptor is created on first read, filled in place and
 * then served from the static cache. Unlike the other helpers shown, it sets split keys and a
 * latest binding time on its properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region ITdCpSoftwareClusterMappingSet

    /// <summary>
    /// This class implements the ITypeDescriptor for ITdCpSoftwareClusterMappingSet, which describes the characteristics of ITdCpSoftwareClusterMappingSet.
    /// ITdCpSoftwareClusterMappingSet represents the interface (read and write capabilities) of a 'TdCpSoftwareClusterMappingSet' element.
    /// </summary>
    /// <remarks>
    /// <para>
    ///This is used to gather of classic platform software cluster mappings.
    /// </para>
    /// </remarks>	
    public class ITdCpSoftwareClusterMappingSetHelper
    {
        /// <summary>
        /// Holds the built descriptor once the getter has run; it starts as null, and only the
        /// getter below assigns it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor for the ITdCpSoftwareClusterMappingSet interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        get
        {			
            // The assignment right after this check comes before the ten realized-interface reads.
            // The first of those reads is this helper's own TypeDescriptor, which therefore finds
            // a non-null field and returns without recursing.
            if (_typeDescriptor == null)
            {
                // Description for Type ITdCpSoftwareClusterMappingSet
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITdCpSoftwareClusterMappingSet));
                _typeDescriptor.XsdName = "ITdCpSoftwareClusterMappingSet";
                // Uses the TDCp spelling like the other resource-mapping helpers, and each
                // property QualifiedName below starts with this exact prefix.
                _typeDescriptor.QualifiedName = "TDCpSoftwareClusterMappingSet";
                _typeDescriptor.Description = "This is used to gather of classic platform software cluster mappings.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                    // Realized interfaces of ITdCpSoftwareClusterMappingSet
                    // Realized interface ITdCpSoftwareClusterMappingSet
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdCpSoftwareClusterMappingSetHelper.TypeDescriptor);
                    // Realized interface GalroDorElement
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    // Realized interface IPackageableElement
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    // Realized interface ICollectableElement
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    // Realized interface IIdentifiable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    // Realized interface IMultilanguageReferrable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    // Realized interface IReferrable
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    // Realized interface IAutosarReferrableObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    // Realized interface IAutosarObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Realized interface IHasVariationPoint
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                // Description for Property ITdCpSoftwareClusterMappingSet.tdCpSoftwareClusterResourceToTdMapping
                IPropertyDescriptor propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings = _typeDescriptor.PropertyDescriptors.AddNew();
                // Name and XsdName are plural (TdCpSoftwareClusterResourceToTdMappings), while
                // QualifiedName ends with the singular role name
                // tdCpSoftwareClusterResourceToTdMapping. That role name is also the first segment
                // of both paths in the Splitkey below.
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.Name = "TdCpSoftwareClusterResourceToTdMappings";
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.XsdName = "TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS";
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.QualifiedName = "TDCpSoftwareClusterMappingSet.tdCpSoftwareClusterResourceToTdMapping";
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.Description = "Maps a CP software cluster resource to a temporal resource.";
                    // Registers the resource-mapping descriptor as the element type. Reading it
                    // here builds the ITdCpSoftwareClusterResourceMappingHelper descriptor if it
                    // does not exist yet.
                    propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdCpSoftwareClusterResourceMappingHelper.TypeDescriptor);
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.LowerMultiplicity = 0;
                // The range runs from 0 to int.MaxValue, so the set may hold no resource mappings
                // or any number of them.
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.UpperMultiplicity = int.MaxValue;
                // Only these two collections set IsSplitable, Splitkey and LatestBindingTime; no
                // other property in the helpers shown assigns them.
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.IsSplitable = true;
                // The key string holds two comma-separated paths, each starting with the role
                // name. The first is the element's shortName and the second its
                // variationPoint.shortLabel, so separating on the comma yields
                // tdCpSoftwareClusterResourceToTdMapping.shortName and
                // tdCpSoftwareClusterResourceToTdMapping.variationPoint.shortLabel.
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.Splitkey = "tdCpSoftwareClusterResourceToTdMapping.shortName, tdCpSoftwareClusterResourceToTdMapping.variationPoint.shortLabel";
                // Stored as the plain string postBuild, the same value set on the second
                // collection below.
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.LatestBindingTime = "postBuild";
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterResourceToTdMappings.LifeCycleStatus = "valid";

                // Description for Property ITdCpSoftwareClusterMappingSet.tdCpSoftwareClusterToTdMapping
                IPropertyDescriptor propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings = _typeDescriptor.PropertyDescriptors.AddNew();
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.Name = "TdCpSoftwareClusterToTdMappings";
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.XsdName = "TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS";
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.QualifiedName = "TDCpSoftwareClusterMappingSet.tdCpSoftwareClusterToTdMapping";
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.Description = "Maps a temporal resource to a mapping between a providing CP software cluster and requesting CP software clusters.";
                    // The second collection takes the cluster-to-cluster mapping descriptor from
                    // ITdCpSoftwareClusterMappingHelper. Its range, split flag, key pattern and
                    // binding time mirror the first collection, with only the role name changed in
                    // the Splitkey paths.
                    propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdCpSoftwareClusterMappingHelper.TypeDescriptor);
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.LowerMultiplicity = 0;
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.UpperMultiplicity = int.MaxValue;
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.IsSplitable = true;
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.Splitkey = "tdCpSoftwareClusterToTdMapping.shortName, tdCpSoftwareClusterToTdMapping.variationPoint.shortLabel";
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.LatestBindingTime = "postBuild";
                propertyITdCpSoftwareClusterMappingSet_tdCpSoftwareClusterToTdMappings.LifeCycleStatus = "valid";
            }
            
            // Returns the cached instance, so both collection descriptors added above stay
            // attached to the object handed to every caller.
            return _typeDescriptor;
        }
        }			
    }
    
    #endregion
}
