// torneTec.DomainClasses.Autosar.V4xx.ISwAxisTypeObjectRefHelper.cs

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ISwAxisTypeObjectRefHelper

  /// <summary>
  /// Provides access to mata-data (see <see cref="TypeDescriptor"/> property) of interface ISwAxisTypeObjectRef.
  /// </summary>
  /// <remarks>
  /// <para>This class is for internal use only.</para>
  /// </remarks>
  public class ISwAxisTypeObjectRefHelper
  {		
    #region TypeDescriptor
		
    private static Foundation.ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// Gets the type descriptor representing the meta-data for the interface ISwAxisTypeObjectRef.
    /// </summary>
    /// <remarks>
    /// <para>This property is for internal use only.</para>
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // The field is assigned before any property is filled in, so a nested getter call that
        // cycles back here returns the half-built descriptor instead of recursing forever. Two
        // threads entering at once may each build a separate descriptor.
        if (_typeDescriptor == null)
        {
          // this type descriptor has to be available before initialization to support relations within XML elements
          // => no recursion issues
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwAxisTypeObjectRef));
          _typeDescriptor.XsdName = "ISwAxisTypeObjectRef";
          _typeDescriptor.QualifiedName = "SwAxisTypeRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwAxisType";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // base interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The base interfaces are added in this fixed order, and code that walks
          // RealizedInterfaceDescriptors sees them in this order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Dest is required and single: lower and upper multiplicity are both 1, so a reference
          // holds exactly one target.
          typeDescriptorPropertyDescriptor0.Name = "Dest";
          typeDescriptorPropertyDescriptor0.XsdName = "DEST";
          typeDescriptorPropertyDescriptor0.Description = "Attribute DEST.";
          // The only allowed target type is SwAxisType; the XML name DEST differs from the
          // property name Dest.
          typeDescriptorPropertyDescriptor0.TypeDescriptors.Add(ISwAxisTypeHelper.TypeDescriptor);
          typeDescriptorPropertyDescriptor0.LowerMultiplicity = 1;
          typeDescriptorPropertyDescriptor0.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor0.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }		
    #endregion

  }
  #endregion

}
