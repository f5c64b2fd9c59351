/*
 * Builds the descriptor for a reference to SecureCommunicationAuthenticationProps on first read
 * and caches it. It has the same shape as the other reference helpers: itself plus the generic
 * reference and object descriptors as realized interfaces, and a required Dest property. The first
 * read also builds ISecureCommunicationAuthenticationPropsHelper's descriptor, because Dest is
 * typed by it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecureCommunicationAuthenticationPropsObjectRefHelper
    {
        /// <summary>
        /// Null until the first read, then reused by every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ISecureCommunicationAuthenticationPropsObjectRef));
                                _typeDescriptor.XsdName = "ISecureCommunicationAuthenticationPropsObjectRef";
            _typeDescriptor.QualifiedName = "SecureCommunicationAuthenticationPropsRef";
                _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SecureCommunicationAuthenticationProps";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                // Finds the field already set, so this adds the descriptor to its own list without
                // building a second one.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                #region PropertyDescriptors
IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = "Attribute DEST.";
            // The target type comes from the props helper's cached descriptor, so both helpers
            // return the same instance for it.
            propertyDescriptor.TypeDescriptors.Add(ISecureCommunicationAuthenticationPropsHelper.TypeDescriptor);
            // Bounds of 1..1 make exactly one destination required.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
                #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
