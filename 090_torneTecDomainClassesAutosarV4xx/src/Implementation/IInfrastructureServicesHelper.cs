/*
 * Builds and caches the type descriptor for IInfrastructureServices on first read. The getter
 * stores a new descriptor in the static field and sets its names and realized interfaces. It adds
 * three single-valued optional properties: DhcpServerConfiguration, DoIpEntity and
 * TimeSynchronization. Each property carries its own life cycle status, so one descriptor mixes
 * removed, valid and obsolete properties. The property value types come from other helpers' lazily
 * built descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for domain class IInfrastructureServices.
    /// </summary>
    /// <remarks>
    /// This class contains the type descriptor for the domain class IInfrastructureServices.
    /// </remarks>
    public class IInfrastructureServicesHelper
    {
        #region Static fields
        #region DomainClass stuff

        /// <summary>
        /// Null until the first read of TypeDescriptor; afterwards it holds the descriptor returned
        /// to all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
        #endregion

        #region Static properties
        #region DomainClass stuff

        /// <summary>
        /// the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before configuration so that the self-reference below
                    // gets this instance back instead of re-entering the getter.
                    _typeDescriptor = new TypeDescriptor(typeof(IInfrastructureServices));
                    _typeDescriptor.XsdName = @"IInfrastructureServices";
                    _typeDescriptor.QualifiedName = @"InfrastructureServices";
                    _typeDescriptor.Description = "Defines the network infrastructure services provided or consumed.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The realized interfaces are the descriptor itself and the AutosarObject
                    // descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInfrastructureServicesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Each of the three properties uses the same sequence: names, description,
                    // value type, multiplicity 0..1, then life cycle status.
                    IPropertyDescriptor descriptorDhcpServerConfiguration = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorDhcpServerConfiguration.Name = @"DhcpServerConfiguration";
                    descriptorDhcpServerConfiguration.XsdName = @"DHCP-SERVER-CONFIGURATION";
                    descriptorDhcpServerConfiguration.QualifiedName = @"InfrastructureServices.dhcpServerConfiguration";
                    descriptorDhcpServerConfiguration.Description = "Defines the configuration of DHCP servers that are running on the network endpoint. [LifeCycleStatus = REMOVED!!!]";
                    descriptorDhcpServerConfiguration.TypeDescriptors.Add(IDhcpServerConfigurationHelper.TypeDescriptor);
                    descriptorDhcpServerConfiguration.LowerMultiplicity = 0;
                    descriptorDhcpServerConfiguration.UpperMultiplicity = 1;
                    // Marked removed, as its description also notes; it is still added to
                    // PropertyDescriptors, so it is listed next to the valid properties.
                    descriptorDhcpServerConfiguration.LifeCycleStatus = "removed";
                    IPropertyDescriptor descriptorDoIpEntity = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorDoIpEntity.Name = @"DoIpEntity";
                    descriptorDoIpEntity.XsdName = @"DO-IP-ENTITY";
                    descriptorDoIpEntity.QualifiedName = @"InfrastructureServices.doIpEntity";
                    descriptorDoIpEntity.Description = "Defines whether a infrastructure service that runs on the network endpoint is a DoIP-Entity.";
                    descriptorDoIpEntity.TypeDescriptors.Add(IDoIpEntityHelper.TypeDescriptor);
                    descriptorDoIpEntity.LowerMultiplicity = 0;
                    descriptorDoIpEntity.UpperMultiplicity = 1;
                    // DoIpEntity is the only property of the three marked valid.
                    descriptorDoIpEntity.LifeCycleStatus = "valid";
                    IPropertyDescriptor descriptorTimeSynchronization = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorTimeSynchronization.Name = @"TimeSynchronization";
                    descriptorTimeSynchronization.XsdName = @"TIME-SYNCHRONIZATION";
                    descriptorTimeSynchronization.QualifiedName = @"InfrastructureServices.timeSynchronization";
                    descriptorTimeSynchronization.Description = "Defines the servers / clients in a time synchronised network. [LifeCycleStatus = OBSOLETE!!!]";
                    descriptorTimeSynchronization.TypeDescriptors.Add(ITimeSynchronizationHelper.TypeDescriptor);
                    descriptorTimeSynchronization.LowerMultiplicity = 0;
                    descriptorTimeSynchronization.UpperMultiplicity = 1;
                    // Marked obsolete, a third status value distinct from removed and valid; this
                    // property, too, stays in PropertyDescriptors.
                    descriptorTimeSynchronization.LifeCycleStatus = "obsolete";
                }
                return _typeDescriptor;
            }
        }

        #endregion
        #endregion
    }
}
