/*
 * Lazily builds one cached metadata descriptor for the ITdEventFrame interface. The getter sets
 * the basic names and status, then links related interface descriptors by reading other helpers'
 * TypeDescriptor properties. It then registers three optional single-valued properties: a frame
 * reference, a physical channel reference, and an event type that has no type descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// ITdEventFrame
	/// </summary>
	/// <category>interface AUTOSAR class</category>
	/// <description>This is used to describe timing events related to the exchange of frames between the communication controller and the bus specific (FlexRay / CAN / LIN) Interface BSW module.</description>
	public class ITdEventFrameHelper
	{
		/// <summary>
		/// Holds the shared descriptor once built; null means the getter has not yet run to the
		/// point of assignment.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					#region Basic

					// Assigning the field before any related helper is read lets re-entrant reads
					// during the build get this same instance instead of building a second one or
					// recursing without end.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventFrame));
					_typeDescriptor.XsdName = "ITdEventFrame";
					_typeDescriptor.QualifiedName = "TDEventFrame";
					_typeDescriptor.Description = "This is used to describe timing events related to the exchange of frames between the communication controller and the bus specific (FlexRay / CAN / LIN) Interface BSW module.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					#endregion

					#region Supers

					// BaseClasses
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each of these reads may trigger that helper's own lazy build the first time
					// it is reached.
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

					// The frame reference is the scope of the event; bounds of 0 and 1 make it
					// optional and single-valued.
					IPropertyDescriptor pd_FrameRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_FrameRef.Name = "FrameRef";
					pd_FrameRef.XsdName = "FRAME-REF";
					pd_FrameRef.QualifiedName = "TDEventFrame.frame";
					pd_FrameRef.Description = @"The scope of this timing event.";
					pd_FrameRef.TypeDescriptors.Add(IFrameObjectRefHelper.TypeDescriptor);
					pd_FrameRef.LowerMultiplicity = 0;
					pd_FrameRef.UpperMultiplicity = 1;
					pd_FrameRef.LifeCycleStatus = @"valid";
					// The physical channel reference uses the same physical channel reference
					// helper's descriptor as the IPdu and ISignal event helpers.
					IPropertyDescriptor pd_PhysicalChannelRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_PhysicalChannelRef.Name = "PhysicalChannelRef";
					pd_PhysicalChannelRef.XsdName = "PHYSICAL-CHANNEL-REF";
					pd_PhysicalChannelRef.QualifiedName = "TDEventFrame.physicalChannel";
					pd_PhysicalChannelRef.Description = @"The PhysicalChannel on which the Frame is transmitted.";
					pd_PhysicalChannelRef.TypeDescriptors.Add(IPhysicalChannelObjectRefHelper.TypeDescriptor);
					pd_PhysicalChannelRef.LowerMultiplicity = 0;
					pd_PhysicalChannelRef.UpperMultiplicity = 1;
					pd_PhysicalChannelRef.LifeCycleStatus = @"valid";
					// Only the name, bounds and status are set for the event type; no entry is
					// added to its TypeDescriptors.
					IPropertyDescriptor pd_TdEventType = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_TdEventType.Name = "TdEventType";
					pd_TdEventType.XsdName = "TD-EVENT-TYPE";
					pd_TdEventType.QualifiedName = "TDEventFrame.tdEventType";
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
				// Returns the cached descriptor, which is built at most once as long as the field
				// stays non-null.
				return _typeDescriptor;
			}
		}
	}
}
