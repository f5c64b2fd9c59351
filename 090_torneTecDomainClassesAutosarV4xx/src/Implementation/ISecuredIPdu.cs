/*
 * Builds the runtime type descriptor for the ISecuredIPdu interface the first time it is asked
 * for, and keeps it for every later read. The descriptor holds the XSD name, the meta-model name,
 * a description, the list of realized interface descriptors and one property descriptor per
 * attribute of the secured PDU. The first read creates the object and stores it in a static field
 * before filling it in. It also reads the TypeDescriptor of every helper it names, so those
 * descriptors get built on demand during the same call.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>  
    /// Implementatation class for ISecuredIPdu.
    /// interface ISecuredIPdu
    /// If useAsCryptographicPdu is not set or set to false this IPdu contains the
    /// payload of an Authentic IPdu supplemented by additional Authentication
    /// Information (Freshness Counter and an Authenticator).
    /// If useAsCryptographicPdu is set to true this IPdu contains the
    /// Authenticator for a payload that is transported in a separate message.
    /// The separate Authentic IPdu is described by the Pdu that is referenced
    /// with the payload reference from this SecuredIPdu.
    /// </summary>
    public class ISecuredIPduHelper
    {
        /// <summary>
        /// Cached descriptor: null until TypeDescriptor is first read, then the same instance for
        /// all later reads; nothing in this class resets it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// returns the TypeDescriptor object for ISecuredIPdu
        ///
        /// If useAsCryptographicPdu is not set or set to false this IPdu contains the
        /// payload of an Authentic IPdu supplemented by additional Authentication
        /// Information (Freshness Counter and an Authenticator).
        /// If useAsCryptographicPdu is set to true this IPdu contains the
        /// Authenticator for a payload that is transported in a separate message.
        /// The separate Authentic IPdu is described by the Pdu that is referenced
        /// with the payload reference from this SecuredIPdu.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Lazy getter: the null check picks between building the descriptor and handing back
            // the cached one, so all callers after a completed build share one object.
            get
            {
                if (_typeDescriptor == null)
                {
                    var t = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecuredIPdu));
                    // The field is set before the descriptor is filled in, for two reasons. The
                    // self-entry added to RealizedInterfaceDescriptors further down reads this
                    // field, and without this assignment it would add null. Also, any helper
                    // getter called below that reads this property again gets this same, partly
                    // filled object instead of starting a second build.
                    _typeDescriptor = t;
                    t.XsdName = @"ISecuredIPdu";
                    // XsdName keeps the interface name with its leading I, while QualifiedName
                    // drops it; the shorter name is also the prefix of each property's
                    // QualifiedName below, for example SecuredIPdu.payload.
                    t.QualifiedName = @"SecuredIPdu";
                    t.Description = @"If useAsCryptographicPdu is not set or set to false this IPdu contains the payload of an Authentic IPdu supplemented by additional Authentication Information (Freshness Counter and an Authenticator). If useAsCryptographicPdu is set to true this IPdu contains the Authenticator for a payload that is transported in a separate message. The separate Authentic IPdu is described by the Pdu that is referenced with the payload reference from this SecuredIPdu.";
                    // IsInterface and this LifeCycleStatus describe the type as a whole; each
                    // property block below sets its own status separately.
                    t.IsInterface = true;
                    t.LifeCycleStatus = @"valid";
                    // The descriptor lists itself first among its realized interfaces, then the
                    // descriptors of the interfaces it builds on. Reading each
                    // Helper.TypeDescriptor here builds that helper's descriptor if it does not
                    // exist yet, so the first access to this property can set off a chain of
                    // builds.
                    t.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    {
                        // Each block asks the property collection for a new descriptor through
                        // AddNew and fills in its fields; the braces only scope the local p, so
                        // every block can reuse the name.
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"AuthenticationPropsRef";
                        p.XsdName = @"AUTHENTICATION-PROPS-REF";
                        p.QualifiedName = @"SecuredIPdu.authenticationProps";
                        p.Description = @"Reference to authentication properties that are valid for this SecuredIPdu.";
                        // The value is typed by a reference helper's descriptor rather than by the
                        // props type itself, so this property holds a reference. Lower
                        // multiplicity 0 and upper 1 make it optional and single-valued, as for
                        // every property of this type.
                        p.TypeDescriptors.Add(ISecureCommunicationAuthenticationPropsObjectRefHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"DynamicRuntimeLengthHandling";
                        p.XsdName = @"DYNAMIC-RUNTIME-LENGTH-HANDLING";
                        p.QualifiedName = @"SecuredIPdu.dynamicRuntimeLengthHandling";
                        // No type descriptor is added here, nor in the UseAsCryptographicIPdu and
                        // UseSecuredPduHeader blocks; only the reference properties and
                        // SecureCommunicationProps carry one.
                        p.Description = @"Defines whether the length information for handling this SecuredIPdu with SecuredIPdu.useSecuredPduHeader=noHeader is taken from the configuration or from the actually provided length information during runtime. true: SecuredIPdu length information is taken from the actually provided length information during runtime. false: SecuredIPdu length information is taken from the configuration.";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"FreshnessPropsRef";
                        p.XsdName = @"FRESHNESS-PROPS-REF";
                        p.QualifiedName = @"SecuredIPdu.freshnessProps";
                        p.Description = @"Reference to freshness properties that are valid for this SecuredIPdu.";
                        p.TypeDescriptors.Add(ISecureCommunicationFreshnessPropsObjectRefHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"PayloadRef";
                        p.XsdName = @"PAYLOAD-REF";
                        p.QualifiedName = @"SecuredIPdu.payload";
                        p.Description = @"Reference to a Pdu that will be protected against unauthorized manipulation and replay attacks.";
                        // The payload is typed by the descriptor from
                        // IPduTriggeringObjectRefHelper, so its value is a reference object like
                        // the other Ref properties.
                        p.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"SecureCommunicationProps";
                        p.XsdName = @"SECURE-COMMUNICATION-PROPS";
                        p.QualifiedName = @"SecuredIPdu.secureCommunicationProps";
                        p.Description = @"Specific configuration properties for this SecuredIPdu.";
                        // Unlike the three Ref properties, this one is typed by
                        // ISecureCommunicationPropsHelper directly instead of by a reference
                        // helper, so its value is the props object itself.
                        p.TypeDescriptors.Add(ISecureCommunicationPropsHelper.TypeDescriptor);
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"UseAsCryptographicIPdu";
                        p.XsdName = @"USE-AS-CRYPTOGRAPHIC-I-PDU";
                        p.QualifiedName = @"SecuredIPdu.useAsCryptographicIPdu";
                        p.Description = @"If this attribute is set to true the SecuredIPdu contains the Authentication Information for an AuthenticIPdu that is transmitted in a separate message. The AuthenticIPdu contains the original payload, i.e. the secured data. If this attribute is set to false this SecuredIPdu contains the payload of an Authentic IPdu supplemented by additional Authentication Information.";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"UseSecuredPduHeader";
                        p.XsdName = @"USE-SECURED-PDU-HEADER";
                        p.QualifiedName = @"SecuredIPdu.useSecuredPduHeader";
                        // As their descriptions state, this attribute and
                        // DynamicRuntimeLengthHandling work together: the runtime-length choice
                        // applies only when the header setting is noHeader.
                        p.Description = @"This attribute defines the size of the header which is inserted into the SecuredIPdu. If this attribute is set to anything but noHeader, the SecuredIPdu contains the Secured I-PDU Header to indicate the length of the AuthenticIPdu. The AuthenticIPdu contains the original payload, i.e. the secured data.";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }
                }
                // On every read after the first, this return is the only step that runs after the
                // null check.
                return _typeDescriptor;
            }
        }
    } // End of ISecuredIPduHelper class
}
