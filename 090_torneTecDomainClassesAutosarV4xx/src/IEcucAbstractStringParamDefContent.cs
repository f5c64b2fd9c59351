/*
 * Declares content shared by string parameter definitions. It has a settable IVerbatimString
 * DefaultValue with a CreateDefaultValue factory returning that type. MaxLength, MinLength and
 * RegularExpression are settable and typed as strings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucAbstractStringParamDefContent : IAutosarObject
  {
    #region Methods

    IVerbatimString CreateDefaultValue();

    #endregion Methods

    #region Properties

    IVerbatimString DefaultValue
    {
      set;
      get;
    }

    string MaxLength
    {
      set;
      get;
    }

    string MinLength
    {
      set;
      get;
    }

    string RegularExpression
    {
      set;
      get;
    }

    #endregion Properties
  }
}
