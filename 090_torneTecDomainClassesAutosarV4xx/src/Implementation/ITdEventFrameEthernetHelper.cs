/*
 * Lazily builds and caches the metadata descriptor for the ITdEventFrameEthernet interface. It
 * first sets the basic names and status. Next it adds a flat list of related interface descriptors
 * taken from other helpers. Last, it registers five property descriptors. Two of those properties
 * are unbounded lists, one is marked removed but still registered, and one has no type descriptor
 * attached.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// ITdEventFrameEthernet
	/// </summary>
	/// <category>interface AUTOSAR class</category>
	/// <description>This is used to describe timing description events related to the exchange of Ethernet frames between an Ethernet communication controller and the BSW Ethernet interface and driver module.</description>
	public class ITdEventFrameEthernetHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; once set, it is never cleared here.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// A null field is the only trigger for the build, so changes to the steps below
				// take effect only on the first read after startup.
				if (_typeDescriptor == null)
				{
					#region Basic

					// The field is assigned before the Supers region runs. Reads of TypeDescriptor
					// during the build, including reads from other helpers that refer back here,
					// therefore return this partly filled instance instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(ITdEventFrameEthernet));
					_typeDescriptor.XsdName = "ITdEventFrameEthernet";
					_typeDescriptor.QualifiedName = "TDEventFrameEthernet";
					_typeDescriptor.Description = "This is used to describe timing description events related to the exchange of Ethernet frames between an Ethernet communication controller and the BSW Ethernet interface and driver module.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					#endregion

					#region Supers

					// BaseClasses
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// This list has no cycle-start entry, unlike the FlexRay cluster cycle-start
					// helper. It goes straight from the ITdEventCom descriptor to the timing
					// description descriptors.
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

					// The descriptor returned by AddNew is filled in after the call. Nothing else
					// adds it to the type, so its place among the properties comes from AddNew
					// alone.
					IPropertyDescriptor pd_SocketConnectionBundleRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_SocketConnectionBundleRef.Name = "SocketConnectionBundleRef";
					pd_SocketConnectionBundleRef.XsdName = "SOCKET-CONNECTION-BUNDLE-REF";
					pd_SocketConnectionBundleRef.QualifiedName = "TDEventFrameEthernet.socketConnectionBundle";
					// The removed status appears both in this text and in LifeCycleStatus below.
					// The property is still registered, so it still shows up among the property
					// descriptors, and only its status marks it as removed.
					pd_SocketConnectionBundleRef.Description = @"Specifies the SocketConnectionBundle by the means of which the PDUs are transmitted or received within an Ethernet Frame. [LifeCycleStatus = REMOVED!!!]";
					pd_SocketConnectionBundleRef.TypeDescriptors.Add(ISocketConnectionBundleObjectRefHelper.TypeDescriptor);
					pd_SocketConnectionBundleRef.LowerMultiplicity = 0;
					pd_SocketConnectionBundleRef.UpperMultiplicity = 1;
					// This is the only property in the descriptor whose status differs from valid.
					pd_SocketConnectionBundleRef.LifeCycleStatus = @"removed";
					IPropertyDescriptor pd_StaticSocketConnectionRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_StaticSocketConnectionRef.Name = "StaticSocketConnectionRef";
					pd_StaticSocketConnectionRef.XsdName = "STATIC-SOCKET-CONNECTION-REF";
					pd_StaticSocketConnectionRef.QualifiedName = "TDEventFrameEthernet.staticSocketConnection";
					pd_StaticSocketConnectionRef.Description = @"Specifies the SocketConnection by the means of which Physical Data Units (PDU) are transmitted or received within an Ethernet Frame.";
					// An optional, single-valued reference typed by the static socket connection
					// reference helper's descriptor.
					pd_StaticSocketConnectionRef.TypeDescriptors.Add(IStaticSocketConnectionObjectRefHelper.TypeDescriptor);
					pd_StaticSocketConnectionRef.LowerMultiplicity = 0;
					pd_StaticSocketConnectionRef.UpperMultiplicity = 1;
					pd_StaticSocketConnectionRef.LifeCycleStatus = @"valid";
					// TdEventType gets a name, bounds and status, but no entry in TypeDescriptors,
					// unlike the reference properties around it.
					IPropertyDescriptor pd_TdEventType = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_TdEventType.Name = "TdEventType";
					pd_TdEventType.XsdName = "TD-EVENT-TYPE";
					pd_TdEventType.QualifiedName = "TDEventFrameEthernet.tdEventType";
					pd_TdEventType.Description = @"This is used to describe the specific event type of a TDEventFrameEthernet.";
					pd_TdEventType.LowerMultiplicity = 0;
					pd_TdEventType.UpperMultiplicity = 1;
					pd_TdEventType.LifeCycleStatus = @"valid";
					IPropertyDescriptor pd_TdHeaderIdFilters = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_TdHeaderIdFilters.Name = "TdHeaderIdFilters";
					pd_TdHeaderIdFilters.XsdName = "TD-HEADER-ID-FILTERS";
					pd_TdHeaderIdFilters.QualifiedName = "TDEventFrameEthernet.tdHeaderIdFilter";
					pd_TdHeaderIdFilters.Description = @"Specifies the header identifier or a range of header identifiers that if contained in the Ethernet frame let the TDEventFrameEthernet occur.";
					// Each header-ID filter entry is typed by the ITdHeaderIdRange helper's
					// descriptor, so one entry can stand for one identifier or a range.
					pd_TdHeaderIdFilters.TypeDescriptors.Add(ITdHeaderIdRangeHelper.TypeDescriptor);
					pd_TdHeaderIdFilters.LowerMultiplicity = 0;
					// int.MaxValue serves as the open upper bound. With a lower bound of 0, the
					// filter list may be empty or hold any number of entries.
					pd_TdHeaderIdFilters.UpperMultiplicity = int.MaxValue;
					pd_TdHeaderIdFilters.LifeCycleStatus = @"valid";
					IPropertyDescriptor pd_TdPduTriggeringFilterRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					pd_TdPduTriggeringFilterRefs.Name = "TdPduTriggeringFilterRefs";
					pd_TdPduTriggeringFilterRefs.XsdName = "TD-PDU-TRIGGERING-FILTER-REFS";
					pd_TdPduTriggeringFilterRefs.QualifiedName = "TDEventFrameEthernet.tdPduTriggeringFilter";
					pd_TdPduTriggeringFilterRefs.Description = @"Specifies the PDU that if contained in the Ethernet frame let the TDEventFrameEthernet occur.";
					pd_TdPduTriggeringFilterRefs.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
					pd_TdPduTriggeringFilterRefs.LowerMultiplicity = 0;
					// The PDU triggering filter list uses the same bounds, 0 to int.MaxValue, so
					// it may also be empty or unbounded.
					pd_TdPduTriggeringFilterRefs.UpperMultiplicity = int.MaxValue;
					pd_TdPduTriggeringFilterRefs.LifeCycleStatus = @"valid";

					#endregion

					#region Associations

					#endregion

					#region Queries

					#endregion
				}
				// Every call after the first returns the same object, so changes a caller makes to
				// it are seen by all other callers.
				return _typeDescriptor;
			}
		}
	}
}
