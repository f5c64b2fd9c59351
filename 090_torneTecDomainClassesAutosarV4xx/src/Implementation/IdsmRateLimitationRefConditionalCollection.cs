using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Class IdsmRateLimitationRefConditionalCollection

	/// <summary>
	/// Implementation of generated interface 'IdsmRateLimitationRefConditionalCollection'.
	/// </summary>
	public class IdsmRateLimitationRefConditionalCollection : AutosarObjectCollection<IIdsmRateLimitationRefConditional>, IIdsmRateLimitationRefConditionalCollection
	{
		#region Constructors

		public IdsmRateLimitationRefConditionalCollection() : base ()
		{
		}

		public IdsmRateLimitationRefConditionalCollection(IAutosarObjectBase parent) : base (parent)
		{
		}

    #endregion

    /// <summary>Gets the item with the given name.</summary>
    /// <remarks>
    /// Loops through all child items and calls GetItem(name) on each child item (that is
    /// not null) until an object with the given name is found.
    /// Every item in the collection is visited in sequence.
    /// </remarks>
    /// <param name="shortName">The name of the item to be retrieved.</param>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject foundItem;
        // Items are searched in collection order and the first non-null match wins, so a duplicate
        // name further on is never returned.
        foreach (IIdsmRateLimitationRefConditional currentItem in this)
        {
          // A null entry in the collection would throw here.
          foundItem = currentItem[shortName];
          if (foundItem != null)
          {
            return foundItem;
          }
        }
        return null;
      }
    }

    /// <summary>Adds the given object to the collection.</summary>
    /// <param name="item">The item to be added.</param>
    public new void Add(IIdsmRateLimitationRefConditional item)
    {
      // The parent is set only after the base add succeeds, so a rejected item keeps its old
      // parent.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>Creates a new element of type IdsmRateLimitationRefConditional.</summary>
    /// <returns>The newly created element.</returns>
    public IIdsmRateLimitationRefConditional AddNew()
    {
      // The new object comes from the shared factory and is added through Add, so its parent is
      // set like any other item.
      IIdsmRateLimitationRefConditional newObject = V4xxMain.Factory.CreateIdsmRateLimitationRefConditional();
      Add(newObject);
      return newObject;
    }

    /// <summary>Inserts the given object in the collection.</summary>
    /// <param name="index">The zero-based index at which the item should be inserted.</param>
    /// <param name="item">The item to be inserted.</param>
    /// <exception cref="ArgumentOutOfRangeException">Thrown if index is out of range.</exception>
    public new void Insert(Int32 index, IIdsmRateLimitationRefConditional item)
    {
      // An out-of-range index throws in the base call before the parent is changed.
      base.Insert(index, item);
      item.ParentElement = this;
    }

}

	#endregion
}
