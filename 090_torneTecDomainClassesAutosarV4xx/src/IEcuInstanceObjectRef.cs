/*
 * Declares a reference contract. Its settable Dest holds an EcuInstanceSubtypesEnum value, and its
 * settable Target holds the IEcuInstance it refers to.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuInstanceObjectRef : IAutosarObject, 
    IAutosarObjectRef, IRef
  {
    #region Methods

    #endregion Methods

    #region Properties

    EcuInstanceSubtypesEnum Dest
    {
      set;
      get;
    }

    IEcuInstance Target
    {
      set;
      get;
    }

    #endregion Properties
  }
}
