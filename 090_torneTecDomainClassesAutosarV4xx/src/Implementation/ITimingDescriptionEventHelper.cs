/*
 * Builds, once, the metadata record that describes the timing-description-event interface: its XSD
 * and qualified names, its description text, the interfaces it counts as realizing, and two
 * optional properties. The first read of TypeDescriptor fills the cached field; every later read
 * returns that same object. While it is being built, it reads the TypeDescriptor of other helpers,
 * so the first access can in turn build those descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ITimingDescriptionEventHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor, and from then on the single shared descriptor
    /// for this interface.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    { 
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before any member is filled in. That lets the self-reference below
          // find a non-null value and return this partly built object instead of entering this
          // block again without end.
          _typeDescriptor = new TypeDescriptor(typeof(ITimingDescriptionEvent));
          _typeDescriptor.XsdName = "ITimingDescriptionEvent";
          _typeDescriptor.QualifiedName = "TimingDescriptionEvent";
          _typeDescriptor.Description = "A timing event is the abstract representation of a specific system behavior -- that can be observed at runtime -- in the AUTOSAR specification. Timing events are used to define the scope for timing constraints. Depending on the specific scope, the view on the system, and the level of abstraction different types of events are defined. In order to avoid confusion with existing event descriptions in the AUTOSAR templates the timing specific event types use the prefix TD.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The realized-interface list starts with this descriptor itself, then the more general
          // interfaces in the order given.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // AddNew appends a fresh property descriptor and returns it, so properties end up in the
          // order they are added here.
          IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor0.Name = "ClockReferenceRef";
          propertyDescriptor0.XsdName = "CLOCK-REFERENCE-REF";
          propertyDescriptor0.QualifiedName = "TimingDescriptionEvent.clockReference";
          propertyDescriptor0.Description = "Optional reference to a clock that holds the time base for an TD event. [LifeCycleStatus = DRAFT!!!]";
          propertyDescriptor0.TypeDescriptors.Add(ITimingClockObjectRefHelper.TypeDescriptor);
          // A 0..1 multiplicity makes the clock reference optional and allows at most one. Its
          // status is draft, unlike the type, which is valid.
          propertyDescriptor0.LowerMultiplicity = 0;
          propertyDescriptor0.UpperMultiplicity = 1;
          propertyDescriptor0.LifeCycleStatus = "draft";
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor1.Name = "OccurrenceExpression";
          propertyDescriptor1.XsdName = "OCCURRENCE-EXPRESSION";
          propertyDescriptor1.QualifiedName = "TimingDescriptionEvent.occurrenceExpression";
          propertyDescriptor1.Description = "The occurrence expression for this event.";
          propertyDescriptor1.TypeDescriptors.Add(ITdEventOccurrenceExpressionHelper.TypeDescriptor);
          // The occurrence expression has the same 0..1 bound: it is optional and single.
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
