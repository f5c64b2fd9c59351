/*
 * Builds a metadata descriptor for the IDiagnosticTestResult interface once, then hands back that
 * same descriptor on every later read. The descriptor holds the interface's XSD name, qualified
 * name, description and life-cycle status, the interface descriptors it realizes, and five
 * property descriptors. The first read of TypeDescriptor creates the object, stores it in the
 * static field and then fills it in. Filling it in reads the TypeDescriptor of other helper
 * classes, so those descriptors are built on demand as a side effect.
 * IDiagnosticTestResultObjectRefHelper uses this descriptor as the target type of its Dest
 * property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Has only static members, so an instance has no state; every access goes through the one
    /// shared descriptor.
    /// </summary>
    public class IDiagnosticTestResultHelper
    {
        /// <summary>
        /// Holds the built descriptor. It is null until the first read of TypeDescriptor, and
        /// nothing here sets it back.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read, while the field is still null, runs the setup; each later
                // read goes straight to the return.
                if (_typeDescriptor == null)
                {
                    // The new object is stored in the field before any other setup, so the
                    // self-reference below reads this cached object instead of entering this
                    // branch again.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTestResult));
                    _typeDescriptor.XsdName = "IDiagnosticTestResult";
                    _typeDescriptor.QualifiedName = "DiagnosticTestResult";
                    _typeDescriptor.Description = "This meta-class represents the ability to define diagnostic test results.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading TypeDescriptor here re-enters the getter, finds the field already
                    // set, and gets the same object back, so the descriptor lists itself first
                    // among its realized interfaces; if the assignment above came after this line,
                    // the call would recurse without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The next ten entries each come from their own helper, which builds its
                    // descriptor the first time it is read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // AddNew returns a new property descriptor belonging to this type, and the
                    // statements that follow fill it in; each property below is built the same
                    // way.
                    IPropertyDescriptor diagnosticEventsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    diagnosticEventsProperty.Name = "DiagnosticEvents";
                    diagnosticEventsProperty.XsdName = "DIAGNOSTIC-EVENTS";
                    diagnosticEventsProperty.QualifiedName = "DiagnosticTestResult.diagnosticEvent";
                    diagnosticEventsProperty.Description = "This attribute represents the diagnostic event that is related to the diagnostic test result. This property was modified due to atpVariation (DirectedAssociationPattern).";
                    // The element type of this collection is the conditional event-reference
                    // descriptor, not the event descriptor itself.
                    diagnosticEventsProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventRefConditionalHelper.TypeDescriptor);
                    diagnosticEventsProperty.LowerMultiplicity = 0;
                    // 2147483647 is int.MaxValue, so with a lower bound of 0 the collection may be
                    // empty or hold any number of entries.
                    diagnosticEventsProperty.UpperMultiplicity = 2147483647;
                    diagnosticEventsProperty.IsSplitable = true;
                    // Splitkey holds two comma-separated paths: the referenced event and the short
                    // label of its variation point.
                    diagnosticEventsProperty.Splitkey = "diagnosticEvent.diagnosticEvent, diagnosticEvent.variationPoint.shortLabel";
                    // Only this property and UpdateKind set a latest binding time; EventRef,
                    // MonitoredIdentifierRef and TestIdentifier leave it unset.
                    diagnosticEventsProperty.LatestBindingTime = "preCompileTime";
                    diagnosticEventsProperty.LifeCycleStatus = "valid";
                    IPropertyDescriptor eventRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    eventRefProperty.Name = "EventRef";
                    eventRefProperty.XsdName = "EVENT-REF";
                    eventRefProperty.QualifiedName = "DiagnosticTestResult.event";
                    eventRefProperty.Description = "This attribute represents the diagnostic event that is related to the diagnostic test result. [LifeCycleStatus = REMOVED!!!]";
                    eventRefProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of 1 make this an optional single
                    // value; MonitoredIdentifierRef, TestIdentifier and UpdateKind use the same
                    // pair.
                    eventRefProperty.LowerMultiplicity = 0;
                    eventRefProperty.UpperMultiplicity = 1;
                    // EventRef is still registered with its type and bounds, but it carries the
                    // status "removed", while the other four properties are "valid".
                    eventRefProperty.LifeCycleStatus = "removed";
                    IPropertyDescriptor monitoredIdentifierRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    monitoredIdentifierRefProperty.Name = "MonitoredIdentifierRef";
                    monitoredIdentifierRefProperty.XsdName = "MONITORED-IDENTIFIER-REF";
                    monitoredIdentifierRefProperty.QualifiedName = "DiagnosticTestResult.monitoredIdentifier";
                    monitoredIdentifierRefProperty.Description = "This attribute represents the related diagnostic monitored identifier.";
                    monitoredIdentifierRefProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMeasurementIdentifierObjectRefHelper.TypeDescriptor);
                    monitoredIdentifierRefProperty.LowerMultiplicity = 0;
                    monitoredIdentifierRefProperty.UpperMultiplicity = 1;
                    monitoredIdentifierRefProperty.LifeCycleStatus = "valid";
                    IPropertyDescriptor testIdentifierProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    testIdentifierProperty.Name = "TestIdentifier";
                    testIdentifierProperty.XsdName = "TEST-IDENTIFIER";
                    testIdentifierProperty.QualifiedName = "DiagnosticTestResult.testIdentifier";
                    testIdentifierProperty.Description = "This attribute represents the applicable test identifier.";
                    // Unlike the three properties whose names end in Ref, TestIdentifier takes the
                    // IDiagnosticTestIdentifier descriptor directly as its value type.
                    testIdentifierProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestIdentifierHelper.TypeDescriptor);
                    testIdentifierProperty.LowerMultiplicity = 0;
                    testIdentifierProperty.UpperMultiplicity = 1;
                    testIdentifierProperty.LifeCycleStatus = "valid";
                    IPropertyDescriptor updateKindProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    updateKindProperty.Name = "UpdateKind";
                    updateKindProperty.XsdName = "UPDATE-KIND";
                    updateKindProperty.QualifiedName = "DiagnosticTestResult.updateKind";
                    updateKindProperty.Description = "This attribute controls the update behavior of the enclosing DiagnosticTestResult.";
                    // The value type is the enum-value variation-point descriptor built by another
                    // helper in this document; that descriptor's own MixedContentItems property
                    // accepts three element kinds.
                    updateKindProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestResultUpdateEnumValueVariationPointHelper.TypeDescriptor);
                    updateKindProperty.LowerMultiplicity = 0;
                    updateKindProperty.UpperMultiplicity = 1;
                    updateKindProperty.LatestBindingTime = "preCompileTime";
                    updateKindProperty.LifeCycleStatus = "valid";
                }
                // Every caller gets the same shared object, so a change made to it through one
                // caller is seen by all the others.
                return _typeDescriptor;
            }
        }
    }
}
