using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents a plain list of AUTOSAR elements owned by an element of the model.
  /// </summary>
  /// <typeparam name="TT">Type of the items contained in the collection.</typeparam>
  public interface IAutosarObjectCollection<TT> : IAutosarObjectBaseCollection, IList<TT>, ISortableCollection
    where TT: IAutosarObjectBase
  {
  }
}
