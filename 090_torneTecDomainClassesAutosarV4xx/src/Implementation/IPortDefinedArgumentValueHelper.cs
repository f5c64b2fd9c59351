/*
 * Lazily builds and caches the type descriptor for IPortDefinedArgumentValue, the element type of
 * the PortArgValues collection in the port API option descriptor. It has two optional properties.
 * Value may hold any of twelve value-specification kinds, each given by its own helper, and
 * ValueTypeTref refers to an implementation data type. The first read of this getter therefore
 * triggers the lazy build of all twelve of those helpers plus the reference helper.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPortDefinedArgumentValueHelper
  {
    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Caching before the interface list is filled lets the self-reference below return this
          // object rather than start a new build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortDefinedArgumentValue));
          _typeDescriptor.XsdName = "IPortDefinedArgumentValue";
          _typeDescriptor.QualifiedName = "PortDefinedArgumentValue";
          _typeDescriptor.Description = "A PortDefinedArgumentValue is passed to a RunnableEntity dealing with the ClientServerOperations provided by a given PortPrototype. Note that this is restricted to PPortPrototypes of a ClientServerInterface.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortDefinedArgumentValueHelper.TypeDescriptor);
          // Only two realized interfaces here; unlike the blueprint descriptor, this one does not
          // add IHasVariationPoint.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Value";
          propertyDescriptor.XsdName = "VALUE";
          propertyDescriptor.QualifiedName = "PortDefinedArgumentValue.value";
          propertyDescriptor.Description = "Specifies the actual value. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
          // The twelve descriptors added for Value are the same kinds named in the description of
          // IPortDefinedArgumentValue_Value, the choice interface for this property's elements.
          propertyDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
          // Despite the twelve candidate types, Value holds at most one of them and may be absent.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ValueTypeTref";
          // The XML name ends in TREF, not REF as on the blueprint's ValueTypeRef, and this
          // property is the only one in the group flagged IsOfType.
          propertyDescriptor.XsdName = "VALUE-TYPE-TREF";
          propertyDescriptor.QualifiedName = "PortDefinedArgumentValue.valueType";
          propertyDescriptor.Description = "The implementation type of this argument value. It should not be composite type or a pointer.";
          propertyDescriptor.TypeDescriptors.Add(IImplementationDataTypeObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.IsOfType = true;
          propertyDescriptor.LifeCycleStatus = "valid";
        }

        return _typeDescriptor;
      }
    }

    #endregion
  }
}
