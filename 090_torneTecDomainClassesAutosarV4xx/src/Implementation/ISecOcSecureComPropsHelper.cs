/*
 * Builds the descriptor for ISecOcSecureComProps on the first read of TypeDescriptor and returns
 * the cached object afterwards. The descriptor lists itself and twelve more realized interfaces,
 * from ISecureComProps through IAutosarObject and IHasVariationPoint. It then defines seven
 * properties. Five are optional single-valued attributes for lengths and attempt counts, and no
 * type descriptor is attached to any of them. The sixth is an optional reference to a crypto
 * service primitive, and the seventh is an unbounded collection of job requirements. The first
 * read therefore also builds the descriptors from ICryptoServicePrimitiveObjectRefHelper and
 * ISecOcJobRequirementHelper.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for interface <see cref="ISecOcSecureComProps"/>.
    /// </summary>
    public class ISecOcSecureComPropsHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read; afterwards it holds the descriptor that every
        /// read returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> associated with this type.
        /// </summary>
        /// <value>
        /// The <see cref="ITypeDescriptor"/>.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The descriptor is stored before it is filled in, so any reentrant read of
                    // TypeDescriptor during the build returns this object rather than building
                    // another.
                    _typeDescriptor = new TypeDescriptor(typeof(ISecOcSecureComProps));

                    _typeDescriptor.XsdName = "ISecOcSecureComProps";
                    _typeDescriptor.QualifiedName = "SecOcSecureComProps";
                    _typeDescriptor.Description = "Configuration of AUTOSAR SecOC.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The descriptor's own entry leads the list, followed by the inherited
                    // interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureComPropsHelper.TypeDescriptor);
                    // Among the helpers here, only this list includes the uploadable, packageable
                    // and collectable element interfaces.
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

                    var authInfoTxLength = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The description gives this value as a length in bits. The descriptor sets no
                    // range, so bounds on the number are not checked here.
                    authInfoTxLength.Name = "AuthInfoTxLength";
                    authInfoTxLength.XsdName = "AUTH-INFO-TX-LENGTH";
                    authInfoTxLength.QualifiedName = "SecOcSecureComProps.authInfoTxLength";
                    authInfoTxLength.Description = "This attribute defines the length in bits of the authentication code to be included in the payload of the authenticated Message.";
                    authInfoTxLength.LowerMultiplicity = 0;
                    authInfoTxLength.UpperMultiplicity = 1;
                    authInfoTxLength.LifeCycleStatus = "valid";

                    var authenticationBuildAttempts = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Per its description, this counts extra attempts beyond the first: 0 means a
                    // single attempt, and 2 means three in total.
                    authenticationBuildAttempts.Name = "AuthenticationBuildAttempts";
                    authenticationBuildAttempts.XsdName = "AUTHENTICATION-BUILD-ATTEMPTS";
                    authenticationBuildAttempts.QualifiedName = "SecOcSecureComProps.authenticationBuildAttempts";
                    authenticationBuildAttempts.Description = "This attribute defines the additional number of authentication build attempts that are to be carried out when the generation of the authentication information failed for a given message. If zero is set then only one authentication attempt is done.";
                    // A multiplicity of 0..1 makes the count optional and single-valued.
                    authenticationBuildAttempts.LowerMultiplicity = 0;
                    authenticationBuildAttempts.UpperMultiplicity = 1;
                    authenticationBuildAttempts.LifeCycleStatus = "valid";

                    var authentication = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName carry a Ref suffix, while QualifiedName keeps
                    // "authentication". The property is typed by a reference descriptor, so it
                    // points at a crypto service primitive instead of describing one inline.
                    authentication.Name = "AuthenticationRef";
                    authentication.XsdName = "AUTHENTICATION-REF";
                    authentication.QualifiedName = "SecOcSecureComProps.authentication";
                    authentication.Description = "This reference defines the authentication algorithm used for MAC generation and verification.";
                    // Reading ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor builds that
                    // reference descriptor if it does not exist yet.
                    authentication.TypeDescriptors.Add(ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor);
                    authentication.LowerMultiplicity = 0;
                    authentication.UpperMultiplicity = 1;
                    authentication.LifeCycleStatus = "valid";

                    var authenticationVerifyAttempts = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The count works the same way as the build attempts: 0 gives one attempt, and
                    // 3 gives four.
                    authenticationVerifyAttempts.Name = "AuthenticationVerifyAttempts";
                    authenticationVerifyAttempts.XsdName = "AUTHENTICATION-VERIFY-ATTEMPTS";
                    authenticationVerifyAttempts.QualifiedName = "SecOcSecureComProps.authenticationVerifyAttempts";
                    authenticationVerifyAttempts.Description = "This attribute defines the additional number of authentication attempts that are to be carried out when the generation of the authentication information failed for a given message. If zero is set than only one authentication attempt is done.";
                    authenticationVerifyAttempts.LowerMultiplicity = 0;
                    authenticationVerifyAttempts.UpperMultiplicity = 1;
                    authenticationVerifyAttempts.LifeCycleStatus = "valid";

                    var freshnessValueLength = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This is the full Freshness Value length in bits.
                    freshnessValueLength.Name = "FreshnessValueLength";
                    freshnessValueLength.XsdName = "FRESHNESS-VALUE-LENGTH";
                    freshnessValueLength.QualifiedName = "SecOcSecureComProps.freshnessValueLength";
                    freshnessValueLength.Description = "This attribute defines the complete length in bits of the Freshness Value.";
                    freshnessValueLength.LowerMultiplicity = 0;
                    freshnessValueLength.UpperMultiplicity = 1;
                    freshnessValueLength.LifeCycleStatus = "valid";

                    var freshnessValueTxLength = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This is the part of the freshness value carried in the secured message. The
                    // descriptor does not relate this value to FreshnessValueLength, so neither
                    // value is checked against the other here.
                    freshnessValueTxLength.Name = "FreshnessValueTxLength";
                    freshnessValueTxLength.XsdName = "FRESHNESS-VALUE-TX-LENGTH";
                    freshnessValueTxLength.QualifiedName = "SecOcSecureComProps.freshnessValueTxLength";
                    freshnessValueTxLength.Description = "This attribute defines the length in bits of the Freshness Value to be included in the payload of the secured message.";
                    freshnessValueTxLength.LowerMultiplicity = 0;
                    freshnessValueTxLength.UpperMultiplicity = 1;
                    freshnessValueTxLength.LifeCycleStatus = "valid";

                    var jobRequirements = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName are plural while QualifiedName uses the singular
                    // "jobRequirement", the same collection pattern as SecOcJobMappings.
                    jobRequirements.Name = "JobRequirements";
                    jobRequirements.XsdName = "JOB-REQUIREMENTS";
                    jobRequirements.QualifiedName = "SecOcSecureComProps.jobRequirement";
                    jobRequirements.Description = "Collection of cryptographic job requirements.";
                    // The items are typed by the requirement's own descriptor, not by a reference
                    // descriptor as AuthenticationRef is.
                    jobRequirements.TypeDescriptors.Add(ISecOcJobRequirementHelper.TypeDescriptor);
                    jobRequirements.LowerMultiplicity = 0;
                    // A multiplicity of 0 to int.MaxValue allows an empty list or any number of
                    // job requirements.
                    jobRequirements.UpperMultiplicity = int.MaxValue;
                    jobRequirements.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
