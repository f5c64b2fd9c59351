/*
 * Creates and caches the descriptor for the OBD mode 0x06 service instance, including its realized
 * interfaces and three property descriptors. DiagnosticTestResultRefs is an unbounded list of
 * test-result references, RequestOnBoardMonitoringTestResultsClassRef is an optional link to the
 * shared class settings, and TestResultRef is a single reference marked with lifecycle status
 * "removed". The first read builds everything and stores it in a static field, and later reads
 * return that object. Building it also reads the test-result and class object-ref helpers, and
 * through the class ref the class helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for metatype IDiagnosticRequestOnBoardMonitoringTestResults.</summary>
    public class IDiagnosticRequestOnBoardMonitoringTestResultsHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the type descriptor for metatype IDiagnosticRequestOnBoardMonitoringTestResults.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction happens only while this field is null.
                if (_typeDescriptor==null)
                {   
                    // Setting the field here means the self-entry and any nested read of
                    // TypeDescriptor get this partly filled instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestOnBoardMonitoringTestResults));
                    _typeDescriptor.XsdName = "IDiagnosticRequestOnBoardMonitoringTestResults";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestOnBoardMonitoringTestResults";
                    _typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x06 service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry resolves to the instance already in the field, so no further
                    // recursion occurs.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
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
                    IPropertyDescriptor _prop;
                    // Each AddNew appends a fresh property, and _prop is reassigned to it, so the
                    // settings that follow apply only to the newest property. The collection order
                    // is the order of these calls.
                    _prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    _prop.Name = "DiagnosticTestResultRefs";
                    _prop.XsdName = "DIAGNOSTIC-TEST-RESULT-REFS";
                    _prop.QualifiedName = "DiagnosticRequestOnBoardMonitoringTestResults.diagnosticTestResult";
                    _prop.Description = "This reference identifies the applicable collection of test identifiers for setting up a request message for mode 0x06.";
                    // This property and TestResultRef below share the descriptor from
                    // IDiagnosticTestResultObjectRefHelper as their type.
                    _prop.TypeDescriptors.Add(IDiagnosticTestResultObjectRefHelper.TypeDescriptor);
                    _prop.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue with lower bound 0 describes a list that may
                    // be empty or hold any number of references.
                    _prop.UpperMultiplicity = int.MaxValue;
                    _prop.LifeCycleStatus = "valid";
                    // The second AddNew starts the class reference, leaving the first property's
                    // settings as they are.
                    _prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    _prop.Name = "RequestOnBoardMonitoringTestResultsClassRef";
                    _prop.XsdName = "REQUEST-ON-BOARD-MONITORING-TEST-RESULTS-CLASS-REF";
                    _prop.QualifiedName = "DiagnosticRequestOnBoardMonitoringTestResults.requestOnBoardMonitoringTestResultsClass";
                    _prop.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRequestOnBoardMonitoringTestResults in the given context.";
                    _prop.TypeDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1: the class reference is optional and single.
                    _prop.LowerMultiplicity = 0;
                    _prop.UpperMultiplicity = 1;
                    _prop.LifeCycleStatus = "valid";
                    // The third property stays in the descriptor even though its lifecycle status
                    // is set to "removed" below.
                    _prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    _prop.Name = "TestResultRef";
                    _prop.XsdName = "TEST-RESULT-REF";
                    _prop.QualifiedName = "DiagnosticRequestOnBoardMonitoringTestResults.testResult";
                    _prop.Description = "This reference identifies the applicable test identifier for setting up a request message for mode 0x06. [LifeCycleStatus = REMOVED!!!]";
                    _prop.TypeDescriptors.Add(IDiagnosticTestResultObjectRefHelper.TypeDescriptor);
                    _prop.LowerMultiplicity = 0;
                    _prop.UpperMultiplicity = 1;
                    // This status, together with the description text, marks the single-valued
                    // reference as removed, while the list property above is marked "valid".
                    _prop.LifeCycleStatus = "removed";
                }
                // The returned instance carries all three property descriptors in the order they
                // were added.
                return _typeDescriptor;
            }
        }
    }
}
