/*
 * The required-side counterpart of the provided com specs collection. It supports lookup by short
 * name, subtype filtering through GetSubcollection, the generic AddNew, and eight typed AddNew
 * helpers, including the two persistency ones.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPortPrototypeBlueprint_RequiredComSpecsCollection : IAutosarObjectCollection<IPortPrototypeBlueprint_RequiredComSpec>
  {
    #region Public Properties
    /// <summary>
    /// Read-only and typed as the general referrable object; cast the result to the com spec type
    /// you expect.
    /// </summary>
    IAutosarReferrableObject this [string shortName] { get; }
    #endregion
    #region Public Methods
    
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPortPrototypeBlueprint_RequiredComSpec;
    
    /// <summary>
    /// The constraint admits only classes implementing the required com spec interface, so
    /// provided-side types fail to compile.
    /// </summary>
    TT AddNew<TT>() where TT : class, IPortPrototypeBlueprint_RequiredComSpec;
    
    IClientComSpec AddNewClientComSpec();
    
    IModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec();
    
    INonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec();
    
    INvRequireComSpec AddNewNvRequireComSpec();
    
    IParameterRequireComSpec AddNewParameterRequireComSpec();
    
    IPersistencyDataRequiredComSpec AddNewPersistencyDataRequiredComSpec();
    
    IPersistencyFileRequiredComSpec AddNewPersistencyFileRequiredComSpec();
    
    IQueuedReceiverComSpec AddNewQueuedReceiverComSpec();
    #endregion
  }
}
