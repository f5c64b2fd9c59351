/*
 * Builds and caches the metadata for IPersistencyDataRequiredComSpec, with a reference property to
 * a persistency data element and an initial-value property that may take any of twelve
 * value-specification types. The descriptor is created on the first read of TypeDescriptor and
 * returned from the cache on later reads. Filling the two properties calls several other helpers'
 * getters, which in turn may build their own descriptors.
 */
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class that provides static access to type descriptors.
  /// </summary>
  public class IPersistencyDataRequiredComSpecHelper
  {
    /// <summary>
    /// Cached descriptor, null until first requested and kept for the rest of the run.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor of interface 'IPersistencyDataRequiredComSpec'.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if(_typeDescriptor == null)
        {
          // The field is assigned before the self-reference below, which relies on the getter
          // finding a non-null value.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyDataRequiredComSpec));
          _typeDescriptor.XsdName = "IPersistencyDataRequiredComSpec";
          _typeDescriptor.QualifiedName = "PersistencyDataRequiredComSpec";
          _typeDescriptor.Description = "This meta-class represents the ability to define port-specific attributes for supporting use cases of data persistency on the required side.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // Returns the partly built instance, so the descriptor lists itself among its realized
          // interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPersistencyRequireComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          #region Properties
          IPropertyDescriptor attrDataElementRef = _typeDescriptor.PropertyDescriptors.AddNew();
          attrDataElementRef.Name = "DataElementRef";
          attrDataElementRef.XsdName = "DATA-ELEMENT-REF";
          attrDataElementRef.QualifiedName = "PersistencyDataRequiredComSpec.dataElement";
          attrDataElementRef.Description = "This refrence represents the PersistencyDataElement for which the PersistencyDataRequiredComSpec applies.";
          // The reference's type is the object-ref descriptor, whose own Dest property in turn
          // points at the IPersistencyDataElement descriptor, so this read can build both.
          attrDataElementRef.TypeDescriptors.Add(IPersistencyDataElementObjectRefHelper.TypeDescriptor);
          attrDataElementRef.LowerMultiplicity = 0;
          attrDataElementRef.UpperMultiplicity = 1;
          attrDataElementRef.LifeCycleStatus = "valid";
    
          IPropertyDescriptor attrInitValue = _typeDescriptor.PropertyDescriptors.AddNew();
          attrInitValue.Name = "InitValue";
          attrInitValue.XsdName = "INIT-VALUE";
          attrInitValue.QualifiedName = "PersistencyDataRequiredComSpec.initValue";
          attrInitValue.Description = "This aggregation represents the definition of an initial value for the PersistencyDataElement referenced by the enclosing PersistencyDataRequiredComSpec This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          // InitValue accepts several alternative types; each Add appends one allowed type, twelve
          // in all, and together they match the element types listed for
          // IPersistencyDataRequiredComSpec_InitValue.
          attrInitValue.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
          attrInitValue.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
          // Optional, at most one initial value, whatever its type.
          attrInitValue.LowerMultiplicity = 0;
          attrInitValue.UpperMultiplicity = 1;
          attrInitValue.LifeCycleStatus = "valid";
          #endregion // Properties
        }
        return _typeDescriptor;
      }
    }
  } // class IPersistencyDataRequiredComSpecHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
