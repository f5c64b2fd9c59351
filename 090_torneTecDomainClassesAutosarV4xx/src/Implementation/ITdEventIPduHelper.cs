/*
 * Lazily creates and caches the metadata descriptor for the ITdEventIPdu interface. It first fills
 * in the basic names, description and valid status. It then collects related interface descriptors
 * from other helpers, each of which may build on first read. Finally, it registers three optional
 * single-valued properties: an IPdu reference, a physical channel reference, and an event type
 * without a type descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// ITdEventIPdu
	/// </summary>
	/// <category>interface AUTOSAR class</category>
	/// <description>Describe timing events related to the exchange of [ARMetaClass{IPdu}]s between the bus specific (FlexRay / CAN / LIN) Interface BSW module and COM.</description>
	public class ITdEventIPduHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; from then on, it is shared by all callers.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The build runs only while the field is null; every later call skips straight to
				// the return.
				if (_typeDescriptor == null)
				{
					#region Basic

					// The field is assigned before the Supers region on purpose. A read of
					// TypeDescriptor made during the build, from here or from another helper,
					// returns this incomplete instance instead of starting again.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventIPdu));
					_typeDescriptor.XsdName = "ITdEventIPdu";
					_typeDescriptor.QualifiedName = "TDEventIPdu";
					// The bracketed ARMetaClass marker is kept verbatim inside the description
					// text.
					_typeDescriptor.Description = "Describe timing events related to the exchange of [ARMetaClass{IPdu}]s between the bus specific (FlexRay / CAN / LIN) Interface BSW module and COM.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					#endregion

					#region Supers

					// BaseClasses
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventComHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					#endregion

					#region Properties

					// The IPdu reference is typed by the IIPduObjectRef helper's descriptor and
					// may be absent or appear once.
					IPropertyDescriptor pd_IPduRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_IPduRef.Name = "IPduRef";
					pd_IPduRef.XsdName = "I-PDU-REF";
					pd_IPduRef.QualifiedName = "TDEventIPdu.iPdu";
					pd_IPduRef.Description = @"The scope of this timing event.";
					pd_IPduRef.TypeDescriptors.Add(IIPduObjectRefHelper.TypeDescriptor);
					pd_IPduRef.LowerMultiplicity = 0;
					pd_IPduRef.UpperMultiplicity = 1;
					pd_IPduRef.LifeCycleStatus = @"valid";
					// This property has the same name and XSD name as the frame and ISignal
					// helpers, but its qualified name is prefixed with TDEventIPdu.
					IPropertyDescriptor pd_PhysicalChannelRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_PhysicalChannelRef.Name = "PhysicalChannelRef";
					pd_PhysicalChannelRef.XsdName = "PHYSICAL-CHANNEL-REF";
					pd_PhysicalChannelRef.QualifiedName = "TDEventIPdu.physicalChannel";
					pd_PhysicalChannelRef.Description = @"The PhysicalChannel on which the IPdu is transmitted.";
					pd_PhysicalChannelRef.TypeDescriptors.Add(IPhysicalChannelObjectRefHelper.TypeDescriptor);
					pd_PhysicalChannelRef.LowerMultiplicity = 0;
					pd_PhysicalChannelRef.UpperMultiplicity = 1;
					pd_PhysicalChannelRef.LifeCycleStatus = @"valid";
					// No type descriptor is attached to the event type, so only its name, bounds
					// and status describe it.
					IPropertyDescriptor pd_TdEventType = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_TdEventType.Name = "TdEventType";
					pd_TdEventType.XsdName = "TD-EVENT-TYPE";
					pd_TdEventType.QualifiedName = "TDEventIPdu.tdEventType";
					pd_TdEventType.Description = @"The specific type of this timing event.";
					pd_TdEventType.LowerMultiplicity = 0;
					pd_TdEventType.UpperMultiplicity = 1;
					pd_TdEventType.LifeCycleStatus = @"valid";

					#endregion

					#region Associations

					#endregion

					#region Queries

					#endregion
				}
				// Returns the same instance on every call after the first build.
				return _typeDescriptor;
			}
		}
	}
}
