/*
 * Declares a get-only AffectedRefs list of IEcucCommonAttributes references. It also has an
 * EcucAffectionEnum AffectionKind, paired with a settable HasAffectionKind flag that records
 * whether a kind is set.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucConfigurationClassAffection : IAutosarObject
  {
    #region Methods

    #endregion Methods

    #region Properties

    IEcucCommonAttributesObjectRefCollection AffectedRefs
    {
      get;
    }

    EcucAffectionEnum AffectionKind
    {
      set;
      get;
    }

    bool HasAffectionKind
    {
      set;
      get;
    }

    #endregion Properties
  }
}
