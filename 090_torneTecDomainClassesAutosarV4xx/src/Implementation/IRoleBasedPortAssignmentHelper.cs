/*
 * Creates the descriptor of the RoleBasedPortAssignment interface on first access and keeps it in
 * a static field for later reads. The build records the type's names and description, marks it as
 * an interface, and links itself, AutosarObject and HasVariationPoint as realized interfaces. It
 * then appends two optional single-valued properties: a port prototype reference and a role
 * identifier.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Provides the type descriptor of <see cref="IRoleBasedPortAssignment"/>.
    /// </summary>
    public class IRoleBasedPortAssignmentHelper
    {
        /// <summary>
        /// Holds the built descriptor once the getter has run; null before that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        /// <value>A <see cref="ITypeDescriptor"/>.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field must be set before the self-read in the realized-interface list,
                    // or that read would start a new build instead of returning.
                    _typeDescriptor = new TypeDescriptor(typeof(IRoleBasedPortAssignment));
                    _typeDescriptor.XsdName = "IRoleBasedPortAssignment";
                    _typeDescriptor.QualifiedName = "RoleBasedPortAssignment";
                    _typeDescriptor.Description = "This class specifies an assignment of a role to a particular service port (RPortPrototype or PPortPrototype) of an AtomicSwComponentType. With this assignment, the role of the service port can be mapped to a specific ServiceNeeds element, so that a tool is able to create the correct connector.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This read returns the object being filled, so the descriptor contains itself
                    // among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The accepted type comes from the PortPrototype object-reference helper, and
                    // the bounds of 0 and 1 make the port prototype optional.
                    var pdPortPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdPortPrototypeRef.Name = "PortPrototypeRef";
                    pdPortPrototypeRef.XsdName = "PORT-PROTOTYPE-REF";
                    pdPortPrototypeRef.QualifiedName = "RoleBasedPortAssignment.portPrototype";
                    pdPortPrototypeRef.Description = "Service PortPrototype used in the assigned role. This PortPrototype shall either belong to the same AtomicSwComponentType as the SwcInternalBehavior which owns the ServiceDependency or to the same NvBlockSwComponentType as the NvBlockDescriptor.";
                    pdPortPrototypeRef.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                    pdPortPrototypeRef.LowerMultiplicity = 0;
                    pdPortPrototypeRef.UpperMultiplicity = 1;
                    pdPortPrototypeRef.LifeCycleStatus = "valid";
                    // The role uses the Identifier descriptor and the same 0 and 1 bounds as the
                    // port reference.
                    var pdRole = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdRole.Name = "Role";
                    pdRole.XsdName = "ROLE";
                    pdRole.QualifiedName = "RoleBasedPortAssignment.role";
                    pdRole.Description = "This is the role of the assigned Port in the given context. The value shall be a shortName of the Blueprint of a PortInterface as standardized in the Software Specification of the related AUTOSAR Service.";
                    pdRole.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    pdRole.LowerMultiplicity = 0;
                    pdRole.UpperMultiplicity = 1;
                    pdRole.LifeCycleStatus = "valid";
                }
                // Reads after the first return the cached object without rebuilding it.
                return _typeDescriptor;
            }
        }
    }
}
