/*
 * Builds and caches the descriptor for the interface that maps an event of a source service
 * interface to an event of a composite one. The getter creates the descriptor once and stores it
 * before anything reads TypeDescriptor again. It lists eleven realized interfaces, starting with
 * itself and the element-mapping interface. It then adds two optional references, SourceEventRef
 * and TargetEventRef, which both accept targets described by the variable data prototype
 * object-reference helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This helper class defines the TypeDescriptor configuration for the object IServiceInterfaceEventMapping.
    /// </summary>
    public class IServiceInterfaceEventMappingHelper
    {

        #region Properties

        /// <summary>
        /// Cache for the single descriptor instance. It is null only before the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor of the corresponding type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is stored in the field straight away. This is what makes the
                    // self-registration a few lines down return this object rather than recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IServiceInterfaceEventMapping));
                    _typeDescriptor.XsdName = "IServiceInterfaceEventMapping";
                    _typeDescriptor.QualifiedName = "ServiceInterfaceEventMapping";
                    _typeDescriptor.Description = "This meta-class allows to define a mapping between events of ServiceInterfaces that are mapped to each other by the ServiceInterfaceMapping.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The type is first in its own realized-interface list, followed by the
                    // element-mapping interface it specializes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceEventMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceElementMappingHelper.TypeDescriptor);
                    // The chain continues with the remaining packageable, collectable,
                    // identifiable and referrable helpers, then the foundation object helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The variation-point helper comes last, after the foundation object helper
                    // rather than in the chain above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    #region Init Members of IServiceInterfaceEventMapping

                    // The same variable is reused. Each AddNew appends a new entry, and only the
                    // entry just added is configured by the lines that follow.
                    IPropertyDescriptor _member;

                    // Reference 'sourceEvent'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    // The source side of the mapping. QualifiedName uses the model member name
                    // without Ref, while Name and XsdName carry the reference suffix.
                    _member.Name = @"SourceEventRef";
                    _member.XsdName = "SOURCE-EVENT-REF";
                    _member.QualifiedName = @"ServiceInterfaceEventMapping.sourceEvent";
                    _member.Description = @"Reference to an event that is contained in the source ServiceInterface.";
                    // Events are referenced through the variable data prototype object-reference
                    // descriptor, which is the only allowed target listed for this member.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
                    // With multiplicity 0..1, a mapping may omit its source event and can never
                    // hold more than one.
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Reference 'targetEvent'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    // The target side points into the composite service interface and is
                    // configured to mirror the source reference.
                    _member.Name = @"TargetEventRef";
                    _member.XsdName = "TARGET-EVENT-REF";
                    _member.QualifiedName = @"ServiceInterfaceEventMapping.targetEvent";
                    _member.Description = @"Reference to an event that is contained in the composite ServiceInterface.";
                    // The allowed target is the same as for the source, so the descriptor does not
                    // distinguish source events from target events by type.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
                    // Like the source, the target is optional, so the descriptor accepts a mapping
                    // with one side or neither side set.
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    #endregion //Init Members of IServiceInterfaceEventMapping
                }
                // After the first build, this returns the cached descriptor without running the
                // initialization again.
                return _typeDescriptor;
            }
        }

        #endregion // Properties
    }
}
