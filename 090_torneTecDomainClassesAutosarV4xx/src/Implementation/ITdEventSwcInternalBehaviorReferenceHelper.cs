/*
 * Builds, on first read, one shared metadata descriptor for the
 * ITdEventSwcInternalBehaviorReference interface and then returns that cached instance. The
 * descriptor records the interface's XSD and qualified names, its description and life-cycle
 * status, the interface descriptors it realizes, and one optional reference property. Those lists
 * are filled by reading other helpers' TypeDescriptor getters. The field is set before any of
 * those getters runs, so circular lookups end instead of recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;


	#region Type descriptor

	/// <summary>
	/// Helper class for interface <see cref = "ITdEventSwcInternalBehaviorReference" />
	/// </summary>
	public class ITdEventSwcInternalBehaviorReferenceHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; after that, every read returns this same
		/// instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned first. The self-entry added to the realized list, and
					// any helper that looks back here, then get this instance rather than starting
					// construction again. ITdEventSwcObjectRefHelper, for example, lists this
					// descriptor as a DEST target. Building either descriptor first reaches the
					// other, which finds this field already non-null.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventSwcInternalBehaviorReference));
					_typeDescriptor.XsdName = "ITdEventSwcInternalBehaviorReference";
					_typeDescriptor.QualifiedName = "TDEventSwcInternalBehaviorReference";
					_typeDescriptor.Description = "This is used to reference timing description events related " +
						"to the Software Component (SW-C) view which are specified in other timing views.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Description for base type TdEventSwcInternalBehaviorReference
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcInternalBehaviorReferenceHelper.TypeDescriptor);

					// Description for base type TdEventSwc
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventSwcHelper.TypeDescriptor);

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
					// This line and the one above it both fall under the ARObject heading: one
					// adds the referrable-object descriptor, the other the plain object
					// descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Description for base type HasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					IPropertyDescriptor propDescr;
					// The single property is optional and holds at most one value (0..1). Its type
					// is the object-reference descriptor, and that descriptor's DEST entry names
					// the targets allowed.
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "ReferencedTdEventSwcRef";
					propDescr.XsdName = "REFERENCED-TD-EVENT-SWC-REF";
					propDescr.QualifiedName = "TDEventSwcInternalBehaviorReference.referencedTDEventSwc";
					propDescr.Description = "The referenced timing description event.";
					propDescr.TypeDescriptors.Add(ITdEventSwcObjectRefHelper.TypeDescriptor);
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				// Later reads skip the block and return the cached instance, so all callers share
				// one descriptor and see the same lists.
				return _typeDescriptor;
			}
		}
	}


	#endregion Type descriptor
}
