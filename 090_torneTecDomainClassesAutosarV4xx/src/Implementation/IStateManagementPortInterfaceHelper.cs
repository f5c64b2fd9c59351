/*
 * Lazily builds and caches the descriptor for IStateManagementPortInterface, the abstract draft
 * base that the notification and PHM error descriptors also list among their realized interfaces.
 * The getter sets names, description and status, then adds fifteen realized interfaces, starting
 * with itself and running through the port interface, packaging and referrable ancestors to the
 * object root. It declares no properties. Because the field is set before the list is filled, a
 * read from another helper that reaches back here during the build returns this partly built
 * instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for 'IStateManagementPortInterface', providing its type descriptor.
    /// </summary>
    public class IStateManagementPortInterfaceHelper
    {
        /// <summary>
        /// Cache for the descriptor. It is null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type, describing the aggregations, attributes and association-ends of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only when nothing is cached yet. Later reads return the
                // existing instance.
                if (_typeDescriptor == null)
                {
                    // This assignment must come before the self-entry, otherwise reading this
                    // property there would start the build again without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementPortInterface));
                    _typeDescriptor.XsdName = "IStateManagementPortInterface";
                    _typeDescriptor.QualifiedName = "StateManagementPortInterface";
                    _typeDescriptor.Description = "This abstract class acts as a base class for PortInterfaces that are used in the context of state management on the AUTOSAR adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // The list opens with the type itself. The ancestor entries that follow are
                    // read from their own helpers and built on demand.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // Last of fifteen entries, ending the chain at the common object root.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
