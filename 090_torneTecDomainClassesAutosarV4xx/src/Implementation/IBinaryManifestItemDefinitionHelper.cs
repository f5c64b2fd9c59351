/*
 * Builds on first use and caches the descriptor for BinaryManifestItemDefinition, which defines a
 * handle or auxiliary field of a binary manifest resource. After the realized interfaces it
 * declares three properties: a list of nested definitions of the same type, an optional IsOptional
 * flag and an optional Size. The nested list makes the descriptor refer to itself. That works only
 * because the static field is set before any property is added.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using V4xx;

  public class IBinaryManifestItemDefinitionHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IBinaryManifestItemDefinition));
          _typeDescriptor.XsdName = "IBinaryManifestItemDefinition";
          _typeDescriptor.QualifiedName = "BinaryManifestItemDefinition";
          _typeDescriptor.Description = "This meta-class provides the ability to define the handle definition or an auxiliary field of a binary manifest resource.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemDefinitionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "AuxiliaryFieldDefinitions";
            pd.XsdName = "AUXILIARY-FIELD-DEFINITIONS";
            // Name and XsdName are plural, but QualifiedName keeps the singular form, so code
            // matching one string cannot assume the other.
            pd.QualifiedName = "BinaryManifestItemDefinition.auxiliaryFieldDefinition";
            pd.Description = "This aggregation is used to define structured BinaryManifestItemDefinitions.";
            // The getter returns the half-built descriptor from the field, so nested definitions
            // are described by this exact object, with no second build.
            pd.TypeDescriptors.Add(IBinaryManifestItemDefinitionHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            // int.MaxValue serves as the unbounded upper limit, so any number of nested
            // definitions, including none, is allowed.
            pd.UpperMultiplicity = int.MaxValue;
            pd.LifeCycleStatus = "valid";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "IsOptional";
            pd.XsdName = "IS-OPTIONAL";
            pd.QualifiedName = "BinaryManifestItemDefinition.isOptional";
            pd.Description = "If true, the handle definition or auxiliary field of a binary manifest resource is optional and may not be used in all BinaryManifestResources referring to this BinaryManifestResourceDefinition.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "Size";
            pd.XsdName = "SIZE";
            pd.QualifiedName = "BinaryManifestItemDefinition.size";
            pd.Description = "This attribute provides the ability to specify the size of the enclosing BinaryManifestResourceDefinition.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
