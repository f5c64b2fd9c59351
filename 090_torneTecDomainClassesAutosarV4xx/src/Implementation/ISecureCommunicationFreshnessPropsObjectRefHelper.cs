/*
 * Builds the descriptor for a reference to SecureCommunicationFreshnessProps on first read and
 * caches it, in the same shape as the other reference helpers: itself plus the generic reference
 * and object descriptors as realized interfaces, and one required Dest property. Because Dest is
 * typed by ISecureCommunicationFreshnessPropsHelper's descriptor, the first read here also builds
 * that descriptor and its five property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecureCommunicationFreshnessPropsObjectRefHelper
    {
        /// <summary>
        /// Null until the first read, after which it holds the instance every caller shares.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ISecureCommunicationFreshnessPropsObjectRef));
                                _typeDescriptor.XsdName = "ISecureCommunicationFreshnessPropsObjectRef";
            _typeDescriptor.QualifiedName = "SecureCommunicationFreshnessPropsRef";
                _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SecureCommunicationFreshnessProps";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                // The field was set when the descriptor was created, so this self-read adds the
                // same object instead of recursing.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                #region PropertyDescriptors
IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = "Attribute DEST.";
            // Ties the reference to its target descriptor, built on demand if no one has read it
            // yet.
            propertyDescriptor.TypeDescriptors.Add(ISecureCommunicationFreshnessPropsHelper.TypeDescriptor);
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
