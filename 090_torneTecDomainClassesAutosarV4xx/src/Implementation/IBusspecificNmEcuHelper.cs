/*
 * Lazily builds and caches the metadata descriptor for the IBusspecificNmEcu interface. The
 * descriptor realizes only itself and the base object interface and declares no properties.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Contains information about interface IBusspecificNmEcu.
    /// </summary>
    public class IBusspecificNmEcuHelper
    {
        static private ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBusspecificNmEcu));

                    _typeDescriptor.XsdName = @"IBusspecificNmEcu";
                    _typeDescriptor.QualifiedName = @"BusspecificNmEcu";
                    _typeDescriptor.Description = @"Busspecific NmEcu attributes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // The field was set just above, so this nested read returns the same instance
                    // instead of recursing again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }         

    }

}
