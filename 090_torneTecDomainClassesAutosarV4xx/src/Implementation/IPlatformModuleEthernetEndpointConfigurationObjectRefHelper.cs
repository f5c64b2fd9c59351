/*
 * Lazily builds and caches the type descriptor for the object-reference interface to a platform
 * module Ethernet endpoint configuration. The first read of TypeDescriptor fills in the names, the
 * realized reference and base object descriptors, and one DEST property whose type is the
 * referenced configuration's own descriptor. Later reads return the same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>Helper class for IPlatformModuleEthernetEndpointConfigurationObjectRef.</summary>
    public class IPlatformModuleEthernetEndpointConfigurationObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the meta descriptor of IPlatformModuleEthernetEndpointConfigurationObjectRef.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the metadata so that nested reads during setup see
                    // this object and do not start a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IPlatformModuleEthernetEndpointConfigurationObjectRef));
                    #region meta data
                    _typeDescriptor.XsdName = "IPlatformModuleEthernetEndpointConfigurationObjectRef";
                    _typeDescriptor.QualifiedName = "PlatformModuleEthernetEndpointConfigurationRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are: " +
                        "    PlatformModuleEthernetEndpointConfiguration";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Implemented interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors
                    IPropertyDescriptor descriptor;
                    descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "Dest";
                    descriptor.XsdName = "DEST";
                    descriptor.Description = "Attribute DEST.";
                    descriptor.TypeDescriptors.Add(IPlatformModuleEthernetEndpointConfigurationHelper.TypeDescriptor);
                    // Lower and upper multiplicity are both 1, so DEST is required and single.
                    // This differs from the optional 0..1 references in the instance-ref helpers.
                    descriptor.LowerMultiplicity = 1;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "valid";
                    #endregion
                }

                return _typeDescriptor;
            }
        }
    }
}
