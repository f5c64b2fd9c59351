#region Disable compiler warnings

// Field or property is never used
#pragma warning disable 169

// The Field <field name> is never assigned to
#pragma warning disable 649

// Non-nullable field is uninitialized
#pragma warning disable 8618

// Dereference of a possibly null reference
#pragma warning disable 8602

#endregion

using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region IEventControlledTimingHelper

	/// <summary>
	/// Builds and caches the ITypeDescriptor for IEventControlledTiming, with two optional
	/// properties: a repetition count and the period between sends.
	/// </summary>
	public class IEventControlledTimingHelper
    {

		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IEventControlledTiming));
						_typeDescriptor.XsdName = "IEventControlledTiming";
						_typeDescriptor.QualifiedName = "EventControlledTiming";
						// Worked example of the stored text: with 2 repetitions the PDU is sent 2
						// + 1 = 3 times, separated by the repetition period, and with 0 it is sent
						// once. This descriptor only stores the text and enforces none of it.
						_typeDescriptor.Description = "Specification of a event driven sending behavior. The PDU is sent n (numberOfRepeat + 1) times separated by the repetitionPeriod. If numberOfRepeats = 0, then the Pdu is sent just once.";
						_typeDescriptor.IsInterface = ((Boolean)true);
						_typeDescriptor.LifeCycleStatus = @"valid";
						// The self-entry resolves through the field assigned above. The list has
						// three entries, including IDescribable.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor1.Name = "NumberOfRepetitions";
						propertyDescriptor1.XsdName = "NUMBER-OF-REPETITIONS";
						propertyDescriptor1.QualifiedName = "EventControlledTiming.numberOfRepetitions";
						propertyDescriptor1.Description = "Defines the number of repetitions for the Direct/N-Times transmission mode and the event driven part of Mixed transmission mode.";
						// NumberOfRepetitions has no TypeDescriptors entry, while RepetitionPeriod
						// below does.
						propertyDescriptor1.LowerMultiplicity = ((Int32)0);
						propertyDescriptor1.UpperMultiplicity = ((Int32)1);
						propertyDescriptor1.LifeCycleStatus = @"valid";
					IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor2.Name = "RepetitionPeriod";
						propertyDescriptor2.XsdName = "REPETITION-PERIOD";
						propertyDescriptor2.QualifiedName = "EventControlledTiming.repetitionPeriod";
						propertyDescriptor2.Description = "The repetitionPeriod specifies the time in seconds that elapses before the pdu can be sent the next time (Minimum repeat gap between two pdus). The repetitionPeriod is optional in case that no repetitions are configured.";
						// Links RepetitionPeriod to ITimeRangeTypeHelper's descriptor, building
						// that descriptor on first use.
						propertyDescriptor2.TypeDescriptors.Add(ITimeRangeTypeHelper.TypeDescriptor);
						// Bounds 0..1 let the period be left out, which the description allows
						// when no repetitions are configured. Nothing here checks that pairing.
						propertyDescriptor2.LowerMultiplicity = ((Int32)0);
						propertyDescriptor2.UpperMultiplicity = ((Int32)1);
						propertyDescriptor2.LifeCycleStatus = @"valid";
				}

				// Returns the cached descriptor, whether it was built on this call or earlier.
				return _typeDescriptor;
			}
		}

		#endregion
	
    }
	#endregion IEventControlledTimingHelper
}
