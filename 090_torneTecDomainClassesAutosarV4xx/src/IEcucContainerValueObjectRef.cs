/*
 * Declares a reference contract. Its settable Dest holds an EcucContainerValueSubtypesEnum value,
 * and its settable Target holds the referenced IEcucContainerValue.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucContainerValueObjectRef : IAutosarObject, 
    IAutosarObjectRef, IRef
  {
    #region Methods

    #endregion Methods

    #region Properties

    EcucContainerValueSubtypesEnum Dest
    {
      set;
      get;
    }

    IEcucContainerValue Target
    {
      set;
      get;
    }

    #endregion Properties
  }
}
