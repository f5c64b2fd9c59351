/*
 * Lazily builds and caches the descriptor for IPrms, a parameter table made of an optional label
 * and one or more parameters. Besides itself and the base object descriptor, it lists the
 * paginateable and document-view-selectable descriptors as realized interfaces, so its first read
 * also builds those. The parameter entries are typed by the general parameter descriptor, which is
 * read during the same first build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IPrmsHelper
  {  
    /// <summary>
    /// TypeDescriptor containing all information about the IPrms interface
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (_typeDescriptor == null)
        {
          // Setting the field first means the self read below sees a non-null value and returns
          // this instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrms));
          _typeDescriptor.XsdName = "IPrms";
          _typeDescriptor.QualifiedName = "Prms";
          _typeDescriptor.Description = "This metaclass represents the ability to specify a parameter table. It can be used e.g. to specify parameter tables in a data sheet.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Order of realized interfaces: itself, paginateable, document-view-selectable, then the
          // base object descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
          // Initialize PropertyDescriptor for the Property "Label"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          pd.Name = "Label";
          pd.XsdName = "LABEL";
          pd.QualifiedName = "Prms.label";
          pd.Description = "This represents the caption of the parameter table.";
          pd.TypeDescriptors.Add(IMultilanguageLongNameHelper.TypeDescriptor);
          // The label is optional and single, typed as a multilanguage long name.
          pd.LowerMultiplicity = 0;
          pd.UpperMultiplicity = 1;
          pd.LifeCycleStatus = "valid";
          // Initialize PropertyDescriptor for the Property "PrmCollection"
          pd = _typeDescriptor.PropertyDescriptors.AddNew();
          // The property name is the plural-sounding PrmCollection, while XsdName and
          // QualifiedName use the singular prm form.
          pd.Name = "PrmCollection";
          pd.XsdName = "PRM";
          pd.QualifiedName = "Prms.prm";
          pd.Description = "This represents one particular parameter in the table.";
          pd.TypeDescriptors.Add(IGeneralParameterHelper.TypeDescriptor);
          // The lower bound 1 requires at least one parameter. The upper bound int.MaxValue is the
          // largest value the int field can hold, so the count is limited only by that bound.
          pd.LowerMultiplicity = 1;
          pd.UpperMultiplicity = int.MaxValue;
          pd.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
