/*
 * Builds the type descriptor for IEcucInstanceReferenceDef on first read. Its realized list holds
 * eleven descriptors: itself first, then the external and abstract reference definitions, then the
 * common chain of definition, identifiable and referrable interfaces down to IAutosarObject. Two
 * optional single-valued properties follow, DestinationContext and DestinationType, neither with
 * an element type descriptor. The first read also builds any helper descriptor named in the list
 * that has not been built yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucInstanceReferenceDefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Later reads bypass this block. Because the field is assigned first, nested reads
                // during construction get the same instance.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucInstanceReferenceDef));
                    _typeDescriptor.XsdName = "IEcucInstanceReferenceDef";
                    _typeDescriptor.QualifiedName = "EcucInstanceReferenceDef";
                    _typeDescriptor.Description = "Specify a reference to an XML description of an entity described in another AUTOSAR template using the INSTANCE REFERENCE semantics.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already non-null, so this read returns the descriptor itself
                    // and puts it at the head of its realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Entries are added from the more specific reference interfaces down to
                    // IAutosarObject, which comes last.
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

                    {
                        // The property entry comes from AddNew on PropertyDescriptors and is then
                        // filled in one field at a time.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "DestinationContext";
                        propertyDescriptor.XsdName = "DESTINATION-CONTEXT";
                        propertyDescriptor.QualifiedName = "EcucInstanceReferenceDef.destinationContext";
                        propertyDescriptor.Description = "The context in the AUTOSAR Metamodel to which this reference is allowed to point to.";
                        // Lower 0 and upper 1: the destination context may be left out or given
                        // once.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }

                    {
                        // Same multiplicity as DestinationContext, so the destination type may be
                        // omitted or given once.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "DestinationType";
                        propertyDescriptor.XsdName = "DESTINATION-TYPE";
                        propertyDescriptor.QualifiedName = "EcucInstanceReferenceDef.destinationType";
                        propertyDescriptor.Description = "The type in the AUTOSAR Metamodel to which instance this reference is allowed to point to.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
