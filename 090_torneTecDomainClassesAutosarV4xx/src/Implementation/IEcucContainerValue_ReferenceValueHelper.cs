/*
 * Builds and caches the descriptor for the choice-element interface of a container's
 * reference-value list. The descriptor carries names, a description and realized interfaces, but
 * no property descriptors of its own. The field is assigned before the realized list is filled, so
 * the first entry, this helper's own TypeDescriptor, returns the instance being built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucContainerValue_ReferenceValueHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Returns the meta description as an UML type descriptor for the IEcucContainerValue_ReferenceValue interface
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucContainerValue_ReferenceValue));

                    _typeDescriptor.XsdName = "IEcucContainerValue_ReferenceValue";
                    // XsdName and QualifiedName are the same string here, the interface name
                    // itself. In IEcucContainerValueHelper, by contrast, the qualified name drops
                    // the leading I.
                    _typeDescriptor.QualifiedName = "IEcucContainerValue_ReferenceValue";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     EcucInstanceReferenceValue     EcucReferenceValue";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

        
        
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucContainerValue_ReferenceValueHelper.TypeDescriptor);
                    // The other entries come from the abstract reference-value, indexable-value,
                    // object and variation-point helpers. Each of those is built on its first
                    // read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        
    }
}
