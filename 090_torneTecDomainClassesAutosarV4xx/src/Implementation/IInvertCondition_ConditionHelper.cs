/*
 * Builds the descriptor for IInvertCondition_Condition, the element interface of the
 * invert-condition choice, on first access. It only names the type, marks it as an interface and
 * lists the interfaces it realizes; it adds no property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  using NumberFormatInfo = global::System.Globalization.NumberFormatInfo;
  using TypeInfo = global::System.Reflection.TypeInfo;
  using Random = global::System.Random;
  using BigInteger = global::System.Numerics.BigInteger;
  using NotifyCollectionChangedAction = global::System.Collections.Specialized.NotifyCollectionChangedAction;
  using NotifyCollectionChangedEventArgs = global::System.Collections.Specialized.NotifyCollectionChangedEventArgs;



  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;




  public class IInvertCondition_ConditionHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The null check runs the build once, and the cached instance is returned after that.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IInvertCondition_Condition));
          _typeDescriptor.XsdName = "IInvertCondition_Condition";
          _typeDescriptor.QualifiedName = "IInvertCondition_Condition";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     AggregationCondition     InvertCondition     PrimitiveAttributeCondition     ReferenceCondition     TextualCondition";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The first realized entry is this descriptor itself, taken from the field assigned just
          // above.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IInvertCondition_ConditionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
          // The list ends with the object base descriptor, after the abstract condition
          // descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
