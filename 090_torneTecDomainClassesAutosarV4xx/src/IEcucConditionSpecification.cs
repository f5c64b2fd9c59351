/*
 * Declares a condition holding a formal IEcucConditionFormula and an informal IMlFormula, each
 * with its own Create method and setter. It also has a get-only collection named EcucQuerys.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucConditionSpecification : IAutosarObject
  {
    #region Methods

    IEcucConditionFormula CreateConditionFormula();

    IMlFormula CreateInformalFormula();

    #endregion Methods

    #region Properties

    IEcucConditionFormula ConditionFormula
    {
      set;
      get;
    }

    IEcucQueryCollection EcucQuerys
    {
      get;
    }

    IMlFormula InformalFormula
    {
      set;
      get;
    }

    #endregion Properties
  }
}
