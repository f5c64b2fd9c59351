using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class defines a SOVD Gateway Instantiation.
    /// </summary>
    public interface ISovdGatewayInstantiation : IAutosarObject, IIdentifiable, ISovdModuleInstantiation, IMachine_ModuleInstantiation
    {
        /// <summary>
        /// Sets or gets the property Secure Properties for External Communication
        /// </summary>
        /// <value>The <see cref="SecureComPropsObjectRef"/> instance.</value>
        ISecureComPropsObjectRef SecurePropsForExternalCommRef { get; }

        /// <summary>
        /// Sets or gets the property Unicast Credentials
        /// </summary>
        /// <value>The <see cref="SovdGatewayLocalEndpointTcpConfig"/> instance.</value>
        ISovdGatewayLocalEndpointTcpConfig UnicastCredentials { get; set; }

        /// <summary>
        /// Factory method to create an instance for composite aggregation Unicast Credentials
        /// </summary>
        /// <returns>The created instance of type <see cref="SovdGatewayLocalEndpointTcpConfig"/></returns>
        ISovdGatewayLocalEndpointTcpConfig CreateUnicastCredentials();
    }
}
