namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Runtime.CompilerServices;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// Interface for object reference. Valid target types are: 	 
  /// 	CanTpAddress
  /// </summary>
  public class ICanTpAddressObjectRefHelper
  {
    /// <summary>
    /// The type descriptor of ICanTpAddressObjectRef.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Gets the specific type descriptor for this object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Lazily built and cached like the other helpers; a concurrent first read may build it
      // twice.
      get 
      { 
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ICanTpAddressObjectRef));
          _typeDescriptor.XsdName = "ICanTpAddressObjectRef";
          _typeDescriptor.QualifiedName = "CanTpAddressRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are: 	 \r\n	CanTpAddress";
          _typeDescriptor.IsInterface = true;
          
          // -- Setting of the life cycle data --
          _typeDescriptor.LifeCycleStatus = @"valid";
          
          // -- Adding some base type --
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          // A reference type realizes the reference bases rather than the identifiable chain,
          // since it points at an element instead of being one.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          
          // -- Adding the properties --
          IPropertyDescriptor property = null;
          
          // The property with the XML name DEST
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "Dest";
          property.XsdName = "DEST";
          property.Description = "Attribute DEST.";
          // Reading this pulls in the address helper's descriptor, so the target type is fixed to
          // CanTpAddress only.
          property.TypeDescriptors.Add(ICanTpAddressHelper.TypeDescriptor);
          // Exactly one destination is required; a reference with no DEST fails the 1..1 rule.
          property.LowerMultiplicity = 1;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
