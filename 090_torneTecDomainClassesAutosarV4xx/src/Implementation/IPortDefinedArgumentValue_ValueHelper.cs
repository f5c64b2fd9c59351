/*
 * Lazily builds and caches the type descriptor for IPortDefinedArgumentValue_Value. This is the
 * choice interface whose description lists the twelve value-specification kinds allowed as the
 * Value of a port-defined argument value. Besides itself, it realizes IValueSpecification,
 * IAutosarObject and IHasVariationPoint, and it declares no property descriptors.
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
  public class IPortDefinedArgumentValue_ValueHelper
  {
    #region Type Descriptor

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPortDefinedArgumentValue_Value));
          _typeDescriptor.XsdName = "IPortDefinedArgumentValue_Value";
          // QualifiedName repeats the XsdName with its leading I, unlike the other helpers, where
          // the qualified name drops it.
          _typeDescriptor.QualifiedName = "IPortDefinedArgumentValue_Value";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // This read of the helper's own TypeDescriptor returns the field assigned above, so the
          // object is added to its own list without recursion.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortDefinedArgumentValue_ValueHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }

        return _typeDescriptor;
      }
    }

    #endregion
  }
}
