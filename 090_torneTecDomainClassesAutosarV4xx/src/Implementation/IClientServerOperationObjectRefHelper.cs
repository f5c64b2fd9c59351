/*
 * Builds the descriptor for an object reference that targets a client-server operation on first
 * access, then caches it. It realizes itself, AutosarObjectRef, Ref and AutosarObject, and
 * declares one required Dest property typed by the operation descriptor. The mapping helpers that
 * reference operations use this descriptor as their property type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {

    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClientServerOperationObjectRefHelper
    {

        /// <summary>
        /// Static cache, null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IClientServerOperationObjectRef));
                    _typeDescriptor.XsdName = "IClientServerOperationObjectRef";
                    _typeDescriptor.QualifiedName = "ClientServerOperationRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ClientServerOperation";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self entry, resolved from the field already assigned above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor /* self */);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor); /* from: AutosarObjectRef */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor); /* from: Ref */
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); /* from: AutosarObject */

                    // Property descriptors.
                    IPropertyDescriptor privativeDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest has multiplicity 1..1, so a reference always names exactly one target.
                    // No QualifiedName is assigned for this property, unlike the properties in the
                    // other helpers.
                    privativeDescriptor_1.Name = "Dest";
                    privativeDescriptor_1.XsdName = "DEST";
                    privativeDescriptor_1.Description = "Attribute DEST.";
                    // Reading this getter builds the operation descriptor if it does not exist
                    // yet. The mapping helpers reach the operation descriptor through this line.
                    privativeDescriptor_1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationHelper.TypeDescriptor);
                    privativeDescriptor_1.LowerMultiplicity = 1;
                    privativeDescriptor_1.UpperMultiplicity = 1;
                    privativeDescriptor_1.LifeCycleStatus = "valid";

                }
                // Returns the cached object on calls after the first.
                return _typeDescriptor;
            }
        }

        public IClientServerOperationObjectRefHelper()
        {
        }
    }
}
