/*
 * Declares a formula expression whose content is a get-only collection that mixes query references
 * and string items.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucConditionFormula : IAutosarObject, 
    IFormulaExpression
  {
    #region Methods

    #endregion Methods

    #region Properties

    IEcucConditionFormula_MixedContentItemsCollection MixedContentItems
    {
      get;
    }

    #endregion Properties
  }
}
