/*
 * Builds, on first request, the single descriptor that describes the PredefinedVariant interface
 * to the rest of the library, and returns that same instance on every later request. The getter
 * sets names and a description, gathers realized interface descriptors from other helpers, then
 * appends three list properties that each hold references. The descriptor is stored in the static
 * field before it is filled. That lets the self-reference and the mutual reference with the
 * PredefinedVariant reference helper resolve to this same object instead of starting a new build.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// Utility class for helping out with IPredefinedVariant interface object(s).
  /// </summary>
  public class IPredefinedVariantHelper {

    /// <summary>
    /// Cached descriptor. It is null until the getter first runs, then shared by all callers, and
    /// nothing in this class resets it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor defining properties for the AUTOSAR Automotive Dimension Domainclass library.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        // Only the first call builds the descriptor; later calls go straight to the return and get
        // the instance that is already filled.
        if (null == _typeDescriptor)
        {
          // The field is set before anything else. Any getter reached during the build, including
          // this one, then sees a non-null field and returns this instance rather than recursing
          // without end.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPredefinedVariant));
          _typeDescriptor.XsdName = "IPredefinedVariant";
          _typeDescriptor.QualifiedName = "PredefinedVariant";
          _typeDescriptor.Description = "This specifies one predefined variant. It is characterized by the union of all system constant values and post-build variant criterion values aggregated within all referenced system constant value sets and post build variant criterion value sets plus the value sets of the included variants.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reads the property that is being built, which now returns the partly filled instance,
          // so the descriptor lists itself first among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
          // The remaining entries come from the getters of other helpers. Each may build its own
          // descriptor on first touch, so the first access here can set off a chain of builds.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
          
          IPropertyDescriptor propertyDescriptor;

          // Each AddNew call supplies a fresh property descriptor that the following lines fill
          // in; the one local variable is reused for all three.
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "IncludedVariantRefs";
          propertyDescriptor.XsdName = "INCLUDED-VARIANT-REFS";
          propertyDescriptor.QualifiedName = "PredefinedVariant.includedVariant";
          propertyDescriptor.Description = "The associated variants are considered part of this PredefinedVariant. This means the settings of the included variants are included in the settings of the referencing PredefinedVariant. Nevertheless the included variants might be included in several predefined variants.";
          // The element type is the PredefinedVariant reference descriptor, whose Dest property
          // points back at this helper. If that helper is first built from here, its call back
          // returns this partly built instance.
          propertyDescriptor.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IPredefinedVariantObjectRefHelper.TypeDescriptor );
          propertyDescriptor.LowerMultiplicity = 0;
          // A lower bound of 0 and an upper bound of int.MaxValue make the list optional and
          // unbounded, as for the two properties below.
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = "valid";
          
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "PostBuildVariantCriterionValueSetRefs";
          propertyDescriptor.XsdName = "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS";
          propertyDescriptor.QualifiedName = "PredefinedVariant.postBuildVariantCriterionValueSet";
          propertyDescriptor.Description = "This is the postBuildVariantCriterionValueSet contributing to the predefinded variant.";
          propertyDescriptor.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IPostBuildVariantCriterionValueSetObjectRefHelper.TypeDescriptor );
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = "valid";
          
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "SwSystemconstantValueSetRefs";
          propertyDescriptor.XsdName = "SW-SYSTEMCONSTANT-VALUE-SET-REFS";
          propertyDescriptor.QualifiedName = "PredefinedVariant.swSystemconstantValueSet";
          propertyDescriptor.Description = "This ist the set of Systemconstant Values contributing to the predefined variant.";
          propertyDescriptor.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstantValueSetObjectRefHelper.TypeDescriptor );
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          propertyDescriptor.LifeCycleStatus = "valid";
          
        }

        // Returns the cached instance. During a nested call made while the build is running, this
        // is the instance with only some of its entries filled.
        return _typeDescriptor;
      }
    }
  }
}
