namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Runtime.CompilerServices;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// Interface for object reference. Valid target types are: 	 
  /// 	CanTpChannel
  /// </summary>
  public class ICanTpChannelObjectRefHelper
  {
    /// <summary>
    /// The type descriptor of ICanTpChannelObjectRef.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Gets the specific type descriptor for this object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Lazily built and cached; concurrent first readers may each build one.
      get 
      { 
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ICanTpChannelObjectRef));
          _typeDescriptor.XsdName = "ICanTpChannelObjectRef";
          _typeDescriptor.QualifiedName = "CanTpChannelRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are: 	 \r\n	CanTpChannel";
          _typeDescriptor.IsInterface = true;
          
          // -- Setting of the life cycle data --
          _typeDescriptor.LifeCycleStatus = @"valid";
          
          // -- Adding some base type --
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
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
          // Restricts the destination to CanTpChannel and forces the channel helper's descriptor
          // to be built first.
          property.TypeDescriptors.Add(ICanTpChannelHelper.TypeDescriptor);
          // DEST is mandatory and single, so every channel reference must name exactly one target.
          property.LowerMultiplicity = 1;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
