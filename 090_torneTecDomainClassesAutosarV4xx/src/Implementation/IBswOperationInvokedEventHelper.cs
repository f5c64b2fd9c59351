/*
 * Lazily builds and caches the IBswOperationInvokedEvent interface descriptor. It records the
 * schema names, nine realized-interface descriptors starting with itself, and an optional EntryRef
 * property. Each realized descriptor and the property's target type come from another helper's
 * lazy getter, so the first read here pulls those descriptors into existence as well.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  /// Helper class for interface IBswOperationInvokedEvent. 
  /// Allows you to access static meta-data about this interface and its members.
  ///<summary>
  public class IBswOperationInvokedEventHelper 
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
          // The field is assigned before the descriptor is filled in, so the self-add and any
          // helper read that comes back here reuse this instance rather than recursing into
          // construction.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswOperationInvokedEvent));
          _typeDescriptor.XsdName = "IBswOperationInvokedEvent";
          _typeDescriptor.QualifiedName = "BswOperationInvokedEvent";
          _typeDescriptor.Description = "This event is thrown on operation invocation in Client-Server-Communication via the BSW Scheduler. Its \"entry\" reference provides the BswClientServerEntry that is called subsequently. Note this event is not needed in case of direct function calls.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // With the field already set, this getter call returns the instance under construction,
          // and the descriptor lists itself as a realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The event-related descriptors come right after the self entry, followed by the
          // identifiable and referrable ones; callers walking this list see them in this order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
          pd1.Name = "EntryRef";
          pd1.XsdName = "ENTRY-REF";
          pd1.QualifiedName = "BswOperationInvokedEvent.entry";
          pd1.Description = "The providedClientServerEntry invoked by this event.";
          // EntryRef takes its allowed target type from the client-server entry object-reference
          // helper.
          pd1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IBswModuleClientServerEntryObjectRefHelper.TypeDescriptor);
          // A lower bound of 0 means EntryRef may be absent, and an upper bound of 1 means it
          // holds at most one value.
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
