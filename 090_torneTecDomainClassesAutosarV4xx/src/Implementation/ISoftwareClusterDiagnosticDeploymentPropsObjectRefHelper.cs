/*
 * Builds and caches the descriptor for the object-reference interface that points at
 * SoftwareClusterDiagnosticDeploymentProps, with one required DEST property typed by the target's
 * descriptor. It uses the same lazy pattern as the target helper, assigning the field before
 * filling it in, and the two getters can call each other during a build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

public class ISoftwareClusterDiagnosticDeploymentPropsObjectRefHelper {
    private static ITypeDescriptor? _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor {
        get {
            if (_typeDescriptor is not null) {
                return _typeDescriptor;
            }

            // The field is set before filling, so the self-entry and any reentrant read arriving
            // from the DEST target's build get this instance.
            _typeDescriptor = new TypeDescriptor(typeof(ISoftwareClusterDiagnosticDeploymentPropsObjectRef));

            _typeDescriptor.XsdName = "ISoftwareClusterDiagnosticDeploymentPropsObjectRef";
            _typeDescriptor.QualifiedName = "SoftwareClusterDiagnosticDeploymentPropsRef";
            _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SoftwareClusterDiagnosticDeploymentProps";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

            IPropertyDescriptor propertyDescriptor;


            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = "Attribute DEST.";
            // Reading the target's getter builds that descriptor if needed, so DEST carries the
            // full SoftwareClusterDiagnosticDeploymentProps metadata as its type.
            propertyDescriptor.TypeDescriptors.Add(ISoftwareClusterDiagnosticDeploymentPropsHelper.TypeDescriptor);
            // A lower and upper bound of 1 make DEST required and single.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";

            return _typeDescriptor;
        }
    }
}
