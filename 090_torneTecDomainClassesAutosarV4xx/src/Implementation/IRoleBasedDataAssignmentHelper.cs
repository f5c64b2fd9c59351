/*
 * Describes the RoleBasedDataAssignment interface through a descriptor that is built on first
 * access and cached in a static field. The build sets the type's names and description and links
 * the descriptor to itself and to the AutosarObject and HasVariationPoint descriptors. It then
 * appends four properties in this order: a role identifier, then references to a variable, a
 * parameter and a per-instance memory. The four properties all carry bounds 0 and 1. No rule here
 * links the three references to one another.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Provides the type descriptor of <see cref="IRoleBasedDataAssignment"/>.
    /// </summary>
    public class IRoleBasedDataAssignmentHelper
    {
        /// <summary>
        /// Stays null until TypeDescriptor is first read, then holds the built descriptor for every
        /// later read.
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
                // Only an unset field triggers the build; once it is set, the getter goes straight
                // to the return.
                if (_typeDescriptor == null)
                {
                    // The field is set before anything reads TypeDescriptor again. The self-read
                    // in the realized-interface list then returns this object instead of entering
                    // the build a second time.
                    _typeDescriptor = new TypeDescriptor(typeof(IRoleBasedDataAssignment));
                    _typeDescriptor.XsdName = "IRoleBasedDataAssignment";
                    _typeDescriptor.QualifiedName = "RoleBasedDataAssignment";
                    _typeDescriptor.Description = "This class specifies an assignment of a role to a particular data object in either * the SwcInternalBehavior of a software component (or in the BswInternalBehavior of a BSW module or BSW cluster) in the context of an AUTOSAR Service or * an NvBlockDescriptor to sort out the assignment of event-based writing strategies to data elements in a PortPrototype. With this assignment, the role of the data can be mapped to a DataPrototype that is used in the context of the definition of a specific ServiceNeeds or NvBlockDescriptor, so that a tool is able to create the correct access or writing strategy.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This nested read yields the descriptor currently being filled, so the type
                    // lists itself as one of its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The role comes first among the properties and is typed by the Identifier
                    // descriptor with bounds 0 and 1.
                    var pdRole = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdRole.Name = "Role";
                    pdRole.XsdName = "ROLE";
                    pdRole.QualifiedName = "RoleBasedDataAssignment.role";
                    pdRole.Description = "This is the role of the assigned data in the given context. Possible values need to be specified on M1 level. Additionally the TPS Software Component Template provides a list of applicable roles for various service dependencies and service use cases in chapter 13 \"Service Dependencies and Service Use Cases\" (e.g., ramBlock in case of the needs for a permanent RAM block).";
                    pdRole.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    pdRole.LowerMultiplicity = 0;
                    pdRole.UpperMultiplicity = 1;
                    pdRole.LifeCycleStatus = "valid";
                    // Despite the local variable name, the Name and XSD element here carry no Ref
                    // suffix. Code that looks this property up must use UsedDataElement or
                    // USED-DATA-ELEMENT. The accepted type comes from the AutosarVariableRef
                    // helper, not from an object-reference helper.
                    var pdUsedDataElementRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdUsedDataElementRef.Name = "UsedDataElement";
                    pdUsedDataElementRef.XsdName = "USED-DATA-ELEMENT";
                    pdUsedDataElementRef.QualifiedName = "RoleBasedDataAssignment.usedDataElement";
                    pdUsedDataElementRef.Description = "The VariableDataPrototype used in this role, e.g. * Permanent RAM Block of an NVRAM Block which shall belong to the same SwcInternalBehavior or BswInternalBehavior. * In the role signalBasedDiagnostics it has to refer to a VariableDataPrototype in a SenderReceiverInterface or a NvDataInterface.";
                    pdUsedDataElementRef.TypeDescriptors.Add(IAutosarVariableRefHelper.TypeDescriptor);
                    pdUsedDataElementRef.LowerMultiplicity = 0;
                    pdUsedDataElementRef.UpperMultiplicity = 1;
                    pdUsedDataElementRef.LifeCycleStatus = "valid";
                    // This follows the same naming as the data element above: no Ref suffix in
                    // Name or XSD name. The type comes from the AutosarParameterRef helper.
                    var pdUsedParameterElementRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdUsedParameterElementRef.Name = "UsedParameterElement";
                    pdUsedParameterElementRef.XsdName = "USED-PARAMETER-ELEMENT";
                    pdUsedParameterElementRef.QualifiedName = "RoleBasedDataAssignment.usedParameterElement";
                    pdUsedParameterElementRef.Description = "The ParameterDataPrototype used in this role, e.g. * ROM Block of an NVRAM Block. It shall belong to the same SwcInternalBehavior or BswInternalbehavior. * In the role signalBasedDiagnostics it has to refer to a ParameterDataPrototype in a ParameterInterface.";
                    pdUsedParameterElementRef.TypeDescriptors.Add(IAutosarParameterRefHelper.TypeDescriptor);
                    pdUsedParameterElementRef.LowerMultiplicity = 0;
                    pdUsedParameterElementRef.UpperMultiplicity = 1;
                    pdUsedParameterElementRef.LifeCycleStatus = "valid";
                    // Unlike the two properties above, this one keeps the Ref suffix in both Name
                    // and XSD name and uses an object-reference helper. So the two naming styles
                    // occur within one descriptor.
                    var pdUsedPimRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdUsedPimRef.Name = "UsedPimRef";
                    pdUsedPimRef.XsdName = "USED-PIM-REF";
                    pdUsedPimRef.QualifiedName = "RoleBasedDataAssignment.usedPim";
                    pdUsedPimRef.Description = "The (untyped) PerInstanceMemory used in this role (e.g. as a Permanent RAM Block for an NVRAM Block).";
                    pdUsedPimRef.TypeDescriptors.Add(IPerInstanceMemoryObjectRefHelper.TypeDescriptor);
                    // The per-instance memory reference is optional and single-valued.
                    pdUsedPimRef.LowerMultiplicity = 0;
                    pdUsedPimRef.UpperMultiplicity = 1;
                    pdUsedPimRef.LifeCycleStatus = "valid";
                }
                // Every read after the first returns the same object built above.
                return _typeDescriptor;
            }
        }
    }
}
