/*
 * Lazily builds and caches the descriptor for the choice interface covering the element types
 * usable as a compare condition's compare value. It carries valid status, keeps its
 * interface-style name as its qualified name, and declares no properties. Its realized-interface
 * list contains itself, the general value-specification descriptor, the base object descriptor and
 * the variation-point descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #pragma warning disable 1591
   ///<summary>
   ///Interface for the elements in a choice collection. Valid element types are: 
   /// ApplicationAssocMapValueSpecification ApplicationRuleBasedValueSpecification
   ///  ApplicationValueSpecification ArrayValueSpecification 
   ///CompositeRuleBasedValueSpecification ConstantReference 
   ///NotAvailableValueSpecification NumericalRuleBasedValueSpecification 
   ///NumericalValueSpecification RecordValueSpecification 
   ///ReferenceValueSpecification TextValueSpecification
   ///</summary>
	public class IStateManagementCompareCondition_CompareValueHelper
	{
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         { 
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IStateManagementCompareCondition_CompareValue));
               _typeDescriptor.XsdName = "IStateManagementCompareCondition_CompareValue";
               _typeDescriptor.QualifiedName = "IStateManagementCompareCondition_CompareValue";
               _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = TypeLifeCycleStatus.valid.ToString();
               // Self-reference returns the instance assigned just above.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The general value-specification descriptor is fetched from its helper and built
               // there on first use.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Adding the variation-point descriptor marks every element of this choice as
               // described with a variation point.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
   #pragma warning restore 1591
}
