/*
 * Lazily builds and caches the descriptor for IEcucDestinationUriPolicy_Reference, the interface
 * for elements of a choice collection of reference definitions. It declares no property
 * descriptors of its own. Its content is a list of ten realized interfaces, running from itself
 * through the abstract reference, definition and referrable descriptors down to the foundation
 * object descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IEcucDestinationUriPolicy_ReferenceHelper
    {
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDestinationUriPolicy_Reference));
                    _typeDescriptor.XsdName = "IEcucDestinationUriPolicy_Reference";
                    // Unlike the other helpers here, XsdName and QualifiedName both keep the
                    // I-prefixed name.
                    _typeDescriptor.QualifiedName = "IEcucDestinationUriPolicy_Reference";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     EcucChoiceReferenceDef     EcucForeignReferenceDef     EcucInstanceReferenceDef     EcucReferenceDef     EcucSymbolicNameReferenceDef     EcucUriReferenceDef";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads the field set just above, so the self-entry returns at once and
                    // does not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each Add forces the named helper to build its descriptor if it has not done
                    // so yet. The first read of this property can therefore set off a chain of
                    // constructions in the order listed.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    }
}
