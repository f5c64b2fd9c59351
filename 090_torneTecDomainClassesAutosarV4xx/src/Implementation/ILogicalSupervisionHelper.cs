/*
 * Lazily builds the shared descriptor for ILogicalSupervision, a supervision graph of checkpoints
 * and transitions. The first read creates and stores the descriptor and lists seven realized
 * interfaces, itself and the PhmSupervision descriptor among them. It then adds three reference
 * collections: initial checkpoints, final checkpoints and transitions. Each collection is typed by
 * an object-ref helper, not by the target type itself. Later reads return the stored instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Defines a LogicalSupervision graph consisting of transitions, initial- and final checkpoints.
	/// </summary>
	public class ILogicalSupervisionHelper
	{
		#region type descriptor

        /// <summary>
        /// Null until the first read of TypeDescriptor, then the single shared instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
		/// [NotNull]
		/// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Created and stored before the lists below are filled, so the self-reference
                    // returns this object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(ILogicalSupervision));
                    _typeDescriptor.XsdName = "ILogicalSupervision";
                    _typeDescriptor.QualifiedName = "LogicalSupervision";
                    _typeDescriptor.Description = "Defines a LogicalSupervision graph consisting of transitions, initial- and final checkpoints.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                  
                    // Returns the descriptor under construction, since the field was assigned
                    // above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogicalSupervisionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // AddNew attaches a fresh property descriptor and returns it; the local
                    // variable is reused for each of the three properties.
                    IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "InitialCheckpointRefs";
                    property.XsdName = "INITIAL-CHECKPOINT-REFS";
                    property.QualifiedName = "LogicalSupervision.initialCheckpoint";
                    property.Description = "Reference to the initial Checkpoint(s) for this LogicalSupervision.";
                    // Initial and final checkpoints share the same reference type, so only the
                    // property name tells them apart.
                    property.TypeDescriptors.Add(ISupervisionCheckpointObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    // Lower bound 0 and upper bound int.MaxValue: the descriptor allows no initial
                    // checkpoint at all, or any number of them.
                    property.UpperMultiplicity = int.MaxValue;
                    property.LifeCycleStatus = "valid";
                    
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "FinalCheckpointRefs";
                    property.XsdName = "FINAL-CHECKPOINT-REFS";
                    property.QualifiedName = "LogicalSupervision.finalCheckpoint";
                    property.Description = "Reference to the final Checkpoint(s) for this LogicalSupervision.";
                    property.TypeDescriptors.Add(ISupervisionCheckpointObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    // Same 0 to unbounded range as for the initial checkpoints.
                    property.UpperMultiplicity = int.MaxValue;
                    property.LifeCycleStatus = "valid";
                    
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "TransitionRefs";
                    property.XsdName = "TRANSITION-REFS";
                    property.QualifiedName = "LogicalSupervision.transition";
                    property.Description = "Reference to the transitions for this LogicalSupervision.";
                    // Transitions are held as references typed by the checkpoint transition ref
                    // helper, not as contained objects.
                    property.TypeDescriptors.Add(ICheckpointTransitionObjectRefHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    property.UpperMultiplicity = int.MaxValue;
                    property.LifeCycleStatus = "valid";
                }

                // Every read after the first returns this same object, including the three
                // reference properties added above.
                return _typeDescriptor;
            }
        }

		#endregion
	}
}
