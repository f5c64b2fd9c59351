// torneTec.DomainClasses.Autosar.V4xx.ISwCalprmAxisSetHelper.cs

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ISwCalprmAxisSetHelper

  /// <summary>
  /// Provides access to mata-data (see <see cref="TypeDescriptor"/> property) of interface ISwCalprmAxisSet.
  /// </summary>
  /// <remarks>
  /// <para>This class is for internal use only.</para>
  /// </remarks>
  public class ISwCalprmAxisSetHelper
  {		
    #region TypeDescriptor
		
    private static Foundation.ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// Gets the type descriptor representing the meta-data for the interface ISwCalprmAxisSet.
    /// </summary>
    /// <remarks>
    /// <para>This property is for internal use only.</para>
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (_typeDescriptor == null)
        {
          // this type descriptor has to be available before initialization to support relations within XML elements
          // => no recursion issues
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwCalprmAxisSet));
          _typeDescriptor.XsdName = "ISwCalprmAxisSet";
          _typeDescriptor.QualifiedName = "SwCalprmAxisSet";
          _typeDescriptor.Description = "This element specifies the input parameter axes (abscissas) of parameters (and variables, if these are used adaptively).";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // base interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // SW-CALPRM-AXIS may repeat without limit: the upper multiplicity is int.MaxValue, and
          // an empty set is allowed.
          typeDescriptorPropertyDescriptor0.Name = "SwCalprmAxis";
          typeDescriptorPropertyDescriptor0.XsdName = "SW-CALPRM-AXIS";
          typeDescriptorPropertyDescriptor0.QualifiedName = "SwCalprmAxisSet.swCalprmAxis";
          typeDescriptorPropertyDescriptor0.Description = "One axis belonging to this SwCalprmAxisSet";
          // Each entry is described by ISwCalprmAxisHelper, which in turn references the base type
          // helpers, so the first access builds that whole chain.
          typeDescriptorPropertyDescriptor0.TypeDescriptors.Add(ISwCalprmAxisHelper.TypeDescriptor);
          typeDescriptorPropertyDescriptor0.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor0.UpperMultiplicity = int.MaxValue;
          typeDescriptorPropertyDescriptor0.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }		
    #endregion

  }
  #endregion

}
