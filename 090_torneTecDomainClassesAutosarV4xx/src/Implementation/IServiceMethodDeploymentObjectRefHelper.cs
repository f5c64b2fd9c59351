/*
 * Builds and caches the metadata descriptor for IServiceMethodDeploymentObjectRef, a reference
 * type whose Dest property may point at either of two method deployment kinds. The first read of
 * TypeDescriptor creates it, registers the reference-related interfaces it realizes and adds the
 * Dest property. Later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IServiceMethodDeploymentObjectRefHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then the shared descriptor returned on
        /// every read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of the interface IServiceMethodDeploymentObjectRef.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the additions, so the self-lookup below returns this object
                    // rather than rebuilding it.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceMethodDeploymentObjectRef));
                    _typeDescriptor.XsdName = "IServiceMethodDeploymentObjectRef";
                    _typeDescriptor.QualifiedName = "ServiceMethodDeploymentRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SomeipMethodDeployment     UserDefinedMethodDeployment";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-entering this helper's getter yields the instance being built, which
                    // becomes the first realized entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceMethodDeploymentObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Dest is the only property added, and no QualifiedName is set for it here.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Dest";
                    propertyDescriptor1.XsdName = "DEST";
                    propertyDescriptor1.Description = "Attribute DEST.";
                    // Two type descriptors are added, so Dest accepts a target of either
                    // deployment kind, matching the two target types named in the description.
                    propertyDescriptor1.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipMethodDeploymentHelper.TypeDescriptor);
                    propertyDescriptor1.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedMethodDeploymentHelper.TypeDescriptor);
                    // A multiplicity of 1..1 makes Dest required and single: each reference holds
                    // exactly one target.
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
