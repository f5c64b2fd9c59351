/*
 * Lazily builds and caches the descriptor for the choice interface that groups the value
 * specification kinds accepted as an initial value on the required side. It defines no properties
 * of its own: only names, the list of valid kinds in its description text, life-cycle status and
 * four realized interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using System.ComponentModel;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;


    
    /// <summary>Helper class for class IParameterRequireComSpec_InitValue </summary>
    public class IParameterRequireComSpec_InitValueHelper {
        
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>The ITypeDescriptor for IParameterRequireComSpec_InitValue</summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Built only while the field is null; assigning it first lets the self-reference
                // among the realized interfaces return this object rather than recurse.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (torneTec.DomainClasses.Autosar.V4xx.IParameterRequireComSpec_InitValue));
					
					_typeDescriptor.XsdName = "IParameterRequireComSpec_InitValue";
					// Here the qualified name equals the schema name, interface prefix included,
					// unlike the other helpers here.
					_typeDescriptor.QualifiedName = "IParameterRequireComSpec_InitValue";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IParameterRequireComSpec_InitValueHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Realizing the variation point interface matches the InitValue property text,
					// which says that aggregation contains a variation point.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
                return _typeDescriptor;
            }
        }
    }
}
