/*
 * Builds the descriptor for the SecureCommunicationAuthenticationProps interface on first read and
 * caches it. The getter links the descriptor to itself and to the identifiable, referrable and
 * object base descriptors, then registers two simple-valued properties.
 * ISecureCommunicationAuthenticationPropsObjectRefHelper reads this same cached instance to type
 * its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecureCommunicationAuthenticationPropsHelper
    {
        /// <summary>
        /// Null until the first read, then the single descriptor shared by every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so that reads of TypeDescriptor during the rest of
                    // construction get this object.
                    _typeDescriptor = new TypeDescriptor(typeof(ISecureCommunicationAuthenticationProps));
                                _typeDescriptor.XsdName = "ISecureCommunicationAuthenticationProps";
            _typeDescriptor.QualifiedName = "SecureCommunicationAuthenticationProps";
                _typeDescriptor.Description = "Authentication properties used to configure SecuredIPdus.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                // The self-add depends on the assignment above. The base descriptors follow, each
                // built on demand by its own helper.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                #region PropertyDescriptors
// AuthAlgorithm is registered even though its status is "removed". Code that walks
// PropertyDescriptors still meets it and has to check LifeCycleStatus itself if the property
// should be skipped.
IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "AuthAlgorithm";
            propertyDescriptor.XsdName = "AUTH-ALGORITHM";
            propertyDescriptor.QualifiedName = "SecureCommunicationAuthenticationProps.authAlgorithm";
            propertyDescriptor.Description = "This attribute defines the authentication algorithm used for MAC generation and verification. [LifeCycleStatus = REMOVED!!!]";
            // Both properties are optional (0..1) and have no type descriptor, so they hold plain
            // values, not references.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "removed";
// Each property gets its own local and is set up after AddNew returns it.
IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor2.Name = "AuthInfoTxLength";
            propertyDescriptor2.XsdName = "AUTH-INFO-TX-LENGTH";
            propertyDescriptor2.QualifiedName = "SecureCommunicationAuthenticationProps.authInfoTxLength";
            propertyDescriptor2.Description = "This attribute defines the length in bits of the authentication code to be included in the payload of the authenticated Pdu.";
            propertyDescriptor2.LowerMultiplicity = 0;
            propertyDescriptor2.UpperMultiplicity = 1;
            // AuthInfoTxLength keeps status "valid", so within this type only AuthAlgorithm is
            // marked removed.
            propertyDescriptor2.LifeCycleStatus = "valid";
                #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
