/*
 * Lazily builds and caches the single metadata object for the signal-based
 * trigger-to-signal-triggering mapping interface. The object holds its names, its realized
 * interfaces and two optional references, one to a signal triggering and one to a trigger. The
 * status "candidate" is set on the type and repeated on each property. The same abstract mapping
 * base appears among its realized interfaces as in the method mapping helper.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>A static helper class providing all property descriptors, type-related
  /// methods and more for the ISignalBasedTriggerToISignalTriggeringMapping implementation classes.
  /// </summary>
  public class ISignalBasedTriggerToISignalTriggeringMappingHelper
  {
    #region Type descriptor related members
    /// <summary>
    /// Stays null until the first read of TypeDescriptor, then holds the one instance that every
    /// later read returns.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before it is filled in. Because of this, the self-reference
          // added a few steps later finds the field non-null and returns this same object rather
          // than recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISignalBasedTriggerToISignalTriggeringMapping));
          _typeDescriptor.XsdName = "ISignalBasedTriggerToISignalTriggeringMapping";
          // This is the XsdName without its leading I. Both property qualified names below are
          // prefixed with it, for example "SignalBasedTriggerToISignalTriggeringMapping.trigger".
          _typeDescriptor.QualifiedName = "SignalBasedTriggerToISignalTriggeringMapping";
          _typeDescriptor.Description = @"This meta-class defines the mapping of a ServiceInterface trigger to an ISignalTriggering.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // Reading this property again returns the object under construction, so the descriptor
          // appears in its own realized-interface list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalBasedTriggerToISignalTriggeringMappingHelper.TypeDescriptor);

          // abstractSignalBasedTotriggeringMapping is abstract
          // cookbookClass is abstract

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          #region Properties

          // The same local is reassigned for each property. Each AddNew result is the descriptor
          // that the collection keeps.
          IPropertyDescriptor propertyDescriptor;

          // iSignalTriggering is a normal reference in an 1:0..1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ISignalTriggeringRef";
          propertyDescriptor.XsdName = "I-SIGNAL-TRIGGERING-REF";
          propertyDescriptor.QualifiedName = "SignalBasedTriggerToISignalTriggeringMapping.iSignalTriggering";
          propertyDescriptor.Description = @"Reference to the ISignalTriggering that is used to transport the trigger that is defined in a ServiceInterface in a signal-based way over a communication channel. [LifeCycleStatus = CANDIDATE!!!]";
          propertyDescriptor.TypeDescriptors.Add(IISignalTriggeringObjectRefHelper.TypeDescriptor);
          // Lower 0 and upper 1 mean the property is optional and holds at most one reference.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "candidate";

          // trigger is a normal reference in an 1:0..1-aggregation
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "TriggerRef";
          propertyDescriptor.XsdName = "TRIGGER-REF";
          propertyDescriptor.QualifiedName = "SignalBasedTriggerToISignalTriggeringMapping.trigger";
          propertyDescriptor.Description = @"Reference to a trigger defined in the context of a ServiceInterface. [LifeCycleStatus = CANDIDATE!!!]";
          // Because it is typed by a trigger reference descriptor, the property holds a reference
          // to a trigger, not the trigger itself.
          propertyDescriptor.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "candidate";

          #endregion

        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
