/*
 * Creates and caches the metadata descriptor for ISequenceCounterMapping on the first read of
 * TypeDescriptor. It records the names and description, its own descriptor plus the shared AUTOSAR
 * object descriptor as realized interfaces, and one reference property. Later reads return the
 * cached object unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides helper methods for interface ISequenceCounterMapping.
	/// </summary>
	public  class ISequenceCounterMappingHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Gets the type descriptor for interface ISequenceCounterMapping.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISequenceCounterMapping));
					_typeDescriptor.XsdName = @"ISequenceCounterMapping";
					_typeDescriptor.QualifiedName = @"SequenceCounterMapping";
					_typeDescriptor.Description = @"The purpose of sequence counters is to map a response to the correct request of a known client. The SequenceCounter is mapped to the requestGroup and to the responseGroup.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// This self-reference does not recurse, because _typeDescriptor was assigned
					// above and is no longer null.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISequenceCounterMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					{
						// Create property descriptor.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propDescriptor.Name = @"SystemSignalRef";
						propDescriptor.XsdName = @"SYSTEM-SIGNAL-REF";
						propDescriptor.QualifiedName = @"SequenceCounterMapping.systemSignal";
						propDescriptor.Description = @"Reference to the SystemSignal with the SequenceCounter.";
						// The property is typed by the system-signal object-reference descriptor,
						// not by a signal descriptor.
						propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISystemSignalObjectRefHelper.TypeDescriptor);
						propDescriptor.LowerMultiplicity = System.Convert.ToInt32(1);
						// Lower and upper bounds of 1 make SystemSignalRef mandatory and
						// single-valued.
						propDescriptor.UpperMultiplicity = System.Convert.ToInt32(1);
						propDescriptor.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
