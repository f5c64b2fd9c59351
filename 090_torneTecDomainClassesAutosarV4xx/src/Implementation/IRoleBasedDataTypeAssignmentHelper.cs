/*
 * Builds, on first request, the descriptor of the RoleBasedDataTypeAssignment interface and caches
 * it in a static field. The descriptor carries the type's names and description, its interface
 * flag, and realized-interface links to itself, AutosarObject and HasVariationPoint. It has two
 * optional single-valued properties: a role identifier and a reference to an implementation data
 * type. Later requests return the cached object unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Provides the type descriptor of <see cref="IRoleBasedDataTypeAssignment"/>.
    /// </summary>
    public class IRoleBasedDataTypeAssignmentHelper
    {
        /// <summary>
        /// Null until the getter first builds the descriptor; afterwards it holds that one object.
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
                    // Assigning the field first is what stops the self-read in the
                    // realized-interface list from rebuilding the descriptor again and again.
                    _typeDescriptor = new TypeDescriptor(typeof(IRoleBasedDataTypeAssignment));
                    _typeDescriptor.XsdName = "IRoleBasedDataTypeAssignment";
                    _typeDescriptor.QualifiedName = "RoleBasedDataTypeAssignment";
                    _typeDescriptor.Description = "This class specifies an assignment of a role to a particular data type of a software component (or in the BswModuleBehavior of a module or cluster) in the context of an AUTOSAR Service. With this assignment, the role of the data type can be mapped to a specific ServiceNeeds element, so that a tool is able to create the correct access.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Because the field is already non-null, this read returns the object being
                    // built, so the type appears among its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The role is typed by the Identifier descriptor and may be absent or appear
                    // once.
                    var pdRole = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdRole.Name = "Role";
                    pdRole.XsdName = "ROLE";
                    pdRole.QualifiedName = "RoleBasedDataTypeAssignment.role";
                    pdRole.Description = "This is the role of the associated data type in the given context.";
                    pdRole.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    pdRole.LowerMultiplicity = 0;
                    pdRole.UpperMultiplicity = 1;
                    pdRole.LifeCycleStatus = "valid";
                    // This property's Name and XSD name both end in Ref. It accepts values
                    // described by the ImplementationDataType object-reference helper.
                    var pdUsedImplementationDataTypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    pdUsedImplementationDataTypeRef.Name = "UsedImplementationDataTypeRef";
                    pdUsedImplementationDataTypeRef.XsdName = "USED-IMPLEMENTATION-DATA-TYPE-REF";
                    pdUsedImplementationDataTypeRef.QualifiedName = "RoleBasedDataTypeAssignment.usedImplementationDataType";
                    pdUsedImplementationDataTypeRef.Description = "This represents the associated ImplementationDataType.";
                    pdUsedImplementationDataTypeRef.TypeDescriptors.Add(IImplementationDataTypeObjectRefHelper.TypeDescriptor);
                    pdUsedImplementationDataTypeRef.LowerMultiplicity = 0;
                    pdUsedImplementationDataTypeRef.UpperMultiplicity = 1;
                    pdUsedImplementationDataTypeRef.LifeCycleStatus = "valid";
                }
                // After the first call this skips the build and hands back the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
