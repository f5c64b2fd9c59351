/*
 * Builds, on first access, one shared descriptor for ISwDataDefPropsContent_InvalidValue, the
 * interface for entries of a choice collection. Its XSD name and qualified name are the same
 * string. Its description names the value-specification types an entry may be. Besides itself, it
 * realizes the value-specification, Autosar-object and variation-point interface descriptors, and
 * reading those can build them first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides meta-information about the type "ISwDataDefPropsContent_InvalidValue".
    /// </summary>
    public class ISwDataDefPropsContent_InvalidValueHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then reused for every later read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Represents an ITypeDescriptor instance that describes the type "ISwDataDefPropsContent_InvalidValue".
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Storing the new object first is what lets the self-reference added further
                    // down return it instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwDataDefPropsContent_InvalidValue));
                    _typeDescriptor.XsdName = "ISwDataDefPropsContent_InvalidValue";
                    _typeDescriptor.QualifiedName = "ISwDataDefPropsContent_InvalidValue";
                    // The allowed element types exist here only as description text; no property
                    // or type list in this code holds them.
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwDataDefPropsContent_InvalidValueHelper.TypeDescriptor);
                    // This read builds the value-specification descriptor if it does not exist
                    // yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                // Returns the cached descriptor; nothing in this code ever resets the field.
                return _typeDescriptor;
            }
        }
    }
}
