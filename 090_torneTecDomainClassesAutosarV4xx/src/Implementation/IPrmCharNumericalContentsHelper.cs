/*
 * Lazily builds and caches the descriptor for IPrmCharNumericalContents, a numerical parameter
 * characteristic with one required PrmUnit property typed by the single-language unit names
 * descriptor. Among its realized interfaces it lists the absolute-tolerance and min/typ/max
 * descriptors. Its first read therefore forces IPrmCharAbsTolHelper and IPrmCharMinTypMaxHelper to
 * build theirs before this one is finished.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPrmCharNumericalContentsHelper
  {  
    /// <summary>
    /// TypeDescriptor containing all information about the IPrmCharNumericalContents interface
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the lists are filled. The self read below then returns this
          // object instead of entering the build again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrmCharNumericalContents));
          _typeDescriptor.XsdName = "IPrmCharNumericalContents";
          _typeDescriptor.QualifiedName = "PrmCharNumericalContents";
          _typeDescriptor.Description = "This metaclass represents the fact that it is a numerical parameter.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first, then the two characteristic descriptors, then the
          // base object descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
          // Initialize PropertyDescriptor for the Property "PrmUnit"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "PrmUnit";
          pd.XsdName = "PRM-UNIT";
          pd.QualifiedName = "PrmCharNumericalContents.prmUnit";
          pd.Description = "This is the measurement unit. Note that due to the fact that Prm is also available outside of MSRSW / AUTOSAR, this is not a formal reference to a unit.";
          // The unit is typed as single-language unit names text, not as a reference to a unit
          // element.
          pd.TypeDescriptors.Add(ISingleLanguageUnitNamesHelper.TypeDescriptor);
          // Bounds 1..1 make the unit mandatory and single for every numerical characteristic.
          pd.LowerMultiplicity = 1;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
