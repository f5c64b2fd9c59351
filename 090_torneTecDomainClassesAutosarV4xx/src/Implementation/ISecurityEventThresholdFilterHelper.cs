/*
 * Lazily builds and caches the metadata descriptor for the security event threshold filter
 * interface: its realized interfaces and two optional scalar settings, interval length and
 * threshold number. The first read of TypeDescriptor fills the static field, and later reads reuse
 * it. The build reads the TypeDescriptor properties of the ancestor helpers, so those descriptors
 * are built or fetched at that point.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISecurityEventThresholdFilterHelper
   {
      /// <summary>
      /// Static cache shared by all readers. It is null until the first read.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            { // create type descriptor 
               // Assigning the field first lets the self-entry in the realized interface list
               // resolve to this half-built descriptor instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventThresholdFilter));
               // set general 
               _typeDescriptor.XsdName = "ISecurityEventThresholdFilter";
               _typeDescriptor.QualifiedName = "SecurityEventThresholdFilter";
               // Per this text, with a threshold of 3 and an interval of 10 seconds, the first 3
               // events in each 10-second interval are dropped and any later ones in that interval
               // pass.
               _typeDescriptor.Description = "This meta-class represents the threshold filter that drops (repeatedly at each beginning of a configurable time interval) a configurable number of security events . All subsequently arriving security events (within the configured time interval) pass the filter.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"candidate";
               // add realized interfaces 
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventThresholdFilterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityEventFilterHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // PropertyDescriptor: IntervalLength
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdIntervalLength = _typeDescriptor.PropertyDescriptors.AddNew();
               // No type descriptor is added for this property, unlike the reference properties in
               // the neighbouring helpers. Only names, multiplicity and status are set.
               pdIntervalLength.Name = "IntervalLength";
               pdIntervalLength.XsdName = "INTERVAL-LENGTH";
               pdIntervalLength.QualifiedName = "SecurityEventThresholdFilter.intervalLength";
               // The description gives the unit as seconds.
               pdIntervalLength.Description = "This attribute configures the time interval in seconds for one threshold filter operation. [LifeCycleStatus = CANDIDATE!!!]";
               pdIntervalLength.LowerMultiplicity = 0;
               // Lower 0 and upper 1 make this an optional single value.
               pdIntervalLength.UpperMultiplicity = 1;
               pdIntervalLength.LifeCycleStatus = @"candidate";

               // PropertyDescriptor: ThresholdNumber
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdThresholdNumber = _typeDescriptor.PropertyDescriptors.AddNew();
               pdThresholdNumber.Name = "ThresholdNumber";
               pdThresholdNumber.XsdName = "THRESHOLD-NUMBER";
               pdThresholdNumber.QualifiedName = "SecurityEventThresholdFilter.thresholdNumber";
               // Together with IntervalLength, this sets the drop count per interval. Both are
               // optional, so either may be absent from a model.
               pdThresholdNumber.Description = "This attribute configures the threshold number, i.e. how many security events in the configured time frame are dropped before subsequent events start to pass the filter. [LifeCycleStatus = CANDIDATE!!!]";
               pdThresholdNumber.LowerMultiplicity = 0;
               pdThresholdNumber.UpperMultiplicity = 1;
               pdThresholdNumber.LifeCycleStatus = @"candidate";
            }

            // Same cached instance on every read after the first.
            return _typeDescriptor;
         }
      }
   }
}
