/*
 * Lazily builds and caches the descriptor for IProcessArgument, which has one optional Argument
 * property holding a single command-line argument. The first read fills the descriptor, and later
 * reads return the same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IProcessArgumentHelper
  {  
    /// <summary>
    /// TypeDescriptor containing all information about the IProcessArgument interface
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // A null field means the first read. Later reads go straight to the return.
        if (_typeDescriptor == null)
        {
          // The field is assigned before it is filled, so the self read below returns this object
          // instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IProcessArgument));
          _typeDescriptor.XsdName = "IProcessArgument";
          _typeDescriptor.QualifiedName = "ProcessArgument";
          _typeDescriptor.Description = "This meta-class has the ability to define command line arguments for processing by the Main function.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor realizes itself and the base object descriptor only.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
          // Initialize PropertyDescriptor for the Property "Argument"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "Argument";
          pd.XsdName = "ARGUMENT";
          pd.QualifiedName = "ProcessArgument.argument";
          pd.Description = "This represents one command-line argument to be processed by the executable software.";
          // Bounds 0..1 allow the argument to be absent or present once. No type descriptor is
          // added for it.
          pd.LowerMultiplicity = 0;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
