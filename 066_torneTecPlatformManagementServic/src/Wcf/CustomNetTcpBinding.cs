using System;
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// Extended .NET 4.5 NetTcpBinding need for creating NetTcpBinding without usage Configuration file
    /// </summary>
    public sealed class CustomNetTcpBinding : NetTcpBinding
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomNetTcpBinding" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public CustomNetTcpBinding(string name)
        {
            this.Name = name;
            // One minute for open, close and send, and ten minutes for receive, set in code so no
            // configuration file is needed.
            this.CloseTimeout = new TimeSpan(0, 1, 0);
            this.OpenTimeout = new TimeSpan(0, 1, 0);
            this.ReceiveTimeout = new TimeSpan(0, 10, 0);
            this.SendTimeout = new TimeSpan(0, 1, 0);
        }
    }
}
