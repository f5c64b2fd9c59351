/*
 * Lazily builds and caches the descriptor for IBswEntryRelationship, which links two module
 * entries and records the kind of link. It declares three optional, single-valued properties: two
 * entry references that share one target descriptor, and the relationship type. Its only realized
 * base is the plain object interface, so unlike the referrable types here it carries no
 * variation-point or referrable interfaces.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Reflection.Emit;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
  
  public class IBswEntryRelationshipHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning before configuring lets the self-reference on the realized-interface list
          // return this object instead of re-entering construction.
          _typeDescriptor = new TypeDescriptor(typeof(IBswEntryRelationship));
          _typeDescriptor.XsdName = "IBswEntryRelationship";
          _typeDescriptor.QualifiedName = "BswEntryRelationship";
          _typeDescriptor.Description = "Describes a relationship between two BswModuleEntrys and the type of relationship.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Only itself and IAutosarObject are realized; the type is not referrable.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          // The three properties are registered in this order: FromRef, ToRef, then
          // BswEntryRelationshipType.
          IPropertyDescriptor fromRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          fromRefPropertyDesc.Name = "FromRef";
          fromRefPropertyDesc.XsdName = "FROM-REF";
          fromRefPropertyDesc.QualifiedName = "BswEntryRelationship.from";
          fromRefPropertyDesc.Description = "Type of relationship that refers to the abstract BswModuleEntry. Please notice that in this case the bswEntryRelationshipType shall be set to drivedFrom.";
          // FromRef and ToRef both take the module-entry reference type, so the two ends are told
          // apart only by their names.
          fromRefPropertyDesc.TypeDescriptors.Add(IBswModuleEntryObjectRefHelper.TypeDescriptor);
          // 0..1 leaves each end optional and single; a relationship holds at most one from-entry
          // and one to-entry.
          fromRefPropertyDesc.LowerMultiplicity = 0;
          fromRefPropertyDesc.UpperMultiplicity = 1;
          fromRefPropertyDesc.LifeCycleStatus = "valid";
          IPropertyDescriptor toRefPropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          toRefPropertyDesc.Name = "ToRef";
          toRefPropertyDesc.XsdName = "TO-REF";
          toRefPropertyDesc.QualifiedName = "BswEntryRelationship.to";
          toRefPropertyDesc.Description = "Type of relationship that refers to the concrete BswModuleEntry";
          toRefPropertyDesc.TypeDescriptors.Add(IBswModuleEntryObjectRefHelper.TypeDescriptor);
          toRefPropertyDesc.LowerMultiplicity = 0;
          toRefPropertyDesc.UpperMultiplicity = 1;
          toRefPropertyDesc.LifeCycleStatus = "valid";
          // This property gets names and multiplicity but, unlike the two references above it, no
          // entry is added to its TypeDescriptors.
          IPropertyDescriptor bswEntryRelationshipTypePropertyDesc = _typeDescriptor.PropertyDescriptors.AddNew();
          bswEntryRelationshipTypePropertyDesc.Name = "BswEntryRelationshipType";
          bswEntryRelationshipTypePropertyDesc.XsdName = "BSW-ENTRY-RELATIONSHIP-TYPE";
          bswEntryRelationshipTypePropertyDesc.QualifiedName = "BswEntryRelationship.bswEntryRelationshipType";
          bswEntryRelationshipTypePropertyDesc.Description = "Denotes the type of the relationship.";
          // Also 0..1, so a relationship may leave its type unset.
          bswEntryRelationshipTypePropertyDesc.LowerMultiplicity = 0;
          bswEntryRelationshipTypePropertyDesc.UpperMultiplicity = 1;
          bswEntryRelationshipTypePropertyDesc.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
