/*
 * Registers metadata for IBurstPatternEventTriggering, a timing constraint that realizes trace,
 * identifiable and referrable interfaces among others. It declares six properties, each 0..1: two
 * occurrence counts with no type descriptor, and four time values typed by
 * IMultidimensionalTimeHelper. As in the other helpers, the static field is created on the first
 * read of TypeDescriptor and the helper's own descriptor is added to its realized list after
 * assignment. Later reads return the stored instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IBurstPatternEventTriggeringHelper
    {

/// <summary>
/// Holds the cached descriptor, which stays null until the first read of TypeDescriptor.
/// </summary>
private static ITypeDescriptor _typeDescriptor;
public static ITypeDescriptor TypeDescriptor
{
   get
   {
      if (_typeDescriptor == null)
      {
            _typeDescriptor = new TypeDescriptor(typeof(IBurstPatternEventTriggering));
         _typeDescriptor.XsdName = "IBurstPatternEventTriggering";
         _typeDescriptor.QualifiedName = "BurstPatternEventTriggering";
         _typeDescriptor.Description = "Describes the maximum number of occurrences of the same event in a given time interval. Typically used to model a worst case activation scenario.";
         _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";

            // The self-read resolves to the instance assigned just above, so it does not recurse.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IBurstPatternEventTriggeringHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IEventTriggeringConstraintHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               // MaxNumberOfOccurrences is added first and its counterpart MinNumberOfOccurrences
               // is added last, with the four time properties in between.
               pd.Name = "MaxNumberOfOccurrences";
            pd.XsdName = "MAX-NUMBER-OF-OCCURRENCES";
            pd.QualifiedName = "BurstPatternEventTriggering.maxNumberOfOccurrences";
            pd.Description = "The maximum number of event occurrences within the given time interval. The event may never occur, or may occur N times between 1 and [ARMetaClassRole{maxNumberOfOccurrences}{BurstPatternEventTriggering}] . If the parameter [ARMetaClassRole{minNumberOfOccurrences}{BurstPatternEventTriggering}]  is specified then the event occurs at least the number of times specified by [ARMetaClassRole{minNumberOfOccurrences}{BurstPatternEventTriggering}]  and at maximum by [ARMetaClassRole{maxNumberOfOccurrences}{BurstPatternEventTriggering}] .";
            // A lower bound of 0 and an upper bound of 1 mean a model may leave the count out or
            // give it once, never twice.
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "MinimumInterArrivalTime";
            pd.XsdName = "MINIMUM-INTER-ARRIVAL-TIME";
            pd.QualifiedName = "BurstPatternEventTriggering.minimumInterArrivalTime";
            pd.Description = "Specifies the minimum distance between subsequent occurrences of the event within the given time interval.";
            // This first read may build IMultidimensionalTimeHelper's descriptor. The same shared
            // instance is then reused for PatternJitter, PatternLength and PatternPeriod.
            pd.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "PatternJitter";
            pd.XsdName = "PATTERN-JITTER";
            pd.QualifiedName = "BurstPatternEventTriggering.patternJitter";
            // The description ties PatternJitter to PatternPeriod, but the descriptor records no
            // such link. Here both are independent 0..1 properties.
            pd.Description = "The maximum deviation of the time intervals starting point from the beginning of the given period. This parameter is only applicable in conjunction with the parameter [ARMetaClassRole{patternPeriod}{BurstPatternEventTriggering}]";
            pd.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "PatternLength";
            pd.XsdName = "PATTERN-LENGTH";
            pd.QualifiedName = "BurstPatternEventTriggering.patternLength";
            pd.Description = "The duration of the time interval within which the event repeatedly occurs. The event occurs at arbitrary points in time within the given time interval.";
            pd.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               pd.Name = "PatternPeriod";
            pd.XsdName = "PATTERN-PERIOD";
            pd.QualifiedName = "BurstPatternEventTriggering.patternPeriod";
            pd.Description = "The time distance between the beginnings of subsequent repetitions of the given burst pattern.";
            pd.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }
            {
               var pd = _typeDescriptor.PropertyDescriptors.AddNew();
               // No type descriptor is added here, matching MaxNumberOfOccurrences.
               pd.Name = "MinNumberOfOccurrences";
            pd.XsdName = "MIN-NUMBER-OF-OCCURRENCES";
            pd.QualifiedName = "BurstPatternEventTriggering.minNumberOfOccurrences";
            pd.Description = "The minimum number of event occurrences within the given time interval.";
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            pd.LifeCycleStatus = "valid";
            }

         }

      // Returns the cached descriptor. A re-entrant read during the build also reaches this line
      // and gets the partly filled instance.
      return _typeDescriptor;
   } 
}
    }    }

#pragma warning restore 1591
