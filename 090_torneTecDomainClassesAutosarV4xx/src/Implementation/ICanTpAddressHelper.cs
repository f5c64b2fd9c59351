namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Runtime.CompilerServices;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// An ECUs TP address on the referenced channel. This represents the diagnostic Address.
  ///  C O M M E N T:  	 
	///  An ECU with multiple TP addresses opens multiple channels in a CanCluster or implements the TP on top of PncNetworks.
  /// </summary>
  public class ICanTpAddressHelper
  {
    /// <summary>
    /// The type descriptor of ICanTpAddress.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Gets the specific type descriptor for this object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Built once on first read and cached; the unlocked null check lets concurrent first readers
      // each build their own copy.
      get 
      { 
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ICanTpAddress));
          _typeDescriptor.XsdName = "ICanTpAddress";
          _typeDescriptor.QualifiedName = "CanTpAddress";
          _typeDescriptor.Description = "An ECUs TP address on the referenced channel. This represents the diagnostic Address.";
          _typeDescriptor.IsInterface = true;
          
          // -- Setting of the life cycle data --
          _typeDescriptor.LifeCycleStatus = @"valid";
          
          // -- Adding some base type --
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          // The list begins with this descriptor itself, then each inherited interface; there is
          // no channel base here, only the identifiable chain.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          
          // -- Adding the properties --
          IPropertyDescriptor property = null;
          
          // The property with the XML name TP-ADDRESS
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          // Both properties are optional single values (0 to 1), so a missing TP-ADDRESS element
          // is accepted rather than rejected.
          property.Name = "TpAddress";
          property.XsdName = "TP-ADDRESS";
          property.QualifiedName = "CanTpAddress.tpAddress";
          property.Description = "An ECUs TP address on the referenced channel. This represents the diagnostic Address.";
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = @"valid";

          // The property with the XML name TP-ADDRESS-EXTENSION-VALUE
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "TpAddressExtensionValue";
          property.XsdName = "TP-ADDRESS-EXTENSION-VALUE";
          property.QualifiedName = "CanTpAddress.tpAddressExtensionValue";
          // The extension value only has meaning under mixed addressing; nothing here enforces
          // that link between the two properties.
          property.Description = "If the mixed addressing format is used, this parameter contains the transport protocol address extension value.";
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
