/*
 * Builds the shared descriptor for IInvalidationPolicy on first access. It has two optional
 * properties: a reference to a variable data prototype and the handleInvalid setting. The
 * realized-interface list holds the descriptor itself plus the object base descriptor. The
 * reference property's type comes from the IVariableDataPrototypeObjectRef helper, whose own
 * getter runs the first time it is read.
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




  public class IInvalidationPolicyHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The whole build is guarded by this null check, so both property entries are added only
        // once per process.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IInvalidationPolicy));
          _typeDescriptor.XsdName = "IInvalidationPolicy";
          _typeDescriptor.QualifiedName = "InvalidationPolicy";
          _typeDescriptor.Description = "Specifies whether the component can actively invalidate a particular dataElement. If no invalidationPolicy points to a dataElement this is considered to yield the identical result as if the handleInvalid attribute was set to dontInvalidate.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Resolves to the instance just stored in the field, so the self-entry returns at once
          // instead of recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IInvalidationPolicyHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "DataElementRef";
          propDesc.XsdName = "DATA-ELEMENT-REF";
          propDesc.QualifiedName = "InvalidationPolicy.dataElement";
          propDesc.Description = "Reference to the dataElement for which the InvalidationPolicy applies.";
          propDesc.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
          // Bounds of 0 and 1 let a policy omit its data element reference, or carry exactly one.
          propDesc.LowerMultiplicity = 0;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "valid";
          // A second AddNew call creates a separate entry for HandleInvalid; it is configured
          // through its own local so the first entry stays unchanged.
          var propDesc_1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc_1.Name = "HandleInvalid";
          propDesc_1.XsdName = "HANDLE-INVALID";
          propDesc_1.QualifiedName = "InvalidationPolicy.handleInvalid";
          propDesc_1.Description = "This attribute controls how invalidation is applied to the dataElement.";
          // HandleInvalid gets no type descriptor here, only its names, description and the
          // optional single-value bounds.
          propDesc_1.LowerMultiplicity = 0;
          propDesc_1.UpperMultiplicity = 1;
          propDesc_1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
