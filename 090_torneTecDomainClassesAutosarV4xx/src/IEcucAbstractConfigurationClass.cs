/*
 * Declares two enum properties, ConfigClass and ConfigVariant. Each is paired with a settable bool
 * Has flag. Because a non-nullable enum always holds some value, the paired flag gives a separate
 * way to record whether that value is set.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucAbstractConfigurationClass : IAutosarObject
  {
    #region Methods

    #endregion Methods

    #region Properties

    EcucConfigurationClassEnum ConfigClass
    {
      set;
      get;
    }

    bool HasConfigClass
    {
      set;
      get;
    }

    EcucConfigurationVariantEnum ConfigVariant
    {
      set;
      get;
    }

    bool HasConfigVariant
    {
      set;
      get;
    }

    #endregion Properties
  }
}
