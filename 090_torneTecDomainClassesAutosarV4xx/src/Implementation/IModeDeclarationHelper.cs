/*
 * Supplies the lazily built descriptor for a single mode declaration. The first read of
 * TypeDescriptor constructs it and records its XSD and qualified names. It then registers ten
 * realized interface descriptors, from itself through the atp, identifiable and referrable helpers
 * down to the autosar object and variation-point descriptors. Last, it adds one optional Value
 * property. IModeDeclarationObjectRefHelper reads this descriptor as the target type of its Dest
 * property.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <design>
  /// Declaration of one Mode. The name and semantics of a specific mode is not defined in the meta-model.
  /// </design>
  public class IModeDeclarationHelper
  {
    /// <summary>
    /// Null before the first read; afterwards it holds the single shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned first so the self entry two lines down sees a non-null field and gets this
          // same object back.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclaration));
          _typeDescriptor.XsdName = "IModeDeclaration";
          _typeDescriptor.QualifiedName = @"ModeDeclaration";
          _typeDescriptor.Description = @"Declaration of one Mode. The name and semantics of a specific mode is not defined in the meta-model.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationHelper.TypeDescriptor);
          // Each Add reads another helper's TypeDescriptor, which may build that descriptor on the
          // spot. The list grows by one per line, ten entries in all.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // Value has no TypeDescriptors entry, unlike the reference properties, so adding it
            // builds no other helper.
            propertyDescriptor.Name = @"Value";
            propertyDescriptor.XsdName = @"VALUE";
            propertyDescriptor.QualifiedName = @"ModeDeclaration.value";
            propertyDescriptor.Description = @"The RTE shall take the value of this attribute for generating the source code representation of this ModeDeclaration.";
            // 0..1: Value may be left unset or hold at most one value.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
