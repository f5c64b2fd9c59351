/*
 * Lazily builds and caches the single descriptor for IStateManagementNmActionItem. It holds the
 * names and draft status, seven realized interfaces beginning with itself, and one optional
 * attribute. The field is assigned before the self-lookup, so that lookup returns the instance
 * being built instead of recursing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for 'IStateManagementNmActionItem', providing its type descriptor.
    /// </summary>
    public class IStateManagementNmActionItemHelper
    {
        /// <summary>
        /// Cache for the descriptor. It is null until the first read and then reused.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of this type, describing the aggregations, attributes and association-ends of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only while the cache is empty. Every later read skips
                // this block.
                if (_typeDescriptor == null)
                {
                    // It is stored first so that the self-entry a few statements below finds a
                    // non-null field.
                    _typeDescriptor = new TypeDescriptor(typeof(IStateManagementNmActionItem));
                    _typeDescriptor.XsdName = "IStateManagementNmActionItem";
                    _typeDescriptor.QualifiedName = "StateManagementNmActionItem";
                    _typeDescriptor.Description = "This meta-class represents a state management action item to interact with the network management.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // The chain runs from this type through the action item base and the
                    // identifiable and referrable ancestors down to the common object root.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementNmActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementActionItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // NmStateRequest is added without any entry in its TypeDescriptors list,
                    // unlike the aggregations that name their element descriptors.
                    IPropertyDescriptor @this = _typeDescriptor.PropertyDescriptors.AddNew();
                    @this.Name = "NmStateRequest";
                    @this.XsdName = "NM-STATE-REQUEST";
                    @this.QualifiedName = "StateManagementNmActionItem.nmStateRequest";
                    @this.Description = "This attribute defines the target network management state that is requested by state management. [LifeCycleStatus = DRAFT!!!]";
                    @this.LowerMultiplicity = 0;
                    // The bounds 0..1 make the attribute optional and single-valued.
                    @this.UpperMultiplicity = 1;
                    @this.LifeCycleStatus = "draft";
                }
                // Returns the shared instance.
                return _typeDescriptor;
            }
        }
    }
}
