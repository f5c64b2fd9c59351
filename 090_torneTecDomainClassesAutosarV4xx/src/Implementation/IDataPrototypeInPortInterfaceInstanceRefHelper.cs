/*
 * Builds the metadata descriptor for the IDataPrototypeInPortInterfaceInstanceRef interface on
 * first use and caches it, recording its names, description and valid status. It adds no property
 * descriptors of its own. Its realized-interface list holds the type itself, the
 * instance-reference interface and the base object interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataPrototypeInPortInterfaceInstanceRefHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the self-reference below so that the re-entrant read returns
                    // this object rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDataPrototypeInPortInterfaceInstanceRef));
                    _typeDescriptor.XsdName = "IDataPrototypeInPortInterfaceInstanceRef";
                    _typeDescriptor.QualifiedName = "DataPrototypeInPortInterfaceInstanceRef";
                    _typeDescriptor.Description = "This meta-class represents the ability to: * refer to a DataPrototype in the context of a PortInterface. * refer to the internal structure of a DataPrototype which is typed by an ApplicationDatatype in the context of a PortInterface.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeInPortInterfaceInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
