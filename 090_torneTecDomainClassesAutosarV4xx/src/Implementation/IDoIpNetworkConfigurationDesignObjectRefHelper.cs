/*
 * Lazily builds and caches the descriptor for a reference type whose one property, DEST, must
 * point at a network configuration design. Reading it also builds the design descriptor and the
 * foundation reference and object descriptors it lists.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpNetworkConfigurationDesignObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
    
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before any interface is added, so the self-reference below finds a
                    // non-null field and returns this half-built instance instead of starting
                    // another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpNetworkConfigurationDesignObjectRef));
                    _typeDescriptor.XsdName = "IDoIpNetworkConfigurationDesignObjectRef";
                    _typeDescriptor.QualifiedName = "DoIpNetworkConfigurationDesignRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DoIpNetworkConfigurationDesign";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-enters this getter and gets this same object, so the descriptor lists
                    // itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpNetworkConfigurationDesignObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    propertyDescriptor.TypeDescriptors.Add(IDoIpNetworkConfigurationDesignHelper.TypeDescriptor);
                    // Bounds of 1 and 1 make DEST mandatory and single-valued; unlike the
                    // properties in the configuration helpers, no QualifiedName is set for it.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
