/*
 * Creates once, and then reuses, the descriptor for the
 * IAutosarDataPrototypeInExecutableInstanceRef interface. It sets names, the interface flag and
 * the lifecycle status, realizes itself plus the instance-ref and AUTOSAR-object descriptors, and
 * sets no description and no properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarDataPrototypeInExecutableInstanceRefHelper
    {
        /// <summary>
        /// Null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IAutosarDataPrototypeInExecutableInstanceRef));
                    _typeDescriptor.XsdName = "IAutosarDataPrototypeInExecutableInstanceRef";
                    _typeDescriptor.QualifiedName = "AutosarDataPrototypeInExecutableInstanceRef";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Three entries: this descriptor, then the instance-ref descriptor, then the
                    // AUTOSAR-object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
