using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>  
    /// Implementatation class for ISecureOnBoardCommunicationNeeds.
    /// interface ISecureOnBoardCommunicationNeeds
    /// Specifies the need for the existence of the SecOc module on the
    /// respective ECU. This class currently contains no attributes. An instance
    /// of this class is used to find out which ports of a software-component
    /// deal with the administration of secure communication in order to group
    /// the request and response ports.
    /// </summary>
    public class ISecureOnBoardCommunicationNeedsHelper
    {
        /// <summary>
        /// Cached once per process; stays null until the first read of TypeDescriptor builds it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// returns the TypeDescriptor object for ISecureOnBoardCommunicationNeeds
        ///
        /// Specifies the need for the existence of the SecOc module on the
        /// respective ECU. This class currently contains no attributes. An instance
        /// of this class is used to find out which ports of a software-component
        /// deal with the administration of secure communication in order to group
        /// the request and response ports.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var t = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecureOnBoardCommunicationNeeds));
                    // Stored before it is filled so that a recursive request for this type returns
                    // this instance instead of building again.
                    _typeDescriptor = t;
                    t.XsdName = @"ISecureOnBoardCommunicationNeeds";
                    t.QualifiedName = @"SecureOnBoardCommunicationNeeds";
                    // The description says the class has no attributes, yet one property is added
                    // below. Tools read the property list, not this text.
                    t.Description = @"Specifies the need for the existence of the SecOc module on the respective ECU. This class currently contains no attributes. An instance of this class is used to find out which ports of a software-component deal with the administration of secure communication in order to group the request and response ports.";
                    t.IsInterface = true;
                    t.LifeCycleStatus = @"valid";
                    // The list starts with the type itself, then its bases.
                    t.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    // Its base chain goes through ServiceNeeds to Identifiable, with no
                    // packageable or uploadable bases, unlike the secured PDU type.
                    t.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"VerificationStatusIndicationMode";
                        p.XsdName = @"VERIFICATION-STATUS-INDICATION-MODE";
                        p.QualifiedName = @"SecureOnBoardCommunicationNeeds.verificationStatusIndicationMode";
                        // Optional and single; no type descriptor is given, so it is a plain
                        // value.
                        p.Description = @"This attribute provides the ability to control the mode in which the application software is notified about the result of authentication attempts.";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    } // End of ISecureOnBoardCommunicationNeedsHelper class
}
