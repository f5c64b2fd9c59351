/*
 * Builds, on first read, the shared descriptor for the IDdsSecureComProps interface, which carries
 * a participant's identity and governance references for DDS Security. The TypeDescriptor getter
 * creates it once, records thirteen realized-interface entries (the first being itself), and adds
 * two optional single-valued reference properties. Each of those properties is typed by another
 * helper's descriptor. The first read therefore also builds IDdsSecureGovernanceObjectRefHelper's
 * descriptor, and through it IDdsSecureGovernanceHelper's, plus
 * ICryptoCertificateObjectRefHelper's and those of the base-interface helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsSecureComPropsHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before configuration. The self-reference below, and
                    // any helper that reads this getter while the descriptor is still being
                    // filled, therefore get this instance instead of starting a second build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDdsSecureComProps));
                    _typeDescriptor.XsdName = "IDdsSecureComProps";
                    _typeDescriptor.QualifiedName = "DdsSecureComProps";
                    _typeDescriptor.Description = "Identity and governance information of participants in case of DDS Security.";
                    _typeDescriptor.IsInterface = true;
                    // The type is valid, yet GovernanceRef below stays candidate while IdentityRef
                    // is valid. Each property carries its own status, independent of the type's.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // ISecureComPropsHelper comes first among the base descriptors. The rest of
                    // the list, from IUploadableDesignElementHelper to IHasVariationPointHelper,
                    // is the same sequence that IDdsSecureGovernanceHelper records.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureComPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
                    // Properties
                    IPropertyDescriptor iGovernanceDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Reference properties end in Ref in both Name and XsdName, but QualifiedName
                    // uses the bare attribute name, here DdsSecureComProps.governance.
                    iGovernanceDescriptor.Name = "GovernanceRef";
                    iGovernanceDescriptor.XsdName = "GOVERNANCE-REF";
                    iGovernanceDescriptor.QualifiedName = "DdsSecureComProps.governance";
                    iGovernanceDescriptor.Description = "This attribute defines general DDS Security communication properties applicable to the DDS domain(s) in which the subject operates. [LifeCycleStatus = CANDIDATE!!!]";
                    // The value type is the governance reference descriptor, not the governance
                    // descriptor itself, so the property holds a reference whose Dest points at a
                    // DdsSecureGovernance.
                    iGovernanceDescriptor.TypeDescriptors.Add(IDdsSecureGovernanceObjectRefHelper.TypeDescriptor);
                    iGovernanceDescriptor.LowerMultiplicity = 0;
                    iGovernanceDescriptor.UpperMultiplicity = 1;
                    iGovernanceDescriptor.LifeCycleStatus = "candidate";
                    IPropertyDescriptor iIdentityDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    iIdentityDescriptor.Name = "IdentityRef";
                    iIdentityDescriptor.XsdName = "IDENTITY-REF";
                    iIdentityDescriptor.QualifiedName = "DdsSecureComProps.identity";
                    iIdentityDescriptor.Description = "This attribute defines the cryptographic identity of the subject.";
                    // Identity is typed by the crypto certificate reference descriptor. Its
                    // Description has no CANDIDATE marker, which fits its valid status.
                    iIdentityDescriptor.TypeDescriptors.Add(ICryptoCertificateObjectRefHelper.TypeDescriptor);
                    iIdentityDescriptor.LowerMultiplicity = 0;
                    iIdentityDescriptor.UpperMultiplicity = 1;
                    iIdentityDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
