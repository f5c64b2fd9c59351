namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// The idea of this class is to provide a common virtual base class which offers some basic common functionality which is used by all (or at least most) TPs.
   /// </summary>
   public partial interface IRtpTp : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, ITransportProtocolConfiguration, IApplicationEndpoint_TpConfiguration
   {
      /// <summary>
      /// Gets/sets the value of the SSRC attribute.
      /// </summary>
      string Ssrc
      {
         // A string, so no numeric range is checked here.
         get;
         set;
      }

      /// <summary>
      /// RTP/TCP, RTP/UDP.
      /// </summary>
      IRtpTp_TcpUdpConfig TcpUdpConfig
      {
         // TcpUdpConfig holds one choice; TcpTp and UdpTp below are typed views of the TCP and UDP
         // cases.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the TcpTp.
      /// </summary>
      ITcpTp TcpTp
      {
         // Use CreateTcpUdpConfigAsTcpTp to create the TCP choice instead of building one
         // separately.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the UdpTp.
      /// </summary>
      IUdpTp UdpTp
      {
         // Use CreateTcpUdpConfigAsUdpTp to create the UDP choice.
         get;
         set;
      }

      /// <summary>
      /// Creates a new <see cref="ITcpTp"/> element and adds it to this object.
      /// </summary>
      ITcpTp CreateTcpUdpConfigAsTcpTp();

      /// <summary>
      /// Creates a new <see cref="IUdpTp"/> element and adds it to this object.
      /// </summary>
      IUdpTp CreateTcpUdpConfigAsUdpTp();
   }
}
