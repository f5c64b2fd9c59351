// torneTec.DomainClasses.Autosar.V4xx.ISwCalprmRefProxyHelper.cs

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ISwCalprmRefProxyHelper

  /// <summary>
  /// Provides access to mata-data (see <see cref="TypeDescriptor"/> property) of interface ISwCalprmRefProxy.
  /// </summary>
  /// <remarks>
  /// <para>This class is for internal use only.</para>
  /// </remarks>
  public class ISwCalprmRefProxyHelper
  {		
    #region TypeDescriptor
		
    private static Foundation.ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// Gets the type descriptor representing the meta-data for the interface ISwCalprmRefProxy.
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
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwCalprmRefProxy));
          _typeDescriptor.XsdName = "ISwCalprmRefProxy";
          _typeDescriptor.QualifiedName = "SwCalprmRefProxy";
          _typeDescriptor.Description = "Wrapper class for different kinds of references to a calibration parameter.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // base interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // ArParameter and McDataInstanceRef are two alternative ways to reference the parameter;
          // both are optional here, and nothing in this descriptor enforces that only one is set.
          typeDescriptorPropertyDescriptor0.Name = "ArParameter";
          typeDescriptorPropertyDescriptor0.XsdName = "AR-PARAMETER";
          typeDescriptorPropertyDescriptor0.QualifiedName = "SwCalprmRefProxy.arParameter";
          typeDescriptorPropertyDescriptor0.Description = "This represents a Parameter within AUTOSAR. Note that the Datatype of the referenced ParameterDataPrototype shall be an ApplicationDataType of category VALUE.";
          // The referenced prototype must have an ApplicationDataType of category VALUE; this
          // descriptor only records that rule in the description and does not check it.
          typeDescriptorPropertyDescriptor0.TypeDescriptors.Add(IAutosarParameterRefHelper.TypeDescriptor);
          typeDescriptorPropertyDescriptor0.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor0.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor0.LifeCycleStatus = "valid";
          // property descriptor
          Foundation.IPropertyDescriptor typeDescriptorPropertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          typeDescriptorPropertyDescriptor1.Name = "McDataInstanceRef";
          typeDescriptorPropertyDescriptor1.XsdName = "MC-DATA-INSTANCE-REF";
          typeDescriptorPropertyDescriptor1.QualifiedName = "SwCalprmRefProxy.mcDataInstance";
          // The description limits this reference to use inside an McDataInstance that comes from
          // a ParameterDataPrototype.
          typeDescriptorPropertyDescriptor1.Description = "This reference is used in the McSupport file to express the final instance of group axis etc. It is not allowed to use this outside of an McDataInstance. The referenced mcDataInstance shall be originated from a ParameterDataPrototype.";
          typeDescriptorPropertyDescriptor1.TypeDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor);
          typeDescriptorPropertyDescriptor1.LowerMultiplicity = 0;
          typeDescriptorPropertyDescriptor1.UpperMultiplicity = 1;
          typeDescriptorPropertyDescriptor1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }		
    #endregion

  }
  #endregion

}
