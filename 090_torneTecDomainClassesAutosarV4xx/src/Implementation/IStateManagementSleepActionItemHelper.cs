/*
 * Lazily builds and caches the type descriptor for IStateManagementSleepActionItem. It records
 * names, a description, draft status, a realized interface chain through StateManagementActionItem
 * to IAutosarObject, and a single SleepTime property. The static getter fills its private field on
 * the first read and returns that same object afterwards. Building it calls the getters of the
 * base-interface helpers, so their descriptors are created too if they do not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class IStateManagementSleepActionItemHelper {
        /// <summary>
        /// Stays null until TypeDescriptor is first read, then holds the shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                // Only the first read builds, so SleepTime is appended to PropertyDescriptors
                // once.
                if (IStateManagementSleepActionItemHelper._typeDescriptor == null) {
                    // The field is set before the Add calls because the first Add reads this
                    // getter again. That nested read returns the descriptor being built rather
                    // than recursing, which also makes the descriptor one of its own realized
                    // interfaces.
                    IStateManagementSleepActionItemHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementSleepActionItem));
                    IStateManagementSleepActionItemHelper._typeDescriptor.XsdName = "IStateManagementSleepActionItem";
                    IStateManagementSleepActionItemHelper._typeDescriptor.QualifiedName = "StateManagementSleepActionItem";
                    IStateManagementSleepActionItemHelper._typeDescriptor.Description = "This action item can be used to universally implement afterrun. One specific use case for afterrun comes up in the context of network management.";
                    IStateManagementSleepActionItemHelper._typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    // After the draft status, the Add calls register this descriptor,
                    // StateManagementActionItem, Identifiable, MultilanguageReferrable,
                    // Referrable, AutosarReferrableObject and IAutosarObject as realized
                    // interfaces, in that order.
                    IStateManagementSleepActionItemHelper._typeDescriptor.LifeCycleStatus = "draft";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSleepActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementSleepActionItemHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSleepActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IStateManagementActionItemHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSleepActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSleepActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSleepActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSleepActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(IStateManagementSleepActionItemHelper._typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // SleepTime is the only property this descriptor defines.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor createdPropertyDescriptor1 = IStateManagementSleepActionItemHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    createdPropertyDescriptor1.Name = "SleepTime";
                    // The XSD element SLEEP-TIME pairs with the role sleepTime in the qualified
                    // name.
                    createdPropertyDescriptor1.XsdName = "SLEEP-TIME";
                    createdPropertyDescriptor1.QualifiedName = "StateManagementSleepActionItem.sleepTime";
                    // Unlike the reference properties in the other action item descriptors,
                    // SleepTime gets no entry in its TypeDescriptors here. Only its names,
                    // description, multiplicity and status are set.
                    createdPropertyDescriptor1.Description = "This attribute represents the amount of time that the execution of the StateManagementActionItemList is supposed to go to sleep. [LifeCycleStatus = DRAFT!!!]";
                    // Optional and single-valued, 0..1, so an item may leave the sleep time unset.
                    createdPropertyDescriptor1.LowerMultiplicity = new System.Nullable<int>(0);
                    createdPropertyDescriptor1.UpperMultiplicity = new System.Nullable<int>(1);
                    // The property has the same draft status as its owning type.
                    createdPropertyDescriptor1.LifeCycleStatus = "draft";
                }
                // Every call after the first returns this cached instance.
                return IStateManagementSleepActionItemHelper._typeDescriptor;
            }
        }
    }
}
