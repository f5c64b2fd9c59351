namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// This represents one ECU instance. Therefore it gives the frame for ECU addresses (each ECU will get its unique ECU address) and other global ECU attributes
    /// </summary>
    public partial interface IEcuInstance : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement
    {
        /// <summary>
        /// Gets or sets "AssociatedComIPduGroupRefs"
        /// </summary>
        IISignalIPduGroupObjectRefCollection AssociatedComIPduGroupRefs { get;}

        /// <summary>
        /// Gets or sets "AssociatedConsumedProvidedServiceInstanceGroups"
        /// </summary>
        IConsumedProvidedServiceInstanceGroupRefConditionalCollection AssociatedConsumedProvidedServiceInstanceGroups { get;}

        /// <summary>
        /// Gets or sets "AssociatedPdurIPduGroupRefs"
        /// </summary>
        IPdurIPduGroupObjectRefCollection AssociatedPdurIPduGroupRefs { get;}

        /// <summary>
        /// Gets or sets "CanTpAddressRefs"
        /// </summary>
        ICanTpAddressObjectRefCollection CanTpAddressRefs { get;}

        /// <summary>
        /// Gets or sets "ChannelSynchronousWakeup"
        /// </summary>
        string ChannelSynchronousWakeup { get; set; }

        /// <summary>
        /// Gets or sets "ClientIdRange"
        /// </summary>
        IClientIdRange ClientIdRange { get; set; }

        /// <summary>
        /// Gets or sets "ComConfigurationGwTimeBase"
        /// </summary>
        double ComConfigurationGwTimeBase { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether "ComConfigurationGwTimeBase" exists
        /// </summary>
        bool HasComConfigurationGwTimeBase { get; set; }

        /// <summary>
        /// Gets or sets "ComConfigurationRxTimeBase"
        /// </summary>
        double ComConfigurationRxTimeBase { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether "ComConfigurationRxTimeBase" exists
        /// </summary>
        bool HasComConfigurationRxTimeBase { get; set; }

        /// <summary>
        /// Gets or sets "ComConfigurationTxTimeBase"
        /// </summary>
        double ComConfigurationTxTimeBase { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether "ComConfigurationTxTimeBase" exists
        /// </summary>
        bool HasComConfigurationTxTimeBase { get; set; }

        /// <summary>
        /// Gets or sets "ComEnableMdtForCyclicTransmission"
        /// </summary>
        string ComEnableMdtForCyclicTransmission { get; set; }

        /// <summary>
        /// Gets or sets "CommControllers"
        /// </summary>
        IEcuInstance_CommControllersCollection CommControllers { get;}

        /// <summary>
        /// Gets or sets "Connectors"
        /// </summary>
        IEcuInstance_ConnectorsCollection Connectors { get;}

        /// <summary>
        /// Gets or sets "DiagnosticAddress"
        /// </summary>
        string DiagnosticAddress { get; set; }

        /// <summary>
        /// Gets or sets "DiagnosticProps"
        /// </summary>
        IDiagnosticEcuProps DiagnosticProps { get; set; }

        /// <summary>
        /// Gets or sets "DltConfig"
        /// </summary>
        IDltConfig DltConfig { get; set; }

        /// <summary>
        /// Gets or sets "DoIpConfig"
        /// </summary>
        IDoIpConfig DoIpConfig { get; set; }

        /// <summary>
        /// Gets or sets "EcuInstancePropss"
        /// </summary>
        IEcuInstancePropsCollection EcuInstancePropss { get;}

        /// <summary>
        /// Gets or sets "EcuTaskProxyRefs"
        /// </summary>
        IOsTaskProxyObjectRefCollection EcuTaskProxyRefs { get;}

        /// <summary>
        /// Gets or sets "EthSwitchPortGroupDerivation"
        /// </summary>
        string EthSwitchPortGroupDerivation { get; set; }

        /// <summary>
        /// Gets or sets "FirewallRuleRefs"
        /// </summary>
        IStateDependentFirewallObjectRefCollection FirewallRuleRefs { get;}

        /// <summary>
        /// Gets or sets "Partitions"
        /// </summary>
        IEcuPartitionCollection Partitions { get;}

        /// <summary>
        /// Gets or sets "PnResetTime"
        /// </summary>
        double PnResetTime { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether "PnResetTime" exists
        /// </summary>
        bool HasPnResetTime { get; set; }

        /// <summary>
        /// Gets or sets "PncNmRequest"
        /// </summary>
        string PncNmRequest { get; set; }

        /// <summary>
        /// Gets or sets "PncPrepareSleepTimer"
        /// </summary>
        double PncPrepareSleepTimer { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether "PncPrepareSleepTimer" exists
        /// </summary>
        bool HasPncPrepareSleepTimer { get; set; }

        /// <summary>
        /// Gets or sets "PncSynchronousWakeup"
        /// </summary>
        string PncSynchronousWakeup { get; set; }

        /// <summary>
        /// Gets or sets "SleepModeSupported"
        /// </summary>
        string SleepModeSupported { get; set; }

        /// <summary>
        /// Gets or sets "TcpIpIcmpPropsRef"
        /// </summary>
        IEthTcpIpIcmpPropsObjectRef TcpIpIcmpPropsRef { get;}

        /// <summary>
        /// Gets or sets "TcpIpPropsRef"
        /// </summary>
        IEthTcpIpPropsObjectRef TcpIpPropsRef { get;}

        /// <summary>
        /// Gets or sets "TpAddressRefs"
        /// </summary>
        ITpAddressObjectRefCollection TpAddressRefs { get;}

        /// <summary>
        /// Gets or sets "V2XSupported"
        /// </summary>
        V2XSupportEnum V2XSupported { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether "V2XSupported" exists
        /// </summary>
        bool HasV2XSupported { get; set; }

        /// <summary>
        /// Gets or sets "WakeUpOverBusSupported"
        /// </summary>
        string WakeUpOverBusSupported { get; set; }

        /// <summary>
        /// Factory method for creating a composition property of type IClientIdRange
        /// </summary>
        /// <returns>The created IClientIdRange object</returns>
        IClientIdRange CreateClientIdRange();

        /// <summary>
        /// Factory method for creating a composition property of type IDiagnosticEcuProps
        /// </summary>
        /// <returns>The created IDiagnosticEcuProps object</returns>
        IDiagnosticEcuProps CreateDiagnosticProps();

        /// <summary>
        /// Factory method for creating a composition property of type IDltConfig
        /// </summary>
        /// <returns>The created IDltConfig object</returns>
        IDltConfig CreateDltConfig();

        /// <summary>
        /// Factory method for creating a composition property of type IDoIpConfig
        /// </summary>
        /// <returns>The created IDoIpConfig object</returns>
        IDoIpConfig CreateDoIpConfig();
    }
}
