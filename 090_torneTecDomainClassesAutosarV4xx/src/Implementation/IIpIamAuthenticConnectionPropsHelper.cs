/*
 * Lazily builds and caches the descriptor for IIpIamAuthenticConnectionProps. The type and all
 * seven of its properties carry the candidate life-cycle status rather than valid. The getter sets
 * names and status, adds a single realized interface besides itself, then appends the properties.
 * Two of those are references to another helper's descriptor, and the other five have no type
 * descriptor. Each property is optional and single-valued.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IIpIamAuthenticConnectionPropsHelper
   {
      #region TypeDescriptor

      static public ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is assigned before the self-read in the realized-interface list, which
               // then returns this instance instead of recursing.
               _typeDescriptor = new TypeDescriptor(typeof(IIpIamAuthenticConnectionProps));
               _typeDescriptor.XsdName = "IIpIamAuthenticConnectionProps";
               _typeDescriptor.QualifiedName = "IpIamAuthenticConnectionProps";

               //variables
               _typeDescriptor.Description = "This meta-class defines a set of properties for IP connections in the context of IAM configuration.";
               _typeDescriptor.IsInterface = true;
               // Candidate status is set on the type here and again on each property below; the
               // description strings carry a matching CANDIDATE note that is maintained
               // separately.
               _typeDescriptor.LifeCycleStatus = "candidate";

               // TypeDescriptors of realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // Apart from the self-entry, only the AUTOSAR-object descriptor is realized, a
               // shorter chain than the other helpers in this namespace have.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);


               // PropertyDescriptors of the type IIpIamAuthenticConnectionProps
               #region PropertyDescriptors
               var newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // IpProtocol has no type descriptor attached.
               newPropertyDescriptor.Name = "IpProtocol";
               newPropertyDescriptor.XsdName = "IP-PROTOCOL";
               newPropertyDescriptor.QualifiedName = "IpIamAuthenticConnectionProps.ipProtocol";
               newPropertyDescriptor.Description = "This attribute defines the relevant IP protocol. [LifeCycleStatus = CANDIDATE!!!]";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "candidate";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               newPropertyDescriptor.Name = "LocalNetworkEndpointRef";
               newPropertyDescriptor.XsdName = "LOCAL-NETWORK-ENDPOINT-REF";
               newPropertyDescriptor.QualifiedName = "IpIamAuthenticConnectionProps.localNetworkEndpoint";
               newPropertyDescriptor.Description = "This reference defines an authentic local NetworkEndpoint in terms of IAM configuration. [LifeCycleStatus = CANDIDATE!!!]";
               // Both endpoint references use the same Ethernet physical-channel reference
               // descriptor, even though their descriptions speak of a NetworkEndpoint.
               newPropertyDescriptor.TypeDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "candidate";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // The port range is split into separate start and end properties for both local and
               // remote ends. The descriptor does not tie a start to its end or require start to
               // be no greater than end.
               newPropertyDescriptor.Name = "LocalPortRangeEnd";
               newPropertyDescriptor.XsdName = "LOCAL-PORT-RANGE-END";
               newPropertyDescriptor.QualifiedName = "IpIamAuthenticConnectionProps.localPortRangeEnd";
               newPropertyDescriptor.Description = "This attribute restricts the traffic monitoring and defines an end value for the local port range. [LifeCycleStatus = CANDIDATE!!!]";
               // Every property here uses the 0..1 range, so a start may be present without its
               // end and vice versa as far as the descriptor is concerned.
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "candidate";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               newPropertyDescriptor.Name = "LocalPortRangeStart";
               newPropertyDescriptor.XsdName = "LOCAL-PORT-RANGE-START";
               newPropertyDescriptor.QualifiedName = "IpIamAuthenticConnectionProps.localPortRangeStart";
               newPropertyDescriptor.Description = "This attribute restricts the traffic monitoring and defines a start value for the local port range. [LifeCycleStatus = CANDIDATE!!!]";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "candidate";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // The remote endpoint mirrors the local one, with the same target descriptor and
               // bounds.
               newPropertyDescriptor.Name = "RemoteNetworkEndpointRef";
               newPropertyDescriptor.XsdName = "REMOTE-NETWORK-ENDPOINT-REF";
               newPropertyDescriptor.QualifiedName = "IpIamAuthenticConnectionProps.remoteNetworkEndpoint";
               newPropertyDescriptor.Description = "This reference defines an authentic remote NetworkEndpoint in terms of IAM configuration. [LifeCycleStatus = CANDIDATE!!!]";
               newPropertyDescriptor.TypeDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "candidate";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               // The remote range pair is registered in the same way as the local pair and carries
               // the same lack of cross-checks.
               newPropertyDescriptor.Name = "RemotePortRangeEnd";
               newPropertyDescriptor.XsdName = "REMOTE-PORT-RANGE-END";
               newPropertyDescriptor.QualifiedName = "IpIamAuthenticConnectionProps.remotePortRangeEnd";
               newPropertyDescriptor.Description = "This attribute restricts the traffic monitoring and defines an end value for the remote port range. [LifeCycleStatus = CANDIDATE!!!]";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "candidate";
               newPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               newPropertyDescriptor.Name = "RemotePortRangeStart";
               newPropertyDescriptor.XsdName = "REMOTE-PORT-RANGE-START";
               newPropertyDescriptor.QualifiedName = "IpIamAuthenticConnectionProps.remotePortRangeStart";
               newPropertyDescriptor.Description = "This attribute restricts the traffic monitoring and defines a start value for the remote port range. [LifeCycleStatus = CANDIDATE!!!]";
               newPropertyDescriptor.LowerMultiplicity = 0;
               newPropertyDescriptor.UpperMultiplicity = 1;
               newPropertyDescriptor.LifeCycleStatus = "candidate";
               #endregion
            }

            // Returns the same cached descriptor on every read after the first.
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Null until the first read of TypeDescriptor and left set from then on.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;

      #endregion
   }
}
