/*
 * Builds and caches the descriptor for INotAvailableValueSpecification the first time it is read.
 * It records that the interface realizes itself, the value-specification descriptor, the base
 * object descriptor and the variation-point descriptor. It also declares one property,
 * DefaultPattern. Every later read returns the same instance held in the static field.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class provides the ability to specify a ValueSpecification to state that the 
    /// respective element is not available. This ability is needed to support the existence of 
    /// ApplicationRecordElements where attribute isOptional ist set to the value true. 
    /// </summary>

    public class INotAvailableValueSpecificationHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INotAvailableValueSpecification));
                    _typeDescriptor.XsdName = "INotAvailableValueSpecification";
                    _typeDescriptor.QualifiedName = "NotAvailableValueSpecification";
                    _typeDescriptor.Description = @"This meta-class provides the ability to specify a ValueSpecification to state that the respective element is not available. This ability is needed to support the existence of ApplicationRecordElements where attribute isOptional ist set to the value true.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The field was set a few lines above, so this read returns the same record
                    // without rebuilding it. That puts the descriptor first in its own realized
                    // list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // DefaultPattern gets a name, an XSD element name, a qualified name and a
                    // description. No entry is added to its TypeDescriptors list here.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "DefaultPattern";
                    propertyDescriptor1.XsdName = "DEFAULT-PATTERN";
                    propertyDescriptor1.QualifiedName = "NotAvailableValueSpecification.defaultPattern";
                    propertyDescriptor1.Description = @"The content of this attribute shall be used to initialize gaps in the memory occupied by a structured data type in the case that an NotAvailableValueSpecification is used. Note that this pattern is only applied during initialization!";
                    // Multiplicity 0..1 means the pattern is optional and appears at most once. A
                    // specification without a pattern is therefore allowed by this descriptor.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";


                }
                return _typeDescriptor;
            }
        }


    }
}
