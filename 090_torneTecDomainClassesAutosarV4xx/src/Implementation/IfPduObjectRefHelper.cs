/*
 * Builds and caches the descriptor for the reference type whose target is a PDU. It has the same
 * shape as the frame-reference descriptor: it realizes itself, the object-reference, reference and
 * root object interfaces, and it declares a single required Dest property. Here Dest accepts
 * fourteen PDU type descriptors, so the first read also triggers the getters of all fourteen PDU
 * helpers, each building its own descriptor on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #pragma warning disable 108, 114
	public class IfPduObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{ 
			get
            { 
                // The field is set before any Add call. A nested getter read that comes back here
                // while filling is in progress gets this partly built instance instead of starting
                // another build.
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IfPduObjectRef));
				    _typeDescriptor.XsdName = @"IfPduObjectRef";
				    _typeDescriptor.QualifiedName = @"PduRef";
				    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ContainerIPdu     DcmIPdu     GeneralPurposeIPdu     GeneralPurposePdu     ISignalIPdu     J1939DcmIPdu     J1939ProtectedIPdu     MultiplexedIPdu     NPdu     NmPdu     SecuredIPdu     UserDefinedIPdu     UserDefinedPdu     XcpPdu";
#pragma warning disable 612, 618
                    _typeDescriptor.IsInterface = true;
#pragma warning restore 612, 618
				    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The self-reference resolves to the field assigned above, so the descriptor
                    // appears as its own first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        // As in the frame reference, Dest has a name, an XSD name and a
				        // description but no QualifiedName assignment.
				        propDesc.Name = @"Dest";
				        propDesc.XsdName = @"DEST";
				        propDesc.Description = @"Attribute DEST.";
                        // Fourteen allowed target types are added, in the same order as the list
                        // in the description text. A PDU kind missing from these calls is not
                        // among Dest's allowed types, even if the text names it.
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IContainerIPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDcmIPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGeneralPurposeIPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGeneralPurposePduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IISignalIPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939DcmIPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IJ1939ProtectedIPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultiplexedIPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.INmPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISecuredIPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedIPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedPduHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IXcpPduHelper.TypeDescriptor);
				        // The 1..1 bounds make the single PDU target mandatory. A reference with
				        // no Dest, or with several, lies outside the declared multiplicity.
				        propDesc.LowerMultiplicity = 1;
				        propDesc.UpperMultiplicity = 1;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
		}
	}
	#pragma warning restore 108, 114	
}
