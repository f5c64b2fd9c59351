/*
 * Lazily builds and caches one metadata descriptor for the ITdEventISignal interface. The getter
 * sets the names and status, then links a flat list of related interface descriptors from other
 * helpers, which may build in turn. It then registers three optional single-valued properties: an
 * ISignal reference, a physical channel reference, and an event type with no type descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// ITdEventISignal
	/// </summary>
	/// <category>interface AUTOSAR class</category>
	/// <description>Describe timing events related to the exchange of [ARMetaClass{TDEventISignal}]s between [ARTechTerm{COM}] and [ARTechTerm{RTE}].</description>
	public class ITdEventISignalHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor and is never reset afterward.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The build happens only when the field is null; after the first complete pass,
				// every read simply returns the cached descriptor.
				if (_typeDescriptor == null)
				{
					#region Basic

					// Setting the field first means any read of TypeDescriptor made during the
					// build, including reads from other helpers that refer back here, gets this
					// partly filled instance instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventISignal));
					_typeDescriptor.XsdName = "ITdEventISignal";
					_typeDescriptor.QualifiedName = "TDEventISignal";
					// The description text names TDEventISignal itself inside its ARMetaClass
					// marker, and it is stored exactly as written.
					_typeDescriptor.Description = "Describe timing events related to the exchange of [ARMetaClass{TDEventISignal}]s between [ARTechTerm{COM}] and [ARTechTerm{RTE}].";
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

					// The ISignal reference is the scope of the event; bounds of 0 and 1 make it
					// optional and single-valued.
					IPropertyDescriptor pd_ISignalRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_ISignalRef.Name = "ISignalRef";
					pd_ISignalRef.XsdName = "I-SIGNAL-REF";
					pd_ISignalRef.QualifiedName = "TDEventISignal.iSignal";
					pd_ISignalRef.Description = @"The scope of this timing event.";
					pd_ISignalRef.TypeDescriptors.Add(IISignalObjectRefHelper.TypeDescriptor);
					pd_ISignalRef.LowerMultiplicity = 0;
					pd_ISignalRef.UpperMultiplicity = 1;
					pd_ISignalRef.LifeCycleStatus = @"valid";
					// This property mirrors the physical channel property of the frame and IPdu
					// helpers; only the qualified name and description differ.
					IPropertyDescriptor pd_PhysicalChannelRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_PhysicalChannelRef.Name = "PhysicalChannelRef";
					pd_PhysicalChannelRef.XsdName = "PHYSICAL-CHANNEL-REF";
					pd_PhysicalChannelRef.QualifiedName = "TDEventISignal.physicalChannel";
					pd_PhysicalChannelRef.Description = @"The PhysicalChannel on which the ISignal is transmitted.";
					pd_PhysicalChannelRef.TypeDescriptors.Add(IPhysicalChannelObjectRefHelper.TypeDescriptor);
					pd_PhysicalChannelRef.LowerMultiplicity = 0;
					pd_PhysicalChannelRef.UpperMultiplicity = 1;
					pd_PhysicalChannelRef.LifeCycleStatus = @"valid";
					// Like the other event types, this property gets no entry in TypeDescriptors,
					// only a name, bounds and status.
					IPropertyDescriptor pd_TdEventType = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_TdEventType.Name = "TdEventType";
					pd_TdEventType.XsdName = "TD-EVENT-TYPE";
					pd_TdEventType.QualifiedName = "TDEventISignal.tdEventType";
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
				// Callers all receive the same shared descriptor instance.
				return _typeDescriptor;
			}
		}
	}
}
