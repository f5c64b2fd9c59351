/*
 * Builds and caches the metadata descriptor for IStaticSocketConnection on the first read of
 * TypeDescriptor and returns the same instance afterwards. After the naming text and valid status,
 * it lists the realized identifiable chain plus the variation point base. It then appends four
 * property descriptors in order: two unbounded, splittable lists of conditional references for
 * I-PDU identifiers and remote addresses, and two optional single values for the TCP connect
 * timeout and TCP role. Only the two lists carry a type descriptor, a split key and a latest
 * binding time.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for metamodel type IStaticSocketConnection.
    /// </summary>
    public class IStaticSocketConnectionHelper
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
                    // The field is set before the Adds below, so the self-entry read returns this
                    // object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStaticSocketConnection));
                    _typeDescriptor.XsdName = @"IStaticSocketConnection";
                    _typeDescriptor.QualifiedName = @"StaticSocketConnection";
                    _typeDescriptor.Description = @"Definition of static SocketConnection between the Socket that is defined by the aggregating SocketAddress and the remoteAddress.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStaticSocketConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The variation point base is the last entry, after the root object
                    // descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

				    // Each AddNew call appends a new property descriptor that the following lines
				    // configure. The four properties are added in the order they appear here.
				    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor_IPduIdentifiers = _typeDescriptor.PropertyDescriptors.AddNew();
                    _propertyDescriptor_IPduIdentifiers.Name = @"IPduIdentifiers";
                    _propertyDescriptor_IPduIdentifiers.XsdName = @"I-PDU-IDENTIFIERS";
                    _propertyDescriptor_IPduIdentifiers.QualifiedName = @"StaticSocketConnection.iPduIdentifier";
                    _propertyDescriptor_IPduIdentifiers.Description = @"Assignment of IPduIdentifiers that are transmitted over the static SocketConnection. This property was modified due to atpVariation (DirectedAssociationPattern).";
                    // Items are conditional reference wrappers, in line with the
                    // DirectedAssociationPattern noted in the description.
                    _propertyDescriptor_IPduIdentifiers.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISoConIPduIdentifierRefConditionalHelper.TypeDescriptor);
                    _propertyDescriptor_IPduIdentifiers.LowerMultiplicity = 0;
                    // An upper bound of int.MaxValue stands for an unbounded list, and with a
                    // lower bound of 0 the list may be empty.
                    _propertyDescriptor_IPduIdentifiers.UpperMultiplicity = int.MaxValue;
                    _propertyDescriptor_IPduIdentifiers.IsSplitable = true;
                    // Splitkey holds two comma-separated paths: the identifier reference and the
                    // variation point short label of each item.
                    _propertyDescriptor_IPduIdentifiers.Splitkey = @"iPduIdentifier.soConIPduIdentifier, iPduIdentifier.variationPoint.shortLabel";
                    // LatestBindingTime is set only on the two list properties, and both use
                    // postBuild.
                    _propertyDescriptor_IPduIdentifiers.LatestBindingTime = @"postBuild";
                    _propertyDescriptor_IPduIdentifiers.LifeCycleStatus = @"valid";
				
				    // This second list has the same shape as the first (unbounded, splittable,
				    // postBuild). Its items are socket address conditional references, and its
				    // split key uses the remoteAddress paths.
				    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor_RemoteAddresss = _typeDescriptor.PropertyDescriptors.AddNew();
                    _propertyDescriptor_RemoteAddresss.Name = @"RemoteAddresss";
                    _propertyDescriptor_RemoteAddresss.XsdName = @"REMOTE-ADDRESSS";
                    _propertyDescriptor_RemoteAddresss.QualifiedName = @"StaticSocketConnection.remoteAddress";
                    _propertyDescriptor_RemoteAddresss.Description = @"RemoteAddress of the static SocketConnection. This property was modified due to atpVariation (DirectedAssociationPattern).";
                    _propertyDescriptor_RemoteAddresss.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISocketAddressRefConditionalHelper.TypeDescriptor);
                    _propertyDescriptor_RemoteAddresss.LowerMultiplicity = 0;
                    _propertyDescriptor_RemoteAddresss.UpperMultiplicity = int.MaxValue;
                    _propertyDescriptor_RemoteAddresss.IsSplitable = true;
                    _propertyDescriptor_RemoteAddresss.Splitkey = @"remoteAddress.socketAddress, remoteAddress.variationPoint.shortLabel";
                    _propertyDescriptor_RemoteAddresss.LatestBindingTime = @"postBuild";
                    _propertyDescriptor_RemoteAddresss.LifeCycleStatus = @"valid";
				
				    // Neither TCP property gets a type descriptor, so their TypeDescriptors
				    // collections stay as AddNew provided them.
				    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor_TcpConnectTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
                    _propertyDescriptor_TcpConnectTimeout.Name = @"TcpConnectTimeout";
                    _propertyDescriptor_TcpConnectTimeout.XsdName = @"TCP-CONNECT-TIMEOUT";
                    _propertyDescriptor_TcpConnectTimeout.QualifiedName = @"StaticSocketConnection.tcpConnectTimeout";
                    _propertyDescriptor_TcpConnectTimeout.Description = @"Specifies the time in seconds how long TCP connect attempts are repeated to reach SOAD_SOCON_ONLINE. This attribute is restricted to socket connection groups which are initiating a TCP connection and are under control of SoAd.";
                    // Both TCP properties are 0..1: each may be absent and holds at most one
                    // value.
                    _propertyDescriptor_TcpConnectTimeout.LowerMultiplicity = 0;
                    _propertyDescriptor_TcpConnectTimeout.UpperMultiplicity = 1;
                    _propertyDescriptor_TcpConnectTimeout.LifeCycleStatus = @"valid";
				
				    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor_TcpRole = _typeDescriptor.PropertyDescriptors.AddNew();
                    _propertyDescriptor_TcpRole.Name = @"TcpRole";
                    _propertyDescriptor_TcpRole.XsdName = @"TCP-ROLE";
                    _propertyDescriptor_TcpRole.QualifiedName = @"StaticSocketConnection.tcpRole";
                    _propertyDescriptor_TcpRole.Description = @"Defines whether the local Address (that is aggregating the StaticSocketConnection) does a listen or a connect.";
                    _propertyDescriptor_TcpRole.LowerMultiplicity = 0;
                    _propertyDescriptor_TcpRole.UpperMultiplicity = 1;
                    _propertyDescriptor_TcpRole.LifeCycleStatus = @"valid";
                }
                // Returns the descriptor with all four properties on the first call and the cached
                // one on later calls.
                return _typeDescriptor;
            }
        }
    }
}
