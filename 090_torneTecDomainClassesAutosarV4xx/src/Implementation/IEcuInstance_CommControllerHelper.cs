/*
 * Lazily builds and caches the one shared metadata record for the IEcuInstance_CommController
 * choice interface. The record holds its schema and qualified names, a description naming the
 * allowed controller element types, its interface flag and life-cycle status, and the interface
 * descriptors it realizes. The first read of TypeDescriptor fills the static field, and every
 * later read returns that same object. Building it also makes the helpers it lists build their own
 * descriptors.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region IEcuInstance_CommController

	public class IEcuInstance_CommControllerHelper
	{
        /// <summary>
        /// Stays null until TypeDescriptor is first read, then holds the single descriptor that all
        /// callers share.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any Add call below. Without that, the
                    // self-reference on the first Add would find null and re-enter this block
                    // without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuInstance_CommController));
                    _typeDescriptor.XsdName = "IEcuInstance_CommController";
                    _typeDescriptor.QualifiedName = "IEcuInstance_CommController";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CanCommunicationController     EthernetCommunicationController     FlexrayCommunicationController     LinMaster     LinSlave     TtcanCommunicationController     UserDefinedCommunicationController";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set, so this call returns the very object being built.
                    // The descriptor therefore lists itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstance_CommControllerHelper.TypeDescriptor);
                    // Each of these getters builds that helper's descriptor on its first use. The
                    // realized-interface list keeps the order in which the entries are added here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationControllerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
	}
	#endregion

}
