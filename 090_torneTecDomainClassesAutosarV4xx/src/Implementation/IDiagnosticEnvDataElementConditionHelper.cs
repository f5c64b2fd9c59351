/*
 * Builds and caches a metadata descriptor for the IDiagnosticEnvDataElementCondition interface on
 * first read. It realizes the same three interfaces as IDiagnosticEnvDataCondition after itself.
 * It then declares five optional single-valued properties: a compare value, two instance
 * references, a process reference and a data definition aggregate. Building it reads other
 * helpers' TypeDescriptor getters, so those descriptors may be built in the same call. One static
 * field holds the shared result.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Diagnostics.CodeAnalysis;
  using Reflection = System.Reflection;

  public class IDiagnosticEnvDataElementConditionHelper
  {
  
    /// <summary>
    /// Null until the first read of TypeDescriptor; after that it holds the shared descriptor.
    /// </summary>
    static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read builds the descriptor. Every later read returns the cached instance
        // unchanged.
        if (_typeDescriptor == null)
        {
          // Assigning the field first means that the self-reference below, and any helper that
          // reads this descriptor during its own build, get this object instead of re-entering the
          // build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvDataElementCondition));
          _typeDescriptor.XsdName = @"IDiagnosticEnvDataElementCondition";
          _typeDescriptor.QualifiedName = @"DiagnosticEnvDataElementCondition";
          _typeDescriptor.Description = @"This meta-class represents the ability to formulate a diagnostic environment condition based on the value of a data element owned by the application software.";
	  _typeDescriptor.IsInterface = true;
	  _typeDescriptor.LifeCycleStatus = "valid";

          // The getter returns the already assigned field here, so the descriptor appears first in
          // its own realized-interface list without recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvCompareConditionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaPartHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          {
            // AddNew appends a new descriptor, so the five blocks fix the property order:
            // CompareValue, DataPrototypeIref, PPortPrototypeIref, ProcessRef, SwDataDefProps.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew(); 
            _propertyDescriptor.Name = @"CompareValue";
            _propertyDescriptor.XsdName = @"COMPARE-VALUE";
            _propertyDescriptor.QualifiedName = @"DiagnosticEnvDataElementCondition.compareValue";
            _propertyDescriptor.Description = @"This aggregation represents the definition of the compare value against which the value taken from the application software shall be compared. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
            // These are the same twelve value-specification kinds as the CompareValue of
            // IDiagnosticEnvDataCondition. The two lists are separate code, so a change to one is
            // not carried over to the other.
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
	    // Optional, with at most one compare value.
	    _propertyDescriptor.LowerMultiplicity = 0;
	    _propertyDescriptor.UpperMultiplicity = 1;
	    _propertyDescriptor.LifeCycleStatus = "valid";
          }

          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew(); 
            // DataPrototypeIref and PPortPrototypeIref are each declared 0..1 on their own.
            // Nothing in these descriptors links the two or requires that only one of them is set.
            _propertyDescriptor.Name = @"DataPrototypeIref";
            _propertyDescriptor.XsdName = @"DATA-PROTOTYPE-IREF";
            _propertyDescriptor.QualifiedName = @"DiagnosticEnvDataElementCondition.dataPrototype";
            _propertyDescriptor.Description = @"This instanceRef represent the ability to access a data element owned by the application software on the AUTOSAR classic platform.";
            // The accepted type is an instance-reference descriptor, not the data prototype
            // descriptor itself.
            _propertyDescriptor.TypeDescriptors.Add(IDataPrototypeInSystemInstanceRefHelper.TypeDescriptor);
	    _propertyDescriptor.LowerMultiplicity = 0;
	    _propertyDescriptor.UpperMultiplicity = 1;
	    _propertyDescriptor.LifeCycleStatus = "valid";
          }

          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew(); 
            _propertyDescriptor.Name = @"PPortPrototypeIref";
            _propertyDescriptor.XsdName = @"P-PORT-PROTOTYPE-IREF";
            _propertyDescriptor.QualifiedName = @"DiagnosticEnvDataElementCondition.pPortPrototype";
            _propertyDescriptor.Description = @"This instanceRef identifies the PortPrototype from which the relevant information for the environment condition can be obtained. This InstanceRef is only relevant for the adaptive platform.";
            // The only accepted type is the instance-reference descriptor for a port prototype
            // within an executable.
            _propertyDescriptor.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
	    _propertyDescriptor.LowerMultiplicity = 0;
	    _propertyDescriptor.UpperMultiplicity = 1;
	    _propertyDescriptor.LifeCycleStatus = "valid";
          }

          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew(); 
            _propertyDescriptor.Name = @"ProcessRef";
            _propertyDescriptor.XsdName = @"PROCESS-REF";
            _propertyDescriptor.QualifiedName = @"DiagnosticEnvDataElementCondition.process";
            _propertyDescriptor.Description = @"This reference identifies the applicable ProcessDesign.";
            // As with the other references, the value is an ObjectRef that points at a process
            // design rather than holding one.
            _propertyDescriptor.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
	    _propertyDescriptor.LowerMultiplicity = 0;
	    _propertyDescriptor.UpperMultiplicity = 1;
	    _propertyDescriptor.LifeCycleStatus = "valid";
          }

          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew(); 
            _propertyDescriptor.Name = @"SwDataDefProps";
            _propertyDescriptor.XsdName = @"SW-DATA-DEF-PROPS";
            _propertyDescriptor.QualifiedName = @"DiagnosticEnvDataElementCondition.swDataDefProps";
            _propertyDescriptor.Description = @"Via this aggregation it is possible to describe the properties of the data that is obtained from the application for the environmental condition.";
            // SwDataDefProps is aggregated directly through its own helper's descriptor instead of
            // through a reference type.
            _propertyDescriptor.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
	    _propertyDescriptor.LowerMultiplicity = 0;
	    _propertyDescriptor.UpperMultiplicity = 1;
	    // This is the only property in these descriptors that is marked splitable. Its split key
	    // is the lower-camel property name.
	    _propertyDescriptor.IsSplitable = true;
	    _propertyDescriptor.Splitkey = "swDataDefProps";
	    _propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        // Returns the cached descriptor; it is the same instance on every call after the first.
        return _typeDescriptor;
      }   
    }
  }
}
