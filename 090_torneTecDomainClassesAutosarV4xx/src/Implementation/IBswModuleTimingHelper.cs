/*
 * Builds one IBswModuleTiming interface descriptor on first access and returns the cached instance
 * afterwards. The descriptor lists itself and ten other interface descriptors as realized
 * interfaces, each read from its own helper, so the first access here builds every one of those
 * that is not yet cached. It then adds a single optional BehaviorRef property whose target type
 * comes from IBswInternalBehaviorObjectRefHelper. The descriptors are added in a fixed order, and
 * that order is the order callers see when they walk RealizedInterfaceDescriptors.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// Helper class for interface IBswModuleTiming. 
  /// Allows you to access static meta-data about this interface and its members.
  ///<summary>
  public class IBswModuleTimingHelper 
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
          // The new instance goes into the static field before anything else runs. The
          // self-reference and any helper getter that comes back to this type then see a non-null
          // field and stop, instead of calling this constructor again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswModuleTiming));
          _typeDescriptor.XsdName = "IBswModuleTiming";
          _typeDescriptor.QualifiedName = "BswModuleTiming";
          _typeDescriptor.Description = "A model element used to define timing descriptions and constraints for the BswInternalBehavior of one BSW Module. Thereby, for each BswInternalBehavior a separate timing can be specified. A constraint defined at this level holds true for all Implementations of that BswInternalBehavior. TimingDescriptions aggregated by BswModuleTiming are restricted to event chains referring to events which are derived from the class TDEventBswInternalBehavior.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading TypeDescriptor here returns the field just assigned, so the list starts with
          // this descriptor itself.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          // The shared object and variation-point descriptors come from the Foundation helpers,
          // and they end the list here just as they do in the sibling helpers.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
          pd1.Name = "BehaviorRef";
          pd1.XsdName = "BEHAVIOR-REF";
          pd1.QualifiedName = "BswModuleTiming.behavior";
          pd1.Description = "This defines the scope of a BswModuleTiming. All corresponding timing descriptions and constraints shall be defined within this scope.";
          // The property's only allowed target type is the descriptor from
          // IBswInternalBehaviorObjectRefHelper.
          pd1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswInternalBehaviorObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 make BehaviorRef optional, with at most one value.
          pd1.LowerMultiplicity = 0;
          pd1.UpperMultiplicity = 1;
          pd1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
