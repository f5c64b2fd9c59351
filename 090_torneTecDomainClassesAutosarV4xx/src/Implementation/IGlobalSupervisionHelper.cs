/*
 * Builds and caches the type descriptor for IGlobalSupervision on first read. The getter sets the
 * names, description and valid interface status, then lists six realized descriptors, starting
 * with its own and following the identifiable chain down to IAutosarObjectHelper. It then appends
 * seven collection properties: alive, deadline, logical, no-checkpoint and no supervisions,
 * supervision modes, and checkpoint transitions. Each collection is optional, unbounded and tied
 * to the descriptor of the element type it may hold. Reading those element descriptors may trigger
 * their helpers' own first-time builds. Only the supervision-mode collection is marked splitable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This element defines a collection of AliveSupervisions, DeadlineSupervisions, and LogicalSupervisions in order to provide an aggregated supervision state.
    /// </summary>
    public class IGlobalSupervisionHelper
    {
        /// <summary>
        /// Null until the first read. After that every caller receives this one descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor of the object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        	get
		{
                // Only the first read builds the descriptor. Later reads go straight to the
                // return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list is filled, so the self-reference below
                    // gets this same object back instead of re-entering this branch.
                    _typeDescriptor = new TypeDescriptor(typeof(IGlobalSupervision));
                    _typeDescriptor.XsdName = "IGlobalSupervision";
                    _typeDescriptor.QualifiedName = "GlobalSupervision";
                    _typeDescriptor.Description = "This element defines a collection of AliveSupervisions, DeadlineSupervisions, and LogicalSupervisions in order to provide an aggregated supervision state.";
    
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    
                    // The realized list holds no IHasVariationPointHelper or packageable entries,
                    // unlike the ethernet-frame and TP-connection descriptors in this document.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalSupervisionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
    
                    // Name and XsdName are plural while QualifiedName keeps the singular form. For
                    // example, AliveSupervisions and ALIVE-SUPERVISIONS pair with
                    // GlobalSupervision.aliveSupervision. All seven properties follow this
                    // pattern.
                    IPropertyDescriptor propertyAliveSupervision = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyAliveSupervision.Name = @"AliveSupervisions";
                    propertyAliveSupervision.XsdName = @"ALIVE-SUPERVISIONS";
                    propertyAliveSupervision.QualifiedName = @"GlobalSupervision.aliveSupervision";
                        propertyAliveSupervision.Description = @"Collection of AliveSupervisions in the context of this GlobalSupervision.";
                    // TypeDescriptors ties the collection to the element type it may hold. Reading
                    // IAliveSupervisionHelper.TypeDescriptor here builds that descriptor if it
                    // does not exist yet.
                    propertyAliveSupervision.TypeDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor);
                    propertyAliveSupervision.LowerMultiplicity = 0;
                    // A lower bound of 0 with int.MaxValue as the upper bound makes the collection
                    // optional and unbounded. All seven properties use these same bounds.
                    propertyAliveSupervision.UpperMultiplicity = int.MaxValue;
                    propertyAliveSupervision.LifeCycleStatus = @"valid";
                    
                    IPropertyDescriptor propertyDeadlineSupervision = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDeadlineSupervision.Name = @"DeadlineSupervisions";
                    propertyDeadlineSupervision.XsdName = @"DEADLINE-SUPERVISIONS";
                    propertyDeadlineSupervision.QualifiedName = @"GlobalSupervision.deadlineSupervision";
                        propertyDeadlineSupervision.Description = @"Collection of DeadlineSupervisions in the context of this GlobalSupervision.";
                    // Same pattern: the deadline collection is tied to the DeadlineSupervision
                    // descriptor.
                    propertyDeadlineSupervision.TypeDescriptors.Add(IDeadlineSupervisionHelper.TypeDescriptor);
                    propertyDeadlineSupervision.LowerMultiplicity = 0;
                    propertyDeadlineSupervision.UpperMultiplicity = int.MaxValue;
                    propertyDeadlineSupervision.LifeCycleStatus = @"valid";
                    
                    IPropertyDescriptor propertyLogicalSupervision = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyLogicalSupervision.Name = @"LogicalSupervisions";
                    propertyLogicalSupervision.XsdName = @"LOGICAL-SUPERVISIONS";
                    propertyLogicalSupervision.QualifiedName = @"GlobalSupervision.logicalSupervision";
                        propertyLogicalSupervision.Description = @"Collection of LogicalSupervisions in the context of this GlobalSupervision.";
                    // Logical supervisions are tied to the LogicalSupervision descriptor.
                    propertyLogicalSupervision.TypeDescriptors.Add(ILogicalSupervisionHelper.TypeDescriptor);
                    propertyLogicalSupervision.LowerMultiplicity = 0;
                    propertyLogicalSupervision.UpperMultiplicity = int.MaxValue;
                    propertyLogicalSupervision.LifeCycleStatus = @"valid";
                    
                    IPropertyDescriptor propertyNoCheckpointSupervision = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyNoCheckpointSupervision.Name = @"NoCheckpointSupervisions";
                    propertyNoCheckpointSupervision.XsdName = @"NO-CHECKPOINT-SUPERVISIONS";
                    propertyNoCheckpointSupervision.QualifiedName = @"GlobalSupervision.noCheckpointSupervision";
                        propertyNoCheckpointSupervision.Description = @"Definition of No Checkpoint Supervision.";
                    // The no-checkpoint collection is tied to the NoCheckpointSupervision
                    // descriptor. Its description reads as a definition rather than as a
                    // collection.
                    propertyNoCheckpointSupervision.TypeDescriptors.Add(INoCheckpointSupervisionHelper.TypeDescriptor);
                    propertyNoCheckpointSupervision.LowerMultiplicity = 0;
                    propertyNoCheckpointSupervision.UpperMultiplicity = int.MaxValue;
                    propertyNoCheckpointSupervision.LifeCycleStatus = @"valid";
                    
                    IPropertyDescriptor propertyNoSupervision = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyNoSupervision.Name = @"NoSupervisions";
                    propertyNoSupervision.XsdName = @"NO-SUPERVISIONS";
                    propertyNoSupervision.QualifiedName = @"GlobalSupervision.noSupervision";
                        propertyNoSupervision.Description = @"Collection of NoSupervisions in the context of this GlobalSupervision.";
                    // The no-supervision collection is tied to the NoSupervision descriptor.
                    propertyNoSupervision.TypeDescriptors.Add(INoSupervisionHelper.TypeDescriptor);
                    propertyNoSupervision.LowerMultiplicity = 0;
                    propertyNoSupervision.UpperMultiplicity = int.MaxValue;
                    propertyNoSupervision.LifeCycleStatus = @"valid";
                    
                    IPropertyDescriptor propertySupervisionMode = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertySupervisionMode.Name = @"SupervisionModes";
                    propertySupervisionMode.XsdName = @"SUPERVISION-MODES";
                    propertySupervisionMode.QualifiedName = @"GlobalSupervision.supervisionMode";
                        propertySupervisionMode.Description = @"Collection of SupervisionModes in the context of this GlobalSupervision.";
                    // Supervision modes are tied to the SupervisionMode descriptor.
                    propertySupervisionMode.TypeDescriptors.Add(ISupervisionModeHelper.TypeDescriptor);
                    propertySupervisionMode.LowerMultiplicity = 0;
                    propertySupervisionMode.UpperMultiplicity = int.MaxValue;
                    // SupervisionModes is the only property in this descriptor marked splitable.
                    // Its split key names supervisionMode.shortName. The other six collections
                    // never set IsSplitable or Splitkey here.
                    propertySupervisionMode.IsSplitable = true;
                    propertySupervisionMode.Splitkey = @"supervisionMode.shortName";
                    propertySupervisionMode.LifeCycleStatus = @"valid";
                    
                    IPropertyDescriptor propertyTransition = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyTransition.Name = @"Transitions";
                    propertyTransition.XsdName = @"TRANSITIONS";
                    propertyTransition.QualifiedName = @"GlobalSupervision.transition";
                        propertyTransition.Description = @"Collection of CheckpointTransitions in the context of this GlobalSupervision.";
                    // Transitions are tied to the CheckpointTransition descriptor. The property
                    // name follows neither the element type nor the plural-of-qualified-name
                    // pattern of the others.
                    propertyTransition.TypeDescriptors.Add(ICheckpointTransitionHelper.TypeDescriptor);
                    propertyTransition.LowerMultiplicity = 0;
                    propertyTransition.UpperMultiplicity = int.MaxValue;
                    propertyTransition.LifeCycleStatus = @"valid";
                    
                }
                // Returns the cached descriptor, whether it was built on this read or an earlier
                // one.
                return _typeDescriptor;
            }
        }
    }
}
