/*
 * Describes the IPrmCharMinTypMax interface for the metadata layer by lazily building one cached
 * descriptor with three required values: Min, Typ and Max. The getter fills the descriptor on its
 * first read and returns the same instance afterwards. IPrmCharHelper and
 * IPrmCharNumericalContentsHelper read this getter while building their own descriptors, so
 * whichever of them is read first causes this descriptor to be built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPrmCharMinTypMaxHelper
  {  
    /// <summary>
    /// TypeDescriptor containing all information about the IPrmCharMinTypMax interface
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // A null field means nothing has been built yet. Every later read returns the cached
        // descriptor untouched.
        if (_typeDescriptor == null)
        {
          // Assigning the field before filling it lets the self read below return this object
          // rather than recursing without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrmCharMinTypMax));
          _typeDescriptor.XsdName = "IPrmCharMinTypMax";
          _typeDescriptor.QualifiedName = "PrmCharMinTypMax";
          _typeDescriptor.Description = "This metaclass represents the characteristics of a parameter as minimal, typical maximum value.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Returns the instance under construction, so the descriptor lists itself first and the
          // base object descriptor second.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
          // Initialize PropertyDescriptor for the Property "Min"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "Min";
          pd.XsdName = "MIN";
          pd.QualifiedName = "PrmCharMinTypMax.min";
          pd.Description = "This represnts the minimum value of the parameter.";
          // Lower and upper multiplicity of 1 make Min required and single. No entry is added to
          // its TypeDescriptors, so no value type is recorded for it here.
          pd.LowerMultiplicity = 1;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
          // Initialize PropertyDescriptor for the Property "Typ"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "Typ";
          pd.XsdName = "TYP";
          pd.QualifiedName = "PrmCharMinTypMax.typ";
          pd.Description = "This represnts the typical value of the parameter.";
          // Typ has the same required 1..1 bounds as Min.
          pd.LowerMultiplicity = 1;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
          // Initialize PropertyDescriptor for the Property "Max"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "Max";
          pd.XsdName = "MAX";
          pd.QualifiedName = "PrmCharMinTypMax.max";
          pd.Description = "This represnts the maximum value of the parameter.";
          // Max also uses 1..1, so all three values must appear together.
          pd.LowerMultiplicity = 1;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
