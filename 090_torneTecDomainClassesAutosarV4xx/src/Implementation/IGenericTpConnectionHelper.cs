/*
 * Builds and caches the type descriptor for IGenericTpConnection on first read. The getter sets
 * the names, description, interface flag and valid status, then lists twelve realized interface
 * descriptors, starting with its own. It then appends three optional single-valued properties:
 * Priority, SourceAddressRangeEnd and SourceAddressRangeStart. None of the three is tied to
 * another type descriptor. Every read after the first returns the same cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// A TpConnection that defines a communication between the logical target address of the DoIP Entitiy and the source address range.
    /// </summary>
    public class IGenericTpConnectionHelper
    {
        /// <summary>
        /// Null until the first read. It then holds the single descriptor returned to all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor of the object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        	get
		{
                // Only the first read enters this branch. Later reads return the cached object
                // unchanged.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the realized list is built, so the
                    // self-reference below returns this instance instead of recursing through the
                    // getter.
                    _typeDescriptor = new TypeDescriptor(typeof(IGenericTpConnection));
                    _typeDescriptor.XsdName = "IGenericTpConnection";
                    _typeDescriptor.QualifiedName = "GenericTpConnection";
                    _typeDescriptor.Description = "A TpConnection that defines a communication between the logical target address of the DoIP Entitiy and the source address range.";
    
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    
                    // Self-reference first. The next four entries cover the uploadable,
                    // GalroDorElementHelper and packageable descriptors, and the rest follow the
                    // identifiable and referrable chain down to IHasVariationPointHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericTpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
    
                    // Priority is the first property appended, so it comes first in
                    // PropertyDescriptors.
                    IPropertyDescriptor propertyPriority = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyPriority.Name = @"Priority";
                    propertyPriority.XsdName = @"PRIORITY";
                    propertyPriority.QualifiedName = @"GenericTpConnection.priority";
                        propertyPriority.Description = @"This attribute defines the priority for a particular communication connection. For more details see the SWS Diagnostics specification.";
                    // Lower multiplicity 0 with upper 1 makes Priority optional and single-valued.
                    propertyPriority.LowerMultiplicity = 0;
                    propertyPriority.UpperMultiplicity = 1;
                    propertyPriority.LifeCycleStatus = @"valid";
                    
                    // The range end is appended before the range start. In PropertyDescriptors the
                    // order is therefore Priority, End, Start, not start-then-end.
                    IPropertyDescriptor propertySourceAddressRangeEnd = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertySourceAddressRangeEnd.Name = @"SourceAddressRangeEnd";
                    propertySourceAddressRangeEnd.XsdName = @"SOURCE-ADDRESS-RANGE-END";
                    propertySourceAddressRangeEnd.QualifiedName = @"GenericTpConnection.sourceAddressRangeEnd";
                        propertySourceAddressRangeEnd.Description = @"The DoIP source address defines the logical address of the tester that starts the communication. The GenericTpConnection is able to define a source address range (without gaps) with the two attributes sourceAddressRangeStart and sourceAddressRangeEnd. This attribute defines the end of the range.";
                    // Each range bound carries its own 0..1 multiplicity. The descriptor therefore
                    // allows either bound to appear without the other, and it records no link
                    // between the two values.
                    propertySourceAddressRangeEnd.LowerMultiplicity = 0;
                    propertySourceAddressRangeEnd.UpperMultiplicity = 1;
                    propertySourceAddressRangeEnd.LifeCycleStatus = @"valid";
                    
                    // Start is created last. Its metadata mirrors End's except for the name, XSD
                    // tag, qualified name and the closing sentence of the description.
                    IPropertyDescriptor propertySourceAddressRangeStart = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertySourceAddressRangeStart.Name = @"SourceAddressRangeStart";
                    propertySourceAddressRangeStart.XsdName = @"SOURCE-ADDRESS-RANGE-START";
                    propertySourceAddressRangeStart.QualifiedName = @"GenericTpConnection.sourceAddressRangeStart";
                        propertySourceAddressRangeStart.Description = @"The DoIP source address defines the logical address of the tester that starts the communication. The GenericTpConnection is able to define a source address range (without gaps) with the two attributes sourceAddressRangeStart and sourceAddressRangeEnd. This attribute defines the start of the range.";
                    // Same optional, single-valued bounds as End.
                    propertySourceAddressRangeStart.LowerMultiplicity = 0;
                    propertySourceAddressRangeStart.UpperMultiplicity = 1;
                    propertySourceAddressRangeStart.LifeCycleStatus = @"valid";
                    
                }
                // Returns the cached descriptor, whether it was built on this read or an earlier
                // one.
                return _typeDescriptor;
            }
        }
    }
}
