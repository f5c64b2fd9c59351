/*
 * Lazily builds and caches the type descriptor for IStateManagementStateMachineActionItem. It
 * records names, a description, draft status, a realized interface chain through
 * StateManagementActionItem to IAutosarObject, and three optional single-valued properties.
 * OverrideInitialStateIref is typed by the same ModeDeclarationInStateManagementStateNotification
 * instance-ref descriptor used by the request rule's NextStateIref. StartStateMachineRef and
 * StopStateMachineRef are both typed by the ModeDeclarationGroupPrototype object-ref descriptor.
 * All the property descriptors are appended inside the one-time construction block, so their order
 * and count are fixed once the first read completes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IStateManagementStateMachineActionItemHelper {
        /// <summary>
        /// Null until the first read of TypeDescriptor, afterwards the single descriptor shared by
        /// every caller.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // The construction block runs only when the field is still null, so the three
                // properties are added exactly once.
                if (IStateManagementStateMachineActionItemHelper._typeDescriptor == null) {
                    // The field must be set before the Add calls, since the first Add reads this
                    // getter again. Because the field is already assigned, that nested read
                    // returns the descriptor under construction, avoiding infinite recursion and
                    // making the descriptor list itself as a realized interface.
                    IStateManagementStateMachineActionItemHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementStateMachineActionItem));
                    IStateManagementStateMachineActionItemHelper._typeDescriptor.XsdName = "IStateManagementStateMachineActionItem";
                    IStateManagementStateMachineActionItemHelper._typeDescriptor.QualifiedName = "StateManagementStateMachineActionItem";
                    IStateManagementStateMachineActionItemHelper._typeDescriptor.Description = "This meta-class represents a state management action item to start or stop a state machine.";
                    IStateManagementStateMachineActionItemHelper._typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // After the draft status, the Add calls fill RealizedInterfaceDescriptors with
                    // this descriptor, StateManagementActionItem, Identifiable,
                    // MultilanguageReferrable, Referrable, AutosarReferrableObject and
                    // IAutosarObject, each helper building its descriptor on first use.
                    IStateManagementStateMachineActionItemHelper._typeDescriptor.LifeCycleStatus = "draft";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementStateMachineActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementStateMachineActionItemHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementStateMachineActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementActionItemHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementStateMachineActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementStateMachineActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementStateMachineActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementStateMachineActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementStateMachineActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Properties land in PropertyDescriptors in call order:
                    // OverrideInitialStateIref, then StartStateMachineRef, then
                    // StopStateMachineRef.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor createdPropertyDescriptor1 = IStateManagementStateMachineActionItemHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    createdPropertyDescriptor1.Name = "OverrideInitialStateIref";
                    // The Iref suffix and the OVERRIDE-INITIAL-STATE-IREF element mark an instance
                    // reference, while the qualified name uses the role overrideInitialState.
                    createdPropertyDescriptor1.XsdName = "OVERRIDE-INITIAL-STATE-IREF";
                    createdPropertyDescriptor1.QualifiedName = "StateManagementStateMachineActionItem.overrideInitialState";
                    // The next statement types this reference with the
                    // ModeDeclarationInStateManagementStateNotification instance-ref descriptor,
                    // the same descriptor object the request rule helper uses for NextStateIref,
                    // since both read the same cached getter.
                    createdPropertyDescriptor1.Description = "The referenced ModeDeclaration shall be considered the initial state of the context ModeDeclarationGroupPrototype and the corresponding reference ModeDeclarationGroup.initialMode shall be ignored. [LifeCycleStatus = DRAFT!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(createdPropertyDescriptor1.TypeDescriptors)).Add(IModeDeclarationInStateManagementStateNotificationInstanceRefHelper.TypeDescriptor);
                    // Optional and single-valued, 0..1, so an item need not override the initial
                    // state.
                    createdPropertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    createdPropertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    createdPropertyDescriptor1.LifeCycleStatus = "draft";
                    // The second property names the state machine to start.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor createdPropertyDescriptor2 = IStateManagementStateMachineActionItemHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    createdPropertyDescriptor2.Name = "StartStateMachineRef";
                    // The Ref suffix with START-STATE-MACHINE-REF marks a plain object reference,
                    // as opposed to the Iref instance references.
                    createdPropertyDescriptor2.XsdName = "START-STATE-MACHINE-REF";
                    createdPropertyDescriptor2.QualifiedName = "StateManagementStateMachineActionItem.startStateMachine";
                    // The next statement types the start reference with the
                    // ModeDeclarationGroupPrototype object-ref descriptor.
                    createdPropertyDescriptor2.Description = "This reference identifies the state machine that shall be started when the enclosing action list item is executed. [LifeCycleStatus = DRAFT!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(createdPropertyDescriptor2.TypeDescriptors)).Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    // 0..1, so an item may start no state machine.
                    createdPropertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    createdPropertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
                    createdPropertyDescriptor2.LifeCycleStatus = "draft";
                    // The third property names the state machine to stop. Its setup mirrors the
                    // start reference step for step, differing only in names and description.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor createdPropertyDescriptor3 = IStateManagementStateMachineActionItemHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    createdPropertyDescriptor3.Name = "StopStateMachineRef";
                    createdPropertyDescriptor3.XsdName = "STOP-STATE-MACHINE-REF";
                    createdPropertyDescriptor3.QualifiedName = "StateManagementStateMachineActionItem.stopStateMachine";
                    createdPropertyDescriptor3.Description = "This reference identifies the state machine that shall be stopped when the enclosing action list item is executed. [LifeCycleStatus = DRAFT!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(createdPropertyDescriptor3.TypeDescriptors)).Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
                    // Also 0..1, so one item can start one machine, stop one, do both, or do
                    // neither.
                    createdPropertyDescriptor3.LowerMultiplicity = new System.Nullable<int>(0);
                    createdPropertyDescriptor3.UpperMultiplicity = new System.Nullable<int>(1);
                    // Draft, like the type and the other two properties.
                    createdPropertyDescriptor3.LifeCycleStatus = "draft";
                }
                // Returns the cached descriptor, built on the first call and reused afterwards.
                return IStateManagementStateMachineActionItemHelper._typeDescriptor;
            }
        }
    }
}
