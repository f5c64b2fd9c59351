/*
 * Builds and caches the metadata descriptor for the IDeadlineSupervision interface the first time
 * it is read. It links seven realized interface descriptors, starting with itself and its
 * supervision base. It then appends three optional properties: a maximum deadline, a minimum
 * deadline and a reference to a checkpoint transition. Every linked descriptor comes from another
 * helper's lazy getter, so the first read here can set off construction of those descriptors too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Defines an DeadlineSupervision for one transition.
	/// </summary>
	public class IDeadlineSupervisionHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until the first TypeDescriptor read and written only
		/// inside that getter.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor for torneTec.DomainClasses.Autosar.V4xx.IDeadlineSupervision.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor localTypeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDeadlineSupervision));
					// Publishing before population is what lets the self-reference at the head of
					// the realized interface list resolve to this same object. It also lets any
					// helper reached below that refers back here get it without recursing.
					_typeDescriptor = localTypeDescriptor;
					localTypeDescriptor.XsdName = "IDeadlineSupervision";
					localTypeDescriptor.QualifiedName = "DeadlineSupervision";
					localTypeDescriptor.Description = "Defines an DeadlineSupervision for one transition.";
					localTypeDescriptor.IsInterface = true;
					localTypeDescriptor.LifeCycleStatus = "valid";
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDeadlineSupervisionHelper.TypeDescriptor);
					// The realized interfaces go beyond the PHM supervision base to the
					// identifiable, referrable and root object descriptors. Each is taken from its
					// own helper.
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPhmSupervisionHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Each AddNew call yields a fresh property descriptor, which the next lines
					// fill in. The three properties are added in the order MaxDeadline,
					// MinDeadline, TransitionRef.
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property.Name = "MaxDeadline";
					result_Property.XsdName = "MAX-DEADLINE";
					result_Property.QualifiedName = "DeadlineSupervision.maxDeadline";
					result_Property.Description = "Defines the longest time span before which the deadline is considered to be met for transition.";
					result_Property.LowerMultiplicity = 0;
					// MaxDeadline and MinDeadline are each independently 0..1. A supervision may
					// carry neither, either or both, and this descriptor states no constraint
					// between the two values.
					result_Property.UpperMultiplicity = 1;
					result_Property.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property2 = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property2.Name = "MinDeadline";
					result_Property2.XsdName = "MIN-DEADLINE";
					result_Property2.QualifiedName = "DeadlineSupervision.minDeadline";
					result_Property2.Description = "Defines the shortest time span after which the deadline is considered to be met for transition.";
					result_Property2.LowerMultiplicity = 0;
					result_Property2.UpperMultiplicity = 1;
					result_Property2.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property3 = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property3.Name = "TransitionRef";
					result_Property3.XsdName = "TRANSITION-REF";
					result_Property3.QualifiedName = "DeadlineSupervision.transition";
					result_Property3.Description = "Reference to the transition in the context of a DeadlineSupervision.";
					// TransitionRef accepts only a checkpoint transition object reference, and at
					// most one of them.
					result_Property3.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICheckpointTransitionObjectRefHelper.TypeDescriptor);
					result_Property3.LowerMultiplicity = 0;
					result_Property3.UpperMultiplicity = 1;
					result_Property3.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
