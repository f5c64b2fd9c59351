/*
 * Lazily builds and caches the descriptor for IBswEntryRelationshipSet, a packageable container of
 * entry relationships. It lists a long chain of realized interfaces covering element, packaging,
 * blueprint, identifiable and referrable roles, and declares one unbounded collection property
 * whose element type is the IBswEntryRelationship descriptor. Reading it makes the relationship
 * helper build its own descriptor too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Reflection.Emit;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
  
  public class IBswEntryRelationshipSetHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the realized interfaces are added so that the self-reference
          // returns this object and does not recurse.
          _typeDescriptor = new TypeDescriptor(typeof(IBswEntryRelationshipSet));
          _typeDescriptor.XsdName = "IBswEntryRelationshipSet";
          _typeDescriptor.QualifiedName = "BswEntryRelationshipSet";
          _typeDescriptor.Description = "Describes a set of relationships between two BswModuleEntrys.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Own descriptor first, then GalroDorElementHelper's and the remaining inherited
          // interfaces down to IAutosarObject.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The plural Name and XsdName mark a list property, while QualifiedName keeps the
          // singular role name bswEntryRelationship.
          IPropertyDescriptor bswEntryRelationshipsPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          bswEntryRelationshipsPropertyDesc.Name = "BswEntryRelationships";
          bswEntryRelationshipsPropertyDesc.XsdName = "BSW-ENTRY-RELATIONSHIPS";
          bswEntryRelationshipsPropertyDesc.QualifiedName = "BswEntryRelationshipSet.bswEntryRelationship";
          bswEntryRelationshipsPropertyDesc.Description = "Relationship between two BswModuleEntrys.";
          // Taking the relationship helper's TypeDescriptor here forces that descriptor to be
          // built before this set's is returned.
          bswEntryRelationshipsPropertyDesc.TypeDescriptors.Add(IBswEntryRelationshipHelper.TypeDescriptor);
          bswEntryRelationshipsPropertyDesc.LowerMultiplicity = 0;
          // int.MaxValue serves as the unbounded upper limit, so a set holds zero or more
          // relationships.
          bswEntryRelationshipsPropertyDesc.UpperMultiplicity = int.MaxValue;
          bswEntryRelationshipsPropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
