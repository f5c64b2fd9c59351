/*
 * Builds, on first read, the metadata for IDiagnosticIndicator and returns the same cached
 * instance on later reads. Besides the interfaces it realizes, the descriptor has two optional
 * single properties, each typed by a variation-point value helper and bound no later than
 * pre-compile time. The first of them is marked "removed" while the type and the second property
 * stay "valid".
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticIndicatorHelper
  {
    #region TypeDescriptor
    /// <summary>
    /// Cache for the descriptor; null until the getter first builds it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is cached first, so the self-reference among the realized interfaces
          // returns this instance instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticIndicator));
          _typeDescriptor.XsdName = "IDiagnosticIndicator";
          _typeDescriptor.QualifiedName = "DiagnosticIndicator";
          _typeDescriptor.Description = "Definition of an indicator.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor;
          // HealingCycleCounterThreshold
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "HealingCycleCounterThreshold";
          propertyDescriptor.XsdName = "HEALING-CYCLE-COUNTER-THRESHOLD";
          propertyDescriptor.QualifiedName = "DiagnosticIndicator.healingCycleCounterThreshold";
          propertyDescriptor.Description = "This attribute defines the number of healing cycles for the WarningIndicatorOffCriteria [LifeCycleStatus = REMOVED!!!]";
          // The value is wrapped in a positive-integer variation-point type rather than a plain
          // number, so it may differ between variants.
          propertyDescriptor.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          // "preCompileTime" is the latest point at which this value may still be bound.
          propertyDescriptor.LatestBindingTime = "preCompileTime";
          // Only this property is "removed"; the type and its Type property stay "valid", and the
          // entry is still added to the descriptor.
          propertyDescriptor.LifeCycleStatus = "removed";
          // Type
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Type";
          propertyDescriptor.XsdName = "TYPE";
          propertyDescriptor.QualifiedName = "DiagnosticIndicator.type";
          propertyDescriptor.Description = "Defines the type of the indicator.";
          // Typed by an enum-value variation-point helper, so the indicator type is one
          // enumeration value that may vary by variant.
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticIndicatorTypeEnumValueVariationPointHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LatestBindingTime = "preCompileTime";
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
    #endregion  
  }
}
