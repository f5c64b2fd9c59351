/*
 * Lazily builds and caches the metadata descriptor for ITdEventVariableDataPrototype, a VFB-level
 * timing event. It follows the same shape as the trigger helper: the same realized-interface chain
 * through the VFB-port, VFB and timing-event levels, then two optional properties. Here the
 * reference property comes first and the event-type value second. The cached field is set before
 * any other helper is read. That lets ITdEventVfbObjectRefHelper list this descriptor as a DEST
 * target while this one, via ITdEventVfbHelper, reaches back into the VFB descriptors without
 * endless recursion.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;


	#region Type descriptor

	/// <summary>
	/// Helper class for interface <see cref = "ITdEventVariableDataPrototype" />
	/// </summary>
	public class ITdEventVariableDataPrototypeHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first, so the self-entry below returns this partly built instance
					// instead of re-entering the getter.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventVariableDataPrototype));
					_typeDescriptor.XsdName = "ITdEventVariableDataPrototype";
					_typeDescriptor.QualifiedName = "TDEventVariableDataPrototype";
					_typeDescriptor.Description = "A [ARMetaClass{TimingDescriptionEvent}] triggered by the sending/receiving " +
						"of a [ARMetaClass{VariableDataPrototype}] in a [ARMetaClass{SenderReceiverInterface}] " +
						"on VFB level.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Description for base type TdEventVariableDataPrototype
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVariableDataPrototypeHelper.TypeDescriptor);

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
					// These two adds both sit under the ARObject heading: first the
					// referrable-object descriptor, then the plain object descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Description for base type HasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					IPropertyDescriptor propDescr;
					// Optional reference (0..1) typed by the variable-data-prototype object-ref
					// descriptor, which in turn holds the allowed targets.
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "DataElementRef";
					propDescr.XsdName = "DATA-ELEMENT-REF";
					propDescr.QualifiedName = "TDEventVariableDataPrototype.dataElement";
					propDescr.Description = "The referenced [ARMetaClass{VariableDataPrototype}] from a [ARMetaClass{SenderReceiverInterface}].";
					propDescr.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";

					// The second property reuses propDescr. Like the trigger helper's type
					// property, it gets no TypeDescriptors entry and holds at most one value.
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "TdEventVariableDataPrototypeType";
					propDescr.XsdName = "TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE";
					propDescr.QualifiedName = "TDEventVariableDataPrototype.tdEventVariableDataPrototypeType";
					propDescr.Description = "The specific type of this timing event.";
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				// Later reads return the cached descriptor without rebuilding anything.
				return _typeDescriptor;
			}
		}
	}


	#endregion Type descriptor
}
