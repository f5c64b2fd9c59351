/*
 * Builds and caches a metadata descriptor for the IDiagnosticEnvDataCondition interface on first
 * read. The descriptor holds its XSD and qualified names, its description, the interface
 * descriptors it realizes and two optional single-valued properties with the value types each
 * accepts. Building it reads the TypeDescriptor getters of many other helpers, so the first read
 * here can also start building those descriptors. The result is kept in one static field that all
 * callers share.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Diagnostics.CodeAnalysis;
  using Reflection = System.Reflection;

  public class IDiagnosticEnvDataConditionHelper
  {
  
    /// <summary>
    /// Holds the descriptor once it is built; null means it has not been built yet.
    /// </summary>
    static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // On the first read the descriptor is built and stored. Every later read skips to the
        // return and gets the same instance, so anything a caller changes on it is seen by every
        // other caller.
        if (_typeDescriptor == null)
        {
          // The field is assigned before any other helper is read. A getter that reads this
          // descriptor back while it is being built therefore gets this object instead of starting
          // a second build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvDataCondition));
          _typeDescriptor.XsdName = @"IDiagnosticEnvDataCondition";
          _typeDescriptor.QualifiedName = @"DiagnosticEnvDataCondition";
          _typeDescriptor.Description = @"A DiagnosticEnvDataCondition is an atomic condition that compares the current value of the referenced DiagnosticDataElement with a constant value defined by the ValueSpecification. All compareTypes are supported.";
	  _typeDescriptor.IsInterface = true;
	  _typeDescriptor.LifeCycleStatus = "valid";

          // Reading TypeDescriptor here does not recurse, because _typeDescriptor is already
          // non-null. The getter returns the object under construction, so the descriptor lists
          // itself first among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvCompareConditionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaPartHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          {
            // Each braced block scopes one local and appends one entry through AddNew. The order
            // of PropertyDescriptors therefore follows the order of these blocks: CompareValue
            // first, then DataElementRef.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew(); 
            _propertyDescriptor.Name = @"CompareValue";
            _propertyDescriptor.XsdName = @"COMPARE-VALUE";
            _propertyDescriptor.QualifiedName = @"DiagnosticEnvDataCondition.compareValue";
            _propertyDescriptor.Description = @"This attribute represents a fixed compare value taken to evaluate the compare condition. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
            // TypeDescriptors lists every type accepted as the value of this property; twelve
            // value-specification kinds are added here.
            _propertyDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
            _propertyDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
	    // A multiplicity of 0..1 makes the property optional, with at most one value.
	    _propertyDescriptor.LowerMultiplicity = 0;
	    _propertyDescriptor.UpperMultiplicity = 1;
	    _propertyDescriptor.LifeCycleStatus = "valid";
          }

          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew(); 
            _propertyDescriptor.Name = @"DataElementRef";
            _propertyDescriptor.XsdName = @"DATA-ELEMENT-REF";
            _propertyDescriptor.QualifiedName = @"DiagnosticEnvDataCondition.dataElement";
            _propertyDescriptor.Description = @"This reference represents the related diagnostic data element.";
            // The single accepted type is an ObjectRef descriptor, which follows the same pattern
            // as IDiagnosticEnvironmentalConditionObjectRefHelper. The property holds a reference
            // rather than the data element itself.
            _propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataElementObjectRefHelper.TypeDescriptor);
	    _propertyDescriptor.LowerMultiplicity = 0;
	    _propertyDescriptor.UpperMultiplicity = 1;
	    _propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }   
    }
  }
}
