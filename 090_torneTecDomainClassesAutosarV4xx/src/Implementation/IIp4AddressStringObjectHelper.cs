/*
 * Builds the descriptor for IIp4AddressStringObject on first access. This interface wraps one IPv4
 * address string value so that it can appear as an element of a choice collection. It realizes
 * only itself and the object base descriptor, and it has a single required Value property.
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




  public class IIp4AddressStringObjectHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The build runs once; after that the cached descriptor is returned unchanged.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIp4AddressStringObject));
          _typeDescriptor.XsdName = "IIp4AddressStringObject";
          _typeDescriptor.QualifiedName = "Ip4AddressString";
          _typeDescriptor.Description = "This class wraps a value of simple type Ip4AddressString as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-entry returns the instance already held in the field, so there is no second
          // build.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIp4AddressStringObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          var propDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          propDesc.Name = "Value";
          // The XSD name is Value, with the same spelling and casing as the property name, unlike
          // the upper-case element names used elsewhere.
          propDesc.XsdName = "Value";
          propDesc.QualifiedName = "Ip4AddressString.value";
          propDesc.Description = "A value of simple type Ip4AddressString";
          // Bounds of 1 and 1 require exactly one wrapped value; no type descriptor is attached to
          // it.
          propDesc.LowerMultiplicity = 1;
          propDesc.UpperMultiplicity = 1;
          propDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
