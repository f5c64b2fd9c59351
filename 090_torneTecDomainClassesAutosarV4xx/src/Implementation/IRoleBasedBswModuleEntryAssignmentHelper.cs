/*
 * Lazily creates and caches the descriptor of the RoleBasedBswModuleEntryAssignment interface,
 * exposed through the static TypeDescriptor property. On first access it records the type's names,
 * its description text and its interface flag. It links itself, the AutosarObject descriptor and
 * the HasVariationPoint descriptor as realized interfaces. It then adds two properties, each
 * optional and single-valued: a reference to a BSW module entry and a role identifier. Later
 * accesses skip the build and return the same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Provides the type descriptor of <see cref="IRoleBasedBswModuleEntryAssignment"/>.
    /// </summary>
    public class IRoleBasedBswModuleEntryAssignmentHelper
    {
        /// <summary>
        /// Holds the single built instance; it stays null until the getter first runs.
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
                    // This must be assigned before the realized-interface list is filled. That
                    // list includes a read of this very property, which would otherwise start
                    // another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IRoleBasedBswModuleEntryAssignment));
                    _typeDescriptor.XsdName = "IRoleBasedBswModuleEntryAssignment";
                    _typeDescriptor.QualifiedName = "RoleBasedBswModuleEntryAssignment";
                    _typeDescriptor.Description = "This class specifies an assignment of a role to a particular BswModuleEntry (usually a configurable callback). With this assignment, the role of the callback is mapped to a specific ServiceNeeds element, so that a tool is able to create appropriate configuration values for the module that implements the AUTOSAR Service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // With the field already set, this nested read returns the descriptor under
                    // construction, so the descriptor ends up in its own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    var pdAssignedEntryRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdAssignedEntryRef.Name = "AssignedEntryRef";
                    pdAssignedEntryRef.XsdName = "ASSIGNED-ENTRY-REF";
                    pdAssignedEntryRef.QualifiedName = "RoleBasedBswModuleEntryAssignment.assignedEntry";
                    pdAssignedEntryRef.Description = "The assigned entry. It should be an implementedEntry or expectedEntry of the module or cluster that requires the ServiceNeeds.";
                    // The property accepts values described by the BswModuleEntry object-reference
                    // helper rather than by a BswModuleEntry descriptor. So the property holds a
                    // reference, which its ASSIGNED-ENTRY-REF element name also reflects.
                    pdAssignedEntryRef.TypeDescriptors.Add(IBswModuleEntryObjectRefHelper.TypeDescriptor);
                    pdAssignedEntryRef.LowerMultiplicity = 0;
                    pdAssignedEntryRef.UpperMultiplicity = 1;
                    pdAssignedEntryRef.LifeCycleStatus = "valid";
                    var pdRole = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdRole.Name = "Role";
                    pdRole.XsdName = "ROLE";
                    pdRole.QualifiedName = "RoleBasedBswModuleEntryAssignment.role";
                    pdRole.Description = "This is the role of the assigned BswModuleEntry in the given context. The attribute is required (for example) because different kind of callbacks may be associated with the same ServiceNeeds (e.g. end-notification vs. error-notification). The value shall be the role name of a configurable function call (usually a callback) as standardized in the Software Specification of the related AUTOSAR Service.";
                    // The role is typed by the Identifier descriptor. Its bounds of 0 and 1 make
                    // it optional, like the entry reference above.
                    pdRole.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    pdRole.LowerMultiplicity = 0;
                    pdRole.UpperMultiplicity = 1;
                    pdRole.LifeCycleStatus = "valid";
                }
                // Every call after the first returns this cached object. All callers therefore
                // share one instance, and a change any of them makes to its settable members is
                // seen by the rest.
                return _typeDescriptor;
            }
        }
    }
}
