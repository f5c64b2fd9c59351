/*
 * Builds and caches on first read the descriptor for IBswAsynchronousServerCallReturnsEvent. It
 * lists itself and nine further interface descriptors as realized, then declares an optional
 * event-source property typed by the result-point reference descriptor. The first read here can
 * therefore walk a chain: the result-point reference, the result point, the call-point reference
 * and the call point, each built and cached by its own helper if not yet present.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswAsynchronousServerCallReturnsEventHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBswAsynchronousServerCallReturnsEvent
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBswAsynchronousServerCallReturnsEvent));
					_typeDescriptor.XsdName = "IBswAsynchronousServerCallReturnsEvent";
					_typeDescriptor.QualifiedName = "BswAsynchronousServerCallReturnsEvent";
					_typeDescriptor.Description = @"This is the ""callback"" event for asynchronous Client-Server-Communication via the BSW Scheduler which is thrown after completion of the asynchronous Client-Server call. Its eventSource specifies the call point to be used for retrieving the result.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already assigned, so this returns the descriptor being built
					// instead of starting again.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// create the IPropertyDescriptor for EventSourceRef
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "EventSourceRef";
					pd0.XsdName = "EVENT-SOURCE-REF";
					pd0.QualifiedName = "BswAsynchronousServerCallReturnsEvent.eventSource";
					pd0.Description = @"The call point to be used for retrieving the result.";
					// The event points at the result point, not at the call point, through the
					// result point's reference descriptor. A multiplicity of 0 to 1 lets this
					// reference be left out.
					pd0.TypeDescriptors.Add(IBswAsynchronousServerCallResultPointObjectRefHelper.TypeDescriptor);
					pd0.LowerMultiplicity = 0;
					pd0.UpperMultiplicity = 1;
					pd0.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
