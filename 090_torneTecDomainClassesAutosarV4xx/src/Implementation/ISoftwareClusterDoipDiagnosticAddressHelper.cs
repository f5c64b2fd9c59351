/*
 * Builds and caches the descriptor for the DoIP-specific software cluster diagnostic address
 * interface. It lists the general diagnostic address interface among its realized interfaces and
 * gives it a single optional DiagnosticAddress property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

public class ISoftwareClusterDoipDiagnosticAddressHelper {
    private static ITypeDescriptor? _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor {
        get {
            if (_typeDescriptor is not null) {
                return _typeDescriptor;
            }

            // The field is assigned before the realized-interface list, so the self-entry on the
            // following lines reads back this instance instead of recursing.
            _typeDescriptor = new TypeDescriptor(typeof(ISoftwareClusterDoipDiagnosticAddress));

            _typeDescriptor.XsdName = "ISoftwareClusterDoipDiagnosticAddress";
            _typeDescriptor.QualifiedName = "SoftwareClusterDoipDiagnosticAddress";
            _typeDescriptor.Description = "This meta-class represents the ability to define a diagnostic address specifically for the DoIP case.";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDoipDiagnosticAddressHelper.TypeDescriptor);
            // The general diagnostic address interface is listed here as realized. The deployment
            // props helper uses this DoIP descriptor as one allowed type of its removed address
            // list.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDiagnosticAddressHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            IPropertyDescriptor propertyDescriptor;


            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DiagnosticAddress";
            propertyDescriptor.XsdName = "DIAGNOSTIC-ADDRESS";
            propertyDescriptor.QualifiedName = "SoftwareClusterDoipDiagnosticAddress.diagnosticAddress";
            propertyDescriptor.Description = "This attribute represents the collection of diagnostic addresses the SoftwareCluster occupies.";
            // The bounds 0..1 allow at most one value, and no type descriptor is attached to this
            // property.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";

            return _typeDescriptor;
        }
    }
}
