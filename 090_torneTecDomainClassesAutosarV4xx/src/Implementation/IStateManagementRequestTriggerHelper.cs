/*
 * Lazily creates and caches the type descriptor for IStateManagementRequestTrigger, with the same
 * shape as the request error descriptor. That shape is names, a description, draft status, a
 * realized interface chain through StateManagementStateRequest to IAutosarObject, and one
 * unbounded Rules property typed by StateManagementRequestRule. The static getter is the only way
 * to reach the cached field. Its first read also triggers construction of the rule descriptor and
 * of each base-interface descriptor it lists.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IStateManagementRequestTriggerHelper {
        /// <summary>
        /// Holds null until the first TypeDescriptor read, then the single descriptor returned from
        /// then on.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Only the first read passes this check, so the realized interfaces and the Rules
                // property are not duplicated by later reads.
                if (IStateManagementRequestTriggerHelper._typeDescriptor == null) {
                    // Must precede the Add calls: the first one reads TypeDescriptor on this same
                    // class. With the field set, it returns the descriptor under construction
                    // rather than recursing, which places the descriptor in its own realized
                    // interface list.
                    IStateManagementRequestTriggerHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementRequestTrigger));
                    IStateManagementRequestTriggerHelper._typeDescriptor.XsdName = "IStateManagementRequestTrigger";
                    // QualifiedName is the XsdName without the leading I.
                    IStateManagementRequestTriggerHelper._typeDescriptor.QualifiedName = "StateManagementRequestTrigger";
                    IStateManagementRequestTriggerHelper._typeDescriptor.Description = "This meta-class has the ability to configure a trigger request to the state management.";
                    IStateManagementRequestTriggerHelper._typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // After the draft status, seven Add calls fill RealizedInterfaceDescriptors.
                    // The order is this descriptor, StateManagementStateRequest, Identifiable,
                    // MultilanguageReferrable, Referrable, AutosarReferrableObject and
                    // IAutosarObject, each built by its helper on first use.
                    IStateManagementRequestTriggerHelper._typeDescriptor.LifeCycleStatus = "draft";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestTriggerHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementRequestTriggerHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestTriggerHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementStateRequestHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestTriggerHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestTriggerHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestTriggerHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestTriggerHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestTriggerHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew supplies a fresh entry in this type's PropertyDescriptors, which the
                    // following assignments fill in.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor createdPropertyDescriptor1 = IStateManagementRequestTriggerHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    createdPropertyDescriptor1.Name = "Rules";
                    createdPropertyDescriptor1.XsdName = "RULES";
                    // The qualified name ends in the singular rule, while Name and XsdName use the
                    // plural Rules and RULES.
                    createdPropertyDescriptor1.QualifiedName = "StateManagementRequestTrigger.rule";
                    // The next statement sets StateManagementRequestRule as the element type,
                    // reading that helper's getter and building its descriptor if needed.
                    createdPropertyDescriptor1.Description = "This aggregation represents the collection of rules applicable for the trigger request. [LifeCycleStatus = DRAFT!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(createdPropertyDescriptor1.TypeDescriptors)).Add(IStateManagementRequestRuleHelper.TypeDescriptor);
                    // A trigger may hold zero rules.
                    createdPropertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    // The upper bound is Int32.MaxValue, so any count of rules from 0 upward up to
                    // the int limit is allowed.
                    createdPropertyDescriptor1.UpperMultiplicity = new System.Nullable<int>((global::System.Int32.MaxValue));
                    createdPropertyDescriptor1.LifeCycleStatus = "draft";
                }
                // Hands back the cached instance on this and every later call.
                return IStateManagementRequestTriggerHelper._typeDescriptor;
            }
        }
    }
}
