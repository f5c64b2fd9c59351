/*
 * Named-pipe binding configured entirely in code: the name, timeouts, buffered transfer with 64
 * KiB limits, and transport security that encrypts and signs messages.
 */
using System;
using System.Net.Security;
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// Extended .NET 4.5 NetNamedPipeBinding need for creating NamedPipeBinding without usage Configuration file
    /// </summary>
    public sealed class CustomNetNamedPipeBinding : NetNamedPipeBinding
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomNetNamedPipeBinding" /> class.
        /// </summary>
        public CustomNetNamedPipeBinding(string name)
        {
            this.Name = name;

            // 1.5 minutes is 90 seconds for a send. ReceiveTimeout limits how long an idle session
            // stays open, here 10 minutes.
            this.SendTimeout = TimeSpan.FromMinutes(1.5);
            this.ReceiveTimeout = TimeSpan.FromMinutes(10.0);
            this.OpenTimeout = TimeSpan.FromMinutes(1.0);
            this.CloseTimeout = TimeSpan.FromMinutes(1.0);

            this.TransactionFlow = false;
            this.TransferMode = TransferMode.Buffered;
            this.TransactionProtocol = TransactionProtocol.OleTransactions;
            this.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
            this.MaxBufferPoolSize = 524288;
            // In buffered mode WCF requires MaxBufferSize to equal MaxReceivedMessageSize. Both
            // are 65536, so any message larger than 64 KiB is rejected; raise the two values
            // together.
            this.MaxBufferSize = 65536;
            this.MaxConnections = 10;

            this.MaxReceivedMessageSize = 65536;

            this.Security = new NetNamedPipeSecurity();
            this.Security.Mode = NetNamedPipeSecurityMode.Transport;
            this.Security.Transport.ProtectionLevel = ProtectionLevel.EncryptAndSign;
        }
    }
}
