/*
 * A collection of conditional port prototype references. AddNew takes no short name, and the
 * short-name indexer is read-only and returns the general referrable type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPortPrototypeRefConditionalCollection : IAutosarObjectCollection<IPortPrototypeRefConditional>
  {
    #region Public Properties
    IAutosarReferrableObject this [string shortName] { get; }
    #endregion
    #region Public Methods
    
    IPortPrototypeRefConditional AddNew();
    #endregion
  }
}
