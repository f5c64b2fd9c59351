/*
 * Builds and caches the descriptor for the reference type that targets
 * DiagnosticRequestOnBoardMonitoringTestResultsClass. It sets names, description and realized
 * interfaces, and adds one mandatory DEST property typed by the class helper's descriptor. The
 * service-instance helper uses this descriptor as the type of its optional class reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>Helper class for metatype IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef.</summary>
    public class IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>Gets the type descriptor for metatype IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Skipping this block once the field is set keeps later reads from rebuilding the
                // descriptor.
                if (_typeDescriptor==null)
                {   
                    // The assignment comes before the self-lookup below, which would otherwise
                    // recurse on every call.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticRequestOnBoardMonitoringTestResultsClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestOnBoardMonitoringTestResultsClassRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticRequestOnBoardMonitoringTestResultsClass";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor _prop;
                    _prop = _typeDescriptor.PropertyDescriptors.AddNew();
                    _prop.Name = "Dest";
                    _prop.XsdName = "DEST";
                    _prop.Description = "Attribute DEST.";
                    // This reads the class helper's getter, building that descriptor on first use.
                    _prop.TypeDescriptors.Add(IDiagnosticRequestOnBoardMonitoringTestResultsClassHelper.TypeDescriptor);
                    // Multiplicity 1..1: exactly one DEST target.
                    _prop.LowerMultiplicity = 1;
                    _prop.UpperMultiplicity = 1;
                    _prop.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
