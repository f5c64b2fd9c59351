/*
 * Builds the shared descriptor for IInvertCondition on first access. It realizes the abstract
 * condition interface and has one required Condition property. That property accepts five
 * condition kinds, InvertCondition among them, so the descriptor refers to itself both as a
 * realized interface and as an allowed property type.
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




  public class IInvertConditionHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IInvertCondition));
          _typeDescriptor.XsdName = "IInvertCondition";
          _typeDescriptor.QualifiedName = "InvertCondition";
          _typeDescriptor.Description = "inverts the nested condition";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The field is already assigned at this point, so reading this helper's own getter
          // returns the object being built.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IInvertConditionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractConditionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "Condition";
          propDesc.XsdName = "CONDITION";
          propDesc.QualifiedName = "InvertCondition.condition";
          propDesc.Description = "The inverted condition";
          // These are the allowed types for Condition; a value may match any of the five
          // descriptors added in this run of lines.
          propDesc.TypeDescriptors.Add(IAggregationConditionHelper.TypeDescriptor);
          // Reads this helper's own getter while it is still running, which returns the descriptor
          // under construction. This self-reference lets one inversion nest inside another, for
          // example an InvertCondition wrapping an InvertCondition wrapping a TextualCondition.
          propDesc.TypeDescriptors.Add(IInvertConditionHelper.TypeDescriptor);
          propDesc.TypeDescriptors.Add(IPrimitiveAttributeConditionHelper.TypeDescriptor);
          propDesc.TypeDescriptors.Add(IReferenceConditionHelper.TypeDescriptor);
          propDesc.TypeDescriptors.Add(ITextualConditionHelper.TypeDescriptor);
          // Exactly one nested condition is required; an inversion with none, or with two, falls
          // outside these bounds.
          propDesc.LowerMultiplicity = 1;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
