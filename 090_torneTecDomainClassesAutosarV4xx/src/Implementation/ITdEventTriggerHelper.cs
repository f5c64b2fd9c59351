/*
 * Lazily creates and caches the metadata descriptor for ITdEventTrigger. It lists the chain of
 * interface descriptors the interface realizes, from itself through the VFB-port and timing-event
 * levels down to the object and variation-point descriptors. Two optional properties follow: a
 * trigger-type value with no attached type descriptor, and a reference typed by
 * ITriggerObjectRefHelper's descriptor. The field is set before other helpers are read, so mutual
 * lookups return this instance. ITdEventVfbObjectRefHelper, which names this descriptor as a DEST
 * target, is one such lookup.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;


	#region Type descriptor

	/// <summary>
	/// Helper class for interface <see cref = "ITdEventTrigger" />
	/// </summary>
	public class ITdEventTriggerHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before any other helper is queried. The first entry added to the
					// realized list is this same descriptor, and that works only because the field
					// is no longer null.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventTrigger));
					_typeDescriptor.XsdName = "ITdEventTrigger";
					_typeDescriptor.QualifiedName = "TDEventTrigger";
					_typeDescriptor.Description = "A [ARMetaClass{TimingDescriptionEvent}] triggered by a [ARMetaClass{Trigger}] " +
						"in a [ARMetaClass{TriggerInterface}] on VFB level.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Description for base type TdEventTrigger
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventTriggerHelper.TypeDescriptor);

					// Description for base type TdEventVfbPort
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor);

					// Description for base type TdEventVfb
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbHelper.TypeDescriptor);

					// Description for base type TimingDescriptionEvent
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);

					// Description for base type TimingDescription
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);

					// Description for base type Identifiable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

					// Description for base type MultilanguageReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

					// Description for base type Referrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

					// Description for base type ARObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// Both this line and the one above fall under the ARObject heading, adding the
					// referrable-object and plain object descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Description for base type HasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					IPropertyDescriptor propDescr;
					// The first property is 0..1 and gets no TypeDescriptors entry, so anything
					// reading it finds no type descriptor to follow.
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "TdEventTriggerType";
					propDescr.XsdName = "TD-EVENT-TRIGGER-TYPE";
					propDescr.QualifiedName = "TDEventTrigger.tdEventTriggerType";
					propDescr.Description = "The specific type of this timing event.";
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";

					// propDescr is reused for the second entry. The first entry is held only
					// through the collection that AddNew returned it from.
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "TriggerRef";
					propDescr.XsdName = "TRIGGER-REF";
					propDescr.QualifiedName = "TDEventTrigger.trigger";
					propDescr.Description = "The referenced [ARMetaClass{Trigger}] from a [ARMetaClass{TriggerInterface}].";
					// The reference goes through the trigger object-ref descriptor rather than
					// pointing at a trigger descriptor directly.
					propDescr.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				// Every read after the first returns here directly with the shared instance.
				return _typeDescriptor;
			}
		}
	}


	#endregion Type descriptor
}
