/*
 * Builds and caches a descriptor for IDiagnosticEnvDataElementCondition_CompareValue, the choice
 * interface for compare values. It realizes itself, the value-specification and AUTOSAR-object
 * interfaces, and the variation-point interface. It declares no properties: it only groups the
 * value kinds that are allowed in a choice collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Diagnostics.CodeAnalysis;
  using Reflection = System.Reflection;

  public class IDiagnosticEnvDataElementCondition_CompareValueHelper
  {
  
    static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvDataElementCondition_CompareValue));
          _typeDescriptor.XsdName = @"IDiagnosticEnvDataElementCondition_CompareValue";
          // Unlike the type descriptors built around it, the qualified name is the same as the XSD
          // name and keeps the leading I.
          _typeDescriptor.QualifiedName = @"IDiagnosticEnvDataElementCondition_CompareValue";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
	  _typeDescriptor.IsInterface = true;
	  _typeDescriptor.LifeCycleStatus = "valid";

          // The field was assigned on the line above, so reading the getter here returns this
          // descriptor instead of recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // Of the three compare-related descriptors shown, only this choice interface lists
          // IHasVariationPointHelper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }   
    }
  }
}
