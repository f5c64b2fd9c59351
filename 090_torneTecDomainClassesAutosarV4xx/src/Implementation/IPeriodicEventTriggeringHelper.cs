/*
 * Builds and caches the metadata describing the IPeriodicEventTriggering interface: its XSD and
 * qualified names, description, life-cycle status, the interfaces it realizes and its three
 * time-valued properties. Nothing is built until the TypeDescriptor getter is first read. The
 * first read fills the descriptor, partly by reading the TypeDescriptor getters of other helper
 * classes. Every later read returns that same cached instance.
 */
using System.ComponentModel;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class that provides static access to type descriptors.
  /// </summary>
  public class IPeriodicEventTriggeringHelper
  {
    /// <summary>
    /// Holds the single cached descriptor; it stays null until the TypeDescriptor getter is first
    /// read and is never reset afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor of interface 'IPeriodicEventTriggering'.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read enters this block; later reads skip straight to the return with the
        // already built instance.
        if(_typeDescriptor == null)
        {
          // The field must be assigned before any other helper is called, because the
          // self-reference below reads TypeDescriptor again and must find a non-null field.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPeriodicEventTriggering));
          _typeDescriptor.XsdName = "IPeriodicEventTriggering";
          _typeDescriptor.QualifiedName = "PeriodicEventTriggering";
          _typeDescriptor.Description = "Describes the behavior of an event with a strict periodic occurrence pattern, given by [ARMetaClassRole{period}{PeriodicEventTriggering}]. Additionally, it is possible to soften the strictness of the periodic occurrence behavior by specifying a [ARMetaClassRole{jitter}{PeriodicEventTriggering}], so that there can be a deviation from the [ARMetaClassRole{period}{PeriodicEventTriggering}] up to the size of the [ARMetaClassRole{jitter}{PeriodicEventTriggering}].";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          
          // Because the field is already set, this nested getter call returns the same instance,
          // so the descriptor lists itself first among its realized interfaces; moving this above
          // the assignment would make the getter call itself without end.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each of these helper getters may build its own descriptor on first use, so reading
          // this one can build the whole chain of base-interface descriptors; the list keeps the
          // order of these Add calls.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          #region Properties
          // AddNew creates a property descriptor, appends it to this type's property list and
          // returns it so its fields can be filled in place.
          IPropertyDescriptor attrMinimumInterArrivalTime = _typeDescriptor.PropertyDescriptors.AddNew();
          attrMinimumInterArrivalTime.Name = "MinimumInterArrivalTime";
          attrMinimumInterArrivalTime.XsdName = "MINIMUM-INTER-ARRIVAL-TIME";
          attrMinimumInterArrivalTime.QualifiedName = "PeriodicEventTriggering.minimumInterArrivalTime";
          attrMinimumInterArrivalTime.Description = "The minimum time distance between subsequent consecutive occurrences of the associated event. If the [ARMetaClassRole{minimumInterArrivalTime}{PeriodicEventTriggering}] is less than the [ARMetaClassRole{period}{PeriodicEventTriggering}] minus the [ARMetaClassRole{jitter}{PeriodicEventTriggering}], then the [ARMetaClassRole{minimumInterArrivalTime}{PeriodicEventTriggering}] has no effect on the properties of the constraint.";
          // All three properties take their value type from the IMultidimensionalTimeHelper
          // descriptor.
          attrMinimumInterArrivalTime.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
          // Lower 0 and upper 1 make the property optional with at most one value; Jitter and
          // Period below use the same bounds.
          attrMinimumInterArrivalTime.LowerMultiplicity = 0;
          attrMinimumInterArrivalTime.UpperMultiplicity = 1;
          attrMinimumInterArrivalTime.LifeCycleStatus = "valid";
    
          IPropertyDescriptor attrJitter = _typeDescriptor.PropertyDescriptors.AddNew();
          attrJitter.Name = "Jitter";
          attrJitter.XsdName = "JITTER";
          attrJitter.QualifiedName = "PeriodicEventTriggering.jitter";
          attrJitter.Description = "The maximum deviation of the periodic event occurrence.";
          attrJitter.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
          attrJitter.LowerMultiplicity = 0;
          attrJitter.UpperMultiplicity = 1;
          attrJitter.LifeCycleStatus = "valid";
    
          IPropertyDescriptor attrPeriod = _typeDescriptor.PropertyDescriptors.AddNew();
          attrPeriod.Name = "Period";
          attrPeriod.XsdName = "PERIOD";
          attrPeriod.QualifiedName = "PeriodicEventTriggering.period";
          attrPeriod.Description = "The periodic distance between subsequent occurrences of the event.";
          attrPeriod.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
          attrPeriod.LowerMultiplicity = 0;
          attrPeriod.UpperMultiplicity = 1;
          attrPeriod.LifeCycleStatus = "valid";
          #endregion // Properties
        }
        return _typeDescriptor;
      }
    }
  } // class IPeriodicEventTriggeringHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
