/*
 * Declares an identifiable object with one settable property, ExecInUserMode, which is typed as a
 * string rather than a bool.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuPartition : IAutosarObject, 
    IMultilanguageReferrable, IIdentifiable
  {
    #region Methods

    #endregion Methods

    #region Properties

    string ExecInUserMode
    {
      set;
      get;
    }

    #endregion Properties
  }
}
