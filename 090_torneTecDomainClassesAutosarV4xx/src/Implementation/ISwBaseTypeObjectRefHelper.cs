// torneTec.DomainClasses.Autosar.V4xx.ISwBaseTypeObjectRefHelper.cs

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ISwBaseTypeObjectRefHelper

  /// <summary>
  /// Provides access to mata-data (see <see cref="TypeDescriptor"/> property) of interface ISwBaseTypeObjectRef.
  /// </summary>
  /// <remarks>
  /// <para>This class is for internal use only.</para>
  /// </remarks>
  public class ISwBaseTypeObjectRefHelper
  {		
    #region TypeDescriptor
		
    private static Foundation.ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// Gets the type descriptor representing the meta-data for the interface ISwBaseTypeObjectRef.
    /// </summary>
    /// <remarks>
    /// <para>This property is for internal use only.</para>
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Assigning the field before filling it lets ISwBaseTypeHelper and others reference this
        // descriptor while it is still being built.
        if (_typeDescriptor == null)
        {
          // this type descriptor has to be available before initialization to support relations within XML elements
          // => no recursion issues
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwBaseTypeObjectRef));
          _typeDescriptor.XsdName = "ISwBaseTypeObjectRef";
          _typeDescriptor.QualifiedName = "SwBaseTypeRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SwBaseType";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // base interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Exactly one Dest is required, since both multiplicities are 1.
          typeDescriptorPropertyDescriptor0.Name = "Dest";
          typeDescriptorPropertyDescriptor0.XsdName = "DEST";
          typeDescriptorPropertyDescriptor0.Description = "Attribute DEST.";
          // Only SwBaseType is listed as a valid target; this matches the target named in the
          // description text above.
          typeDescriptorPropertyDescriptor0.TypeDescriptors.Add(ISwBaseTypeHelper.TypeDescriptor);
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
