/*
 * A collection of provided com specs on a port prototype blueprint. Items can be read by short
 * name, narrowed to one subtype with GetSubcollection, or created with the generic AddNew or one
 * of seven typed AddNew helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPortPrototypeBlueprint_ProvidedComSpecsCollection : IAutosarObjectCollection<IPortPrototypeBlueprint_ProvidedComSpec>
  {
    #region Public Properties
    /// <summary>
    /// Read-only and typed as the general referrable object, so a caller must cast to reach a
    /// concrete com spec.
    /// </summary>
    IAutosarReferrableObject this [string shortName] { get; }
    #endregion
    #region Public Methods
    
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPortPrototypeBlueprint_ProvidedComSpec;
    
    /// <summary>
    /// TT must be a class implementing the provided com spec interface, so the compiler rejects
    /// required-side types.
    /// </summary>
    TT AddNew<TT>() where TT : class, IPortPrototypeBlueprint_ProvidedComSpec;
    
    IFieldSenderComSpec AddNewFieldSenderComSpec();
    
    IModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec();
    
    INonqueuedSenderComSpec AddNewNonqueuedSenderComSpec();
    
    INvProvideComSpec AddNewNvProvideComSpec();
    
    IParameterProvideComSpec AddNewParameterProvideComSpec();
    
    IQueuedSenderComSpec AddNewQueuedSenderComSpec();
    
    IServerComSpec AddNewServerComSpec();
    #endregion
  }
}
