/*
 * Builds and caches, on first read, the metadata for IRawDataStreamGrant, the target-configuration
 * counterpart of the grant design. The metadata covers its names, description, candidate status,
 * realized interfaces and an optional DesignRef property. DesignRef is typed by the grant-design
 * object-ref descriptor. The first read here therefore chains into
 * IRawDataStreamGrantDesignObjectRefHelper, and from there into IRawDataStreamGrantDesignHelper.
 * Every later read returns the cached instance without rebuilding anything.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IRawDataStreamGrantHelper
    {
        /// <summary>
        /// Starts null; the getter fills it once and returns it from then on.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // This assignment comes first so that the self-reference and the chain through
                    // the design ref helpers meet a non-null field.
                    _typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamGrant));
                    _typeDescriptor.XsdName = "IRawDataStreamGrant";
                    _typeDescriptor.QualifiedName = "RawDataStreamGrant";
                    _typeDescriptor.Description = "This abstract meta-class represents the ability to define the IAM configuration for a RawDataStream on target-configuration level.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The getter reads itself here and receives the partly built instance, which
                    // puts the descriptor at the head of its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantHelper.TypeDescriptor);
                    // This list matches the grant-design list except that IGrant replaces
                    // IGrantDesign and the two uploadable element descriptors are added.
                    // IRawDataStreamMappingHelper lists those same two descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    var designRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    designRef.Name = "DesignRef";
                    designRef.XsdName = "DESIGN-REF";
                    designRef.QualifiedName = "RawDataStreamGrant.design";
                    designRef.Description = "This reference identifies the RawDataStreamGrantDesign that the enclosing RawDataStreamEventGrant was created from. [LifeCycleStatus = CANDIDATE!!!]";
                    // The type is the object-ref descriptor rather than the grant-design
                    // descriptor. The link to the design element itself sits on that ref
                    // descriptor's Dest property.
                    designRef.TypeDescriptors.Add(IRawDataStreamGrantDesignObjectRefHelper.TypeDescriptor);
                    // The 0..1 range means a grant may lack a design reference, and it can never
                    // hold more than one.
                    designRef.LowerMultiplicity = 0;
                    designRef.UpperMultiplicity = 1;
                    designRef.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }

}
