/*
 * Creates, on first access, a cached descriptor for the IEcuInstance_Connector choice interface
 * and hands out that same instance on every later access. It records the schema and qualified
 * names, a description listing the permitted connector element types, the interface flag, the
 * life-cycle status and the chain of realized interface descriptors. Pulling in those descriptors
 * triggers the lazy construction in each referenced helper.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region IEcuInstance_Connector

	public class IEcuInstance_ConnectorHelper
	{
        /// <summary>
        /// Null before the first read; afterwards the shared descriptor instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The new object goes into the field before the list is filled, which lets the
                    // self-reference on the next Add return it rather than recurse again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuInstance_Connector));
                    _typeDescriptor.XsdName = "IEcuInstance_Connector";
                    _typeDescriptor.QualifiedName = "IEcuInstance_Connector";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CanCommunicationConnector     EthernetCommunicationConnector     FlexrayCommunicationConnector     LinCommunicationConnector     TtcanCommunicationConnector     UserDefinedCommunicationConnector";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Resolves to the descriptor under construction, so this type appears in its
                    // own realized-interface list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstance_ConnectorHelper.TypeDescriptor);
                    // Unlike the controller interface, this chain goes through the
                    // communication-connector descriptor and then through the same identifiable
                    // and referrable ancestors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorHelper.TypeDescriptor);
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
