/*
 * Lazily builds and caches the descriptor for IStateManagementRequestRule. Besides its names,
 * description and draft status, it lists only two realized interfaces, itself and IAutosarObject,
 * and defines two optional properties. The properties are Formula, typed by the
 * StateManagementCompareFormula descriptor, and NextStateIref, typed by the
 * ModeDeclarationInStateManagementStateNotification instance-ref descriptor. The request error and
 * request trigger helpers read this getter for their Rules properties, so building either of them
 * builds this one too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IStateManagementRequestRuleHelper {
        /// <summary>
        /// Null until TypeDescriptor is first read, then the shared descriptor for this interface.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Construction happens only on the first read, so the two property descriptors are
                // appended exactly once.
                if (IStateManagementRequestRuleHelper._typeDescriptor == null) {
                    // Assigning the field first lets the following self-referencing Add read this
                    // getter and receive the descriptor being built, instead of entering the
                    // construction block again.
                    IStateManagementRequestRuleHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementRequestRule));
                    IStateManagementRequestRuleHelper._typeDescriptor.XsdName = "IStateManagementRequestRule";
                    IStateManagementRequestRuleHelper._typeDescriptor.QualifiedName = "StateManagementRequestRule";
                    IStateManagementRequestRuleHelper._typeDescriptor.Description = "This meta-class represents a rule for deciding about a state change.";
                    IStateManagementRequestRuleHelper._typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // After the draft status, the two Add calls register this descriptor and
                    // IAutosarObject as realized interfaces. The list is far shorter than the
                    // Identifiable chain the request error and trigger descriptors carry.
                    IStateManagementRequestRuleHelper._typeDescriptor.LifeCycleStatus = "draft";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestRuleHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementRequestRuleHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestRuleHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Properties are appended in call order, so Formula comes before NextStateIref
                    // in PropertyDescriptors.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor createdPropertyDescriptor1 = IStateManagementRequestRuleHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    createdPropertyDescriptor1.Name = "Formula";
                    createdPropertyDescriptor1.XsdName = "FORMULA";
                    createdPropertyDescriptor1.QualifiedName = "StateManagementRequestRule.formula";
                    // The next statement types Formula with the StateManagementCompareFormula
                    // descriptor, creating it on demand.
                    createdPropertyDescriptor1.Description = "This aggregation represents the definition of the formula for the StateManagementRequestRule [LifeCycleStatus = DRAFT!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(createdPropertyDescriptor1.TypeDescriptors)).Add(IStateManagementCompareFormulaHelper.TypeDescriptor);
                    // Formula is optional and single-valued, 0..1.
                    createdPropertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    createdPropertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    createdPropertyDescriptor1.LifeCycleStatus = "draft";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor createdPropertyDescriptor2 = IStateManagementRequestRuleHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    // The Iref suffix in the name and the NEXT-STATE-IREF element mark an instance
                    // reference, while the qualified name uses the plain role nextState.
                    createdPropertyDescriptor2.Name = "NextStateIref";
                    createdPropertyDescriptor2.XsdName = "NEXT-STATE-IREF";
                    createdPropertyDescriptor2.QualifiedName = "StateManagementRequestRule.nextState";
                    // The next statement types this reference with the
                    // ModeDeclarationInStateManagementStateNotification instance-ref descriptor.
                    createdPropertyDescriptor2.Description = "This reference identifies the state to be switched to if the condition is fulfilled. [LifeCycleStatus = DRAFT!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(createdPropertyDescriptor2.TypeDescriptors)).Add(IModeDeclarationInStateManagementStateNotificationInstanceRefHelper.TypeDescriptor);
                    // Also 0..1, so a rule may name no next state.
                    createdPropertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    createdPropertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
                    createdPropertyDescriptor2.LifeCycleStatus = "draft";
                }
                // Returns the cached descriptor, built on the first call only.
                return IStateManagementRequestRuleHelper._typeDescriptor;
            }
        }
    }
}
