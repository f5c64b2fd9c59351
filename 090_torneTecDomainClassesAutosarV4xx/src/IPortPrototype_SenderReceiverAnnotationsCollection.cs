/*
 * A collection of sender and receiver annotations on a port prototype. It supports read-only
 * lookup by short name, filtering to one annotation subtype, the generic AddNew, and one typed
 * helper for each of the two annotation kinds.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPortPrototype_SenderReceiverAnnotationsCollection : IAutosarObjectCollection<IPortPrototype_SenderReceiverAnnotation>
  {
    #region Public Properties
    IAutosarReferrableObject this [string shortName] { get; }
    #endregion
    #region Public Methods
    
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPortPrototype_SenderReceiverAnnotation;
    
    /// <summary>
    /// TT must implement the sender/receiver annotation item interface; any other type fails to
    /// compile.
    /// </summary>
    TT AddNew<TT>() where TT : class, IPortPrototype_SenderReceiverAnnotation;
    
    IReceiverAnnotation AddNewReceiverAnnotation();
    
    ISenderAnnotation AddNewSenderAnnotation();
    #endregion
  }
}
