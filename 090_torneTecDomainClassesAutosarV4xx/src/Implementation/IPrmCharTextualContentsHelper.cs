/*
 * Lazily builds and caches the descriptor for IPrmCharTextualContents, a textual parameter
 * characteristic with a single required Text property. IPrmCharHelper reads this getter while
 * building its own descriptor, so the first read of that helper also builds this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPrmCharTextualContentsHelper
  {  
    /// <summary>
    /// TypeDescriptor containing all information about the IPrmCharTextualContents interface
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the lists are filled, so the self read below returns this object
          // rather than recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrmCharTextualContents));
          _typeDescriptor.XsdName = "IPrmCharTextualContents";
          _typeDescriptor.QualifiedName = "PrmCharTextualContents";
          _typeDescriptor.Description = "This metaclass represents the fact that it is a textual parameter.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Adds the descriptor to its own realized interfaces, followed by the base object
          // descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
          // Initialize PropertyDescriptor for the Property "Text"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "Text";
          pd.XsdName = "TEXT";
          pd.QualifiedName = "PrmCharTextualContents.text";
          pd.Description = "This is the value of a textual parameter";
          // Bounds 1..1 make Text required and single. No type descriptor is added for it.
          pd.LowerMultiplicity = 1;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
