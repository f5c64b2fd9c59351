/*
 * Returns a cached descriptor for IStateManagementSyncActionItem, built on first read and marked
 * as a draft interface. The descriptor lists itself and the action item and identifiable bases it
 * realizes, each fetched from its own helper. It adds no property descriptors of its own.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for metamodel type IStateManagementSyncActionItem.
    /// </summary>
    public class IStateManagementSyncActionItemHelper
	{
		/// <summary>
        /// Gets the ITypeDescriptor for the corresponding metamodel type.
        /// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    // The field is set before the first Add, so the self-referencing read below
                    // returns this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementSyncActionItem));
                    _typeDescriptor.XsdName = @"IStateManagementSyncActionItem";
                    _typeDescriptor.QualifiedName = @"StateManagementSyncActionItem";
                    _typeDescriptor.Description = @"This meta-class represents a state management action item to synchronize state machines.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"draft";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementSyncActionItemHelper.TypeDescriptor);
                    // The action item base comes directly after the self-entry. The rest of the
                    // list repeats the identifiable chain used by other helpers here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // No properties are added, so callers see only the realized-interface list and the
                // naming text.
                return _typeDescriptor;
            }
        }
    }
}
