/*
 * Builds, on first read, a single shared type descriptor for the IServiceTiming interface and
 * returns that same instance on every later read. The getter fills it in a fixed order: XSD and
 * qualified names, a description, a life-cycle status, the list of realized interface descriptors,
 * and then one list-valued property. Each realized interface is taken from another helper's
 * TypeDescriptor getter, so reading this one can set off lazy construction in those helpers as
 * well.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This provides an implementation of <see cref="IServiceTiming"/>.
  /// </summary>
  /// <remarks>
  /// <para>
  /// This meta-class represents the timing view for one or more service instances.
  /// </para>
  /// </remarks>
  public class IServiceTimingHelper
  {
    /// <summary>
    /// Stays null until the first read of TypeDescriptor; after that it holds the descriptor that
    /// every caller shares.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// The type descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Construction runs only while the field is null, so the later assignments happen at most
        // once per cached instance.
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything is added to it, so a getter reached during the
          // Add calls below that leads back here gets this partly built instance instead of
          // starting construction again.
          _typeDescriptor = new TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IServiceTiming));
          _typeDescriptor.XsdName = "IServiceTiming";
          _typeDescriptor.QualifiedName = "ServiceTiming";
          _typeDescriptor.Description = @"This meta-class represents the timing view for one or more service instances.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "draft";
          // Reads this class's own getter; because the field is already set, the call returns the
          // instance being built, so the descriptor lists itself among its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceTimingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingExtensionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          // One local is reused for each new property: AddNew puts a fresh descriptor in the
          // collection, and the assignments that follow fill it in place.
          IPropertyDescriptor p;
          p = _typeDescriptor.PropertyDescriptors.AddNew();
          p.Name = "ServiceInstanceRefs";
          p.XsdName = "SERVICE-INSTANCE-REFS";
          p.QualifiedName = @"ServiceTiming.serviceInstance";
          p.Description = @"This defines the scope of a ServiceTiming. All corresponding timing descriptions and constraints shall be defined within this scope. [LifeCycleStatus = DRAFT!!!]";
          p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAdaptivePlatformServiceInstanceObjectRefHelper.TypeDescriptor);
          // A lower bound of 0 and an upper bound of int.MaxValue make ServiceInstanceRefs an
          // optional list with no practical size limit.
          p.LowerMultiplicity = 0;
          p.UpperMultiplicity = int.MaxValue;
          // The property's status matches the type's own "draft" status set above.
          p.LifeCycleStatus = "draft";
        }
        return _typeDescriptor;
      }
    }
  }
}
