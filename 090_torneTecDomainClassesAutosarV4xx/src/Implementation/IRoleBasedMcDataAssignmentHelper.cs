/*
 * Lazily builds and caches the descriptor of the RoleBasedMcDataAssignment interface. On first
 * read of TypeDescriptor it sets the type's names and description and links itself, AutosarObject
 * and HasVariationPoint as realized interfaces. It then adds two list-valued reference properties,
 * one for execution contexts and one for MC data instances, plus a single optional role
 * identifier. Every later read returns the same cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Provides the type descriptor of <see cref="IRoleBasedMcDataAssignment"/>.
    /// </summary>
    public class IRoleBasedMcDataAssignmentHelper
    {
        /// <summary>
        /// Cache for the descriptor; it is null only before the first build.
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
                    // Setting the field before filling it lets the self-read below return
                    // immediately with this object instead of starting another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IRoleBasedMcDataAssignment));
                    _typeDescriptor.XsdName = "IRoleBasedMcDataAssignment";
                    _typeDescriptor.QualifiedName = "RoleBasedMcDataAssignment";
                    _typeDescriptor.Description = "This meta-class allows to define links that specify logical relationships between single McDataInstances. The details on the existence and semantics of such links are not standardized. Possible Use Case: Rapid Prototyping solutions in which additional communication buffers and switches are implemented in the RTE that allow to switch between the usage of the original and the bypass buffers. The different buffers and the switch can be represented by McDataInstances (in order to be accessed by MC tools) which have relationships to each other.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The nested read returns the descriptor under construction, which thereby
                    // lists itself as a realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Unlike the single-valued references in the other helpers, this property uses
                    // a plural Name and XSD name (EXECUTION-CONTEXT-REFS). Its bounds, set below,
                    // allow a list.
                    var pdExecutionContextRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdExecutionContextRef.Name = "ExecutionContextRefs";
                    pdExecutionContextRef.XsdName = "EXECUTION-CONTEXT-REFS";
                    pdExecutionContextRef.QualifiedName = "RoleBasedMcDataAssignment.executionContext";
                    pdExecutionContextRef.Description = "Determines the executionContext in which the McDataInstance describing a local (e.g Task-Local) buffer of a global buffer is valid.";
                    pdExecutionContextRef.TypeDescriptors.Add(IRptExecutionContextObjectRefHelper.TypeDescriptor);
                    pdExecutionContextRef.LowerMultiplicity = 0;
                    // With int.MaxValue as the upper bound and 0 as the lower, any count from an
                    // empty list upward is within range.
                    pdExecutionContextRef.UpperMultiplicity = int.MaxValue;
                    pdExecutionContextRef.LifeCycleStatus = "valid";
                    // The MC data instance references use the same plural naming and the same 0 to
                    // int.MaxValue range as the execution contexts.
                    var pdMcDataInstanceRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdMcDataInstanceRef.Name = "McDataInstanceRefs";
                    pdMcDataInstanceRef.XsdName = "MC-DATA-INSTANCE-REFS";
                    pdMcDataInstanceRef.QualifiedName = "RoleBasedMcDataAssignment.mcDataInstance";
                    pdMcDataInstanceRef.Description = "The target of the assignment.";
                    pdMcDataInstanceRef.TypeDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor);
                    pdMcDataInstanceRef.LowerMultiplicity = 0;
                    pdMcDataInstanceRef.UpperMultiplicity = int.MaxValue;
                    pdMcDataInstanceRef.LifeCycleStatus = "valid";
                    // The role stays single-valued, with bounds 0 and 1, even though both
                    // reference properties above are lists.
                    var pdRole = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdRole.Name = "Role";
                    pdRole.XsdName = "ROLE";
                    pdRole.QualifiedName = "RoleBasedMcDataAssignment.role";
                    pdRole.Description = "Shall be used to specify the role of the assigned data instance in relation to the instance that owns the assignment. The standardized roles of the RoleBasedMcDataAssignment.role attribute are: * GlobalMeasurementBuffer * RpEnablerFlag * RpRunnableDisablerFlag * BufferOf";
                    pdRole.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    pdRole.LowerMultiplicity = 0;
                    pdRole.UpperMultiplicity = 1;
                    pdRole.LifeCycleStatus = "valid";
                }
                // Every call after the first returns this cached object.
                return _typeDescriptor;
            }
        }
    }
}
