/*
 * A collection of criterion values. The short-name indexer is read-only and returns the general
 * referrable type, and AddNew takes no short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPostBuildVariantCriterionValueCollection : IAutosarObjectCollection<IPostBuildVariantCriterionValue>
  {
    #region Public Properties
    IAutosarReferrableObject this [string shortName] { get; }
    #endregion
    #region Public Methods
    
    IPostBuildVariantCriterionValue AddNew();
    #endregion
  }
}
