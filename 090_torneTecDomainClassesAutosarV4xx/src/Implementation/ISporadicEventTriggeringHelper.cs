/*
 * Builds, on first read, the metadata descriptor for the sporadic event triggering interface and
 * afterwards returns the cached instance. It realizes the event triggering, timing constraint,
 * traceable, identifiable and variation point descriptors, each read through its own helper
 * getter. It declares four optional timing properties: minimum and maximum inter-arrival time,
 * jitter and period. All four take their value type from the multidimensional time descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Serialization;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISporadicEventTriggeringHelper
   {
      
      /// <summary>
      /// Static cache shared by all callers. The null check in the getter is the only guard around
      /// the build.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
     get
     {
        if (_typeDescriptor == null)
        {               
           // The new descriptor is stored before any helper is read. The self-entry below then
           // returns this instance, and recursion through other helpers ends here instead of
           // looping.
           _typeDescriptor = new TypeDescriptor(typeof(ISporadicEventTriggering));
           _typeDescriptor.XsdName = @"ISporadicEventTriggering";
           _typeDescriptor.QualifiedName = @"SporadicEventTriggering";
           _typeDescriptor.Description = @"Describes the behavior of an event which occurs occasionally or singularly.";
           _typeDescriptor.IsInterface = true;
           _typeDescriptor.LifeCycleStatus = @"valid";
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ISporadicEventTriggeringHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
           // IHasVariationPointHelper is the last entry here, after the object chain, which keeps
           // the list in the order written.
           _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);   
           
           // pd is a single local reused for all four properties, and each AddNew call yields the
           // entry to fill next.
           IPropertyDescriptor pd = default(IPropertyDescriptor);
           
           // Add Property MinimumInterArrivalTime
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"MinimumInterArrivalTime";
           pd.XsdName = @"MINIMUM-INTER-ARRIVAL-TIME"; 
           pd.QualifiedName = @"SporadicEventTriggering.minimumInterArrivalTime";
           pd.Description = @"The minimum time distance between two consecutive (subsequent) occurrences of the associated event.";
           // The same IMultidimensionalTimeHelper descriptor is attached to all four properties.
           // Its getter builds it only on the first of these reads.
           pd.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           // 0..1: the minimum inter-arrival time is optional and holds at most one time value.
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";
           
           // Add Property MaximumInterArrivalTime
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"MaximumInterArrivalTime";
           pd.XsdName = @"MAXIMUM-INTER-ARRIVAL-TIME"; 
           pd.QualifiedName = @"SporadicEventTriggering.maximumInterArrivalTime";
           pd.Description = @"The maximum time distance between two consecutive (subsequent) occurrences of the associated event.";
           pd.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           // Same 0..1 bounds as the minimum. No rule relating minimum to maximum is set here.
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";
           
           // Add Property Jitter
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"Jitter";
           pd.XsdName = @"JITTER"; 
           pd.QualifiedName = @"SporadicEventTriggering.jitter";
           pd.Description = @"The maximum devation of the sporadic event occurrence. Jitter=max |nthPeriod - standardPeriod|";
           // The jitter formula in the description is stored only as text, and nothing here
           // computes it.
           pd.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";
           
           // Add Property Period
           pd = _typeDescriptor.PropertyDescriptors.AddNew();
           pd.Name = @"Period";
           pd.XsdName = @"PERIOD"; 
           pd.QualifiedName = @"SporadicEventTriggering.period";
           pd.Description = @"The periodic distance between subsequent occurrences of the event.";
           pd.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
           pd.LowerMultiplicity = 0;
           // Period is optional and single-valued like the other three. The descriptor is complete
           // after this property.
           pd.UpperMultiplicity = 1;
           pd.LifeCycleStatus = @"valid";            
     }
        // Every read after the first returns this stored instance unchanged by the getter.
        return _typeDescriptor;
      }
   }


 }
}
