/*
 * Builds, on first read, one shared metadata descriptor for the client-server BSW entry interface.
 * The descriptor maps its XML schema names (XsdName values) to domain property names and records
 * multiplicities and life-cycle status. The static getter stores the new object in the cache field
 * before filling it in. It then links the ancestor descriptors supplied by other helper classes
 * and appends three property descriptors: the encapsulated entry reference, the reentrancy flag
 * and the synchronicity flag. Every later read returns the same cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>Values for conversion between XML schema names and domain class + property names.</summary>
  public class IBswModuleClientServerEntryHelper
  {
    #region ITypeDescriptor

    /// <summary>Meta-data object associated to the proxy.</summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>Get the meta-data object associated to the proxy.</summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // A null field means nothing has been built yet; the field is never cleared here, so this
        // block runs only until the first assignment.
        if (_typeDescriptor is null)
        {
          // The field is set before any other descriptor is read, so a re-entrant read of this
          // property, such as the one a few lines below, finds this object instead of building
          // another.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswModuleClientServerEntry));
          _typeDescriptor.XsdName = "IBswModuleClientServerEntry";
          _typeDescriptor.QualifiedName = "BswModuleClientServerEntry";
          _typeDescriptor.Description = "This meta-class represents a single API entry into the BSW module or cluster that has the " +
            "ability to be called in client-server fashion via the BSW Scheduler. In this regard it is more " +
            "special than BswModuleEntry and can be seen as a wrapper around the BswModuleEntry to which " +
            "it refers (property encapsulatedEntry).";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading TypeDescriptor here hits the field that was just assigned, so the descriptor
          // lists itself among its realized interfaces without recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each ancestor descriptor comes from its own helper and is built lazily on that
          // helper's first read, so these lines may trigger those builds.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

          // AddNew creates each entry inside the collection, so the order of these blocks fixes
          // the property order: the reference first, then the two flags.
          Foundation.IPropertyDescriptor d0 = _typeDescriptor.PropertyDescriptors.AddNew();
          d0.Name = "EncapsulatedEntryRef";
          d0.XsdName = "ENCAPSULATED-ENTRY-REF";
          d0.QualifiedName = "BswModuleClientServerEntry.encapsulatedEntry";
          d0.Description = "The underlying BswModuleEntry.";
          // The element type of the reference property is the object-reference descriptor, not
          // this entry descriptor.
          d0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleEntryObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 make the reference optional with at most one value; the two flags
          // below use the same range.
          d0.LowerMultiplicity = 0;
          d0.UpperMultiplicity = 1;
          d0.LifeCycleStatus = "valid";

          Foundation.IPropertyDescriptor d1 = _typeDescriptor.PropertyDescriptors.AddNew();
          d1.Name = "IsReentrant";
          d1.XsdName = "IS-REENTRANT";
          d1.QualifiedName = "BswModuleClientServerEntry.isReentrant";
          d1.Description = "Reentrancy from the viewpoint of clients invoking the service via the BSW Scheduler: " +
            "* true: Enables the service to be invoked again, before the service has finished. " +
            "* false: It is prohibited to invoke the service again before is has finished.";
          d1.LowerMultiplicity = 0;
          d1.UpperMultiplicity = 1;
          d1.LifeCycleStatus = "valid";

          Foundation.IPropertyDescriptor d2 = _typeDescriptor.PropertyDescriptors.AddNew();
          d2.Name = "IsSynchronous";
          d2.XsdName = "IS-SYNCHRONOUS";
          d2.QualifiedName = "BswModuleClientServerEntry.isSynchronous";
          d2.Description = "Synchronicity from the viewpoint of clients invoking the service via the BSW Scheduler: " +
            "* true: This calls a synchronous service, i.e. the service is completed when the call " +
            "returns. " +
            "* false: The service (on semantical level) may not be complete when the call returns.";
          d2.LowerMultiplicity = 0;
          d2.UpperMultiplicity = 1;
          d2.LifeCycleStatus = "valid";
        }
        // Returns the same instance whether it was just built or already cached.
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
