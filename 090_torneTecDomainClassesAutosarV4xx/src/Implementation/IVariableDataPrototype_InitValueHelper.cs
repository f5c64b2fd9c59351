/*
 * Lazily builds the shared descriptor for IVariableDataPrototype_InitValue, the choice interface
 * for an initial value. Unlike the other descriptors, it defines no properties: only names, status
 * and four realized interfaces, itself included.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IVariableDataPrototype_InitValueHelper
    {
	   private static ITypeDescriptor _typeDescriptor;
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
		     if (_typeDescriptor == null) 
		     {
		        _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IVariableDataPrototype_InitValue));
		        _typeDescriptor.XsdName = "IVariableDataPrototype_InitValue";
		        _typeDescriptor.QualifiedName = "IVariableDataPrototype_InitValue";
		        _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
		        _typeDescriptor.IsInterface = true;
		        _typeDescriptor.LifeCycleStatus = "valid";
		        // As in the other helpers, the field is already set, so this read returns the same
		        // instance and adds it to its own list.
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
		     }
		     // Every later read returns this cached instance without rebuilding it.
		     return _typeDescriptor;
	      }
	   }	   
    }
}
