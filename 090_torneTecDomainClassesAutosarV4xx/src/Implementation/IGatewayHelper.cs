/*
 * Builds the metadata descriptor for the IGateway interface on first read and keeps it in a static
 * field for every later read. The build sets names, description and status and lists the realized
 * interface descriptors, starting with itself. It then appends four properties: an optional single
 * ECU reference and three unbounded mapping collections for frames, I-PDUs and signals. The three
 * collections share the same splitting and binding settings. They differ only in item type and in
 * the prefix of their split key.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Use this static class to get the type descriptor for interface <see cref=" IGateway"/>. 
    /// A gateway is an ECU that is connected to two or more clusters (channels, but not redundant), and performs a frame, Pdu or signal mapping between them.
    /// </summary>
    public class IGatewayHelper
    {
    	/// <summary>
    	/// Null until the first read; after that it is the single descriptor that every caller
    	/// gets.
    	/// </summary>
    	private static ITypeDescriptor _typeDescriptor;
    	/// <summary>
    	/// This property provides the type descriptor for interface <see cref=" IGateway"/> which provides meta information about the type itself.
    	/// </summary>
    	public static ITypeDescriptor TypeDescriptor
    	{
    		get
    		{
    			// Only the first call fills in the descriptor; later calls return the cached one
    			// unchanged.
    			if (_typeDescriptor == null)
    			{
    				// The field must be set before the realized-interface list is filled. The
    				// self-reference two lines below reads this same getter, and with a null field
    				// it would start another build.
    				_typeDescriptor = new TypeDescriptor( typeof( IGateway));
    				_typeDescriptor.XsdName = "IGateway";
    				_typeDescriptor.QualifiedName = "Gateway";
    				_typeDescriptor.Description = "A gateway is an ECU that is connected to two or more clusters (channels, but not redundant), and performs a frame, Pdu or signal mapping between them.";
    				_typeDescriptor.IsInterface = true;
    				_typeDescriptor.LifeCycleStatus = "valid";
    				// Returns the descriptor under construction, so the gateway lists itself first
    				// among its realized interfaces.
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IFibexElementHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor);
    				_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor);
    				#region EcuRef
    				// The properties are appended in order: ECU reference, then frame, I-PDU and
    				// signal mappings.
    				IPropertyDescriptor ecuRef = _typeDescriptor.PropertyDescriptors.AddNew();
    				ecuRef.Name = "EcuRef";
    				ecuRef.XsdName = @"ECU-REF";
    				ecuRef.QualifiedName = @"Gateway.ecu";
    				ecuRef.Description = @"Reference to one ECU instance that implements the gateway.";
    				ecuRef.TypeDescriptors.Add( IEcuInstanceObjectRefHelper.TypeDescriptor);
    				// Bounds 0..1: a gateway may name no ECU instance or exactly one.
    				ecuRef.LowerMultiplicity = 0;
    				ecuRef.UpperMultiplicity = 1;
    				ecuRef.LifeCycleStatus = "valid";
    				#endregion

    				#region FrameMappings
    				// Each mapping collection is configured the same way: unbounded, splitable
    				// with a two-part key, and given a latest binding time.
    				IPropertyDescriptor frameMappings = _typeDescriptor.PropertyDescriptors.AddNew();
    				frameMappings.Name = "FrameMappings";
    				frameMappings.XsdName = @"FRAME-MAPPINGS";
    				frameMappings.QualifiedName = @"Gateway.frameMapping";
    				frameMappings.Description = @"Frame Gateway: The entire source frame is mapped as it is onto the target frame (what in general is only possible inside of a common platform). In this case source and target frame should be the identical object. atpVariation: If frames are variable in clusters, the gateway frame mapping needs to be variable, too.";
    				frameMappings.TypeDescriptors.Add( IFrameMappingHelper.TypeDescriptor);
    				// Lower 0 with upper int.MaxValue lets a gateway hold any number of frame
    				// mappings, including none.
    				frameMappings.LowerMultiplicity = 0;
    				frameMappings.UpperMultiplicity = int.MaxValue;
    				// Marked splitable. The comma-separated key on the next line names the parts
    				// that identify an entry: the mapping itself and its variation point's short
    				// label.
    				frameMappings.IsSplitable = true;
    				frameMappings.Splitkey = @"frameMapping, frameMapping.variationPoint.shortLabel";
    				// Stored as the plain string postBuild; the description above ties the
    				// mappings' variability to that of the frames in the clusters.
    				frameMappings.LatestBindingTime = @"postBuild";
    				frameMappings.LifeCycleStatus = "valid";
    				#endregion

    				#region IPduMappings
    				IPropertyDescriptor iPduMappings = _typeDescriptor.PropertyDescriptors.AddNew();
    				iPduMappings.Name = "IPduMappings";
    				iPduMappings.XsdName = @"I-PDU-MAPPINGS";
    				iPduMappings.QualifiedName = @"Gateway.iPduMapping";
    				iPduMappings.Description = @"IPdu Gateway: Arranges those IPdus that are transferred by the gateway from one channel to the other in pairs and defines the mapping between them. atpVariation: If PDUs are variable in clusters, the gateway PDU mapping needs to be variable, too.";
    				// Items of this collection are described by the I-PDU mapping helper; the
    				// bounds and split settings repeat the frame mapping pattern.
    				iPduMappings.TypeDescriptors.Add( IIPduMappingHelper.TypeDescriptor);
    				iPduMappings.LowerMultiplicity = 0;
    				iPduMappings.UpperMultiplicity = int.MaxValue;
    				iPduMappings.IsSplitable = true;
    				// Same key shape as the frame mappings, with the prefix changed to
    				// iPduMapping.
    				iPduMappings.Splitkey = @"iPduMapping, iPduMapping.variationPoint.shortLabel";
    				iPduMappings.LatestBindingTime = @"postBuild";
    				iPduMappings.LifeCycleStatus = "valid";
    				#endregion

    				#region SignalMappings
    				IPropertyDescriptor signalMappings = _typeDescriptor.PropertyDescriptors.AddNew();
    				signalMappings.Name = "SignalMappings";
    				signalMappings.XsdName = @"SIGNAL-MAPPINGS";
    				signalMappings.QualifiedName = @"Gateway.signalMapping";
    				signalMappings.Description = @"Signal Gateway: Arranges those signals that are transferred by the gateway from one channel to the other in pairs and defines the mapping between them. atpVariation: If signals are variable in clusters, the gateway signal mapping needs to be variable, too.";
    				// Items are described by the signal mapping helper, again with unbounded
    				// multiplicity, splitting and postBuild binding.
    				signalMappings.TypeDescriptors.Add( IISignalMappingHelper.TypeDescriptor);
    				signalMappings.LowerMultiplicity = 0;
    				signalMappings.UpperMultiplicity = int.MaxValue;
    				signalMappings.IsSplitable = true;
    				// Key parts are the signal mapping and its variation point's short label.
    				signalMappings.Splitkey = @"signalMapping, signalMapping.variationPoint.shortLabel";
    				signalMappings.LatestBindingTime = @"postBuild";
    				signalMappings.LifeCycleStatus = "valid";
    				#endregion
    			}
    			// Returns the cached descriptor built either in this call or in an earlier one.
    			return _typeDescriptor;
    		}
    	}
    }
}
