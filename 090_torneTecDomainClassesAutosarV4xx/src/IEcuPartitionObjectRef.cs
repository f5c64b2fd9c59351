/*
 * Declares a reference contract. Its settable Dest holds an EcuPartitionSubtypesEnum value, and
 * its settable Target holds the referenced IEcuPartition.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcuPartitionObjectRef : IAutosarObject, 
    IAutosarObjectRef, IRef
  {
    #region Methods

    #endregion Methods

    #region Properties

    EcuPartitionSubtypesEnum Dest
    {
      set;
      get;
    }

    IEcuPartition Target
    {
      set;
      get;
    }

    #endregion Properties
  }
}
