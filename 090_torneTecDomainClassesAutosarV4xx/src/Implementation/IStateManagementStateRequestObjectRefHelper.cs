/*
 * Supplies the cached metadata descriptor for the reference interface
 * IStateManagementStateRequestObjectRef, built once on the first read of TypeDescriptor. Its
 * realized interfaces are the reference bases, not the identifiable chain. Its one property, Dest,
 * lists the allowed target types of the reference.
 */
using System;


using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for metamodel type IStateManagementStateRequestObjectRef.
    /// </summary>
    public class IStateManagementStateRequestObjectRefHelper
	{
		/// <summary>
        /// Gets the ITypeDescriptor for the corresponding metamodel type.
        /// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementStateRequestObjectRef));
                    _typeDescriptor.XsdName = @"IStateManagementStateRequestObjectRef";
                    _typeDescriptor.QualifiedName = @"StateManagementStateRequestRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     StateManagementRequestError     StateManagementRequestTrigger";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The field was assigned above, so reading this property during the build
                    // returns that field and the self-entry is this same object.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementStateRequestObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest gets no QualifiedName, unlike the other property descriptors in these
                    // helpers.
                    _propertyDescriptor_Dest.Name = @"Dest";
                    _propertyDescriptor_Dest.XsdName = @"DEST";
                    _propertyDescriptor_Dest.Description = @"Attribute DEST.";
                    // Two type descriptors are added, so Dest accepts either the request error
                    // type or the request trigger type, matching the two targets in the
                    // description.
                    _propertyDescriptor_Dest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStateManagementRequestErrorHelper.TypeDescriptor);
                    _propertyDescriptor_Dest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStateManagementRequestTriggerHelper.TypeDescriptor);
                    // With lower and upper both 1, a reference must carry exactly one destination.
                    _propertyDescriptor_Dest.LowerMultiplicity = 1;
                    _propertyDescriptor_Dest.UpperMultiplicity = 1;
                    _propertyDescriptor_Dest.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
