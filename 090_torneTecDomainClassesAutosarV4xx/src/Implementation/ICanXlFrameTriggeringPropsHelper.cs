/*
 * Builds and caches the metadata descriptor for the ICanXlFrameTriggeringProps interface on its
 * first read. It realizes only itself and the object base descriptor, so unlike the CanTp helpers
 * here it does not add the variation point descriptor. Its four members are optional single values
 * with no type descriptor attached, so the only other helper this getter reads is the object base
 * one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICanXlFrameTriggeringPropsHelper
    {
        private static Foundation.ITypeDescriptor _typeDescriptor;
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICanXlFrameTriggeringProps));
                    _typeDescriptor.XsdName = "ICanXlFrameTriggeringProps";
                    _typeDescriptor.QualifiedName = "CanXlFrameTriggeringProps";
                    _typeDescriptor.Description = "This element indicates the frame being CAN XL and contains further CAN XL specific attributes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads the field assigned just above, so the descriptor lists itself without
                    // recursing into a second build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AcceptanceField, PriorityId, SduType and Vcid all follow the same pattern.
                    // Each gets a Name, an upper-case XsdName, a qualified name prefixed with
                    // CanXlFrameTriggeringProps, a description, bounds 0..1 and a valid status.
                    var acceptanceField = _typeDescriptor.PropertyDescriptors.AddNew();
                    acceptanceField.Name = "AcceptanceField";
                    acceptanceField.XsdName = "ACCEPTANCE-FIELD";
                    acceptanceField.QualifiedName = "CanXlFrameTriggeringProps.acceptanceField";
                    acceptanceField.Description = "Acceptance field of a CAN XL message.";
                    // Without a type descriptor, the bounds and status set here are the only
                    // constraints this descriptor records for the member.
                    acceptanceField.LowerMultiplicity = 0;
                    acceptanceField.UpperMultiplicity = 1;
                    acceptanceField.LifeCycleStatus = "valid";
                    var priorityId = _typeDescriptor.PropertyDescriptors.AddNew();
                    priorityId.Name = "PriorityId";
                    priorityId.XsdName = "PRIORITY-ID";
                    priorityId.QualifiedName = "CanXlFrameTriggeringProps.priorityId";
                    priorityId.Description = "Priority ID of a CAN XL message.";
                    priorityId.LowerMultiplicity = 0;
                    priorityId.UpperMultiplicity = 1;
                    priorityId.LifeCycleStatus = "valid";
                    var sduType = _typeDescriptor.PropertyDescriptors.AddNew();
                    sduType.Name = "SduType";
                    sduType.XsdName = "SDU-TYPE";
                    sduType.QualifiedName = "CanXlFrameTriggeringProps.sduType";
                    sduType.Description = "SDU type of a CAN XL message.";
                    sduType.LowerMultiplicity = 0;
                    sduType.UpperMultiplicity = 1;
                    sduType.LifeCycleStatus = "valid";
                    // Vcid's Name and XsdName differ only in casing, like the other three members
                    // here, since none of them is a reference with a Ref suffix.
                    var vcid = _typeDescriptor.PropertyDescriptors.AddNew();
                    vcid.Name = "Vcid";
                    vcid.XsdName = "VCID";
                    vcid.QualifiedName = "CanXlFrameTriggeringProps.vcid";
                    vcid.Description = "Virtual CAN network ID of a CAN XL message.";
                    vcid.LowerMultiplicity = 0;
                    vcid.UpperMultiplicity = 1;
                    vcid.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor; after the first read the build block is skipped
                // and the same instance comes back.
                return _typeDescriptor;
            }
        }
    }
}
