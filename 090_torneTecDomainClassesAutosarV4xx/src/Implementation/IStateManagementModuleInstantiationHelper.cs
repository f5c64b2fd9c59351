/*
 * Builds the descriptor for the IStateManagementModuleInstantiation interface on the first read
 * and returns that same instance on every later read. The getter sets the names, description and
 * draft status. It then lists the realized interfaces by reading each helper's own TypeDescriptor
 * property, and appends three collection properties whose element types come from other helpers.
 * The field is set before anything else is added, so a lookup that comes back to this helper
 * during the build gets the partly filled instance and does not start the build again.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for 'IStateManagementModuleInstantiation', providing its type descriptor.
    /// </summary>
    public class IStateManagementModuleInstantiationHelper
    {
        /// <summary>
        /// Cache for the descriptor. It stays null until the getter first runs and afterwards holds
        /// the one shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type, describing the aggregations, attributes and association-ends of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first call builds the descriptor. Later calls go straight to the
                // return, so any change a caller makes to the returned object is seen by every
                // later caller.
                if (_typeDescriptor == null)
                {
                    // This assignment must come before the realized-interface list is filled,
                    // because the first entry reads this same property. If the field were still
                    // null, that read would restart the build and recurse without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementModuleInstantiation));
                    _typeDescriptor.XsdName = "IStateManagementModuleInstantiation";
                    _typeDescriptor.QualifiedName = "StateManagementModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class represents the target-configuration-level configuration of the state management on the AUTOSAR adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // The type lists itself first, then ten ancestor interfaces, eleven entries in
                    // all. The self-lookup returns the instance that is still being built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew creates a property descriptor already attached to this type. The
                    // three properties therefore appear in the order they are added here: action
                    // item lists, notifications, requests.
                    IPropertyDescriptor @this = _typeDescriptor.PropertyDescriptors.AddNew();
                    @this.Name = "ActionItemLists";
                    @this.XsdName = "ACTION-ITEM-LISTS";
                    @this.QualifiedName = "StateManagementModuleInstantiation.actionItemList";
                    @this.Description = "This represents the collection of action item lists defined in the context of the enclosing state management module. [LifeCycleStatus = DRAFT!!!]";
                    // Entries of this collection are typed by the action list helper's descriptor,
                    // which is built at this point if it is not cached yet.
                    @this.TypeDescriptors.Add(IStateManagementActionListHelper.TypeDescriptor);
                    @this.LowerMultiplicity = 0;
                    // 2147483647 is Int32.MaxValue. Together with the lower bound of 0, the
                    // collection may be empty or hold any practical number of entries.
                    @this.UpperMultiplicity = 2147483647;
                    @this.IsSplitable = true;
                    // The property is marked splittable, and its split key names the shortName of
                    // each action item list entry.
                    @this.Splitkey = "actionItemList.shortName";
                    @this.LifeCycleStatus = "draft";
                    IPropertyDescriptor @this0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    @this0.Name = "Notifications";
                    @this0.XsdName = "NOTIFICATIONS";
                    @this0.QualifiedName = "StateManagementModuleInstantiation.notification";
                    @this0.Description = "This aggregation represents the state switch notifications handled by the state manager. [LifeCycleStatus = DRAFT!!!]";
                    // Notification entries are typed by the state notification helper's
                    // descriptor, with the same 0 to Int32.MaxValue bounds and a split key on the
                    // shortName.
                    @this0.TypeDescriptors.Add(IStateManagementStateNotificationHelper.TypeDescriptor);
                    @this0.LowerMultiplicity = 0;
                    @this0.UpperMultiplicity = 2147483647;
                    @this0.IsSplitable = true;
                    @this0.Splitkey = "notification.shortName";
                    @this0.LifeCycleStatus = "draft";
                    IPropertyDescriptor @this1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    @this1.Name = "Requests";
                    @this1.XsdName = "REQUESTS";
                    @this1.QualifiedName = "StateManagementModuleInstantiation.request";
                    @this1.Description = "This aggregation represents the state requests handled by the state manager. [LifeCycleStatus = DRAFT!!!]";
                    // Two allowed element types are registered for this one collection, so a
                    // request entry may be described by either the error descriptor or the trigger
                    // descriptor.
                    @this1.TypeDescriptors.Add(IStateManagementRequestErrorHelper.TypeDescriptor);
                    @this1.TypeDescriptors.Add(IStateManagementRequestTriggerHelper.TypeDescriptor);
                    @this1.LowerMultiplicity = 0;
                    @this1.UpperMultiplicity = 2147483647;
                    @this1.IsSplitable = true;
                    @this1.Splitkey = "request.shortName";
                    @this1.LifeCycleStatus = "draft";
                }
                // Returns the cached instance, whether it was built on this call or on an earlier
                // one.
                return _typeDescriptor;
            }
        }
    }
}
