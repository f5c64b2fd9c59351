/*
 * A collection of references to criterion value sets. It has no short-name lookup, and AddNew
 * takes no arguments.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPostBuildVariantCriterionValueSetObjectRefCollection : IAutosarObjectCollection<IPostBuildVariantCriterionValueSetObjectRef>
  {
    #region Public Methods
    
    IPostBuildVariantCriterionValueSetObjectRef AddNew();
    #endregion
  }
}
