/*
 * Builds the IBswModuleEntryRefConditional interface descriptor lazily and caches it statically.
 * Its one property, BswModuleEntryRef, is typed by the descriptor from
 * IBswModuleEntryObjectRefHelper, so the first read here also builds and caches that descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// Helper class for interface IBswModuleEntryRefConditional. 
  /// Allows you to access static meta-data about this interface and its members.
  ///<summary>
  public class IBswModuleEntryRefConditionalHelper 
  {
    #region meta-data 

    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets a type descriptor for this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned first so that the self-add below returns this same object
          // instead of recursing back into construction.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswModuleEntryRefConditional));
          _typeDescriptor.XsdName = "IBswModuleEntryRefConditional";
          _typeDescriptor.QualifiedName = "BswModuleEntryRefConditional";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // At this point the field is set, so this read returns the partly filled descriptor, and
          // the descriptor lists itself as a realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
          pd1.Name = "BswModuleEntryRef";
          pd1.XsdName = "BSW-MODULE-ENTRY-REF";
          pd1.QualifiedName = "BswModuleEntry";
          // This reads another helper's lazy getter, so building this descriptor first builds the
          // object-reference descriptor if it is not cached yet.
          pd1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleEntryObjectRefHelper.TypeDescriptor);
          pd1.LowerMultiplicity = 1;
          pd1.UpperMultiplicity = 1;
          // The property is marked as contributing to identity, which sets this reference apart
          // from the optional references in the sibling helpers.
          pd1.IsIdentityContributor = true;
          pd1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
