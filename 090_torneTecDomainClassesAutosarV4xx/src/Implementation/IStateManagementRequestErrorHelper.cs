/*
 * Builds, on first read, one cached type descriptor for the IStateManagementRequestError
 * interface. The descriptor holds its XSD and qualified names, a description, draft status, the
 * descriptors of the interfaces it realizes, and a single Rules property. The static
 * TypeDescriptor getter owns the lazily filled field, and later reads get the same object back.
 * Building it also calls the TypeDescriptor getters of IStateManagementRequestRuleHelper and the
 * base-interface helpers, so those descriptors are created as a side effect if they do not exist
 * yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IStateManagementRequestErrorHelper {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor, then holds the one descriptor this
        /// class hands out.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Only the first read enters this block, because the field is set at its start.
                // Later reads skip it, so the realized interfaces and the Rules property are added
                // just once.
                if (IStateManagementRequestErrorHelper._typeDescriptor == null) {
                    // The field must be assigned before the Add calls below. The first of them
                    // reads this same getter, finds the field already set and gets the descriptor
                    // under construction, instead of recursing without end. That is how the
                    // descriptor ends up listed among its own realized interfaces.
                    IStateManagementRequestErrorHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementRequestError));
                    IStateManagementRequestErrorHelper._typeDescriptor.XsdName = "IStateManagementRequestError";
                    // XsdName keeps the I-prefixed interface name, while QualifiedName drops the
                    // prefix: IStateManagementRequestError against StateManagementRequestError.
                    IStateManagementRequestErrorHelper._typeDescriptor.QualifiedName = "StateManagementRequestError";
                    IStateManagementRequestErrorHelper._typeDescriptor.Description = "This meta-class has the ability to configure the submission of an error to the state management.";
                    IStateManagementRequestErrorHelper._typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // After the status, the Add calls fill RealizedInterfaceDescriptors in a fixed
                    // order. The order runs from this descriptor, through
                    // StateManagementStateRequest, Identifiable, MultilanguageReferrable,
                    // Referrable and AutosarReferrableObject, to IAutosarObject. Each call runs
                    // that helper's getter, which builds its descriptor first if needed.
                    IStateManagementRequestErrorHelper._typeDescriptor.LifeCycleStatus = "draft";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestErrorHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementRequestErrorHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestErrorHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementStateRequestHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestErrorHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestErrorHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestErrorHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestErrorHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementRequestErrorHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew yields a new entry in this type's PropertyDescriptors, and the
                    // assignments below configure that entry in place.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor createdPropertyDescriptor1 = IStateManagementRequestErrorHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    createdPropertyDescriptor1.Name = "Rules";
                    // The member name is plural Rules and the XSD element is RULES, while the
                    // qualified name uses the singular role name rule.
                    createdPropertyDescriptor1.XsdName = "RULES";
                    createdPropertyDescriptor1.QualifiedName = "StateManagementRequestError.rule";
                    // The next statement makes StateManagementRequestRule the element type of
                    // Rules, building that helper's descriptor on demand.
                    createdPropertyDescriptor1.Description = "This aggregation represents the collection of rules applicable for the error request. [LifeCycleStatus = DRAFT!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(createdPropertyDescriptor1.TypeDescriptors)).Add(IStateManagementRequestRuleHelper.TypeDescriptor);
                    // Lower bound 0 means an error request may carry no rules at all.
                    createdPropertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    // The upper bound is the largest int, so Rules has no practical limit on its
                    // count, unlike the 0..1 references elsewhere.
                    createdPropertyDescriptor1.UpperMultiplicity = new System.Nullable<int>((global::System.Int32.MaxValue));
                    createdPropertyDescriptor1.LifeCycleStatus = "draft";
                }
                // Every call after the first returns this same instance without rebuilding it.
                return IStateManagementRequestErrorHelper._typeDescriptor;
            }
        }
    }
}
