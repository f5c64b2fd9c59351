/*
 * Lazily builds and caches the descriptor for IBswDataReceivedEvent, an event interface that
 * realizes the schedule-event, event and referrable chain. It declares one optional reference,
 * DataRef, which points at a variable data prototype through the object-ref helper and allows at
 * most one target.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswDataReceivedEventHelper
	{
		/// <summary>
		/// Holds the single descriptor after the first read; later reads skip the whole setup
		/// block.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswDataReceivedEvent));
					_typeDescriptor.XsdName = "IBswDataReceivedEvent";
					_typeDescriptor.QualifiedName = "BswDataReceivedEvent";
					_typeDescriptor.Description = "This event is thrown on reception of the referenced data via Sender-Receiver-Communication over the BSW Scheduler.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set, so this read returns the same object and the list
					// starts with the descriptor itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswScheduleEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Added after the interface list. The reception and send policy descriptors
					// request their target type from the same
					// IVariableDataPrototypeObjectRefHelper.
					IPropertyDescriptor data_ref = _typeDescriptor.PropertyDescriptors.AddNew();
					data_ref.Name = "DataRef";
					data_ref.XsdName = "DATA-REF";
					data_ref.QualifiedName = "BswDataReceivedEvent.data";
					data_ref.Description = "The received data.";
					data_ref.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
					// Zero or one: the event may name no data element or exactly one.
					data_ref.LowerMultiplicity = 0;
					data_ref.UpperMultiplicity = 1;
					data_ref.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
