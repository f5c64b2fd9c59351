using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  ///This class provides a type descriptor for the interface type <see cref="ITdEventCycleStart"/>.
  /// </summary>
  public class ITdEventCycleStartHelper
  {
    /// <summary>
    ///The type descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Provides the type descriptor for the interface type <see cref="ITdEventCycleStart"/>.
    ///<para>
    /// This is the abstract parent class to describe timing events related to a point in time where a communication cycle starts. Via the attribute &quot;cycleRepetition&quot;, a filtered view to the cycle start can be defined.
    ///</para>
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily once and cached. The null check has no lock, so concurrent first reads may
        // each build a descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventCycleStart));
          _typeDescriptor.XsdName = "ITdEventCycleStart";
          _typeDescriptor.QualifiedName = "TDEventCycleStart";
          _typeDescriptor.Description = "This is the abstract parent class to describe timing events related to a point in time where a communication cycle starts. Via the attribute \"cycleRepetition\", a filtered view to the cycle start can be defined.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          // Reading ITdEventComHelper.TypeDescriptor here builds the communication-event
          // descriptor first, if no other caller has built it yet.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITdEventComHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor property;
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "CycleRepetition";
          property.XsdName = "CYCLE-REPETITION";
          property.QualifiedName = "TDEventCycleStart.cycleRepetition";
          // The escaped angle brackets are kept as entity text inside the description string. The
          // XML doc comment above uses its own escaping.
          property.Description = "The start of every &lt;cycleRepetition&gt; cycle is targeted by this event.";
          // The repetition count may be absent. No type descriptor is attached, so values are not
          // checked against a declared value type here.
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
