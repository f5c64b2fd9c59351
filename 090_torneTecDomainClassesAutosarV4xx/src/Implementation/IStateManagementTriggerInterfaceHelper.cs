/*
 * Provides the cached descriptor for IStateManagementTriggerInterface, built once when
 * TypeDescriptor is first read. The descriptor adds no property descriptors. Its content is naming
 * text, a draft status and a list of seventeen realized interfaces, running from the trigger
 * interface through the request, port interface and packageable element bases down to the root
 * object type. Each entry comes from the matching helper, which builds its own descriptor on first
 * use.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for metamodel type IStateManagementTriggerInterface.
    /// </summary>
    public class IStateManagementTriggerInterfaceHelper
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
                    // The field is set first, so the self-entry added next resolves to this
                    // object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementTriggerInterface));
                    _typeDescriptor.XsdName = @"IStateManagementTriggerInterface";
                    _typeDescriptor.QualifiedName = @"StateManagementTriggerInterface";
                    _typeDescriptor.Description = @"The usage of this meta-class for typing a PortPrototype indicates that the PortPrototype is used for the trigger provision in the context of state management on the AUTOSAR adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"draft";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementTriggerInterfaceHelper.TypeDescriptor);
                    // After the trigger interface itself come the request interface and the state
                    // management port interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementRequestInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementPortInterfaceHelper.TypeDescriptor);
                    // From here on come the generic port interface and packageable element bases,
                    // including the blueprint and variation point descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Later calls skip the block and return the same descriptor with its complete
                // list.
                return _typeDescriptor;
            }
        }
    }
}
