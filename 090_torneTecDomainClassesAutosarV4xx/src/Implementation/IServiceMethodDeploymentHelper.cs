/*
 * Builds and caches the metadata descriptor for the IServiceMethodDeployment interface. The first
 * read of TypeDescriptor creates it, records its names and description, registers the realized
 * interface descriptors and adds one property for the deployed method reference. Every later read
 * returns the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IServiceMethodDeploymentHelper
    {
        /// <summary>
        /// Stays null until the first read, and afterwards holds the single shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of the interface IServiceMethodDeployment.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized list is filled, so the self-lookup a few lines
                    // below returns this instance instead of starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceMethodDeployment));
                    _typeDescriptor.XsdName = "IServiceMethodDeployment";
                    _typeDescriptor.QualifiedName = "ServiceMethodDeployment";
                    _typeDescriptor.Description = "This abstract meta-class represents the ability to specify a deployment of a Method to a middleware transport layer.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This self-reference resolves to the instance under construction, making this
                    // descriptor the first entry of its own realized interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceMethodDeploymentHelper.TypeDescriptor);
                    // The rest of the list is the identifiable interface followed by the
                    // referrable, object and variation point interfaces, each taken from its
                    // helper's lazily built descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "MethodRef";
                    propertyDescriptor1.XsdName = "METHOD-REF";
                    propertyDescriptor1.QualifiedName = "ServiceMethodDeployment.method";
                    propertyDescriptor1.Description = "Reference to a method that is deployed to a middleware transport layer.";
                    // MethodRef points at client-server operation objects, through the descriptor
                    // of their object reference type.
                    propertyDescriptor1.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
                    // With a multiplicity of 0..1, the method reference may be absent, and at most
                    // one is held.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
