/*
 * Builds the metadata descriptor for the forbidden-signal-path interface type the first time
 * TypeDescriptor is read, then hands back that same cached object on every later read. The
 * descriptor holds the XSD and qualified names, the description text, four realized interface
 * descriptors and three list properties. The realized-interface list and each property's
 * allowed-type list are filled by reading other helpers' TypeDescriptor getters. So the first read
 * here can also cause those other descriptors to be built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #pragma warning disable 108, 114
	public class IForbiddenSignalPathHelper
	{
		/// <summary>
		/// Shared by every caller. It stays null until the getter first runs and is not reset
		/// anywhere in this class.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{ 
			get
            { 
                // The field is assigned before anything is added to it. Any reentrant read,
                // including the self-reference below, therefore sees a non-null value and returns
                // the partly built instance instead of recursing without end.
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IForbiddenSignalPath));
				    _typeDescriptor.XsdName = @"IForbiddenSignalPath";
				    _typeDescriptor.QualifiedName = @"ForbiddenSignalPath";
				    _typeDescriptor.Description = @"The ForbiddenSignalPath describes the physical channels which an element shall not take in the topology. Such a signal path can be a constraint for the communication matrix, because such a path has an effect on the frame generation and the frame path.";
#pragma warning disable 612, 618
                    _typeDescriptor.IsInterface = true;
#pragma warning restore 612, 618
				    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This reads this same getter. Because the field is already set, it returns
                    // the instance under construction, so the descriptor lists itself as its first
                    // realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISignalPathConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    {
				        // Each braced block adds one property descriptor. The block scope lets
				        // every block reuse the local name propDesc without a clash.
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"Operations";
				        propDesc.XsdName = @"OPERATIONS";
				        propDesc.QualifiedName = @"ForbiddenSignalPath.operation";
				        propDesc.Description = @"Reference to the operation arguments of one operation which shall not take the predefined way in the topology.";
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcToSwcOperationArgumentsHelper.TypeDescriptor);
				        propDesc.LowerMultiplicity = 0;
				        // 2147483647 is int.MaxValue. Together with the lower bound of 0, the
				        // property may hold anywhere from zero entries up to that many.
				        propDesc.UpperMultiplicity = 2147483647;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"PhysicalChannelRefs";
				        propDesc.XsdName = @"PHYSICAL-CHANNEL-REFS";
				        propDesc.QualifiedName = @"ForbiddenSignalPath.physicalChannel";
				        propDesc.Description = @"The SwcToSwcSignal shall not be transmitted on one of these physical channels.";
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPhysicalChannelObjectRefHelper.TypeDescriptor);
				        propDesc.LowerMultiplicity = 0;
				        propDesc.UpperMultiplicity = 2147483647;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"Signals";
				        propDesc.XsdName = @"SIGNALS";
				        propDesc.QualifiedName = @"ForbiddenSignalPath.signal";
				        propDesc.Description = @"The data element which shall not take the predefined way in the topology.";
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcToSwcSignalHelper.TypeDescriptor);
				        propDesc.LowerMultiplicity = 0;
				        propDesc.UpperMultiplicity = 2147483647;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
		}
	}
	#pragma warning restore 108, 114	
}
