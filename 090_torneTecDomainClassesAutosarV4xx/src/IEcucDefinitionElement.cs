using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{

  /// <summary>
  /// IEcucDefinitionElement
  /// </summary>
  public interface IEcucDefinitionElement : IAtpDefinition
  {
    #region RelatedTraceItemRef

    /// <summary>
    /// Gets the RelatedTraceItemRef
    /// </summary>
    ITraceableObjectRef RelatedTraceItemRef { get; }

    #endregion RelatedTraceItemRef

    #region EcucValidationConds

    /// <summary>
    /// Gets the EcucValidationConds
    /// </summary>
    IEcucValidationConditionCollection EcucValidationConds { get; }

    #endregion EcucValidationConds

    #region EcucCond

    /// <summary>
    /// Gets or sets the EcucCondValue
    /// </summary>
    IEcucConditionSpecification EcucCond { get; set; }

    /// <summary>
    /// CreateEcucCond
    /// </summary>
    IEcucConditionSpecification CreateEcucCond();

    #endregion EcucCond

    #region LowerMultiplicity

    /// <summary>
    /// Gets or sets the LowerMultiplicity
    /// </summary>
    IPositiveIntegerValueVariationPoint LowerMultiplicity { get; set; }

    /// <summary>
    /// CreateLowerMultiplicity
    /// </summary>
    IPositiveIntegerValueVariationPoint CreateLowerMultiplicity();

    #endregion LowerMultiplicity

    #region UpperMultiplicity

    /// <summary>
    /// Gets or sets the UpperMultiplicity
    /// </summary>
    IPositiveIntegerValueVariationPoint UpperMultiplicity { get; set; }

    /// <summary>
    /// CreateUpperMultiplicity
    /// </summary>
    IPositiveIntegerValueVariationPoint CreateUpperMultiplicity();

    #endregion UpperMultiplicity

    #region UpperMultiplicityInfinite

    /// <summary>
    /// Gets or sets the UpperMultiplicityInfinite
    /// </summary>
    IBooleanValueVariationPoint UpperMultiplicityInfinite { get; set; }

    /// <summary>
    /// CreateUpperMultiplicityInfinite
    /// </summary>
    IBooleanValueVariationPoint CreateUpperMultiplicityInfinite();

    #endregion UpperMultiplicityInfinite

    #region Scope

    /// <summary>
    /// Gets or sets the ScopeValue
    /// </summary>
    EcucScopeEnum Scope { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the ScopeValue is assigned/has a value
    /// </summary>
    bool HasScope { get; set; }
    #endregion Scope

  }

}
