using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>Class implements a collection to cope with model instances (implementation of the interface <see cref="GalroDorPackage_ElementsCollection"/>).</summary>
  public partial class ArPackage_ElementsCollection : AutosarObjectCollection<GalroDorPackage_Element>, GalroDorPackage_ElementsCollection
  {

    #region GalroDorPackage_ElementsCollection implementation

    /// <summary>Factory method to create and add a new instance of type <see cref="IEthernetRawDataStreamGrant"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: ETHERNET-RAW-DATA-STREAM-GRANT (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IEthernetRawDataStreamGrant AddNewEthernetRawDataStreamGrant(string shortName = null)
    {
      // Each call builds a fresh instance from the shared factory, so repeated calls add separate
      // elements even when they pass the same short name.
      IEthernetRawDataStreamGrant result = V4xxMain.Factory.CreateEthernetRawDataStreamGrant();
      // The element joins the collection before any short name is set, so if assigning the short
      // name throws, the new element stays in the collection without a name.
      this.Add(result);
      // Only null skips the assignment; an empty string is not null and is assigned as the short
      // name.
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      // The returned reference is the same object now held by the collection, so changes made
      // through it show up in the package's element list.
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IEthernetRawDataStreamServerMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: ETHERNET-RAW-DATA-STREAM-SERVER-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IEthernetRawDataStreamServerMapping AddNewEthernetRawDataStreamServerMapping(string shortName = null)
    {
      IEthernetRawDataStreamServerMapping result = V4xxMain.Factory.CreateEthernetRawDataStreamServerMapping();
      // Adding comes first, so a failure while setting the short name below leaves the new element
      // in the collection without a name.
      this.Add(result);
      // Passing null, or leaving the default, leaves the factory's initial short name unchanged.
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IEthernetWakeupSleepOnDatalineConfigSet"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIG-SET (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IEthernetWakeupSleepOnDatalineConfigSet AddNewEthernetWakeupSleepOnDatalineConfigSet(string shortName = null)
    {
      IEthernetWakeupSleepOnDatalineConfigSet result = V4xxMain.Factory.CreateEthernetWakeupSleepOnDatalineConfigSet();
      // The new set is in the collection before it gets a name, so a failed name assignment does
      // not remove it.
      this.Add(result);
      // An empty string passes this check and is written as the short name; only null skips the
      // assignment.
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IEvaluatedVariantSet"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: EVALUATED-VARIANT-SET (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IEvaluatedVariantSet AddNewEvaluatedVariantSet(string shortName = null)
    {
      IEvaluatedVariantSet result = V4xxMain.Factory.CreateEvaluatedVariantSet();
      // This adds one more element to the same collection; this method does not check for an
      // existing element of this kind.
      this.Add(result);
      // The short name is set through IAutosarReferrableObject, the interface this cast relies on;
      // with null the name keeps its initial value.
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IExecutable"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: EXECUTABLE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IExecutable AddNewExecutable(string shortName = null)
    {
      IExecutable result = V4xxMain.Factory.CreateExecutable();
      // Adding before naming means the element is already in the collection if the short name
      // assignment throws.
      this.Add(result);
      // A null short name leaves the name as the factory created it; any non-null value, including
      // an empty one, is assigned.
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IExecutableTiming"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: EXECUTABLE-TIMING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IExecutableTiming AddNewExecutableTiming(string shortName = null)
    {
      IExecutableTiming result = V4xxMain.Factory.CreateExecutableTiming();
      // Order matters: the element is in the collection before it has a short name, which is true
      // for every factory method in this file.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFirewallRule"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FIREWALL-RULE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFirewallRule AddNewFirewallRule(string shortName = null)
    {
      IFirewallRule result = V4xxMain.Factory.CreateFirewallRule();
      // The rule is in the collection before the short name below is applied.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFirewallStateSwitchInterface"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FIREWALL-STATE-SWITCH-INTERFACE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFirewallStateSwitchInterface AddNewFirewallStateSwitchInterface(string shortName = null)
    {
      IFirewallStateSwitchInterface result = V4xxMain.Factory.CreateFirewallStateSwitchInterface();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFlatMap"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: unlimited</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FLAT-MAP (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFlatMap AddNewFlatMap(string shortName = null)
    {
      // A flat map is created the same way as the single-occurrence kinds; the MetaModelInfo entry
      // listing unlimited occurrences is not checked here.
      IFlatMap result = V4xxMain.Factory.CreateFlatMap();
      // Repeated calls add another flat map each time, with no limit applied in this method.
      this.Add(result);
      // Leaving the argument null gives an element with the factory's initial short name, so a
      // caller can name it later.
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFlexrayArTpConfig"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FLEXRAY-AR-TP-CONFIG (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFlexrayArTpConfig AddNewFlexrayArTpConfig(string shortName = null)
    {
      IFlexrayArTpConfig result = V4xxMain.Factory.CreateFlexrayArTpConfig();
      // The configuration joins the collection unnamed and is named only when a short name is
      // given.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFlexrayCluster"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FLEXRAY-CLUSTER (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFlexrayCluster AddNewFlexrayCluster(string shortName = null)
    {
      IFlexrayCluster result = V4xxMain.Factory.CreateFlexrayCluster();
      // The cluster is added first; naming is optional and comes after.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFlexrayFrame"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FLEXRAY-FRAME (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFlexrayFrame AddNewFlexrayFrame(string shortName = null)
    {
      IFlexrayFrame result = V4xxMain.Factory.CreateFlexrayFrame();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFlexrayTpConfig"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FLEXRAY-TP-CONFIG (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFlexrayTpConfig AddNewFlexrayTpConfig(string shortName = null)
    {
      IFlexrayTpConfig result = V4xxMain.Factory.CreateFlexrayTpConfig();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFmFeature"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: unlimited</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FM-FEATURE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFmFeature AddNewFmFeature(string shortName = null)
    {
      // Like the flat map, the unlimited MaxOccurs in the metadata is not checked here; each call
      // adds a new feature.
      IFmFeature result = V4xxMain.Factory.CreateFmFeature();
      // Because it is added before being named, the feature is in the collection even if the short
      // name assignment fails.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFmFeatureMap"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FM-FEATURE-MAP (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFmFeatureMap AddNewFmFeatureMap(string shortName = null)
    {
      IFmFeatureMap result = V4xxMain.Factory.CreateFmFeatureMap();
      // After this call the map is reachable through the collection whether or not a short name
      // follows.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFmFeatureModel"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FM-FEATURE-MODEL (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFmFeatureModel AddNewFmFeatureModel(string shortName = null)
    {
      IFmFeatureModel result = V4xxMain.Factory.CreateFmFeatureModel();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFmFeatureSelectionSet"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FM-FEATURE-SELECTION-SET (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFmFeatureSelectionSet AddNewFmFeatureSelectionSet(string shortName = null)
    {
      IFmFeatureSelectionSet result = V4xxMain.Factory.CreateFmFeatureSelectionSet();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFunctionGroupPortMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FUNCTION-GROUP-PORT-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFunctionGroupPortMapping AddNewFunctionGroupPortMapping(string shortName = null)
    {
      IFunctionGroupPortMapping result = V4xxMain.Factory.CreateFunctionGroupPortMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFunctionGroupSet"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FUNCTION-GROUP-SET (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFunctionGroupSet AddNewFunctionGroupSet(string shortName = null)
    {
      IFunctionGroupSet result = V4xxMain.Factory.CreateFunctionGroupSet();
      // The set is added before naming, so a failure during naming leaves an unnamed entry in the
      // collection.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFunctionalClusterInteractsWithDiagnosticEventMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FUNCTIONAL-CLUSTER-INTERACTS-WITH-DIAGNOSTIC-EVENT-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFunctionalClusterInteractsWithDiagnosticEventMapping AddNewFunctionalClusterInteractsWithDiagnosticEventMapping(string shortName = null)
    {
      IFunctionalClusterInteractsWithDiagnosticEventMapping result = V4xxMain.Factory.CreateFunctionalClusterInteractsWithDiagnosticEventMapping();
      // The mapping is added first, and naming only happens when shortName is not null.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFunctionalClusterInteractsWithPersistencyDeploymentMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FUNCTIONAL-CLUSTER-INTERACTS-WITH-PERSISTENCY-DEPLOYMENT-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFunctionalClusterInteractsWithPersistencyDeploymentMapping AddNewFunctionalClusterInteractsWithPersistencyDeploymentMapping(string shortName = null)
    {
      IFunctionalClusterInteractsWithPersistencyDeploymentMapping result = V4xxMain.Factory.CreateFunctionalClusterInteractsWithPersistencyDeploymentMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IFunctionalClusterToSecurityEventDefinitionMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: FUNCTIONAL-CLUSTER-TO-SECURITY-EVENT-DEFINITION-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IFunctionalClusterToSecurityEventDefinitionMapping AddNewFunctionalClusterToSecurityEventDefinitionMapping(string shortName = null)
    {
      IFunctionalClusterToSecurityEventDefinitionMapping result = V4xxMain.Factory.CreateFunctionalClusterToSecurityEventDefinitionMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IGateway"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: GATEWAY (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IGateway AddNewGateway(string shortName = null)
    {
      IGateway result = V4xxMain.Factory.CreateGateway();
      // The gateway joins the collection before it is named, as in the other factory methods.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IGeneralPurposeConnection"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: GENERAL-PURPOSE-CONNECTION (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IGeneralPurposeConnection AddNewGeneralPurposeConnection(string shortName = null)
    {
      IGeneralPurposeConnection result = V4xxMain.Factory.CreateGeneralPurposeConnection();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IGeneralPurposeIPdu"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: GENERAL-PURPOSE-I-PDU (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IGeneralPurposeIPdu AddNewGeneralPurposeIPdu(string shortName = null)
    {
      IGeneralPurposeIPdu result = V4xxMain.Factory.CreateGeneralPurposeIPdu();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IGeneralPurposePdu"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: GENERAL-PURPOSE-PDU (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IGeneralPurposePdu AddNewGeneralPurposePdu(string shortName = null)
    {
      IGeneralPurposePdu result = V4xxMain.Factory.CreateGeneralPurposePdu();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IGenericEthernetFrame"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: GENERIC-ETHERNET-FRAME (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IGenericEthernetFrame AddNewGenericEthernetFrame(string shortName = null)
    {
      IGenericEthernetFrame result = V4xxMain.Factory.CreateGenericEthernetFrame();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IGenericTpConnection"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: GENERIC-TP-CONNECTION (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IGenericTpConnection AddNewGenericTpConnection(string shortName = null)
    {
      IGenericTpConnection result = V4xxMain.Factory.CreateGenericTpConnection();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IGlobalTimeDomain"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: GLOBAL-TIME-DOMAIN (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IGlobalTimeDomain AddNewGlobalTimeDomain(string shortName = null)
    {
      IGlobalTimeDomain result = V4xxMain.Factory.CreateGlobalTimeDomain();
      // The time domain is added before any short name is assigned.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IHwCategory"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: unlimited</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: HW-CATEGORY (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IHwCategory AddNewHwCategory(string shortName = null)
    {
      // Hardware categories are listed with unlimited MaxOccurs; this method adds one per call
      // without checking how many already exist.
      IHwCategory result = V4xxMain.Factory.CreateHwCategory();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IHwElement"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: unlimited</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: HW-ELEMENT (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IHwElement AddNewHwElement(string shortName = null)
    {
      // Hardware elements are listed with unlimited MaxOccurs, and this method adds one per call
      // in the same way.
      IHwElement result = V4xxMain.Factory.CreateHwElement();
      this.Add(result);
      // Null keeps the initial short name, while an empty string is written as given.
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IHwType"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: HW-TYPE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IHwType AddNewHwType(string shortName = null)
    {
      IHwType result = V4xxMain.Factory.CreateHwType();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIPv6ExtHeaderFilterSet"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IPV6-EXT-HEADER-FILTER-SET (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIPv6ExtHeaderFilterSet AddNewIPv6ExtHeaderFilterSet(string shortName = null)
    {
      IIPv6ExtHeaderFilterSet result = V4xxMain.Factory.CreateIPv6ExtHeaderFilterSet();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IISignal"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: I-SIGNAL (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IISignal AddNewISignal(string shortName = null)
    {
      IISignal result = V4xxMain.Factory.CreateISignal();
      // The signal is added before naming; a null argument leaves it with the factory's initial
      // short name.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IISignalGroup"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: I-SIGNAL-GROUP (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IISignalGroup AddNewISignalGroup(string shortName = null)
    {
      IISignalGroup result = V4xxMain.Factory.CreateISignalGroup();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IISignalIPdu"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: I-SIGNAL-I-PDU (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IISignalIPdu AddNewISignalIPdu(string shortName = null)
    {
      IISignalIPdu result = V4xxMain.Factory.CreateISignalIPdu();
      // The PDU is in the collection even if the short name assignment after this line throws.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IISignalIPduGroup"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: I-SIGNAL-I-PDU-GROUP (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IISignalIPduGroup AddNewISignalIPduGroup(string shortName = null)
    {
      IISignalIPduGroup result = V4xxMain.Factory.CreateISignalIPduGroup();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsDesign"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDS-DESIGN (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsDesign AddNewIdsDesign(string shortName = null)
    {
      IIdsDesign result = V4xxMain.Factory.CreateIdsDesign();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsmContextProviderInterface"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDSM-CONTEXT-PROVIDER-INTERFACE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsmContextProviderInterface AddNewIdsmContextProviderInterface(string shortName = null)
    {
      IIdsmContextProviderInterface result = V4xxMain.Factory.CreateIdsmContextProviderInterface();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsmContextProviderMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDSM-CONTEXT-PROVIDER-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsmContextProviderMapping AddNewIdsmContextProviderMapping(string shortName = null)
    {
      IIdsmContextProviderMapping result = V4xxMain.Factory.CreateIdsmContextProviderMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsmInstance"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDSM-INSTANCE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsmInstance AddNewIdsmInstance(string shortName = null)
    {
      IIdsmInstance result = V4xxMain.Factory.CreateIdsmInstance();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsmProperties"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDSM-PROPERTIES (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsmProperties AddNewIdsmProperties(string shortName = null)
    {
      IIdsmProperties result = V4xxMain.Factory.CreateIdsmProperties();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsmQualifiedEventReceiverInterface"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDSM-QUALIFIED-EVENT-RECEIVER-INTERFACE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsmQualifiedEventReceiverInterface AddNewIdsmQualifiedEventReceiverInterface(string shortName = null)
    {
      IIdsmQualifiedEventReceiverInterface result = V4xxMain.Factory.CreateIdsmQualifiedEventReceiverInterface();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsmQualifiedEventReceiverMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDSM-QUALIFIED-EVENT-RECEIVER-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsmQualifiedEventReceiverMapping AddNewIdsmQualifiedEventReceiverMapping(string shortName = null)
    {
      IIdsmQualifiedEventReceiverMapping result = V4xxMain.Factory.CreateIdsmQualifiedEventReceiverMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsmReportingModeProviderInterface"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDSM-REPORTING-MODE-PROVIDER-INTERFACE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsmReportingModeProviderInterface AddNewIdsmReportingModeProviderInterface(string shortName = null)
    {
      IIdsmReportingModeProviderInterface result = V4xxMain.Factory.CreateIdsmReportingModeProviderInterface();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsmReportingModeProviderMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDSM-REPORTING-MODE-PROVIDER-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsmReportingModeProviderMapping AddNewIdsmReportingModeProviderMapping(string shortName = null)
    {
      IIdsmReportingModeProviderMapping result = V4xxMain.Factory.CreateIdsmReportingModeProviderMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsmTimestampProviderInterface"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDSM-TIMESTAMP-PROVIDER-INTERFACE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsmTimestampProviderInterface AddNewIdsmTimestampProviderInterface(string shortName = null)
    {
      IIdsmTimestampProviderInterface result = V4xxMain.Factory.CreateIdsmTimestampProviderInterface();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIdsmTimestampProviderMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IDSM-TIMESTAMP-PROVIDER-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIdsmTimestampProviderMapping AddNewIdsmTimestampProviderMapping(string shortName = null)
    {
      IIdsmTimestampProviderMapping result = V4xxMain.Factory.CreateIdsmTimestampProviderMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722AcfBusPartRawDataStreamConsumerMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-ACF-BUS-PART-RAW-DATA-STREAM-CONSUMER-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722AcfBusPartRawDataStreamConsumerMapping AddNewIeee1722AcfBusPartRawDataStreamConsumerMapping(string shortName = null)
    {
      IIeee1722AcfBusPartRawDataStreamConsumerMapping result = V4xxMain.Factory.CreateIeee1722AcfBusPartRawDataStreamConsumerMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722AcfBusRawDataStreamConsumerMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-ACF-BUS-RAW-DATA-STREAM-CONSUMER-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722AcfBusRawDataStreamConsumerMapping AddNewIeee1722AcfBusRawDataStreamConsumerMapping(string shortName = null)
    {
      IIeee1722AcfBusRawDataStreamConsumerMapping result = V4xxMain.Factory.CreateIeee1722AcfBusRawDataStreamConsumerMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722RawDataStreamConsumerInterface"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-RAW-DATA-STREAM-CONSUMER-INTERFACE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722RawDataStreamConsumerInterface AddNewIeee1722RawDataStreamConsumerInterface(string shortName = null)
    {
      IIeee1722RawDataStreamConsumerInterface result = V4xxMain.Factory.CreateIeee1722RawDataStreamConsumerInterface();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722RawDataStreamConsumerMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-RAW-DATA-STREAM-CONSUMER-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722RawDataStreamConsumerMapping AddNewIeee1722RawDataStreamConsumerMapping(string shortName = null)
    {
      IIeee1722RawDataStreamConsumerMapping result = V4xxMain.Factory.CreateIeee1722RawDataStreamConsumerMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722RawDataStreamProducerInterface"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-RAW-DATA-STREAM-PRODUCER-INTERFACE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722RawDataStreamProducerInterface AddNewIeee1722RawDataStreamProducerInterface(string shortName = null)
    {
      IIeee1722RawDataStreamProducerInterface result = V4xxMain.Factory.CreateIeee1722RawDataStreamProducerInterface();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722RawDataStreamProducerMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-RAW-DATA-STREAM-PRODUCER-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722RawDataStreamProducerMapping AddNewIeee1722RawDataStreamProducerMapping(string shortName = null)
    {
      IIeee1722RawDataStreamProducerMapping result = V4xxMain.Factory.CreateIeee1722RawDataStreamProducerMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722TpAafConnection"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-TP-AAF-CONNECTION (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722TpAafConnection AddNewIeee1722TpAafConnection(string shortName = null)
    {
      IIeee1722TpAafConnection result = V4xxMain.Factory.CreateIeee1722TpAafConnection();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722TpAcfConnection"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-TP-ACF-CONNECTION (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722TpAcfConnection AddNewIeee1722TpAcfConnection(string shortName = null)
    {
      IIeee1722TpAcfConnection result = V4xxMain.Factory.CreateIeee1722TpAcfConnection();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722TpConfig"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-TP-CONFIG (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722TpConfig AddNewIeee1722TpConfig(string shortName = null)
    {
      IIeee1722TpConfig result = V4xxMain.Factory.CreateIeee1722TpConfig();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722TpCrfConnection"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-TP-CRF-CONNECTION (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722TpCrfConnection AddNewIeee1722TpCrfConnection(string shortName = null)
    {
      IIeee1722TpCrfConnection result = V4xxMain.Factory.CreateIeee1722TpCrfConnection();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722TpEthernetFrame"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-TP-ETHERNET-FRAME (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722TpEthernetFrame AddNewIeee1722TpEthernetFrame(string shortName = null)
    {
      IIeee1722TpEthernetFrame result = V4xxMain.Factory.CreateIeee1722TpEthernetFrame();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722TpIidcConnection"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-TP-IIDC-CONNECTION (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722TpIidcConnection AddNewIeee1722TpIidcConnection(string shortName = null)
    {
      IIeee1722TpIidcConnection result = V4xxMain.Factory.CreateIeee1722TpIidcConnection();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIeee1722TpRvfConnection"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IEEE1722-TP-RVF-CONNECTION (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIeee1722TpRvfConnection AddNewIeee1722TpRvfConnection(string shortName = null)
    {
      IIeee1722TpRvfConnection result = V4xxMain.Factory.CreateIeee1722TpRvfConnection();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IImplementationDataType"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IMPLEMENTATION-DATA-TYPE (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IImplementationDataType AddNewImplementationDataType(string shortName = null)
    {
      IImplementationDataType result = V4xxMain.Factory.CreateImplementationDataType();
      // The data type is added first; the returned reference lets the caller finish configuring
      // it.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IImpositionTimeDefinitionGroup"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IMPOSITION-TIME-DEFINITION-GROUP (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IImpositionTimeDefinitionGroup AddNewImpositionTimeDefinitionGroup(string shortName = null)
    {
      IImpositionTimeDefinitionGroup result = V4xxMain.Factory.CreateImpositionTimeDefinitionGroup();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IInterfaceMapping"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: INTERFACE-MAPPING (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IInterfaceMapping AddNewInterfaceMapping(string shortName = null)
    {
      IInterfaceMapping result = V4xxMain.Factory.CreateInterfaceMapping();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IInterpolationRoutineMappingSet"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: INTERPOLATION-ROUTINE-MAPPING-SET (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IInterpolationRoutineMappingSet AddNewInterpolationRoutineMappingSet(string shortName = null)
    {
      IInterpolationRoutineMappingSet result = V4xxMain.Factory.CreateInterpolationRoutineMappingSet();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIpIamRemoteSubject"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IP-IAM-REMOTE-SUBJECT (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIpIamRemoteSubject AddNewIpIamRemoteSubject(string shortName = null)
    {
      IIpIamRemoteSubject result = V4xxMain.Factory.CreateIpIamRemoteSubject();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIpSecConfigProps"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IP-SEC-CONFIG-PROPS (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIpSecConfigProps AddNewIpSecConfigProps(string shortName = null)
    {
      IIpSecConfigProps result = V4xxMain.Factory.CreateIpSecConfigProps();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IIpSecIamRemoteSubject"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: IP-SEC-IAM-REMOTE-SUBJECT (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IIpSecIamRemoteSubject AddNewIpSecIamRemoteSubject(string shortName = null)
    {
      IIpSecIamRemoteSubject result = V4xxMain.Factory.CreateIpSecIamRemoteSubject();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IJ1939Cluster"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: J1939-CLUSTER (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IJ1939Cluster AddNewJ1939Cluster(string shortName = null)
    {
      IJ1939Cluster result = V4xxMain.Factory.CreateJ1939Cluster();
      // The cluster is added unnamed when shortName is null, and callers can set the name through
      // the returned object.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IJ1939ControllerApplication"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: J1939-CONTROLLER-APPLICATION (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IJ1939ControllerApplication AddNewJ1939ControllerApplication(string shortName = null)
    {
      IJ1939ControllerApplication result = V4xxMain.Factory.CreateJ1939ControllerApplication();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IJ1939DcmIPdu"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: J1939-DCM-I-PDU (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IJ1939DcmIPdu AddNewJ1939DcmIPdu(string shortName = null)
    {
      IJ1939DcmIPdu result = V4xxMain.Factory.CreateJ1939DcmIPdu();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IJ1939ProtectedIPdu"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: J1939-PROTECTED-I-PDU (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IJ1939ProtectedIPdu AddNewJ1939ProtectedIPdu(string shortName = null)
    {
      IJ1939ProtectedIPdu result = V4xxMain.Factory.CreateJ1939ProtectedIPdu();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IJ1939TpConfig"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: J1939-TP-CONFIG (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IJ1939TpConfig AddNewJ1939TpConfig(string shortName = null)
    {
      IJ1939TpConfig result = V4xxMain.Factory.CreateJ1939TpConfig();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="IKeywordSet"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: unlimited</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: KEYWORD-SET (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public IKeywordSet AddNewKeywordSet(string shortName = null)
    {
      // Keyword sets are listed with unlimited MaxOccurs; each call still produces exactly one new
      // element.
      IKeywordSet result = V4xxMain.Factory.CreateKeywordSet();
      this.Add(result);
      // Skipping null lets callers create the element now and assign the short name later through
      // the returned reference.
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="ILifeCycleInfoSet"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: LIFE-CYCLE-INFO-SET (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public ILifeCycleInfoSet AddNewLifeCycleInfoSet(string shortName = null)
    {
      ILifeCycleInfoSet result = V4xxMain.Factory.CreateLifeCycleInfoSet();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="ILifeCycleStateDefinitionGroup"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: LIFE-CYCLE-STATE-DEFINITION-GROUP (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public ILifeCycleStateDefinitionGroup AddNewLifeCycleStateDefinitionGroup(string shortName = null)
    {
      ILifeCycleStateDefinitionGroup result = V4xxMain.Factory.CreateLifeCycleStateDefinitionGroup();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="ILinCluster"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: LIN-CLUSTER (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public ILinCluster AddNewLinCluster(string shortName = null)
    {
      ILinCluster result = V4xxMain.Factory.CreateLinCluster();
      // As in every method here, the element is added first and named second, and the same
      // instance is returned.
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      return result;
    }

    /// <summary>Factory method to create and add a new instance of type <see cref="ILinEventTriggeredFrame"/>.<br/>
    /// The following meta data is available via MetaModelInfo property (<see cref="AutosarObjectBase.MetaModelInfo"/>):
    /// <list type="bullet">
    ///   <item>MaxOccurs: 1</item>
    ///   <item>MinOccurs: 0</item>
    ///   <item>AutosarName: LIN-EVENT-TRIGGERED-FRAME (aggregation of: GALRODORPackage._element)</item>
    /// </list>
    /// </summary>
    ///<param name="shortName">The short name of the new instance.</param>
    public ILinEventTriggeredFrame AddNewLinEventTriggeredFrame(string shortName = null)
    {
      ILinEventTriggeredFrame result = V4xxMain.Factory.CreateLinEventTriggeredFrame();
      this.Add(result);
      if (shortName != null)
      {
        ((IAutosarReferrableObject)result).ShortName = shortName;
      }
      // The caller receives the instance already placed in this collection, not a detached copy.
      return result;
    }
    #endregion
  }
}
