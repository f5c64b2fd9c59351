/*
 * Lazily builds and caches the type descriptor for
 * IStateManagementSetFunctionGroupStateActionItem. It records names, a description, a realized
 * interface chain through StateManagementActionItem to IAutosarObject, and two optional reference
 * properties. The properties are RPortPrototypeIref and SetFunctionGroupStateIref, each typed by
 * its own instance-ref descriptor. Life cycle status is set per element: the type and
 * SetFunctionGroupStateIref are valid, while RPortPrototypeIref is draft. Reading TypeDescriptor
 * also builds every helper descriptor it references.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IStateManagementSetFunctionGroupStateActionItemHelper {
        /// <summary>
        /// Null until the first TypeDescriptor read, then the one descriptor every caller receives.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // The block runs on the first read only, so the two properties and the interface
                // list are added once.
                if (IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor == null) {
                    // Assigned before the Add calls because the first Add reads this getter again.
                    // The set field turns that nested read into a return of the partly built
                    // descriptor instead of endless recursion, and the descriptor lists itself as
                    // realized.
                    IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementSetFunctionGroupStateActionItem));
                    IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.XsdName = "IStateManagementSetFunctionGroupStateActionItem";
                    // The qualified name is the XSD name minus its leading I.
                    IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.QualifiedName = "StateManagementSetFunctionGroupStateActionItem";
                    IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.Description = "This meta-class represents a state management action item to set a specific state in a specific function group.";
                    IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // This type is marked valid, unlike the draft request and sleep descriptors.
                    // The Add calls that follow fill RealizedInterfaceDescriptors with this
                    // descriptor, StateManagementActionItem, Identifiable,
                    // MultilanguageReferrable, Referrable, AutosarReferrableObject and
                    // IAutosarObject, in that order.
                    IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.LifeCycleStatus = "valid";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementSetFunctionGroupStateActionItemHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementActionItemHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The first property appended is RPortPrototypeIref, so it precedes
                    // SetFunctionGroupStateIref in PropertyDescriptors.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor createdPropertyDescriptor1 = IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    createdPropertyDescriptor1.Name = "RPortPrototypeIref";
                    // The XSD element R-PORT-PROTOTYPE-IREF pairs with the role rPortPrototype in
                    // the qualified name.
                    createdPropertyDescriptor1.XsdName = "R-PORT-PROTOTYPE-IREF";
                    createdPropertyDescriptor1.QualifiedName = "StateManagementSetFunctionGroupStateActionItem.rPortPrototype";
                    // The next statement types this reference with the RPortPrototypeInExecutable
                    // instance-ref descriptor.
                    createdPropertyDescriptor1.Description = "This reference identifies the PortPrototype over which the function group state switch shall be communicated. [LifeCycleStatus = DRAFT!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(createdPropertyDescriptor1.TypeDescriptors)).Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    // Optional and single-valued, 0..1.
                    createdPropertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    createdPropertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    // This property is draft, matching the draft tag inside its description text,
                    // even though the owning type is valid.
                    createdPropertyDescriptor1.LifeCycleStatus = "draft";
                    // The second property is the function group state to switch to.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor createdPropertyDescriptor2 = IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    createdPropertyDescriptor2.Name = "SetFunctionGroupStateIref";
                    createdPropertyDescriptor2.XsdName = "SET-FUNCTION-GROUP-STATE-IREF";
                    createdPropertyDescriptor2.QualifiedName = "StateManagementSetFunctionGroupStateActionItem.setFunctionGroupState";
                    // The next statement types this reference with the
                    // FunctionGroupStateInFunctionGroupSet instance-ref descriptor, building it on
                    // demand.
                    createdPropertyDescriptor2.Description = "This reference identifies the funtion group step that shall become active after the action step terminates.";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(createdPropertyDescriptor2.TypeDescriptors)).Add(IFunctionGroupStateInFunctionGroupSetInstanceRefHelper.TypeDescriptor);
                    // Also 0..1, so an item may omit the target state.
                    createdPropertyDescriptor2.LowerMultiplicity = new System.Nullable<int>(0);
                    createdPropertyDescriptor2.UpperMultiplicity = new System.Nullable<int>(1);
                    // Valid status here, the same as the owning type. Its description carries no
                    // draft tag, unlike RPortPrototypeIref.
                    createdPropertyDescriptor2.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor, built once on the first call.
                return IStateManagementSetFunctionGroupStateActionItemHelper._typeDescriptor;
            }
        }
    }
}
