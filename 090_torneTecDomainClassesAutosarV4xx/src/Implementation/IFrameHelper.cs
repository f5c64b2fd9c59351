/*
 * Builds the metadata descriptor for the frame interface type on first read and caches it for
 * every later read. The descriptor records ten realized interface descriptors, starting with
 * itself and then drawing on nine other helpers' getters, so the first access forces those
 * descriptors to be built as well. It declares two properties. One is an optional single frame
 * length with no allowed-type descriptor. The other is an unbounded list of PDU-to-frame mappings
 * that is marked splittable and carries a post-build latest binding time.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #pragma warning disable 108, 114
	public class IFrameHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor; 
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{ 
			get
            { 
                // The field is set before population. If any helper read below reaches this getter
                // again while it is being filled, it receives this partly built instance rather
                // than triggering a fresh build.
                if (_typeDescriptor == null)
                {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IFrame));
				    _typeDescriptor.XsdName = @"IFrame";
				    _typeDescriptor.QualifiedName = @"Frame";
				    _typeDescriptor.Description = @"Data frame which is sent over a communication medium. This element describes the pure Layout of a frame sent on a channel.";
#pragma warning disable 612, 618
                    _typeDescriptor.IsInterface = true;
#pragma warning restore 612, 618
				    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The order of these Add calls fixes the order of the realized-interface list.
                    // This first entry resolves to the descriptor itself because the field is
                    // already assigned.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"FrameLength";
				        propDesc.XsdName = @"FRAME-LENGTH";
				        propDesc.QualifiedName = @"Frame.frameLength";
				        propDesc.Description = @"The used length (in bytes) of the referencing frame. Should not be confused with a static byte length reserved for each frame by some platforms (e.g. FlexRay). The frameLength of zero bytes is allowed. Please consider also TPS_SYST_02255.";
				        // FrameLength is 0..1, so it may be absent or set once. No allowed-type
				        // descriptor is added, which leaves its type list empty.
				        propDesc.LowerMultiplicity = 0;
				        propDesc.UpperMultiplicity = 1;
				        propDesc.LifeCycleStatus = @"valid";
                    }
                    {
				        var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
				        propDesc.Name = @"PduToFrameMappings";
				        propDesc.XsdName = @"PDU-TO-FRAME-MAPPINGS";
				        propDesc.QualifiedName = @"Frame.pduToFrameMapping";
				        propDesc.Description = @"A frames layout as a sequence of Pdus. atpVariation: The content of a frame can be variable.";
                        propDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduToFrameMappingHelper.TypeDescriptor);
				        propDesc.LowerMultiplicity = 0;
				        propDesc.UpperMultiplicity = 2147483647;
				        // IsSplitable, together with the Splitkey below, marks the mapping list as
				        // divisible. The split key names two comma-separated paths: the mapping's
				        // short name and its variation point's short label.
				        propDesc.IsSplitable = true;
				        propDesc.Splitkey = @"pduToFrameMapping.shortName, pduToFrameMapping.variationPoint.shortLabel";
				        // The latest binding time is stored only as the string postBuild. This
				        // descriptor records the value and does nothing further with it.
				        propDesc.LatestBindingTime = @"postBuild";
				        propDesc.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
		}
	}
	#pragma warning restore 108, 114	
}
