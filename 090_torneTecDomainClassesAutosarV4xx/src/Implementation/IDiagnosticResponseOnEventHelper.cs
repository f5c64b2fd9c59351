/*
 * Builds, on first read, a metadata descriptor for the IDiagnosticResponseOnEvent interface and
 * caches it in a static field. The descriptor records its XSD and qualified names, the interface
 * descriptors it realizes and five property descriptors with their allowed element types,
 * multiplicities and lifecycle status. Each related descriptor is fetched through another helper's
 * TypeDescriptor getter, so reading this one can also cause those helpers to build and cache their
 * own descriptors. Later reads return the same cached instance without rebuilding it.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticResponseOnEventHelper
  {
      /// <summary>
      /// Cached descriptor shared by every caller; it stays null until the TypeDescriptor getter
      /// first runs and is never reset afterwards.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// The ITypeDescriptor for this torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticResponseOnEventHelper type instance.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The whole descriptor is built only when the cache is empty, so the population steps
            // below run at most once per cached instance.
            if (_typeDescriptor is null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticResponseOnEvent));
               _typeDescriptor.XsdName = "IDiagnosticResponseOnEvent";
               _typeDescriptor.QualifiedName = "DiagnosticResponseOnEvent";
               _typeDescriptor.Description = "This represents an instance of the \"Response on Event\" diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The list starts with the descriptor itself. It then runs through the inherited
               // interfaces down to IAutosarObject and IHasVariationPoint, twelve entries in all.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventHelper.TypeDescriptor);// type map for IDiagnosticResponseOnEvent
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);// type map for IDiagnosticServiceInstance
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);// type map for IDiagnosticCommonElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);// type map for GalroDorElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);// type map for IPackageableElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);// type map for ICollectableElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);// type map for IIdentifiable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);// type map for IMultilanguageReferrable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);// type map for IReferrable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);// type map for IAutosarReferrableObject
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);// type map for IAutosarObject
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);// type map for IHasVariationPoint
               // AddNew both creates the property descriptor and registers it on this type, so the
               // fields set afterwards change the registered entry in place.
               IPropertyDescriptor propDescEvents = _typeDescriptor.PropertyDescriptors.AddNew();
               propDescEvents.Name = "Events";
               propDescEvents.XsdName = "EVENTS";
               propDescEvents.QualifiedName = "DiagnosticResponseOnEvent.event";
               propDescEvents.Description = "This represents the collection of DiagnosticResponseOnEventTriggers defined in the context of the enclosing DiagnosticResponseOnEvent. [LifeCycleStatus = REMOVED!!!]";
               // Two element descriptors are listed, so an entry in Events may be either a
               // data-change trigger or a DTC-change trigger.
               propDescEvents.TypeDescriptors.Add(IDiagnosticDataChangeTriggerHelper.TypeDescriptor);
               propDescEvents.TypeDescriptors.Add(IDiagnosticDtcChangeTriggerHelper.TypeDescriptor);
               propDescEvents.LowerMultiplicity = 0;
               // A range of 0 to Int32.MaxValue marks an optional collection with no practical
               // upper bound.
               propDescEvents.UpperMultiplicity = Int32.MaxValue;
               // The property is still registered although it is marked "removed", so anything
               // that walks PropertyDescriptors sees it next to the valid ones.
               propDescEvents.LifeCycleStatus = "removed";
               IPropertyDescriptor propDescEventWindows = _typeDescriptor.PropertyDescriptors.AddNew();
               propDescEventWindows.Name = "EventWindows";
               propDescEventWindows.XsdName = "EVENT-WINDOWS";
               propDescEventWindows.QualifiedName = "DiagnosticResponseOnEvent.eventWindow";
               propDescEventWindows.Description = "This represents the applicable DiagnosticEventWindows";
               propDescEventWindows.TypeDescriptors.Add(IDiagnosticEventWindowHelper.TypeDescriptor);
               propDescEventWindows.LowerMultiplicity = 0;
               propDescEventWindows.UpperMultiplicity = Int32.MaxValue;
               propDescEventWindows.LifeCycleStatus = "valid";
               IPropertyDescriptor propDescResponseOnEventAction = _typeDescriptor.PropertyDescriptors.AddNew();
               propDescResponseOnEventAction.Name = "ResponseOnEventAction";
               propDescResponseOnEventAction.XsdName = "RESPONSE-ON-EVENT-ACTION";
               propDescResponseOnEventAction.QualifiedName = "DiagnosticResponseOnEvent.responseOnEventAction";
               propDescResponseOnEventAction.Description = "Defines sub-functions of the service ResponseOnEvent.";
               // Unlike Events and EventWindows, no element TypeDescriptors are added here, and
               // 0..1 makes it a single optional value.
               propDescResponseOnEventAction.LowerMultiplicity = 0;
               propDescResponseOnEventAction.UpperMultiplicity = 1;
               propDescResponseOnEventAction.LifeCycleStatus = "valid";
               IPropertyDescriptor propDescResponseOnEventClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
               propDescResponseOnEventClassRef.Name = "ResponseOnEventClassRef";
               propDescResponseOnEventClassRef.XsdName = "RESPONSE-ON-EVENT-CLASS-REF";
               propDescResponseOnEventClassRef.QualifiedName = "DiagnosticResponseOnEvent.responseOnEventClass";
               propDescResponseOnEventClassRef.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticResponseOnEvent in the given context.";
               // The property's element type is the object-ref descriptor rather than the class
               // descriptor itself, so the property holds a reference object.
               propDescResponseOnEventClassRef.TypeDescriptors.Add(IDiagnosticResponseOnEventClassObjectRefHelper.TypeDescriptor);
               propDescResponseOnEventClassRef.LowerMultiplicity = 0;
               propDescResponseOnEventClassRef.UpperMultiplicity = 1;
               propDescResponseOnEventClassRef.LifeCycleStatus = "valid";
               IPropertyDescriptor propDescStoreEventSupport = _typeDescriptor.PropertyDescriptors.AddNew();
               propDescStoreEventSupport.Name = "StoreEventSupport";
               propDescStoreEventSupport.XsdName = "STORE-EVENT-SUPPORT";
               propDescStoreEventSupport.QualifiedName = "DiagnosticResponseOnEvent.storeEventSupport";
               propDescStoreEventSupport.Description = "LifeCycleStatus = REMOVED!!!";
               propDescStoreEventSupport.LowerMultiplicity = 0;
               propDescStoreEventSupport.UpperMultiplicity = 1;
               propDescStoreEventSupport.LifeCycleStatus = "removed";
            }
            // The first call returns the fully populated instance, and every later call returns
            // that same cached object.
            return _typeDescriptor;
         }
      }
   }
}
