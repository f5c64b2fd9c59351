using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents an array of objects, i.e. multiplicity "*".
  /// </summary>
  public interface IAutosarObjectSubcollection<TT> : IAutosarObjectBase, IEnumerable<TT>
    where TT: IAutosarObjectBase
  {
    /// <summary>
    /// Gets the number of elements actually contained in this subcollection.
    /// </summary>
    int Count { get; }


    /// <summary>
    /// This index accesses the subcollection.
    /// </summary>
    /// <param name="index">Index of the element to access.</param>
    /// <returns>Element located at the specified index.</returns>
    TT this[int index] { get; set; }

    /// <summary>
    /// This method removes all elements from this subcollection.
    /// </summary>
    void Clear();

    /// <summary>
    /// This method determines whether a given item is contained in this subcollection.
    /// </summary>
    /// <param name="item">Element to search for int the subcollection.</param>
    /// <returns>True in case the specified element is contained in the subcollection.</returns>
    bool Contains(TT item);

    /// <summary>
    /// This method determines the index of a specified item in this subcollection.
    /// </summary>
    /// <param name="item">Element to locate in the subcollection.</param>
    /// <returns>Index of the specified element or -1 if the element is not found.</returns>
    int IndexOf(TT item);

    /// <summary>
    /// This method removes the first occurrence of a specific element from this subcollection.
    /// </summary>
    /// <param name="item">Element to be removed.</param>
    /// <returns>True if the item is contained in this subcollection and has been removed successfully.</returns>
    bool Remove(TT item);

    /// <summary>
    /// This method removes the element at the specified index of the subcollection.
    /// </summary>
    /// <param name="index">Index of the element to remove.</param>
    void RemoveAt(int index);
  }
}
