/*
 * Builds a metadata descriptor for the ApplicationPartitionToEcuPartitionMapping interface on
 * first read and returns that same instance on every later read. The getter creates the descriptor
 * and stores it in the static field straight away. It then fills in names and the description,
 * lists the realized interface descriptors, and appends two property descriptors: a list of
 * application partition references and a single ECU partition reference. Reading other helpers'
 * TypeDescriptor properties during this build makes those helpers build their own descriptors
 * first, so one read can cascade through several helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for ApplicationPartitionToEcuPartitionMapping.
    /// </summary>
    public class IApplicationPartitionToEcuPartitionMappingHelper
    {
        /// <summary>
        /// Cached descriptor: null until the first read of TypeDescriptor. The getter is the only
        /// code that assigns it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for interface ApplicationPartitionToEcuPartitionMapping.
        /// </summary>
        /// <value><see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
        /// describing interface ApplicationPartitionToEcuPartitionMapping.
        /// </value>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor
            TypeDescriptor
        {
            get
            {
                // Only the first read takes this branch; later reads go straight to the return and
                // get the already filled descriptor.
                if ((_typeDescriptor == null))
                {
                    // The descriptor goes into the field before it is filled, so the
                    // self-reference added below reads back this same object instead of
                    // re-entering this branch and recursing without end.
                    _typeDescriptor =
                        new
                            torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                // System type.
                                typeof(IApplicationPartitionToEcuPartitionMapping));
                    _typeDescriptor.XsdName = @"IApplicationPartitionToEcuPartitionMapping";
                    _typeDescriptor.QualifiedName =
                        @"ApplicationPartitionToEcuPartitionMapping";
                    _typeDescriptor.Description =
                        @"Maps ApplicationPartitions to EcuPartitions. With this mapping an OEM has the option to predefine an allocation of Software Components to EcuPartitions in the System Design phase. The final and complete assignment is described in the OS Configuration.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The interface lists itself first among its realized interfaces; the getter
                    // returns the object under construction here because the field is already
                    // non-null.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each helper read here builds its own descriptor on demand if it does not
                    // exist yet, so the order of these calls also sets the order in which those
                    // helpers initialise.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Attribute ApplicationPartitionRefs.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor applicationPartitionRefsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is the C# property name, XsdName the schema name, and QualifiedName the
                    // model path of the same attribute in singular form.
                    applicationPartitionRefsProperty.Name = "ApplicationPartitionRefs";
                    applicationPartitionRefsProperty.XsdName = "APPLICATION-PARTITION-REFS";
                    applicationPartitionRefsProperty.QualifiedName =
                        "ApplicationPartitionToEcuPartitionMapping.applicationPartition";
                    applicationPartitionRefsProperty.Description =
                        "Reference to ApplicationPartitions that are mapped to an EcuPartition.";
                    // Entries of this list are typed by the application partition object-reference
                    // descriptor, not by the partition descriptor itself.
                    applicationPartitionRefsProperty.TypeDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IApplicationPartitionObjectRefHelper.TypeDescriptor);
                    // Bounds 0 and int.MaxValue make this an optional list with no practical
                    // limit: zero, one or many partition references are all accepted.
                    applicationPartitionRefsProperty.LowerMultiplicity = 0;
                    applicationPartitionRefsProperty.UpperMultiplicity = int.MaxValue;
                    applicationPartitionRefsProperty.LifeCycleStatus = "valid";

                    // Attribute EcuPartitionRef.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ecuPartitionRefProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    ecuPartitionRefProperty.Name = "EcuPartitionRef";
                    ecuPartitionRefProperty.XsdName = "ECU-PARTITION-REF";
                    ecuPartitionRefProperty.QualifiedName =
                        "ApplicationPartitionToEcuPartitionMapping.ecuPartition";
                    ecuPartitionRefProperty.Description =
                        "Reference to EcuPartition to which the ApplicationPartitions are assigned.";
                    ecuPartitionRefProperty.TypeDescriptors.Add(
                        torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuPartitionObjectRefHelper.TypeDescriptor);
                    // Bounds 0..1 make the ECU partition reference optional and single-valued,
                    // unlike the unbounded list above.
                    ecuPartitionRefProperty.LowerMultiplicity = 0;
                    ecuPartitionRefProperty.UpperMultiplicity = 1;
                    ecuPartitionRefProperty.LifeCycleStatus = "valid";

                }

                return _typeDescriptor;
            }
        }
    }
}
