/*
 * Builds once and caches the descriptor for BinaryManifestItem, a concrete handle or auxiliary
 * field of a binary manifest resource. It realizes the addressable-object descriptor from
 * IBinaryManifestAddressableObjectHelper along with that descriptor's ancestors. Requesting it can
 * therefore build the addressable descriptor as a side effect. Four properties follow: an IsUnused
 * flag; a Value and a DefaultValue, each accepting either a numerical or a pointer value
 * descriptor; and a recursive list of auxiliary fields.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using V4xx;

  public class IBinaryManifestItemHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IBinaryManifestItem));
          _typeDescriptor.XsdName = "IBinaryManifestItem";
          _typeDescriptor.QualifiedName = "BinaryManifestItem";
          _typeDescriptor.Description = "This meta-class represents the ability to describe a specific handle or auxiliary field in the context of binary manifest resource.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemHelper.TypeDescriptor);
          // Fetching the addressable-object descriptor may trigger its lazy build, which also
          // builds the identifiable and referrable descriptors. The ones added after it are then
          // already cached.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestAddressableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "IsUnused";
            pd.XsdName = "IS-UNUSED";
            pd.QualifiedName = "BinaryManifestItem.isUnused";
            pd.Description = "If true, the handle or auxiliary field in the context of binary manifest resource relates to an optional BinaryManifestItemDefinition and is not used.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "Value";
            pd.XsdName = "VALUE";
            pd.QualifiedName = "BinaryManifestItem.value";
            pd.Description = "This aggregation represents the definition of a value for a binary manifest handle or an auxiliaryField. This value shall be taken to establish a connection.";
            // Listing two descriptors makes Value a choice. Its single slot, bounded at 1, holds
            // at most one object, either numerical or pointer.
            pd.TypeDescriptors.Add(IBinaryManifestItemNumericalValueHelper.TypeDescriptor);
            pd.TypeDescriptors.Add(IBinaryManifestItemPointerValueHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "DefaultValue";
            pd.XsdName = "DEFAULT-VALUE";
            pd.QualifiedName = "BinaryManifestItem.defaultValue";
            pd.Description = "This aggregation represents the definition of a default value for a binary manifest handle or an auxiliaryField. This value shall be taken if no connection for this resource is possible.";
            // DefaultValue has the same two alternatives and the same bounds as Value, so a check
            // written for one applies unchanged to the other.
            pd.TypeDescriptors.Add(IBinaryManifestItemNumericalValueHelper.TypeDescriptor);
            pd.TypeDescriptors.Add(IBinaryManifestItemPointerValueHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
          }
          {
            var pd = _typeDescriptor.PropertyDescriptors.AddNew();
            pd.Name = "AuxiliaryFields";
            pd.XsdName = "AUXILIARY-FIELDS";
            pd.QualifiedName = "BinaryManifestItem.auxiliaryField";
            pd.Description = "This aggregation is used to define structured BinaryManifestItems.";
            // This refers back to this descriptor through the cached field, so items can nest to
            // any depth and each nested item is described by the same object.
            pd.TypeDescriptors.Add(IBinaryManifestItemHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            // int.MaxValue stands for no upper limit; zero auxiliary fields is also valid.
            pd.UpperMultiplicity = int.MaxValue;
            pd.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
