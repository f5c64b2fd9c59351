/*
 * A collection of post-build variant conditions. It has no short-name indexer, and AddNew takes no
 * arguments.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPostBuildVariantConditionCollection : IAutosarObjectCollection<IPostBuildVariantCondition>
  {
    #region Public Methods
    
    IPostBuildVariantCondition AddNew();
    #endregion
  }
}
