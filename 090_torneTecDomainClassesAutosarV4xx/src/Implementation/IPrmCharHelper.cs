/*
 * Builds the metadata descriptor for the IPrmChar interface once and reuses it: its XSD and
 * qualified names, its description, the interface descriptors it realizes and the two optional
 * documentation properties Cond and Remark. The static getter creates the descriptor on its first
 * read, caches it in a static field and returns that same instance on every later read. While it
 * fills the descriptor it reads the TypeDescriptor getters of five other helpers. Each of those
 * builds its own descriptor at that moment if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPrmCharHelper
  {  
    /// <summary>
    /// TypeDescriptor containing all information about the IPrmChar interface
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Only the first read builds anything. Later reads skip to the return and get the cached
        // instance, so the settings below are applied once.
        if (_typeDescriptor == null)
        {
          // The field is assigned before any list is filled. The recursive read of TypeDescriptor
          // below therefore finds it non-null and returns this same object instead of building
          // again. Any reentrant read during this block gets the descriptor before its remaining
          // entries are added.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrmChar));
          _typeDescriptor.XsdName = "IPrmChar";
          _typeDescriptor.QualifiedName = "PrmChar";
          _typeDescriptor.Description = "This metaclass represents the ability to express the characteristics of one particular parameter. It can be exressed as numerical or as text parameter (provided as subclasses of PrmCharContents)";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reads this getter again. By the null check it returns the descriptor under
          // construction, so the descriptor lists itself as its first realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The first read here also builds the numerical-contents descriptor, and that one in
          // turn reads the tolerance and min/typ/max helpers.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharNumericalContentsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharAbsTolHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharMinTypMaxHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmCharTextualContentsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
          // Initialize PropertyDescriptor for the Property "Cond"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "Cond";
          pd.XsdName = "COND";
          pd.QualifiedName = "PrmChar.cond";
          pd.Description = "This represents the particular conditions under which the parameter characteristic is valid.";
          pd.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
          // Bounds 0 and 1 make Cond optional and single-valued. Its value is described by the
          // documentation block descriptor.
          pd.LowerMultiplicity = 0;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
          // Initialize PropertyDescriptor for the Property "Remark"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "Remark";
          pd.XsdName = "REMARK";
          pd.QualifiedName = "PrmChar.remark";
          pd.Description = "This represents further remarks about the particular parameter characteristics.";
          pd.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
          // Remark uses the same 0..1 bounds and documentation block type as Cond.
          pd.LowerMultiplicity = 0;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
