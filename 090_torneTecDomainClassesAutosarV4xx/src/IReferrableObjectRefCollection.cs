/*
 * Declares a list-style collection of referrable-object references whose AddNew hides the
 * inherited one and returns IReferrableObjectRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IReferrableObjectRefCollection : IAutosarObjectCollection<IReferrableObjectRef>, IList<IReferrableObjectRef>, IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
  {
    new IReferrableObjectRef AddNew();
  }
}
