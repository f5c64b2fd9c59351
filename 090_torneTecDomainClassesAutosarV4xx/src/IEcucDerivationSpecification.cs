using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucDerivationSpecification
  /// </summary>
  public interface IEcucDerivationSpecification : IAutosarObject
  {
    #region CalculationFormula

    /// <summary>
    /// Gets or sets the CalculationFormula
    /// </summary>
    IEcucParameterDerivationFormula CalculationFormula { get; set; }

    /// <summary>
    /// CreateCalculationFormula
    /// </summary>
    IEcucParameterDerivationFormula CreateCalculationFormula();

    #endregion CalculationFormula

    #region EcucQuerys

    /// <summary>
    /// Gets the EcucQuerys
    /// </summary>
    IEcucQueryCollection EcucQuerys { get; }

    #endregion EcucQuerys

    #region InformalFormula

    /// <summary>
    /// Gets or sets the InformalFormula
    /// </summary>
    IMlFormula InformalFormula { get; set; }

    /// <summary>
    /// CreateInformalFormula
    /// </summary>
    IMlFormula CreateInformalFormula();

    #endregion InformalFormula

  }

}
