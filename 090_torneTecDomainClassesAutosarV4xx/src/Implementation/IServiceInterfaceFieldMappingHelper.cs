/*
 * Builds and caches the descriptor for the interface that maps a field of a source service
 * interface to a field of a composite one. On the first read of TypeDescriptor, the getter creates
 * the descriptor, stores it, and lists the same eleven realized-interface kinds as the event
 * mapping, with its own type first. It then adds two optional references, SourceFieldRef and
 * TargetFieldRef, whose only allowed target comes from the field object-reference helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This helper class defines the TypeDescriptor configuration for the object IServiceInterfaceFieldMapping.
    /// </summary>
    public class IServiceInterfaceFieldMappingHelper
    {

        #region Properties

        /// <summary>
        /// Holds the one descriptor for this type. It stays null until the getter's first run.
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
                    // The descriptor must be stored before the self-add below. Otherwise the
                    // nested TypeDescriptor read would enter this block again and never return.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IServiceInterfaceFieldMapping));
                    _typeDescriptor.XsdName = "IServiceInterfaceFieldMapping";
                    _typeDescriptor.QualifiedName = "ServiceInterfaceFieldMapping";
                    _typeDescriptor.Description = "This meta-class allows to define a mapping between fields of ServiceInterfaces that are mapped to each other by the ServiceInterfaceMapping.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This lists the type as realizing itself, ahead of the element-mapping
                    // interface it specializes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceFieldMappingHelper.TypeDescriptor);
                    // Sharing the element-mapping descriptor links field mappings to the same base
                    // as the event mapping.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceElementMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // As in the event mapping, the variation-point helper closes the list after
                    // the foundation object helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    #region Init Members of IServiceInterfaceFieldMapping

                    // This variable is reassigned for each new member. Every AddNew appends an
                    // entry to PropertyDescriptors in call order.
                    IPropertyDescriptor _member;

                    // Reference 'sourceField'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    // The source field reference. Its QualifiedName omits the Ref suffix that Name
                    // and XsdName carry.
                    _member.Name = @"SourceFieldRef";
                    _member.XsdName = "SOURCE-FIELD-REF";
                    _member.QualifiedName = @"ServiceInterfaceFieldMapping.sourceField";
                    _member.Description = @"Reference to a field that is contained in the source ServiceInterface.";
                    // Fields are referenced through the field object-reference descriptor, which
                    // is the sole allowed target type here.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFieldObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1 lets the source field be left out, with at most one value.
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    // Reference 'targetField'
                    _member = _typeDescriptor.PropertyDescriptors.AddNew() as IPropertyDescriptor;
                    // The target field lies in the composite service interface and is configured
                    // the same way as the source.
                    _member.Name = @"TargetFieldRef";
                    _member.XsdName = "TARGET-FIELD-REF";
                    _member.QualifiedName = @"ServiceInterfaceFieldMapping.targetField";
                    _member.Description = @"Reference to a field that is contained in the composite ServiceInterface.";
                    // The same field object-reference descriptor serves both source and target, so
                    // only the member names tell the two sides apart.
                    _member.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFieldObjectRefHelper.TypeDescriptor);
                    // Both sides are optional, so a field mapping with neither reference set still
                    // matches this descriptor.
                    _member.LowerMultiplicity = 0;
                    _member.UpperMultiplicity = 1;
                    _member.LifeCycleStatus = @"valid";

                    #endregion //Init Members of IServiceInterfaceFieldMapping
                }
                // Returns the descriptor built on first access, and the cached one on every call
                // after that.
                return _typeDescriptor;
            }
        }

        #endregion // Properties
    }
}
