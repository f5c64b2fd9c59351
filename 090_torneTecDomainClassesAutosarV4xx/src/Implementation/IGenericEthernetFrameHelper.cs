/*
 * Builds the type descriptor for the IGenericEthernetFrame interface the first time it is read,
 * keeps it in a static field, and returns that same object on every later read. The getter sets
 * the names, description, interface flag, recommended package and life-cycle status. It then lists
 * the descriptors of the interfaces this type realizes, starting with its own. No property
 * descriptors are added.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IGenericEthernetFrameHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. The code here never reassigns it after
        /// that, so every caller gets one shared instance and sees any change made to it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor of the object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        	get
		{
                // Only the first read takes this branch. Later reads go straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything is added to it. The self-reference
                    // below reads TypeDescriptor again, finds the field no longer null, and gets
                    // this same object back instead of recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IGenericEthernetFrame));
                    _typeDescriptor.XsdName = "IGenericEthernetFrame";
                    _typeDescriptor.QualifiedName = "GenericEthernetFrame";
                    _typeDescriptor.Description = "This element is used for EthernetFrames without additional attributes that are routed by the EthIf.";
    
                    _typeDescriptor.IsInterface = true;
                    // Of the descriptors built in this document, only this one sets a recommended
                    // package.
                    _typeDescriptor.RecommendedPackage = "Frames";
                    _typeDescriptor.LifeCycleStatus = "valid";
    
                    // The realized list starts with the descriptor itself. The chain that follows
                    // widens step by step up to IAutosarObjectHelper, with
                    // IHasVariationPointHelper added last. Each helper's getter runs here and may
                    // build its own descriptor on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericEthernetFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEthernetFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
