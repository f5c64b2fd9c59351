/*
 * Builds and caches the metadata descriptor for the OBD trouble-code interface on first use. The
 * descriptor holds its XSD and qualified names, the interface descriptors it realizes, and six
 * property descriptors that map C# property names to XSD element names. Each property carries its
 * allowed value type, its multiplicity bounds, a latest binding time where one is set, and a
 * lifecycle status. Three properties are marked removed but are still registered. Reading this
 * descriptor runs the getter of every helper it names, and each of those caches its own descriptor
 * in the same way.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IDiagnosticTroubleCodeObdHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read finds null. The field is assigned on the next line before
                // any helper getter is touched, and that is what lets the self-reference below
                // end.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTroubleCodeObd));
                    _typeDescriptor.XsdName = "IDiagnosticTroubleCodeObd";
                    _typeDescriptor.QualifiedName = "DiagnosticTroubleCodeObd";
                    _typeDescriptor.Description = "This element is used to define OBD-relevant DTCs.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This is a self-reference. The field is non-null by now, so the call returns
                    // the descriptor under construction and adds it to its own realized list
                    // instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeObdHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTroubleCodeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The same variable is reused for each property, so every setter below fills
                    // the entry returned by the nearest AddNew above it. A setter moved past the
                    // next AddNew would describe the wrong property.
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ConsiderPtoStatus";
                    propertyDescriptor.XsdName = "CONSIDER-PTO-STATUS";
                    propertyDescriptor.QualifiedName = "DiagnosticTroubleCodeObd.considerPtoStatus";
                    propertyDescriptor.Description = "This attribute describes the affection of the event by the Dem PTO handling. true: the event is affected by the Dem PTO handling. false: the event is not affected by the Dem PTO handling.";
                    propertyDescriptor.TypeDescriptors.Add(IBooleanValueVariationPointHelper.TypeDescriptor);
                    // Bounds of 0 and 1 make ConsiderPtoStatus optional and single-valued. Every
                    // property here uses the same pair except EventReadinessGroups.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DtcPropsRef";
                    propertyDescriptor.XsdName = "DTC-PROPS-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticTroubleCodeObd.dtcProps";
                    propertyDescriptor.Description = "Defined properties associated with the DemDTC. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticTroubleCodePropsObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // DTC-PROPS-REF is marked removed but is still registered, so the descriptor
                    // goes on describing it; its description text repeats that status.
                    propertyDescriptor.LifeCycleStatus = "removed";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EventObdReadinessGroup";
                    propertyDescriptor.XsdName = "EVENT-OBD-READINESS-GROUP";
                    propertyDescriptor.QualifiedName = "DiagnosticTroubleCodeObd.eventObdReadinessGroup";
                    propertyDescriptor.Description = "This attribute specifies the Event OBD Readiness group for PID $01 and PID $41 computation. This attribute is only applicable for emission-related ECUs. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor.TypeDescriptors.Add(INameTokenValueVariationPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "removed";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "EventReadinessGroups";
                    propertyDescriptor.XsdName = "EVENT-READINESS-GROUPS";
                    propertyDescriptor.QualifiedName = "DiagnosticTroubleCodeObd.eventReadinessGroup";
                    propertyDescriptor.Description = "This aggregation allows for the variant definition of the attribute eventObdReadinessGroup. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
                    propertyDescriptor.TypeDescriptors.Add(IEventObdReadinessGroupHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // int.MaxValue serves as the unbounded upper multiplicity, which matches the
                    // description's note that this role was raised to *.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.IsSplitable = true;
                    // The split key lists two dotted paths separated by a comma: the readiness
                    // group value and the variation point's short label.
                    propertyDescriptor.Splitkey = "eventReadinessGroup.eventObdReadinessGroup, eventReadinessGroup.variationPoint.shortLabel";
                    // Unlike the preCompileTime properties here, this one may be bound as late as
                    // postBuild.
                    propertyDescriptor.LatestBindingTime = "postBuild";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "ObdDtcValue";
                    propertyDescriptor.XsdName = "OBD-DTC-VALUE";
                    propertyDescriptor.QualifiedName = "DiagnosticTroubleCodeObd.obdDTCValue";
                    propertyDescriptor.Description = "Unique Diagnostic Trouble Code value for OBD.";
                    propertyDescriptor.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "valid";
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // ObdDtcValue3Byte uses the same positive-integer variation-point type as
                    // ObdDtcValue, but it is marked removed.
                    propertyDescriptor.Name = "ObdDtcValue3Byte";
                    propertyDescriptor.XsdName = "OBD-DTC-VALUE-3-BYTE";
                    propertyDescriptor.QualifiedName = "DiagnosticTroubleCodeObd.obdDTCValue3Byte";
                    propertyDescriptor.Description = "3 Byte OBD DTC value based on the definition from SAE J2012. The existence of this attribute is only required if separated UDS and OBD DTC values are used for SAE J1979-2. If this attribute does not exist, then UDS DTC values are used with J1979-2. [LifeCycleStatus = REMOVED!!!]";
                    propertyDescriptor.TypeDescriptors.Add(IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LatestBindingTime = "preCompileTime";
                    propertyDescriptor.LifeCycleStatus = "removed";
                }
                // Every read after the first returns the cached instance without rebuilding it.
                return _typeDescriptor;
            }
        }
    }
}
