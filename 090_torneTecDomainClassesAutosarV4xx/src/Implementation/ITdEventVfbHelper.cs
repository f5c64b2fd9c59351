/*
 * Lazily builds and caches the metadata descriptor for ITdEventVfb, the shared VFB-level base that
 * the trigger and variable-data-prototype descriptors add to their own realized lists. Its
 * realized chain runs from itself down to the object and variation-point descriptors. It adds one
 * optional property, the component instance reference. Building either of those derived
 * descriptors reads this getter too, so the first such read constructs this one as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;


	#region Type descriptor

	/// <summary>
	/// Helper class for interface <see cref = "ITdEventVfb" />
	/// </summary>
	public class ITdEventVfbHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the realized list is filled, so the self-entry and
					// any derived descriptor that reaches back here get this instance.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventVfb));
					_typeDescriptor.XsdName = "ITdEventVfb";
					_typeDescriptor.QualifiedName = "TDEventVfb";
					_typeDescriptor.Description = "A [ARMetaClass{TimingDescriptionEvent}] occuring on a Virtual Functional Bus " +
						"(VFB) [ARMetaClass{PortPrototype}].";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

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
					// Two descriptors under the ARObject heading: the referrable-object one on the
					// line above and the plain object one here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Description for base type HasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					IPropertyDescriptor propDescr;
					// Optional and at most one (0..1). Its type is an instance-reference
					// descriptor, not an object-ref descriptor, unlike the reference properties in
					// the neighbouring helpers.
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "ComponentIref";
					propDescr.XsdName = "COMPONENT-IREF";
					propDescr.QualifiedName = "TDEventVfb.component";
					propDescr.Description = "The context for the scope of this timing event.";
					propDescr.TypeDescriptors.Add(IComponentInCompositionInstanceRefHelper.TypeDescriptor);
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				// Returns the cached descriptor; only the first read runs the block above.
				return _typeDescriptor;
			}
		}
	}


	#endregion Type descriptor
}
