/*
 * Builds and caches on first read the descriptor for IBswAsynchronousServerCallResultPoint. It
 * realizes itself and five further interfaces, and declares one optional property that points back
 * to an asynchronous call point. That link goes through the
 * IBswAsynchronousServerCallPointObjectRef descriptor, so the first read here can also build the
 * reference descriptor and, through it, the call-point descriptor. Each of these is cached in its
 * own helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswAsynchronousServerCallResultPointHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBswAsynchronousServerCallResultPoint
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBswAsynchronousServerCallResultPoint));
					_typeDescriptor.XsdName = "IBswAsynchronousServerCallResultPoint";
					_typeDescriptor.QualifiedName = "BswAsynchronousServerCallResultPoint";
					_typeDescriptor.Description = @"The callback point for an BswAsynchronousServerCallPoint i.e. the point at which the result can be retrieved from the BSW Scheduler.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set, so this returns the object being built and lists
					// it as its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// create the IPropertyDescriptor for AsynchronousServerCallPointRef
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "AsynchronousServerCallPointRef";
					pd0.XsdName = "ASYNCHRONOUS-SERVER-CALL-POINT-REF";
					pd0.QualifiedName = "BswAsynchronousServerCallResultPoint.asynchronousServerCallPoint";
					pd0.Description = @"The call point invoking the call to which the result belongs.";
					// The property's type is the reference descriptor, not the call point itself,
					// so the modelled value is a reference to the call point.
					pd0.TypeDescriptors.Add(IBswAsynchronousServerCallPointObjectRefHelper.TypeDescriptor);
					pd0.LowerMultiplicity = 0;
					pd0.UpperMultiplicity = 1;
					pd0.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
