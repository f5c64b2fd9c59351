/*
 * Builds and caches the descriptor of the RoleBasedResourceDependency interface on the first read
 * of its static property. Its realized-interface list holds only itself and AutosarObject, without
 * the HasVariationPoint link that the other role-based helpers add. It carries two optional
 * single-valued properties: a resource reference and a role identifier.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Provides the type descriptor of <see cref="IRoleBasedResourceDependency"/>.
    /// </summary>
    public class IRoleBasedResourceDependencyHelper
    {
        /// <summary>
        /// Null until first use, then the shared descriptor returned by every read.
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
                    // Assigned first so that the self-read two statements below returns this
                    // object rather than starting another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IRoleBasedResourceDependency));
                    _typeDescriptor.XsdName = "IRoleBasedResourceDependency";
                    _typeDescriptor.QualifiedName = "RoleBasedResourceDependency";
                    _typeDescriptor.Description = "This class specifies a dependency between CpSoftwareClusterResources.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter is read again here and returns the descriptor being built, so it
                    // lists itself as a realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The resource reference accepts values described by the
                    // CpSoftwareClusterResource object-reference helper, with bounds 0 and 1.
                    var pdResourceRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdResourceRef.Name = "ResourceRef";
                    pdResourceRef.XsdName = "RESOURCE-REF";
                    pdResourceRef.QualifiedName = "RoleBasedResourceDependency.resource";
                    pdResourceRef.Description = "Reference to resource for which the dependency is depicted.";
                    pdResourceRef.TypeDescriptors.Add(ICpSoftwareClusterResourceObjectRefHelper.TypeDescriptor);
                    pdResourceRef.LowerMultiplicity = 0;
                    pdResourceRef.UpperMultiplicity = 1;
                    pdResourceRef.LifeCycleStatus = "valid";
                    // The role is typed by the Identifier descriptor and, like the resource
                    // reference, is optional and appears at most once.
                    var pdRole = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdRole.Name = "Role";
                    pdRole.XsdName = "ROLE";
                    pdRole.QualifiedName = "RoleBasedResourceDependency.role";
                    pdRole.Description = "This is attributes characterizes the kind of dependency";
                    pdRole.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    pdRole.LowerMultiplicity = 0;
                    pdRole.UpperMultiplicity = 1;
                    pdRole.LifeCycleStatus = "valid";
                }
                // Returns the same cached descriptor on every call after the first.
                return _typeDescriptor;
            }
        }
    }
}
