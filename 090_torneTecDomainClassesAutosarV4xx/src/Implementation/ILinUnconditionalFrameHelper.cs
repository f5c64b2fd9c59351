/*
 * Builds once a descriptor for the ILinUnconditionalFrame interface that adds no property
 * descriptors of its own. It carries names, a description, a recommended package and twelve
 * realized interface descriptors, the first being itself. ILinUnconditionalFrameObjectRefHelper
 * uses it as the Dest type of its references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ILinUnconditionalFrameHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILinUnconditionalFrame));
                    _typeDescriptor.XsdName = "ILinUnconditionalFrame";
                    _typeDescriptor.QualifiedName = "LinUnconditionalFrame";
                    _typeDescriptor.Description = "Unconditional frames carry signals. The master sends a frame header in a scheduled frame slot and the designated slave node fills the frame with data.";
                    _typeDescriptor.IsInterface = true;                    
                    // Of the descriptors built in these helpers, only this one sets
                    // RecommendedPackage, and it names "Frames".
                    _typeDescriptor.RecommendedPackage = "Frames";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry works because the field is already assigned. The eleven
                    // entries after it each read their descriptor from the matching helper,
                    // running from LinFrame and Frame through FibexElement, PackageableElement and
                    // Referrable to HasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinFrameHelper.TypeDescriptor);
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

                // Every call after the first returns this same fully built object.
                return _typeDescriptor;
            }
        }
    }
}
