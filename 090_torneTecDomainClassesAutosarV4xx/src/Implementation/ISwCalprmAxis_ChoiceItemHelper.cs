// torneTec.DomainClasses.Autosar.V4xx.ISwCalprmAxis_ChoiceItemHelper.cs

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region ISwCalprmAxis_ChoiceItemHelper

  /// <summary>
  /// Provides access to mata-data (see <see cref="TypeDescriptor"/> property) of interface ISwCalprmAxis_ChoiceItem.
  /// </summary>
  /// <remarks>
  /// <para>This class is for internal use only.</para>
  /// </remarks>
  public class ISwCalprmAxis_ChoiceItemHelper
  {		
    #region TypeDescriptor
		
    private static Foundation.ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// Gets the type descriptor representing the meta-data for the interface ISwCalprmAxis_ChoiceItem.
    /// </summary>
    /// <remarks>
    /// <para>This property is for internal use only.</para>
    /// </remarks>
    public static Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // This interface has no properties of its own; it only groups the two valid choice element
        // types.
        if (_typeDescriptor == null)
        {
          // this type descriptor has to be available before initialization to support relations within XML elements
          // => no recursion issues
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwCalprmAxis_ChoiceItem));
          _typeDescriptor.XsdName = "ISwCalprmAxis_ChoiceItem";
          // Unlike the other helpers, QualifiedName here equals the interface name rather than a
          // model class name.
          _typeDescriptor.QualifiedName = "ISwCalprmAxis_ChoiceItem";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwAxisGrouped     SwAxisIndividual";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // base interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Realizing SwCalprmAxisTypeProps gives both choice types the MaxGradient and Monotony
          // properties.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwCalprmAxisTypePropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }		
    #endregion

  }
  #endregion

}
