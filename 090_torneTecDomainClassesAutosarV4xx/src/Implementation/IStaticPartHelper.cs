/*
 * Creates the metadata descriptor for IStaticPart once and keeps it in a static field for all
 * later reads. It marks the interface as valid and lists the multiplexed part, root object and
 * variation point bases it realizes. It then adds one optional property for the I-PDU reference.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for metamodel type IStaticPart.
    /// </summary>
    public class IStaticPartHelper
	{
		/// <summary>
        /// Gets the ITypeDescriptor for the corresponding metamodel type.
        /// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    // The field is assigned before configuration, so the self-referencing Add
                    // below returns this instance instead of entering the block again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStaticPart));
                    _typeDescriptor.XsdName = @"IStaticPart";
                    _typeDescriptor.QualifiedName = @"StaticPart";
                    _typeDescriptor.Description = @"Some parts/signals of the I-PDU may be the same regardless of the selector field. Such a part is called static part. The static part is optional.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStaticPartHelper.TypeDescriptor);
                    // Only four interfaces are listed and there is no identifiable chain here, so
                    // the multiplexed part base is the main parent.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultiplexedPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

				    // AddNew creates the property, which the following lines configure. XsdName
				    // I-PDU-REF is the XML element name and QualifiedName is the metamodel path
				    // StaticPart.iPdu.
				    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor_IPduRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    _propertyDescriptor_IPduRef.Name = @"IPduRef";
                    _propertyDescriptor_IPduRef.XsdName = @"I-PDU-REF";
                    _propertyDescriptor_IPduRef.QualifiedName = @"StaticPart.iPdu";
                    _propertyDescriptor_IPduRef.Description = @"Reference to a Com IPdu which is routed to the IPduM module and is combined to a multiplexedPdu.";
                    // The allowed type is an object reference descriptor, not the I-PDU type
                    // itself, so the property holds a reference.
                    _propertyDescriptor_IPduRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalIPduObjectRefHelper.TypeDescriptor);
                    // The 0..1 multiplicity keeps the reference optional.
                    _propertyDescriptor_IPduRef.LowerMultiplicity = 0;
                    _propertyDescriptor_IPduRef.UpperMultiplicity = 1;
                    _propertyDescriptor_IPduRef.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
