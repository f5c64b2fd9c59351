/*
 * Builds and caches the descriptor for the frame-PID interface type. It realizes only itself and
 * the root object interface and declares two optional single-valued properties, Index and Pid,
 * neither of which gets an allowed-type descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #pragma warning disable 108, 114
	public class IFramePidHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{ 
			get
            { 
                // Assigning the field before filling it lets the self-reference below return this
                // instance, and it means later reads return the cached object unchanged.
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFramePid));
				    _typeDescriptor.XsdName = @"IFramePid";
				    _typeDescriptor.QualifiedName = @"FramePid";
				    _typeDescriptor.Description = @"Frame_PIDs that are included in the request. The ""pid"" attribute describes the value and the ""index"" attribute the position of the frame_PID in the request.";
#pragma warning disable 612, 618
                    _typeDescriptor.IsInterface = true;
#pragma warning restore 612, 618
				    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"Index";
				        propDesc.XsdName = @"INDEX";
				        propDesc.QualifiedName = @"FramePid.index";
				        propDesc.Description = @"This attribute is used to order the frame_PIDs. The values of index shall be unique within one AssignFrameIdRange.";
				        // Index is 0..1 here. The uniqueness of index values within one range,
				        // stated in the description, is held only in that text and not in any
				        // field of this descriptor.
				        propDesc.LowerMultiplicity = 0;
				        propDesc.UpperMultiplicity = 1;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"Pid";
				        propDesc.XsdName = @"PID";
				        propDesc.QualifiedName = @"FramePid.pid";
				        propDesc.Description = @"Frame_PID value.";
				        propDesc.LowerMultiplicity = 0;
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
