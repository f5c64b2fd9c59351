/*
 * Builds and caches the descriptor for the reference type that points at a frame. The descriptor
 * realizes itself, the object-reference interface, the reference interface and the root object
 * interface. It declares one required Dest property whose allowed target types are nine concrete
 * frame descriptors. The first read therefore also runs each of those nine frame helpers' getters,
 * building their descriptors if needed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #pragma warning disable 108, 114
	public class IFrameObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{ 
			get
            { 
                // The field is set before population, so the self-reference in the
                // realized-interface list returns this instance rather than recursing.
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFrameObjectRef));
				    _typeDescriptor.XsdName = @"IFrameObjectRef";
				    _typeDescriptor.QualifiedName = @"FrameRef";
				    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     CanFrame     EthernetFrame     FlexrayFrame     GenericEthernetFrame     Ieee1722TpEthernetFrame     LinEventTriggeredFrame     LinSporadicFrame     LinUnconditionalFrame     UserDefinedEthernetFrame";
#pragma warning disable 612, 618
                    _typeDescriptor.IsInterface = true;
#pragma warning restore 612, 618
				    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        // Dest is the only property. Unlike the named properties in the
				        // descriptors that are not references, no QualifiedName is assigned here,
				        // so it keeps whatever value the descriptor class starts with.
				        propDesc.Name = @"Dest";
				        propDesc.XsdName = @"DEST";
				        propDesc.Description = @"Attribute DEST.";
                        // These nine Add calls follow the same order as the target list in the
                        // description text above. Adding a target kind here without adding it
                        // there leaves the two lists out of step.
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanFrameHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetFrameHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayFrameHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGenericEthernetFrameHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIeee1722TpEthernetFrameHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinEventTriggeredFrameHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSporadicFrameHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinUnconditionalFrameHelper.TypeDescriptor);
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedEthernetFrameHelper.TypeDescriptor);
				        // The 1..1 bounds mean a frame reference must name exactly one target. No
				        // Dest, or more than one, falls outside the declared multiplicity.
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
