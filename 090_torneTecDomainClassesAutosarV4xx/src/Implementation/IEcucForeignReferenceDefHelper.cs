/*
 * Lazily builds and caches the descriptor for IEcucForeignReferenceDef. Its realized interfaces
 * extend the reference chain of the IEcucDestinationUriPolicy_Reference descriptor with one extra
 * entry, the abstract external reference descriptor, placed ahead of the abstract reference
 * descriptor. A single optional property, DestinationType, completes it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IEcucForeignReferenceDefHelper
    {
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the self-entry below, which reads this same property
                    // and must find it non-null.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucForeignReferenceDef));
                    _typeDescriptor.XsdName = "IEcucForeignReferenceDef";
                    _typeDescriptor.QualifiedName = "EcucForeignReferenceDef";
                    _typeDescriptor.Description = "Specify a reference to an XML description of an entity described in another AUTOSAR template.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here returns the instance already stored, so the
                    // descriptor lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // After this extra entry, the remaining nine come in the same order as in the
                    // IEcucDestinationUriPolicy_Reference descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractExternalReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor;
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "DestinationType";
                    propDescriptor.XsdName = "DESTINATION-TYPE";
                    propDescriptor.QualifiedName = "EcucForeignReferenceDef.destinationType";
                    propDescriptor.Description = "The type in the AUTOSAR Metamodel to which instance this reference is allowed to point to.";
                    // Bounds of 0 and 1 make DestinationType an optional single value. Like Origin
                    // and DestinationUriNestingContract, it gets no TypeDescriptors entry.
                    propDescriptor.LowerMultiplicity = 0;
                    propDescriptor.UpperMultiplicity = 1;
                    propDescriptor.LifeCycleStatus = "valid";
                }
                // Later reads return this same cached descriptor without rebuilding it.
                return _typeDescriptor;
            }
        }
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    }
}
