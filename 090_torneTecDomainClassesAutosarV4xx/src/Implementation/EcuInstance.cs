namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
	{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	#endregion

	/// <summary>
	/// Class EcuInstance.
	/// </summary>
	/// <remarks>
	/// ECUInstances are used to define the ECUs used in the topology.
	/// The type of the ECU is defined by a reference to an ECU specified with the ECU resource description.
	/// </remarks>
	public class EcuInstance : AutosarIdentifiableObject
		, IEcuInstance
		{

		#region Member Variables

		private IVariationPoint _variationPoint = null;

		private IISignalIPduGroupObjectRefCollection _associatedComIPduGroupRefs = null;

		private IConsumedProvidedServiceInstanceGroupRefConditionalCollection _associatedConsumedProvidedServiceInstanceGroups = null;

		private IPdurIPduGroupObjectRefCollection _associatedPdurIPduGroupRefs = null;

		private ICanTpAddressObjectRefCollection _canTpAddressRefs = null;

		private string _channelSynchronousWakeup = null;

		private IClientIdRange _clientIdRange = null;

		private double _comConfigurationGwTimeBase = 0.0;

		private bool _hasComConfigurationGwTimeBase = false;

		private double _comConfigurationRxTimeBase = 0.0;

		private bool _hasComConfigurationRxTimeBase = false;

		private double _comConfigurationTxTimeBase = 0.0;

		private bool _hasComConfigurationTxTimeBase = false;

		private string _comEnableMdtForCyclicTransmission = null;

		private IEcuInstance_CommControllersCollection _commControllers = null;

		private IEcuInstance_ConnectorsCollection _connectors = null;

		private string _diagnosticAddress = null;

		private IDiagnosticEcuProps _diagnosticProps = null;

		private IDltConfig _dltConfig = null;

		private IDoIpConfig _doIpConfig = null;

		private IEcuInstancePropsCollection _ecuInstancePropss = null;

		private IOsTaskProxyObjectRefCollection _ecuTaskProxyRefs = null;

		private string _ethSwitchPortGroupDerivation = null;

		private IStateDependentFirewallObjectRefCollection _firewallRuleRefs = null;

		private IEcuPartitionCollection _partitions = null;

		private double _pnResetTime = 0.0;

		private bool _hasPnResetTime = false;

		private string _pncNmRequest = null;

		private double _pncPrepareSleepTimer = 0.0;

		private bool _hasPncPrepareSleepTimer = false;

		private string _pncSynchronousWakeup = null;

		private string _sleepModeSupported = null;

		private IEthTcpIpIcmpPropsObjectRef _tcpIpIcmpPropsRef = null;

		private IEthTcpIpPropsObjectRef _tcpIpPropsRef = null;

		private ITpAddressObjectRefCollection _tpAddressRefs = null;

		private V2XSupportEnum _v2XSupported = default(V2XSupportEnum);

		private bool _hasV2XSupported = false;

		private string _wakeUpOverBusSupported = null;

		private static ITypeDescriptor _typeDescriptor = null;

		#endregion

		#region Construction and Destruction

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		public EcuInstance()
			:
			base()
			{
			}

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="parent">The parent object. May not be <b>null</b>.</param>
		public EcuInstance(IAutosarObjectBase parent)
			:
			base(parent)
			{
			}

		/// <summary>
		/// Initializes a new instance of this class.
		/// </summary>
		/// <param name="shortName">The short name of the object.</param>
		public EcuInstance(string shortName)
			:
			base(shortName)
			{
			}

		#endregion

		#region IEcuInstance Members

		/// <summary>
		/// Gets or sets the value of variationPoint.
		/// </summary> 
		/// <value>
		/// Allowed object types: IVariationPoint
		/// </value>
		/// <remarks>
		/// This attribute represents the optional aggregation 'variationPoint'.
		/// </remarks>
		public IVariationPoint VariationPoint
			{
			// Returns null while no variation point has been assigned.
			get
				{
				return _variationPoint;
				}
			set
				{
				// The field is assigned before the parent is set. Assigning null clears the child
				// without touching the old child's parent.
				_variationPoint = value;
				if (value != null)
					{
					// The child's parent is pointed at this object, so that paths and deletion can
					// find it.
					value.ParentElement = this;
					}
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'associatedComIPduGroupRefs'.
		/// </summary>
		/// <remarks>
		/// Contains a list of associated ComIPduGroups. This applies only for ECUs being abstracted by a GeneralPurposeIPdu Ecu as he defines those references.
		/// </remarks>
		public IISignalIPduGroupObjectRefCollection AssociatedComIPduGroupRefs
			{
			get
				{
				// The collection is created on first access and owned by this object. The getter
				// never returns null.
				if(_associatedComIPduGroupRefs == null)
					{
					_associatedComIPduGroupRefs = new ISignalIPduGroupObjectRefCollection(this);
					}
				return _associatedComIPduGroupRefs;
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'associatedConsumedProvidedServiceInstanceGroups'.
		/// </summary>
		/// <remarks>
		/// This aggregation provides a method of grouping ConsumedProvidedServiceInstanceGroups that may be used under a certain ConditionByUse. The purpose of this grouping mechanism is to refer to a set of ConsumedProvidedServiceInstanceGroups instead of referring to individual instances.
		/// </remarks>
		public IConsumedProvidedServiceInstanceGroupRefConditionalCollection AssociatedConsumedProvidedServiceInstanceGroups
			{
			get
				{
				if(_associatedConsumedProvidedServiceInstanceGroups == null)
					{
					_associatedConsumedProvidedServiceInstanceGroups = new ConsumedProvidedServiceInstanceGroupRefConditionalCollection(this);
					}
				return _associatedConsumedProvidedServiceInstanceGroups;
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'associatedPdurIPduGroupRefs'.
		/// </summary>
		/// <remarks>
		/// Contains a list of associated PDurIPduGroups. This applies only for ECUs being abstracted by a GeneralPurposeIPdu Ecu as he defines those references.
		/// </remarks>
		public IPdurIPduGroupObjectRefCollection AssociatedPdurIPduGroupRefs
			{
			get
				{
				if(_associatedPdurIPduGroupRefs == null)
					{
					_associatedPdurIPduGroupRefs = new PdurIPduGroupObjectRefCollection(this);
					}
				return _associatedPdurIPduGroupRefs;
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'canTpAddressRefs'.
		/// </summary>
		/// <remarks>
		/// Reference to the CAN TP addresses (used for CAN-TP).
		/// </remarks>
		public ICanTpAddressObjectRefCollection CanTpAddressRefs
			{
			get
				{
				if(_canTpAddressRefs == null)
					{
					_canTpAddressRefs = new CanTpAddressObjectRefCollection(this);
					}
				return _canTpAddressRefs;
				}
			}

		/// <summary>
		/// Gets or sets the value of channelSynchronousWakeup.
		/// </summary>
		/// <value>
		/// Allowed object types: string
		/// </value>
		/// <remarks>
		/// This attribute represents the '<b>channelSynchronousWakeup</b>' attribute of the class.
		/// </remarks>
		public string ChannelSynchronousWakeup
			{
			get
				{
				return _channelSynchronousWakeup;
				}
			set
				{
				// A value that fails the boolean check is only reported to the validator and is
				// still stored. Null is passed to the check as well.
				if(!DomainClassHelpers.CheckBooleanFacets(value))
					{
					// Submit information message that the value does not comply with its regular expression.
					FoundationMain.Validator.SubmitMessage(this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, 
						"ChannelSynchronousWakeup", value));
					}
				// The value is stored whether or not the check passed.
				_channelSynchronousWakeup = value;
				}
			}

		/// <summary>
		/// Gets or sets the value of clientIdRange.
		/// </summary> 
		/// <value>
		/// Allowed object types: IClientIdRange
		/// </value>
		/// <remarks>
		/// This attribute represents the optional aggregation 'clientIdRange'.
		/// </remarks>
		public IClientIdRange ClientIdRange
			{
			get
				{
				return _clientIdRange;
				}
			set
				{
				_clientIdRange = value;
				if (value != null)
					{
					value.ParentElement = this;
					}
				}
			}

		/// <summary>
		/// Gets or sets the value of comConfigurationGwTimeBase.
		/// </summary>
		/// <value>
		/// Allowed object types: double
		/// </value>
		/// <remarks>
		/// This attribute represents the optional '<b>comConfigurationGwTimeBase</b>' attribute of the class.<br />
		/// 
		/// Base time of Gw-Cycle at this ECU in sec.
		/// </remarks>
		public double ComConfigurationGwTimeBase
			{
			get
				{
				// Reading an optional double before any value has been assigned throws. Check
				// HasComConfigurationGwTimeBase first, or use GetPropertyValue, which returns null
				// instead.
				if(!this.HasComConfigurationGwTimeBase)
					{
					throw(new AutosarPropertyValueNotSetException("Getter for optional property 'EcuInstance.ComConfigurationGwTimeBase' failed. A value must be assigned first."));
					}
				return _comConfigurationGwTimeBase;
				}
			set
				{
				// Assigning any value, including 0.0, marks the property as set.
				_comConfigurationGwTimeBase = value;
				this.HasComConfigurationGwTimeBase = true;
				}
			}

		/// <summary>
		/// Returns <b>true</b> if the value of property <b>comConfigurationGwTimeBase</b> has been assigned with <b>ComConfigurationGwTimeBase</b>; otherwise <b>false</b>.
		/// </summary>
		/// <value>
		/// Allowed object types: bool
		/// </value>
		/// <remarks>
		/// Assigning a value to property <b>ComConfigurationGwTimeBase</b> sets this <b>HasComConfigurationGwTimeBase</b> property to <b>true</b>. 
		/// Assigning <b>HasComConfigurationGwTimeBase</b> to <b>false</b> marks property <b>ComConfigurationGwTimeBase</b> as not set.<br />
		/// <br />
		/// This attribute is optional.
		/// </remarks>
		public bool HasComConfigurationGwTimeBase
			{
			get
				{
				return _hasComConfigurationGwTimeBase;
				}
			set
				{
				// Setting this to false hides the stored value without resetting it. Setting it
				// back to true shows the old value again, or 0.0 if none was ever assigned.
				_hasComConfigurationGwTimeBase = value;
				}
			}

		/// <summary>
		/// Gets or sets the value of comConfigurationRxTimeBase.
		/// </summary>
		/// <value>
		/// Allowed object types: double
		/// </value>
		/// <remarks>
		/// This attribute represents the optional '<b>comConfigurationRxTimeBase</b>' attribute of the class.<br />
		/// 
		/// Base time of IPDU group cycle time at this ECU in sec.
		/// </remarks>
		public double ComConfigurationRxTimeBase
			{
			get
				{
				if(!this.HasComConfigurationRxTimeBase)
					{
					throw(new AutosarPropertyValueNotSetException("Getter for optional property 'EcuInstance.ComConfigurationRxTimeBase' failed. A value must be assigned first."));
					}
				return _comConfigurationRxTimeBase;
				}
			set
				{
				_comConfigurationRxTimeBase = value;
				this.HasComConfigurationRxTimeBase = true;
				}
			}

		/// <summary>
		/// Returns <b>true</b> if the value of property <b>comConfigurationRxTimeBase</b> has been assigned with <b>ComConfigurationRxTimeBase</b>; otherwise <b>false</b>.
		/// </summary>
		/// <value>
		/// Allowed object types: bool
		/// </value>
		/// <remarks>
		/// Assigning a value to property <b>ComConfigurationRxTimeBase</b> sets this <b>HasComConfigurationRxTimeBase</b> property to <b>true</b>. 
		/// Assigning <b>HasComConfigurationRxTimeBase</b> to <b>false</b> marks property <b>ComConfigurationRxTimeBase</b> as not set.<br />
		/// <br />
		/// This attribute is optional.
		/// </remarks>
		public bool HasComConfigurationRxTimeBase
			{
			get
				{
				return _hasComConfigurationRxTimeBase;
				}
			set
				{
				_hasComConfigurationRxTimeBase = value;
				}
			}

		/// <summary>
		/// Gets or sets the value of comConfigurationTxTimeBase.
		/// </summary>
		/// <value>
		/// Allowed object types: double
		/// </value>
		/// <remarks>
		/// This attribute represents the optional '<b>comConfigurationTxTimeBase</b>' attribute of the class.<br />
		/// 
		/// Base time of IPDU group cycle time at this ECU in sec.
		/// </remarks>
		public double ComConfigurationTxTimeBase
			{
			get
				{
				if(!this.HasComConfigurationTxTimeBase)
					{
					throw(new AutosarPropertyValueNotSetException("Getter for optional property 'EcuInstance.ComConfigurationTxTimeBase' failed. A value must be assigned first."));
					}
				return _comConfigurationTxTimeBase;
				}
			set
				{
				_comConfigurationTxTimeBase = value;
				this.HasComConfigurationTxTimeBase = true;
				}
			}

		/// <summary>
		/// Returns <b>true</b> if the value of property <b>comConfigurationTxTimeBase</b> has been assigned with <b>ComConfigurationTxTimeBase</b>; otherwise <b>false</b>.
		/// </summary>
		/// <value>
		/// Allowed object types: bool
		/// </value>
		/// <remarks>
		/// Assigning a value to property <b>ComConfigurationTxTimeBase</b> sets this <b>HasComConfigurationTxTimeBase</b> property to <b>true</b>. 
		/// Assigning <b>HasComConfigurationTxTimeBase</b> to <b>false</b> marks property <b>ComConfigurationTxTimeBase</b> as not set.<br />
		/// <br />
		/// This attribute is optional.
		/// </remarks>
		public bool HasComConfigurationTxTimeBase
			{
			get
				{
				return _hasComConfigurationTxTimeBase;
				}
			set
				{
				_hasComConfigurationTxTimeBase = value;
				}
			}

		/// <summary>
		/// Gets or sets the value of comEnableMdtForCyclicTransmission.
		/// </summary>
		/// <value>
		/// Allowed object types: string
		/// </value>
		/// <remarks>
		/// This attribute represents the '<b>comEnableMdtForCyclicTransmission</b>' attribute of the class.
		/// </remarks>
		public string ComEnableMdtForCyclicTransmission
			{
			get
				{
				return _comEnableMdtForCyclicTransmission;
				}
			set
				{
				if(!DomainClassHelpers.CheckBooleanFacets(value))
					{
					// Submit information message that the value does not comply with its regular expression.
					FoundationMain.Validator.SubmitMessage(this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, 
						"ComEnableMdtForCyclicTransmission", value));
					}
				_comEnableMdtForCyclicTransmission = value;
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'commControllers'.
		/// </summary>
		/// <remarks>
		/// The CommControllers (CommController must be a child element in the group EcuComm)
		/// </remarks>
		public IEcuInstance_CommControllersCollection CommControllers
			{
			get
				{
				if(_commControllers == null)
					{
					_commControllers = new EcuInstance_CommControllersCollection(this);
					}
				return _commControllers;
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'connectors'.
		/// </summary>
		/// <remarks>
		/// The child elements under the collection group Connector (CommunicationConnector must be a child element in the group EcuComm)
		/// </remarks>
		public IEcuInstance_ConnectorsCollection Connectors
			{
			get
				{
				if(_connectors == null)
					{
					_connectors = new EcuInstance_ConnectorsCollection(this);
					}
				return _connectors;
				}
			}

		/// <summary>
		/// Gets or sets the value of diagnosticAddress.
		/// </summary>
		/// <value>
		/// Allowed object types: string
		/// </value>
		/// <remarks>
		/// This attribute represents the optional '<b>diagnosticAddress</b>' attribute of the class.<br />
		/// 
		/// The ECU diagnostic address.
		/// </remarks>
		public string DiagnosticAddress
			{
			get
				{
				return _diagnosticAddress;
				}
			set
				{
				// The address is kept as a string. Text that fails the integer check is reported
				// to the validator but is still stored.
				if(!DomainClassHelpers.CheckIntegerFacets(value))
					{
					// Submit information message that the value does not comply with its regular expression.
					FoundationMain.Validator.SubmitMessage(this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, 
						"DiagnosticAddress", value));
					}
				_diagnosticAddress = value;
				}
			}

		/// <summary>
		/// Gets or sets the value of diagnosticProps.
		/// </summary> 
		/// <value>
		/// Allowed object types: IDiagnosticEcuProps
		/// </value>
		/// <remarks>
		/// This attribute represents the optional aggregation 'diagnosticProps'.
		/// </remarks>
		public IDiagnosticEcuProps DiagnosticProps
			{
			get
				{
				return _diagnosticProps;
				}
			set
				{
				_diagnosticProps = value;
				if (value != null)
					{
					value.ParentElement = this;
					}
				}
			}

		/// <summary>
		/// Gets or sets the value of dltConfig.
		/// </summary> 
		/// <value>
		/// Allowed object types: IDltConfig
		/// </value>
		/// <remarks>
		/// This attribute represents the optional aggregation 'dltConfig'.
		/// </remarks>
		public IDltConfig DltConfig
			{
			get
				{
				return _dltConfig;
				}
			set
				{
				_dltConfig = value;
				if (value != null)
					{
					value.ParentElement = this;
					}
				}
			}

		/// <summary>
		/// Gets or sets the value of doIpConfig.
		/// </summary> 
		/// <value>
		/// Allowed object types: IDoIpConfig
		/// </value>
		/// <remarks>
		/// This attribute represents the optional aggregation 'doIpConfig'.
		/// </remarks>
		public IDoIpConfig DoIpConfig
			{
			get
				{
				return _doIpConfig;
				}
			set
				{
				_doIpConfig = value;
				if (value != null)
					{
					value.ParentElement = this;
					}
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'ecuInstancePropss'.
		/// </summary>
		/// <remarks>
		/// This class serves as container for the AdminData which typically is used to add project-internal tags to elements.
		/// </remarks>
		public IEcuInstancePropsCollection EcuInstancePropss
			{
			get
				{
				if(_ecuInstancePropss == null)
					{
					_ecuInstancePropss = new EcuInstancePropsCollection(this);
					}
				return _ecuInstancePropss;
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'ecuTaskProxyRefs'.
		/// </summary>
		/// <remarks>
		/// Additional TaskProxies defined on a per-Ecu, not per-LinMaster basis.
		/// </remarks>
		public IOsTaskProxyObjectRefCollection EcuTaskProxyRefs
			{
			get
				{
				if(_ecuTaskProxyRefs == null)
					{
					_ecuTaskProxyRefs = new OsTaskProxyObjectRefCollection(this);
					}
				return _ecuTaskProxyRefs;
				}
			}

		/// <summary>
		/// Gets or sets the value of ethSwitchPortGroupDerivation.
		/// </summary>
		/// <value>
		/// Allowed object types: string
		/// </value>
		/// <remarks>
		/// This attribute represents the optional '<b>ethSwitchPortGroupDerivation</b>' attribute of the class.<br />
		/// 
		/// This element enables the resolution of derivation of especially VLAN grouping by an switch ECU.
		/// If set to true the switch ECU derives the VLAN groups of all systemwide topology elements from the port group definitions (i.e. EthernetPhysicalLink).
		/// If set to false or if this flag is not present the resolution process is done by the Autosar tools specified in the toolchain which is default behavior.
		/// See also AUTOSAR_SWS_VLANHandling.pdf.
		/// </remarks>
		public string EthSwitchPortGroupDerivation
			{
			get
				{
				return _ethSwitchPortGroupDerivation;
				}
			set
				{
				if(!DomainClassHelpers.CheckBooleanFacets(value))
					{
					// Submit information message that the value does not comply with its regular expression.
					FoundationMain.Validator.SubmitMessage(this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, 
						"EthSwitchPortGroupDerivation", value));
					}
				_ethSwitchPortGroupDerivation = value;
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'firewallRuleRefs'.
		/// </summary>
		/// <remarks>
		/// sum of fwRules for all PNCs to be fetched for PNC-specific FibexSubset
		/// </remarks>
		public IStateDependentFirewallObjectRefCollection FirewallRuleRefs
			{
			get
				{
				if(_firewallRuleRefs == null)
					{
					_firewallRuleRefs = new StateDependentFirewallObjectRefCollection(this);
					}
				return _firewallRuleRefs;
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'partitions'.
		/// </summary>
		public IEcuPartitionCollection Partitions
			{
			get
				{
				if(_partitions == null)
					{
					_partitions = new EcuPartitionCollection(this);
					}
				return _partitions;
				}
			}

		/// <summary>
		/// Gets or sets the value of pnResetTime.
		/// </summary>
		/// <value>
		/// Allowed object types: double
		/// </value>
		/// <remarks>
		/// This attribute represents the optional '<b>pnResetTime</b>' attribute of the class.<br />
		/// 
		/// This element represents the timing of the indication from the passive PN controller to the PduR that a stochastically scheduled PN was not scheduled due to a restart of the PN. See AUTOSAR_SWS_PostBuildLoadable_V1.0.0.pdf.
		/// </remarks>
		public double PnResetTime
			{
			get
				{
				if(!this.HasPnResetTime)
					{
					throw(new AutosarPropertyValueNotSetException("Getter for optional property 'EcuInstance.PnResetTime' failed. A value must be assigned first."));
					}
				return _pnResetTime;
				}
			set
				{
				_pnResetTime = value;
				this.HasPnResetTime = true;
				}
			}

		/// <summary>
		/// Returns <b>true</b> if the value of property <b>pnResetTime</b> has been assigned with <b>PnResetTime</b>; otherwise <b>false</b>.
		/// </summary>
		/// <value>
		/// Allowed object types: bool
		/// </value>
		/// <remarks>
		/// Assigning a value to property <b>PnResetTime</b> sets this <b>HasPnResetTime</b> property to <b>true</b>. 
		/// Assigning <b>HasPnResetTime</b> to <b>false</b> marks property <b>PnResetTime</b> as not set.<br />
		/// <br />
		/// This attribute is optional.
		/// </remarks>
		public bool HasPnResetTime
			{
			get
				{
				return _hasPnResetTime;
				}
			set
				{
				_hasPnResetTime = value;
				}
			}

		/// <summary>
		/// Gets or sets the value of pncNmRequest.
		/// </summary>
		/// <value>
		/// Allowed object types: string
		/// </value>
		/// <remarks>
		/// This attribute represents the '<b>pncNmRequest</b>' attribute of the class.<br />
		/// 
		/// This element indicates whether NM Message indication for NM-PN shall be supplied to the PNC routing component.
		/// </remarks>
		public string PncNmRequest
			{
			get
				{
				return _pncNmRequest;
				}
			set
				{
				if(!DomainClassHelpers.CheckBooleanFacets(value))
					{
					// Submit information message that the value does not comply with its regular expression.
					FoundationMain.Validator.SubmitMessage(this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, 
						"PncNmRequest", value));
					}
				_pncNmRequest = value;
				}
			}

		/// <summary>
		/// Gets or sets the value of pncPrepareSleepTimer.
		/// </summary>
		/// <value>
		/// Allowed object types: double
		/// </value>
		/// <remarks>
		/// This attribute represents the optional '<b>pncPrepareSleepTimer</b>' attribute of the class.<br />
		/// 
		/// This element represents the time until the passive PN controller enters Sleep Mode once it has entered a state in which it prepares to enter Sleep Mode. This time serves as a grace period during which a goToSleep request can be cancelled, if e.g. a communication request is received during this period of time. When the timer elapses, the passive PN controller enters Sleep Mode. If value 0 is defined for PnPrepareSleepTimer, immediate sleep mode is supported. In this case PnPrepareSleepTimer is not used and the sleep mode is activated immediately after passive PN controller has been prepared (DCM requests preparation of sleep mode). In this state no PDUs can appear. If value >2 secondsis specified, a time value of 2 seconds is created automatically. This behaviour can be modelled by different FibexSubsets.
		/// </remarks>
		public double PncPrepareSleepTimer
			{
			get
				{
				// When the flag is false, the getter throws instead of returning 0.0. Here 0.0 is
				// a real timer value and not a marker for an unset timer.
				if(!this.HasPncPrepareSleepTimer)
					{
					throw(new AutosarPropertyValueNotSetException("Getter for optional property 'EcuInstance.PncPrepareSleepTimer' failed. A value must be assigned first."));
					}
				return _pncPrepareSleepTimer;
				}
			set
				{
				_pncPrepareSleepTimer = value;
				this.HasPncPrepareSleepTimer = true;
				}
			}

		/// <summary>
		/// Returns <b>true</b> if the value of property <b>pncPrepareSleepTimer</b> has been assigned with <b>PncPrepareSleepTimer</b>; otherwise <b>false</b>.
		/// </summary>
		/// <value>
		/// Allowed object types: bool
		/// </value>
		/// <remarks>
		/// Assigning a value to property <b>PncPrepareSleepTimer</b> sets this <b>HasPncPrepareSleepTimer</b> property to <b>true</b>. 
		/// Assigning <b>HasPncPrepareSleepTimer</b> to <b>false</b> marks property <b>PncPrepareSleepTimer</b> as not set.<br />
		/// <br />
		/// This attribute is optional.
		/// </remarks>
		public bool HasPncPrepareSleepTimer
			{
			get
				{
				return _hasPncPrepareSleepTimer;
				}
			set
				{
				_hasPncPrepareSleepTimer = value;
				}
			}

		/// <summary>
		/// Gets or sets the value of pncSynchronousWakeup.
		/// </summary>
		/// <value>
		/// Allowed object types: string
		/// </value>
		/// <remarks>
		/// This attribute represents the '<b>pncSynchronousWakeup</b>' attribute of the class.
		/// </remarks>
		public string PncSynchronousWakeup
			{
			get
				{
				return _pncSynchronousWakeup;
				}
			set
				{
				if(!DomainClassHelpers.CheckBooleanFacets(value))
					{
					// Submit information message that the value does not comply with its regular expression.
					FoundationMain.Validator.SubmitMessage(this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, 
						"PncSynchronousWakeup", value));
					}
				_pncSynchronousWakeup = value;
				}
			}

		/// <summary>
		/// Gets or sets the value of sleepModeSupported.
		/// </summary>
		/// <value>
		/// Allowed object types: string
		/// </value>
		/// <remarks>
		/// This attribute represents the '<b>sleepModeSupported</b>' attribute of the class.
		/// </remarks>
		public string SleepModeSupported
			{
			get
				{
				return _sleepModeSupported;
				}
			set
				{
				if(!DomainClassHelpers.CheckBooleanFacets(value))
					{
					// Submit information message that the value does not comply with its regular expression.
					FoundationMain.Validator.SubmitMessage(this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, 
						"SleepModeSupported", value));
					}
				_sleepModeSupported = value;
				}
			}

		/// <summary>
		/// Gets the value of tcpIpIcmpPropsRef.
		/// </summary> 
		/// <value>
		/// Allowed object types: IEthTcpIpIcmpPropsObjectRef
		/// </value>
		/// <remarks>
		/// This attribute represents the optional aggregation 'tcpIpIcmpPropsRef'.
		/// </remarks>
		public IEthTcpIpIcmpPropsObjectRef TcpIpIcmpPropsRef
			{
			get
				{
				// The reference is created on first read and can never be reset to null through
				// this class. Serialization uses TargetPath to tell whether it is in use.
				if(_tcpIpIcmpPropsRef == null)
					{
					_tcpIpIcmpPropsRef = new EthTcpIpIcmpPropsObjectRef(this);
					}
				return _tcpIpIcmpPropsRef;
				}
			}

		/// <summary>
		/// Gets the value of tcpIpPropsRef.
		/// </summary> 
		/// <value>
		/// Allowed object types: IEthTcpIpPropsObjectRef
		/// </value>
		/// <remarks>
		/// This attribute represents the optional aggregation 'tcpIpPropsRef'.
		/// </remarks>
		public IEthTcpIpPropsObjectRef TcpIpPropsRef
			{
			get
				{
				if(_tcpIpPropsRef == null)
					{
					_tcpIpPropsRef = new EthTcpIpPropsObjectRef(this);
					}
				return _tcpIpPropsRef;
				}
			}

		/// <summary>
		/// Gets the list which stores the aggregated objects of the aggregation 'tpAddressRefs'.
		/// </summary>
		/// <remarks>
		/// Reference to the TP addresses (used e.g. for DoIP).
		/// </remarks>
		public ITpAddressObjectRefCollection TpAddressRefs
			{
			get
				{
				if(_tpAddressRefs == null)
					{
					_tpAddressRefs = new TpAddressObjectRefCollection(this);
					}
				return _tpAddressRefs;
				}
			}

		/// <summary>
		/// Gets or sets the value of v2XSupported.
		/// </summary>
		/// <value>
		/// Allowed object types: V2XSupportEnum
		/// </value>
		/// <remarks>
		/// This attribute represents the optional '<b>v2XSupported</b>' attribute of the class.<br />
		/// 
		/// This element is used to indicate whether the ECU instance is able to handle V2x messages (such as CAM or DENM). This flag shall be set to true if and only if a CommConnector instance has been specified that is able to handle V2x messages.
		/// </remarks>
		public V2XSupportEnum V2XSupported
			{
			get
				{
				// The getter throws while HasV2XSupported is false, so the enum default is never
				// returned for an unset value.
				if(!this.HasV2XSupported)
					{
					throw(new AutosarPropertyValueNotSetException("Getter for optional property 'EcuInstance.V2XSupported' failed. A value must be assigned first."));
					}
				return _v2XSupported;
				}
			set
				{
				_v2XSupported = value;
				this.HasV2XSupported = true;
				}
			}

		/// <summary>
		/// Returns <b>true</b> if the value of property <b>v2XSupported</b> has been assigned with <b>V2XSupported</b>; otherwise <b>false</b>.
		/// </summary>
		/// <value>
		/// Allowed object types: bool
		/// </value>
		/// <remarks>
		/// Assigning a value to property <b>V2XSupported</b> sets this <b>HasV2XSupported</b> property to <b>true</b>. 
		/// Assigning <b>HasV2XSupported</b> to <b>false</b> marks property <b>V2XSupported</b> as not set.<br />
		/// <br />
		/// This attribute is optional.
		/// </remarks>
		public bool HasV2XSupported
			{
			get
				{
				return _hasV2XSupported;
				}
			set
				{
				_hasV2XSupported = value;
				}
			}

		/// <summary>
		/// Gets or sets the value of wakeUpOverBusSupported.
		/// </summary>
		/// <value>
		/// Allowed object types: string
		/// </value>
		/// <remarks>
		/// This attribute represents the '<b>wakeUpOverBusSupported</b>' attribute of the class.
		/// </remarks>
		public string WakeUpOverBusSupported
			{
			get
				{
				return _wakeUpOverBusSupported;
				}
			set
				{
				if(!DomainClassHelpers.CheckBooleanFacets(value))
					{
					// Submit information message that the value does not comply with its regular expression.
					FoundationMain.Validator.SubmitMessage(this, 
						FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, 
						"WakeUpOverBusSupported", value));
					}
				_wakeUpOverBusSupported = value;
				}
			}

		#endregion

		#region IAutosarReferrableObject Members

		/// <summary>
		/// Gets the first object of the object tree (containment tree) with the specified <b>shortName</b> which
		/// may be found among this AUTOSAR object's contained objects.
		/// </summary>
		/// <value>
		/// Allowed object types: IAutosarReferrableObject.
		/// </value>
		/// <param name="shortName">String which is the short name of the object to be returned.</param>
		public override IAutosarReferrableObject this[string shortName]
			{
			// The contained objects are searched in a fixed order, and the first match wins. If
			// two children share a short name, the one in an earlier group is returned.
			get
				{
				IAutosarReferrableObject result = null;

				// Maybe the object is contained in CommControllers?
				result = this.CommControllers[shortName];
				if (result != null)
					{
					return result;
					}

				// Maybe the object is contained in Connectors?
				result = this.Connectors[shortName];
				if (result != null)
					{
					return result;
					}

				// Maybe the object is contained in Partitions?
				result = this.Partitions[shortName];
				if (result != null)
					{
					return result;
					}

				// Maybe the object is contained in desc?
				if(this.Desc != null)
					{
					result = this.Desc[shortName];
					if (result != null)
						{
						return result;
						}
					}

				// Maybe the object is contained in AdminData?
				if(this.AdminData != null)
					{
					result = this.AdminData[shortName];
					if (result != null)
						{
						return result;
						}
					}

				// Maybe the object is contained in Introduction?
				if(this.Introduction != null)
					{
					result = this.Introduction[shortName];
					if (result != null)
						{
						return result;
						}
					}

				// Maybe the object is contained in Annotations?
				result = this.Annotations[shortName];
				if (result != null)
					{
					return result;
					}

				// Maybe the object is contained in VariationPoint?
				if(this.VariationPoint != null)
					{
					result = this.VariationPoint[shortName];
					if (result != null)
						{
						return result;
						}
					}

				// Maybe the object is contained in AssociatedConsumedProvidedServiceInstanceGroups?
				result = this.AssociatedConsumedProvidedServiceInstanceGroups[shortName];
				if (result != null)
					{
					return result;
					}

				// Maybe the object is contained in DltConfig?
				if(this.DltConfig != null)
					{
					result = this.DltConfig[shortName];
					if (result != null)
						{
						return result;
						}
					}

				// Maybe the object is contained in DoIpConfig?
				if(this.DoIpConfig != null)
					{
					result = this.DoIpConfig[shortName];
					if (result != null)
						{
						return result;
						}
					}

				// Maybe the object is contained in EcuInstancePropss?
				result = this.EcuInstancePropss[shortName];
				if (result != null)
					{
					return result;
					}

				// Null is returned when no contained object has the name. Reference collections
				// and the other single references are not searched.
				return null;
				}
			}

		#endregion

		#region Methods for Changeable and Removeable Aggregations

		/// <summary>
		/// Creates a new instance of type <b>IVariationPoint</b>.<br />
		/// For more information see <see cref="IEcuInstance.VariationPoint"/>.
		/// </summary>
		/// <returns>A new instance of type <b>IVariationPoint</b>.</returns>
		public IVariationPoint CreateVariationPoint()
			{
			// The factory object goes through the property setter, which sets its parent. The same
			// object is returned, replacing any earlier child.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
			}

		/// <summary>
		/// Creates a new instance of type <b>IClientIdRange</b>.<br />
		/// For more information see <see cref="IEcuInstance.ClientIdRange"/>.
		/// </summary>
		/// <returns>A new instance of type <b>IClientIdRange</b>.</returns>
		public IClientIdRange CreateClientIdRange()
			{
			// Any earlier ClientIdRange is replaced. It is not deleted or marked as deleted.
			this.ClientIdRange = V4xxMain.Factory.CreateClientIdRange();
			return this.ClientIdRange;
			}

		/// <summary>
		/// Creates a new instance of type <b>IDiagnosticEcuProps</b>.<br />
		/// For more information see <see cref="IEcuInstance.DiagnosticProps"/>.
		/// </summary>
		/// <returns>A new instance of type <b>IDiagnosticEcuProps</b>.</returns>
		public IDiagnosticEcuProps CreateDiagnosticProps()
			{
			this.DiagnosticProps = V4xxMain.Factory.CreateDiagnosticEcuProps();
			return this.DiagnosticProps;
			}

		/// <summary>
		/// Creates a new instance of type <b>IDltConfig</b>.<br />
		/// For more information see <see cref="IEcuInstance.DltConfig"/>.
		/// </summary>
		/// <returns>A new instance of type <b>IDltConfig</b>.</returns>
		public IDltConfig CreateDltConfig()
			{
			this.DltConfig = V4xxMain.Factory.CreateDltConfig();
			return this.DltConfig;
			}

		/// <summary>
		/// Creates a new instance of type <b>IDoIpConfig</b>.<br />
		/// For more information see <see cref="IEcuInstance.DoIpConfig"/>.
		/// </summary>
		/// <returns>A new instance of type <b>IDoIpConfig</b>.</returns>
		public IDoIpConfig CreateDoIpConfig()
			{
			this.DoIpConfig = V4xxMain.Factory.CreateDoIpConfig();
			return this.DoIpConfig;
			}

		#endregion

		#region Own methods

		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <param name="visitor">The parameter holds information about the visitor.</param>
		/// <param name="role">The role of this object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with everything under it, and the visitor is
			// not called for it.
			if (this.IsDeleted)
				return;
			visitor.Visit(this, role);
			// CurrentLevel is raised before the children are visited and lowered at the end. It
			// must stay balanced, because a visit that stops early would leave the level raised
			// for the caller.
			++visitor.CurrentLevel;
			// Children are visited only while CurrentLevel does not exceed MaxLevel. With MaxLevel
			// equal to the starting level plus zero, only this object is visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
				this.LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
				this.Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			// Reading Count creates the collection if needed. Empty collections are not visited.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AssociatedComIPduGroupRefs.Count > 0)
				this.AssociatedComIPduGroupRefs.AcceptVisitor(visitor, "AssociatedComIPduGroupRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AssociatedConsumedProvidedServiceInstanceGroups.Count > 0)
				this.AssociatedConsumedProvidedServiceInstanceGroups.AcceptVisitor(visitor, "AssociatedConsumedProvidedServiceInstanceGroups");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AssociatedPdurIPduGroupRefs.Count > 0)
				this.AssociatedPdurIPduGroupRefs.AcceptVisitor(visitor, "AssociatedPdurIPduGroupRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.CanTpAddressRefs.Count > 0)
				this.CanTpAddressRefs.AcceptVisitor(visitor, "CanTpAddressRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ClientIdRange != null)
				this.ClientIdRange.AcceptVisitor(visitor, "ClientIdRange");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.CommControllers.Count > 0)
				this.CommControllers.AcceptVisitor(visitor, "CommControllers");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Connectors.Count > 0)
				this.Connectors.AcceptVisitor(visitor, "Connectors");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DiagnosticProps != null)
				this.DiagnosticProps.AcceptVisitor(visitor, "DiagnosticProps");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DltConfig != null)
				this.DltConfig.AcceptVisitor(visitor, "DltConfig");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.DoIpConfig != null)
				this.DoIpConfig.AcceptVisitor(visitor, "DoIpConfig");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.EcuInstancePropss.Count > 0)
				this.EcuInstancePropss.AcceptVisitor(visitor, "EcuInstancePropss");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.EcuTaskProxyRefs.Count > 0)
				this.EcuTaskProxyRefs.AcceptVisitor(visitor, "EcuTaskProxyRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.FirewallRuleRefs.Count > 0)
				this.FirewallRuleRefs.AcceptVisitor(visitor, "FirewallRuleRefs");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Partitions.Count > 0)
				this.Partitions.AcceptVisitor(visitor, "Partitions");
			// The getter creates the reference if it is missing, so this null check always passes
			// and the reference is visited even when it has no target.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.TcpIpIcmpPropsRef != null)
				this.TcpIpIcmpPropsRef.AcceptVisitor(visitor, "TcpIpIcmpPropsRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.TcpIpPropsRef != null)
				this.TcpIpPropsRef.AcceptVisitor(visitor, "TcpIpPropsRef");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.TpAddressRefs.Count > 0)
				this.TpAddressRefs.AcceptVisitor(visitor, "TpAddressRefs");
			// This restores the level that the caller passed in.
			--visitor.CurrentLevel;
		}

		#endregion

		/// <summary>
		/// Gets the type descriptor for this class.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
			{
			get
				{
				// The descriptor is built once on first access and then shared by every instance.
				if (_typeDescriptor == null)
					{
					_typeDescriptor = new TypeDescriptor(typeof(EcuInstance));
					_typeDescriptor.XsdName = "ECU-INSTANCE";
					_typeDescriptor.QualifiedName = "EcuInstance";
					_typeDescriptor.Description = "ECUInstances are used to define the ECUs used in the topology. The type of the ECU is defined by a reference to an ECU specified with the ECU resource description.";
					_typeDescriptor.RecommendedPackage = "EcuInstances";
					// The base descriptor links this type into the hierarchy of
					// AutosarIdentifiableObject.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

					// No Attributes

					// Versions and Life-cycle Info
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcuInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Add property descriptors of base and/or realized interfaces.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);

					// Own property descriptors
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["AssociatedComIPduGroupRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["AssociatedConsumedProvidedServiceInstanceGroups"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["AssociatedPdurIPduGroupRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["CanTpAddressRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["ChannelSynchronousWakeup"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["ClientIdRange"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["ComConfigurationGwTimeBase"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["ComConfigurationRxTimeBase"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["ComConfigurationTxTimeBase"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["ComEnableMdtForCyclicTransmission"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["CommControllers"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["Connectors"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["DiagnosticAddress"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["DiagnosticProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["DltConfig"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["DoIpConfig"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["EcuInstancePropss"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["EcuTaskProxyRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["EthSwitchPortGroupDerivation"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["FirewallRuleRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["Partitions"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["PnResetTime"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["PncNmRequest"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["PncPrepareSleepTimer"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["PncSynchronousWakeup"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["SleepModeSupported"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["TcpIpIcmpPropsRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["TcpIpPropsRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["TpAddressRefs"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["V2XSupported"]);
					_typeDescriptor.PropertyDescriptors.Add(IEcuInstanceHelper.TypeDescriptor.PropertyDescriptors["WakeUpOverBusSupported"]);
					}
				return _typeDescriptor;
				}
			}

		/// <summary>
		/// Gets the descriptor of the type represented by the current instance.
		/// </summary>
		/// <returns>Type descriptor.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
			{
			// Every instance returns the same shared static descriptor.
			return TypeDescriptor;
			}

		#region IPropertyContainer Members

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property.The property name may also contain the name of sub property.</param>
		/// <param name="found">Indicates whether the property was found.</param>
		/// <returns>Value of the property. If the property is not found <b>null</b> will be returned.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
			{
			// The base class is asked first, so a base property with the same name always takes
			// precedence over one declared here.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
				{
				return result;
				}

			// The comparison uses the exact name and is case-sensitive.
			if (propertyName == "VariationPoint")
				{
				found = true;
				return this.VariationPoint;
				}
			else if (propertyName == "AssociatedComIPduGroupRefs")
				{
				found = true;
				return this.AssociatedComIPduGroupRefs;
				}
			else if (propertyName == "AssociatedConsumedProvidedServiceInstanceGroups")
				{
				found = true;
				return this.AssociatedConsumedProvidedServiceInstanceGroups;
				}
			else if (propertyName == "AssociatedPdurIPduGroupRefs")
				{
				found = true;
				return this.AssociatedPdurIPduGroupRefs;
				}
			else if (propertyName == "CanTpAddressRefs")
				{
				found = true;
				return this.CanTpAddressRefs;
				}
			else if (propertyName == "ChannelSynchronousWakeup")
				{
				found = true;
				return this.ChannelSynchronousWakeup;
				}
			else if (propertyName == "ClientIdRange")
				{
				found = true;
				return this.ClientIdRange;
				}
			else if (propertyName == "ComConfigurationGwTimeBase")
				{
				found = true;
				// An unset optional double is reported as null instead of throwing. A set value is
				// returned boxed.
				if(this.HasComConfigurationGwTimeBase)
					{
					return this.ComConfigurationGwTimeBase;
					}
				else
					{
					return null;
					}
				}
			else if (propertyName == "ComConfigurationRxTimeBase")
				{
				found = true;
				if(this.HasComConfigurationRxTimeBase)
					{
					return this.ComConfigurationRxTimeBase;
					}
				else
					{
					return null;
					}
				}
			else if (propertyName == "ComConfigurationTxTimeBase")
				{
				found = true;
				if(this.HasComConfigurationTxTimeBase)
					{
					return this.ComConfigurationTxTimeBase;
					}
				else
					{
					return null;
					}
				}
			else if (propertyName == "ComEnableMdtForCyclicTransmission")
				{
				found = true;
				return this.ComEnableMdtForCyclicTransmission;
				}
			else if (propertyName == "CommControllers")
				{
				found = true;
				return this.CommControllers;
				}
			else if (propertyName == "Connectors")
				{
				found = true;
				return this.Connectors;
				}
			else if (propertyName == "DiagnosticAddress")
				{
				found = true;
				return this.DiagnosticAddress;
				}
			else if (propertyName == "DiagnosticProps")
				{
				found = true;
				return this.DiagnosticProps;
				}
			else if (propertyName == "DltConfig")
				{
				found = true;
				return this.DltConfig;
				}
			else if (propertyName == "DoIpConfig")
				{
				found = true;
				return this.DoIpConfig;
				}
			else if (propertyName == "EcuInstancePropss")
				{
				found = true;
				return this.EcuInstancePropss;
				}
			else if (propertyName == "EcuTaskProxyRefs")
				{
				found = true;
				return this.EcuTaskProxyRefs;
				}
			else if (propertyName == "EthSwitchPortGroupDerivation")
				{
				found = true;
				return this.EthSwitchPortGroupDerivation;
				}
			else if (propertyName == "FirewallRuleRefs")
				{
				found = true;
				return this.FirewallRuleRefs;
				}
			else if (propertyName == "Partitions")
				{
				found = true;
				return this.Partitions;
				}
			else if (propertyName == "PnResetTime")
				{
				found = true;
				if(this.HasPnResetTime)
					{
					return this.PnResetTime;
					}
				else
					{
					return null;
					}
				}
			else if (propertyName == "PncNmRequest")
				{
				found = true;
				return this.PncNmRequest;
				}
			else if (propertyName == "PncPrepareSleepTimer")
				{
				found = true;
				if(this.HasPncPrepareSleepTimer)
					{
					return this.PncPrepareSleepTimer;
					}
				else
					{
					return null;
					}
				}
			else if (propertyName == "PncSynchronousWakeup")
				{
				found = true;
				return this.PncSynchronousWakeup;
				}
			else if (propertyName == "SleepModeSupported")
				{
				found = true;
				return this.SleepModeSupported;
				}
			else if (propertyName == "TcpIpIcmpPropsRef")
				{
				found = true;
				return this.TcpIpIcmpPropsRef;
				}
			else if (propertyName == "TcpIpPropsRef")
				{
				found = true;
				return this.TcpIpPropsRef;
				}
			else if (propertyName == "TpAddressRefs")
				{
				found = true;
				return this.TpAddressRefs;
				}
			else if (propertyName == "V2XSupported")
				{
				found = true;
				if(this.HasV2XSupported)
					{
					return this.V2XSupported;
					}
				else
					{
					return null;
					}
				}
			else if (propertyName == "WakeUpOverBusSupported")
				{
				found = true;
				return this.WakeUpOverBusSupported;
				}


			// Found is set to false and null returned when the name matches no property here or in
			// the base class.
			found = false;
			return null;
			}

		/// <summary>
		/// Sets the specified property.
		/// </summary>
		/// <param name="propertyName">The name of the property.The property name may also contain the name of sub property.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>If the property has been successfully set, the return value is <b>true</b>; otherwise <b>false</b>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
			{
			// The base class is tried first, and a property it handles is not looked at here.
			if (base.SetPropertyValue(propertyName, value))
				{
				return true;
				}

			if (propertyName == "VariationPoint")
				{
				// A value of another type becomes null through the as cast, which clears the
				// child.
				this.VariationPoint = value as IVariationPoint;
				return true;
				}
			else if (propertyName == "AssociatedComIPduGroupRefs")
				{
				// The collection is emptied before the new items are added. Value must be an
				// enumerable of the element type, because a failed as cast makes the foreach throw
				// after the clear has already happened.
				this.AssociatedComIPduGroupRefs.Clear();
				foreach(IISignalIPduGroupObjectRef item in (value as IEnumerable<IISignalIPduGroupObjectRef>))
					{
					this.AssociatedComIPduGroupRefs.Add(item);
					}
				return true;
				}
			else if (propertyName == "AssociatedConsumedProvidedServiceInstanceGroups")
				{
				this.AssociatedConsumedProvidedServiceInstanceGroups.Clear();
				foreach(IConsumedProvidedServiceInstanceGroupRefConditional item in (value as IEnumerable<IConsumedProvidedServiceInstanceGroupRefConditional>))
					{
					this.AssociatedConsumedProvidedServiceInstanceGroups.Add(item);
					}
				return true;
				}
			else if (propertyName == "AssociatedPdurIPduGroupRefs")
				{
				this.AssociatedPdurIPduGroupRefs.Clear();
				foreach(IPdurIPduGroupObjectRef item in (value as IEnumerable<IPdurIPduGroupObjectRef>))
					{
					this.AssociatedPdurIPduGroupRefs.Add(item);
					}
				return true;
				}
			else if (propertyName == "CanTpAddressRefs")
				{
				this.CanTpAddressRefs.Clear();
				foreach(ICanTpAddressObjectRef item in (value as IEnumerable<ICanTpAddressObjectRef>))
					{
					this.CanTpAddressRefs.Add(item);
					}
				return true;
				}
			else if (propertyName == "ChannelSynchronousWakeup")
				{
				this.ChannelSynchronousWakeup = value as string;
				return true;
				}
			else if (propertyName == "ClientIdRange")
				{
				this.ClientIdRange = value as IClientIdRange;
				return true;
				}
			else if (propertyName == "ComConfigurationGwTimeBase")
				{
				// Null marks the time base as not set and leaves the stored number in place. Any
				// other value must be a boxed double. A boxed int such as 5 fails to unbox and
				// throws.
				if (value == null)
					{
					this.HasComConfigurationGwTimeBase = false;
					}
				else
					{
					this.ComConfigurationGwTimeBase = (double)value;
					}
				return true;
				}
			else if (propertyName == "ComConfigurationRxTimeBase")
				{
				if (value == null)
					{
					this.HasComConfigurationRxTimeBase = false;
					}
				else
					{
					this.ComConfigurationRxTimeBase = (double)value;
					}
				return true;
				}
			else if (propertyName == "ComConfigurationTxTimeBase")
				{
				if (value == null)
					{
					this.HasComConfigurationTxTimeBase = false;
					}
				else
					{
					this.ComConfigurationTxTimeBase = (double)value;
					}
				return true;
				}
			else if (propertyName == "ComEnableMdtForCyclicTransmission")
				{
				this.ComEnableMdtForCyclicTransmission = value as string;
				return true;
				}
			else if (propertyName == "CommControllers")
				{
				this.CommControllers.Clear();
				foreach(IEcuInstance_CommController item in (value as IEnumerable<IEcuInstance_CommController>))
					{
					this.CommControllers.Add(item);
					}
				return true;
				}
			else if (propertyName == "Connectors")
				{
				this.Connectors.Clear();
				foreach(IEcuInstance_Connector item in (value as IEnumerable<IEcuInstance_Connector>))
					{
					this.Connectors.Add(item);
					}
				return true;
				}
			else if (propertyName == "DiagnosticAddress")
				{
				this.DiagnosticAddress = value as string;
				return true;
				}
			else if (propertyName == "DiagnosticProps")
				{
				this.DiagnosticProps = value as IDiagnosticEcuProps;
				return true;
				}
			else if (propertyName == "DltConfig")
				{
				this.DltConfig = value as IDltConfig;
				return true;
				}
			else if (propertyName == "DoIpConfig")
				{
				this.DoIpConfig = value as IDoIpConfig;
				return true;
				}
			else if (propertyName == "EcuInstancePropss")
				{
				this.EcuInstancePropss.Clear();
				foreach(IEcuInstanceProps item in (value as IEnumerable<IEcuInstanceProps>))
					{
					this.EcuInstancePropss.Add(item);
					}
				return true;
				}
			else if (propertyName == "EcuTaskProxyRefs")
				{
				this.EcuTaskProxyRefs.Clear();
				foreach(IOsTaskProxyObjectRef item in (value as IEnumerable<IOsTaskProxyObjectRef>))
					{
					this.EcuTaskProxyRefs.Add(item);
					}
				return true;
				}
			else if (propertyName == "EthSwitchPortGroupDerivation")
				{
				this.EthSwitchPortGroupDerivation = value as string;
				return true;
				}
			else if (propertyName == "FirewallRuleRefs")
				{
				this.FirewallRuleRefs.Clear();
				foreach(IStateDependentFirewallObjectRef item in (value as IEnumerable<IStateDependentFirewallObjectRef>))
					{
					this.FirewallRuleRefs.Add(item);
					}
				return true;
				}
			else if (propertyName == "Partitions")
				{
				this.Partitions.Clear();
				foreach(IEcuPartition item in (value as IEnumerable<IEcuPartition>))
					{
					this.Partitions.Add(item);
					}
				return true;
				}
			else if (propertyName == "PnResetTime")
				{
				if (value == null)
					{
					this.HasPnResetTime = false;
					}
				else
					{
					this.PnResetTime = (double)value;
					}
				return true;
				}
			else if (propertyName == "PncNmRequest")
				{
				this.PncNmRequest = value as string;
				return true;
				}
			else if (propertyName == "PncPrepareSleepTimer")
				{
				if (value == null)
					{
					this.HasPncPrepareSleepTimer = false;
					}
				else
					{
					this.PncPrepareSleepTimer = (double)value;
					}
				return true;
				}
			else if (propertyName == "PncSynchronousWakeup")
				{
				this.PncSynchronousWakeup = value as string;
				return true;
				}
			else if (propertyName == "SleepModeSupported")
				{
				this.SleepModeSupported = value as string;
				return true;
				}
			else if (propertyName == "TcpIpIcmpPropsRef")
				{
				// This reference can only be filled through its getter, so assigning it by name
				// always throws.
				throw(new AutosarArgumentOutOfRangeException("Object reference property 'EcuInstance.TcpIpIcmpPropsRef' is readonly."));
				}
			else if (propertyName == "TcpIpPropsRef")
				{
				throw(new AutosarArgumentOutOfRangeException("Object reference property 'EcuInstance.TcpIpPropsRef' is readonly."));
				}
			else if (propertyName == "TpAddressRefs")
				{
				this.TpAddressRefs.Clear();
				foreach(ITpAddressObjectRef item in (value as IEnumerable<ITpAddressObjectRef>))
					{
					this.TpAddressRefs.Add(item);
					}
				return true;
				}
			else if (propertyName == "V2XSupported")
				{
				if (value == null)
					{
					this.HasV2XSupported = false;
					}
				else
					{
					// A non-null value must be a boxed V2XSupportEnum, or the unboxing cast
					// throws.
					this.V2XSupported = (V2XSupportEnum)value;
					}
				return true;
				}
			else if (propertyName == "WakeUpOverBusSupported")
				{
				this.WakeUpOverBusSupported = value as string;
				return true;
				}

			return false;
			}

		#endregion

		#region IAutosarObjectBase Members

		/// <summary>
		/// Deletes the specified child object.
		/// </summary>
		/// <param name="objectToBeDeleted">The child object to be deleted. If <b>null</b> is specified all child objects that can be deleted will be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
			{
			// The child's own children are deleted first, and the child is then flagged as
			// deleted, before the search below decides which member holds it.
			if (objectToBeDeleted != null)
				{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
				}

			// The as cast yields null for a child of another type. Matches are by reference, and
			// the first matching member is cleared before returning.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
				{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
				{
				// Setting the member to null detaches the child from this object.
				this.LongName = null;
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
				{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
				{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
				{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
				{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
				{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.AssociatedConsumedProvidedServiceInstanceGroups.Contains(objectToBeDeleted as IConsumedProvidedServiceInstanceGroupRefConditional))
				{
				this.AssociatedConsumedProvidedServiceInstanceGroups.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.ClientIdRange == objectToBeDeleted)
				{
				this.ClientIdRange = null;
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.CommControllers.Contains(objectToBeDeleted as IEcuInstance_CommController))
				{
				this.CommControllers.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.Connectors.Contains(objectToBeDeleted as IEcuInstance_Connector))
				{
				this.Connectors.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.DiagnosticProps == objectToBeDeleted)
				{
				this.DiagnosticProps = null;
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.DltConfig == objectToBeDeleted)
				{
				this.DltConfig = null;
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.DoIpConfig == objectToBeDeleted)
				{
				this.DoIpConfig = null;
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.EcuInstancePropss.Contains(objectToBeDeleted as IEcuInstanceProps))
				{
				this.EcuInstancePropss.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.AssociatedComIPduGroupRefs.Contains(objectToBeDeleted as IISignalIPduGroupObjectRef))
				{
				this.AssociatedComIPduGroupRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.AssociatedPdurIPduGroupRefs.Contains(objectToBeDeleted as IPdurIPduGroupObjectRef))
				{
				this.AssociatedPdurIPduGroupRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.CanTpAddressRefs.Contains(objectToBeDeleted as ICanTpAddressObjectRef))
				{
				this.CanTpAddressRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.EcuTaskProxyRefs.Contains(objectToBeDeleted as IOsTaskProxyObjectRef))
				{
				this.EcuTaskProxyRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.FirewallRuleRefs.Contains(objectToBeDeleted as IStateDependentFirewallObjectRef))
				{
				this.FirewallRuleRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.TpAddressRefs.Contains(objectToBeDeleted as ITpAddressObjectRef))
				{
				this.TpAddressRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
				}
			if (objectToBeDeleted == null || this.Partitions.Contains(objectToBeDeleted as IEcuPartition))
				{
				this.Partitions.DeleteChild(objectToBeDeleted);
				return;
				}
			// This is reached when a non-null object matches no member that holds a child, so it
			// ends up throwing.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}

		#endregion

		#region IXmlFormat Members

		/// <summary>
		/// Writes the elements of the current instance as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		/// <exception cref="System.ArgumentNullException">The argument <b>xmlWriter</b> is <b>null</b>.</exception>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
			{
			// The base elements are written first, and the own elements follow in the order that
			// ReadElementsFromXml expects. Reordering these blocks makes the output unreadable by
			// that method.
			base.WriteElementsAsXml(xmlWriter);
			if (this.VariationPoint != null)
				{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
				}
			// Accessing the collection creates it if needed. The Count check keeps an empty
			// wrapper element out of the output.
			if (this.AssociatedComIPduGroupRefs.Count > 0)
				{
				xmlWriter.WriteStartElement("ASSOCIATED-COM-I-PDU-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IISignalIPduGroupObjectRef associatedComIPduGroupRef in this.AssociatedComIPduGroupRefs)
					{
					xmlWriter.WriteStartElement("ASSOCIATED-COM-I-PDU-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					associatedComIPduGroupRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					}
				xmlWriter.WriteEndElement();
				}
			if (this.AssociatedConsumedProvidedServiceInstanceGroups.Count > 0)
				{
				xmlWriter.WriteStartElement("ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ConsumedProvidedServiceInstanceGroupRefConditional associatedConsumedProvidedServiceInstanceGroup in this.AssociatedConsumedProvidedServiceInstanceGroups)
					{
					xmlWriter.WriteStartElement("CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
					associatedConsumedProvidedServiceInstanceGroup.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					}
				xmlWriter.WriteEndElement();
				}
			if (this.AssociatedPdurIPduGroupRefs.Count > 0)
				{
				xmlWriter.WriteStartElement("ASSOCIATED-PDUR-I-PDU-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IPdurIPduGroupObjectRef associatedPdurIPduGroupRef in this.AssociatedPdurIPduGroupRefs)
					{
					xmlWriter.WriteStartElement("ASSOCIATED-PDUR-I-PDU-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
					associatedPdurIPduGroupRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					}
				xmlWriter.WriteEndElement();
				}
			if (this.CanTpAddressRefs.Count > 0)
				{
				xmlWriter.WriteStartElement("CAN-TP-ADDRESS-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ICanTpAddressObjectRef canTpAddressRef in this.CanTpAddressRefs)
					{
					xmlWriter.WriteStartElement("CAN-TP-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
					canTpAddressRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					}
				xmlWriter.WriteEndElement();
				}
			// Optional strings are tested on the field and written only when non-null. An empty
			// string is still written as an empty element.
			if (_channelSynchronousWakeup != null)
				{
				xmlWriter.WriteStartElement("CHANNEL-SYNCHRONOUS-WAKEUP", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ChannelSynchronousWakeup);
				xmlWriter.WriteEndElement();
				}
			if (this.ClientIdRange != null)
				{
				xmlWriter.WriteStartElement("CLIENT-ID-RANGE", XmlFormatHelpers.ArNamespaceUrl);
				this.ClientIdRange.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
				}
			// A time base is written only when its Has flag is true. This keeps the getter from
			// throwing for an unset value.
			if (this.HasComConfigurationGwTimeBase)
				{
				xmlWriter.WriteStartElement("COM-CONFIGURATION-GW-TIME-BASE", XmlFormatHelpers.ArNamespaceUrl);
				// Float64ToString turns the double into text, so the form of the number is set by
				// that helper and not by the current culture of the writer.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.ComConfigurationGwTimeBase));
				xmlWriter.WriteEndElement();
				}
			if (this.HasComConfigurationRxTimeBase)
				{
				xmlWriter.WriteStartElement("COM-CONFIGURATION-RX-TIME-BASE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.ComConfigurationRxTimeBase));
				xmlWriter.WriteEndElement();
				}
			if (this.HasComConfigurationTxTimeBase)
				{
				xmlWriter.WriteStartElement("COM-CONFIGURATION-TX-TIME-BASE", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.ComConfigurationTxTimeBase));
				xmlWriter.WriteEndElement();
				}
			if (_comEnableMdtForCyclicTransmission != null)
				{
				xmlWriter.WriteStartElement("COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ComEnableMdtForCyclicTransmission);
				xmlWriter.WriteEndElement();
				}
			if (this.CommControllers.Count > 0)
				{
				xmlWriter.WriteStartElement("COMM-CONTROLLERS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEcuInstance_CommController commController in this.CommControllers)
					{
					// The XML element name depends on the runtime type of the controller. An item
					// matching none of these interfaces writes nothing at all.
					if(commController is ICanCommunicationController)
						{
						xmlWriter.WriteStartElement("CAN-COMMUNICATION-CONTROLLER", XmlFormatHelpers.ArNamespaceUrl);
						((ICanCommunicationController)commController).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(commController is IEthernetCommunicationController)
						{
						xmlWriter.WriteStartElement("ETHERNET-COMMUNICATION-CONTROLLER", XmlFormatHelpers.ArNamespaceUrl);
						((IEthernetCommunicationController)commController).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(commController is IFlexrayCommunicationController)
						{
						xmlWriter.WriteStartElement("FLEXRAY-COMMUNICATION-CONTROLLER", XmlFormatHelpers.ArNamespaceUrl);
						((IFlexrayCommunicationController)commController).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(commController is ILinMaster)
						{
						xmlWriter.WriteStartElement("LIN-MASTER", XmlFormatHelpers.ArNamespaceUrl);
						((ILinMaster)commController).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(commController is ILinSlave)
						{
						xmlWriter.WriteStartElement("LIN-SLAVE", XmlFormatHelpers.ArNamespaceUrl);
						((ILinSlave)commController).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(commController is ITtcanCommunicationController)
						{
						xmlWriter.WriteStartElement("TTCAN-COMMUNICATION-CONTROLLER", XmlFormatHelpers.ArNamespaceUrl);
						((ITtcanCommunicationController)commController).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(commController is IUserDefinedCommunicationController)
						{
						xmlWriter.WriteStartElement("USER-DEFINED-COMMUNICATION-CONTROLLER", XmlFormatHelpers.ArNamespaceUrl);
						((IUserDefinedCommunicationController)commController).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					}
				xmlWriter.WriteEndElement();
				}
			if (this.Connectors.Count > 0)
				{
				xmlWriter.WriteStartElement("CONNECTORS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IEcuInstance_Connector connector in this.Connectors)
					{
					// The element name follows the runtime type of the connector. A connector
					// matching none of these interfaces is left out of the output.
					if(connector is ICanCommunicationConnector)
						{
						xmlWriter.WriteStartElement("CAN-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						((ICanCommunicationConnector)connector).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(connector is IEthernetCommunicationConnector)
						{
						xmlWriter.WriteStartElement("ETHERNET-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						((IEthernetCommunicationConnector)connector).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(connector is IFlexrayCommunicationConnector)
						{
						xmlWriter.WriteStartElement("FLEXRAY-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						((IFlexrayCommunicationConnector)connector).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(connector is ILinCommunicationConnector)
						{
						xmlWriter.WriteStartElement("LIN-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						((ILinCommunicationConnector)connector).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(connector is ITtcanCommunicationConnector)
						{
						xmlWriter.WriteStartElement("TTCAN-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						((ITtcanCommunicationConnector)connector).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					else if(connector is IUserDefinedCommunicationConnector)
						{
						xmlWriter.WriteStartElement("USER-DEFINED-COMMUNICATION-CONNECTOR", XmlFormatHelpers.ArNamespaceUrl);
						((IUserDefinedCommunicationConnector)connector).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						}
					}
				xmlWriter.WriteEndElement();
				}
			if (_diagnosticAddress != null)
				{
				xmlWriter.WriteStartElement("DIAGNOSTIC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.DiagnosticAddress);
				xmlWriter.WriteEndElement();
				}
			if (this.DiagnosticProps != null)
				{
				xmlWriter.WriteStartElement("DIAGNOSTIC-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				this.DiagnosticProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
				}
			if (this.DltConfig != null)
				{
				xmlWriter.WriteStartElement("DLT-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
				this.DltConfig.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
				}
			if (this.DoIpConfig != null)
				{
				xmlWriter.WriteStartElement("DO-IP-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
				this.DoIpConfig.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
				}
			if (this.EcuInstancePropss.Count > 0)
				{
				xmlWriter.WriteStartElement("ECU-INSTANCE-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (EcuInstanceProps ecuInstanceProps in this.EcuInstancePropss)
					{
					xmlWriter.WriteStartElement("ECU-INSTANCE-PROPS", XmlFormatHelpers.ArNamespaceUrl);
					ecuInstanceProps.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					}
				xmlWriter.WriteEndElement();
				}
			if (this.EcuTaskProxyRefs.Count > 0)
				{
				xmlWriter.WriteStartElement("ECU-TASK-PROXY-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IOsTaskProxyObjectRef ecuTaskProxyRef in this.EcuTaskProxyRefs)
					{
					xmlWriter.WriteStartElement("ECU-TASK-PROXY-REF", XmlFormatHelpers.ArNamespaceUrl);
					ecuTaskProxyRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					}
				xmlWriter.WriteEndElement();
				}
			if (_ethSwitchPortGroupDerivation != null)
				{
				xmlWriter.WriteStartElement("ETH-SWITCH-PORT-GROUP-DERIVATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.EthSwitchPortGroupDerivation);
				xmlWriter.WriteEndElement();
				}
			if (this.FirewallRuleRefs.Count > 0)
				{
				xmlWriter.WriteStartElement("FIREWALL-RULE-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IStateDependentFirewallObjectRef firewallRuleRef in this.FirewallRuleRefs)
					{
					xmlWriter.WriteStartElement("FIREWALL-RULE-REF", XmlFormatHelpers.ArNamespaceUrl);
					firewallRuleRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					}
				xmlWriter.WriteEndElement();
				}
			if (this.Partitions.Count > 0)
				{
				xmlWriter.WriteStartElement("PARTITIONS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (EcuPartition partition in this.Partitions)
					{
					xmlWriter.WriteStartElement("ECU-PARTITION", XmlFormatHelpers.ArNamespaceUrl);
					partition.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					}
				xmlWriter.WriteEndElement();
				}
			if (this.HasPnResetTime)
				{
				xmlWriter.WriteStartElement("PN-RESET-TIME", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.PnResetTime));
				xmlWriter.WriteEndElement();
				}
			if (_pncNmRequest != null)
				{
				xmlWriter.WriteStartElement("PNC-NM-REQUEST", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PncNmRequest);
				xmlWriter.WriteEndElement();
				}
			if (this.HasPncPrepareSleepTimer)
				{
				xmlWriter.WriteStartElement("PNC-PREPARE-SLEEP-TIMER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.PncPrepareSleepTimer));
				xmlWriter.WriteEndElement();
				}
			if (_pncSynchronousWakeup != null)
				{
				xmlWriter.WriteStartElement("PNC-SYNCHRONOUS-WAKEUP", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PncSynchronousWakeup);
				xmlWriter.WriteEndElement();
				}
			if (_sleepModeSupported != null)
				{
				xmlWriter.WriteStartElement("SLEEP-MODE-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.SleepModeSupported);
				xmlWriter.WriteEndElement();
				}
			// The getter never returns null because it creates the reference on first use. The
			// TargetPath check is what keeps an unfilled reference from being written.
			if (this.TcpIpIcmpPropsRef != null && !String.IsNullOrEmpty(this.TcpIpIcmpPropsRef.TargetPath))
				{
				xmlWriter.WriteStartElement("TCP-IP-ICMP-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.TcpIpIcmpPropsRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
				}
			// Only a reference whose TargetPath is neither null nor empty is written.
			if (this.TcpIpPropsRef != null && !String.IsNullOrEmpty(this.TcpIpPropsRef.TargetPath))
				{
				xmlWriter.WriteStartElement("TCP-IP-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
				this.TcpIpPropsRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
				}
			if (this.TpAddressRefs.Count > 0)
				{
				xmlWriter.WriteStartElement("TP-ADDRESS-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (ITpAddressObjectRef tpAddressRef in this.TpAddressRefs)
					{
					xmlWriter.WriteStartElement("TP-ADDRESS-REF", XmlFormatHelpers.ArNamespaceUrl);
					tpAddressRef.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
					}
				xmlWriter.WriteEndElement();
				}
			// An unset V2XSupported is left out, because its getter throws when the flag is false.
			if (this.HasV2XSupported)
				{
				xmlWriter.WriteStartElement("V-2-X-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
				// Enum member names use underscores and the XML text uses hyphens, so each
				// underscore is written as a hyphen. The reader reverses this. A member named A_B
				// is written as A-B and read back as A_B. Changing either side alone breaks
				// round-tripping.
				xmlWriter.WriteString(this.V2XSupported.ToString().Replace("_", "-"));
				xmlWriter.WriteEndElement();
				}
			if (_wakeUpOverBusSupported != null)
				{
				xmlWriter.WriteStartElement("WAKE-UP-OVER-BUS-SUPPORTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.WakeUpOverBusSupported);
				xmlWriter.WriteEndElement();
				}
			}

		/// <summary>
		/// Reads and sets the elements of the current instance from the specified xml reader.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		/// <exception cref="System.ArgumentNullException">The argument <b>xmlReader</b> is <b>null</b>.</exception>
		public override void ReadElementsFromXml(XmlReader xmlReader)
			{
			// The base class reads its elements first. After that, each block below looks only at
			// the node the reader is on now, so the blocks must keep the same element order as the
			// writer. An element that appears out of that order is not picked up by its block.
			base.ReadElementsFromXml(xmlReader);
			// Each optional element is checked once, in sequence. If it is absent, the reader
			// stays where it is and the next block tests the same node.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
				{
				// CreateVariationPoint already assigns the property and sets its parent, so
				// assigning it again here has no further effect.
				this.VariationPoint = this.CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				// This steps the reader past the node that the child's ReadFromXml left it on, so
				// the next block sees the following sibling.
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSOCIATED-COM-I-PDU-GROUP-REFS")
				{
				// A self-closing element has no children and no end tag. The loop is skipped, and
				// the single Read below moves past it.
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					// The loop ends only on the matching end element. Any other node is passed to
					// HandleUnexpectedXmlNode, so that helper has to advance or throw, or this
					// loop never ends.
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSOCIATED-COM-I-PDU-GROUP-REF")
							{
							// AddNew appends an empty reference first, then fills it from the
							// current element. Duplicate references are appended as they come.
							this.AssociatedComIPduGroupRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ASSOCIATED-COM-I-PDU-GROUP-REFS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ASSOCIATED-COM-I-PDU-GROUP-REFS");
							}
						}
					}
				// This moves past the end tag of the wrapper, or past the self-closing wrapper.
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL")
							{
							this.AssociatedConsumedProvidedServiceInstanceGroups.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ASSOCIATED-CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUPS");
							}
						}
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSOCIATED-PDUR-I-PDU-GROUP-REFS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSOCIATED-PDUR-I-PDU-GROUP-REF")
							{
							this.AssociatedPdurIPduGroupRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ASSOCIATED-PDUR-I-PDU-GROUP-REFS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ASSOCIATED-PDUR-I-PDU-GROUP-REFS");
							}
						}
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-TP-ADDRESS-REFS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-TP-ADDRESS-REF")
							{
							this.CanTpAddressRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CAN-TP-ADDRESS-REFS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAN-TP-ADDRESS-REFS");
							}
						}
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CHANNEL-SYNCHRONOUS-WAKEUP")
				{
				// An empty element leaves ChannelSynchronousWakeup unchanged rather than setting
				// it to an empty string.
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					// CheckTextNode is given the expected element name so that a node that is not
					// text can be reported against it.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "CHANNEL-SYNCHRONOUS-WAKEUP");
					this.ChannelSynchronousWakeup = xmlReader.ReadContentAsString();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-ID-RANGE")
				{
				this.ClientIdRange = this.CreateClientIdRange();
				this.ClientIdRange.ReadFromXml(xmlReader);
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-CONFIGURATION-GW-TIME-BASE")
				{
				// For an empty element the time base is not assigned, so its Has flag keeps
				// whatever value it had.
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "COM-CONFIGURATION-GW-TIME-BASE");
					// ReadContentAsDouble throws on text that is not a number. Assigning through
					// the property also sets HasComConfigurationGwTimeBase.
					this.ComConfigurationGwTimeBase = xmlReader.ReadContentAsDouble();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-CONFIGURATION-RX-TIME-BASE")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "COM-CONFIGURATION-RX-TIME-BASE");
					this.ComConfigurationRxTimeBase = xmlReader.ReadContentAsDouble();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-CONFIGURATION-TX-TIME-BASE")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "COM-CONFIGURATION-TX-TIME-BASE");
					this.ComConfigurationTxTimeBase = xmlReader.ReadContentAsDouble();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "COM-ENABLE-MDT-FOR-CYCLIC-TRANSMISSION");
					this.ComEnableMdtForCyclicTransmission = xmlReader.ReadContentAsString();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONTROLLERS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					// Controllers of different kinds may be interleaved. They are added in
					// document order, which the writer keeps.
					xmlReader.Read();
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-COMMUNICATION-CONTROLLER")
							{
							// The controller type is chosen by element name. Each controller is
							// added with a null argument and then filled from its own element.
							this.CommControllers.AddNewCanCommunicationController(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONTROLLER")
							{
							this.CommControllers.AddNewEthernetCommunicationController(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONTROLLER")
							{
							this.CommControllers.AddNewFlexrayCommunicationController(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-MASTER")
							{
							this.CommControllers.AddNewLinMaster(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-SLAVE")
							{
							this.CommControllers.AddNewLinSlave(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-COMMUNICATION-CONTROLLER")
							{
							this.CommControllers.AddNewTtcanCommunicationController(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-COMMUNICATION-CONTROLLER")
							{
							this.CommControllers.AddNewUserDefinedCommunicationController(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMM-CONTROLLERS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMM-CONTROLLERS");
							}
						}
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONNECTORS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CAN-COMMUNICATION-CONNECTOR")
							{
							this.Connectors.AddNewCanCommunicationConnector(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETHERNET-COMMUNICATION-CONNECTOR")
							{
							this.Connectors.AddNewEthernetCommunicationConnector(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FLEXRAY-COMMUNICATION-CONNECTOR")
							{
							this.Connectors.AddNewFlexrayCommunicationConnector(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIN-COMMUNICATION-CONNECTOR")
							{
							this.Connectors.AddNewLinCommunicationConnector(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TTCAN-COMMUNICATION-CONNECTOR")
							{
							this.Connectors.AddNewTtcanCommunicationConnector(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-COMMUNICATION-CONNECTOR")
							{
							this.Connectors.AddNewUserDefinedCommunicationConnector(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONNECTORS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONNECTORS");
							}
						}
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-ADDRESS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAGNOSTIC-ADDRESS");
					this.DiagnosticAddress = xmlReader.ReadContentAsString();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-PROPS")
				{
				// A new DiagnosticProps replaces any existing one before it is filled from the
				// element.
				this.DiagnosticProps = this.CreateDiagnosticProps();
				this.DiagnosticProps.ReadFromXml(xmlReader);
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-CONFIG")
				{
				this.DltConfig = this.CreateDltConfig();
				this.DltConfig.ReadFromXml(xmlReader);
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-CONFIG")
				{
				this.DoIpConfig = this.CreateDoIpConfig();
				this.DoIpConfig.ReadFromXml(xmlReader);
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-PROPSS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-PROPS")
							{
							// Each ECU-INSTANCE-PROPS element adds a new entry, so reading twice
							// into the same object adds the entries again.
							this.EcuInstancePropss.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-INSTANCE-PROPSS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-INSTANCE-PROPSS");
							}
						}
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-TASK-PROXY-REFS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-TASK-PROXY-REF")
							{
							this.EcuTaskProxyRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ECU-TASK-PROXY-REFS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ECU-TASK-PROXY-REFS");
							}
						}
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ETH-SWITCH-PORT-GROUP-DERIVATION")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ETH-SWITCH-PORT-GROUP-DERIVATION");
					this.EthSwitchPortGroupDerivation = xmlReader.ReadContentAsString();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-RULE-REFS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-RULE-REF")
							{
							this.FirewallRuleRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIREWALL-RULE-REFS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIREWALL-RULE-REFS");
							}
						}
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARTITIONS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-PARTITION")
							{
							// Each partition is added with a null argument and then filled from
							// the element that follows.
							this.Partitions.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PARTITIONS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARTITIONS");
							}
						}
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PN-RESET-TIME")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PN-RESET-TIME");
					// The text must be numeric, or ReadContentAsDouble throws. Assigning it sets
					// HasPnResetTime.
					this.PnResetTime = xmlReader.ReadContentAsDouble();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-NM-REQUEST")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-NM-REQUEST");
					this.PncNmRequest = xmlReader.ReadContentAsString();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-PREPARE-SLEEP-TIMER")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-PREPARE-SLEEP-TIMER");
					// Assigning the value read here sets HasPncPrepareSleepTimer. A value of 0 is
					// stored as given.
					this.PncPrepareSleepTimer = xmlReader.ReadContentAsDouble();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-SYNCHRONOUS-WAKEUP")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PNC-SYNCHRONOUS-WAKEUP");
					this.PncSynchronousWakeup = xmlReader.ReadContentAsString();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SLEEP-MODE-SUPPORTED")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SLEEP-MODE-SUPPORTED");
					this.SleepModeSupported = xmlReader.ReadContentAsString();
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-ICMP-PROPS-REF")
				{
				// The getter creates the reference on first use, so it is never null here. The
				// reference is filled in place rather than replaced.
				this.TcpIpIcmpPropsRef.ReadFromXml(xmlReader);
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TCP-IP-PROPS-REF")
				{
				// The reference object is filled in place, the same way as TcpIpIcmpPropsRef.
				this.TcpIpPropsRef.ReadFromXml(xmlReader);
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-REFS")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					while (true)
						{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-ADDRESS-REF")
							{
							this.TpAddressRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
							}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TP-ADDRESS-REFS")
							{
							break;
							}
						else
							{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TP-ADDRESS-REFS");
							}
						}
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "V-2-X-SUPPORTED")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "V-2-X-SUPPORTED");
					V2XSupportEnum v2XSupported;
					// The text is turned back into an enum member name by swapping every hyphen
					// for an underscore, which undoes the swap made when writing. If parsing
					// fails, TryParseEnum is handed this object and the property name, and
					// V2XSupported is left unset because its setter is never called.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out v2XSupported, this, "V2XSupported"))
						this.V2XSupported = v2XSupported;
					}
				xmlReader.Read();
				}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKE-UP-OVER-BUS-SUPPORTED")
				{
				if (!xmlReader.IsEmptyElement)
					{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "WAKE-UP-OVER-BUS-SUPPORTED");
					this.WakeUpOverBusSupported = xmlReader.ReadContentAsString();
					}
				// Each optional element, if present, is consumed here, and the reader is left on
				// the node after this class's last own element.
				xmlReader.Read();
				}
			}
		#endregion
		}
	}
