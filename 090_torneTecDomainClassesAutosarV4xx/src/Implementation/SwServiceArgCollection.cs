using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The is the collection class for objects of type ISwServiceArg.
	/// </summary>
	public class SwServiceArgCollection : AutosarObjectCollection<ISwServiceArg>, ISwServiceArgCollection
	{
		#region Constructors and destructor

		/// <summary>
		/// Initializes a new instance of <see cref="SwServiceArgCollection"/>.
		/// </summary>
		public SwServiceArgCollection()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="SwServiceArgCollection"/> having the specified parent.
		/// </summary>
		public SwServiceArgCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

        #region Public members

        /// <summary>
        /// Gets or sets the element with the specified short name.
        /// </summary>
        public ISwServiceArg this[string shortName]
        {
            get
            {
                IEnumerator<ISwServiceArg> enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISwServiceArg el = enumerator.Current;
                    // Returns the first match only; with duplicate short names the later ones are
                    // not reachable by name.
                    if (el.ShortName == shortName)
                    {
                        return el;
                    }
                }
                return null;
            }
            // Setting an existing name replaces the first match in place, or removes it when the
            // value is null; an unknown name appends the value, and an unknown name with null does
            // nothing.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                }
            }
        }

        /// <summary>
        /// Adds a new element.
        /// </summary>
        public void Add(ISwServiceArg item)
        {
            ((List<ISwServiceArg>)this).Add(item);
            // The collection, not the owning SwServiceArg parent, becomes the item's parent
            // element; a null item throws here after it has already been added.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new <see cref="ISwServiceArg"/>.
        /// </summary>
        public ISwServiceArg AddNew(string shortName = null)
        {
            // The item is added before the short name is set, so it already has its parent when
            // ShortName is assigned.
            ISwServiceArg swServiceArg = V4xxMain.Factory.CreateSwServiceArg(null);
            Add(swServiceArg);
            if (shortName != null)
            {
                swServiceArg.ShortName = shortName;
            }
            return swServiceArg;
        }

        /// <summary>
        /// Inserts the specified item to the collection at the specified index.
        /// </summary>
        public void Insert(int index, ISwServiceArg item)
        {
            ((List<ISwServiceArg>)this).Insert(index, item);
            // The parent is set after insertion, so an out-of-range index throws before the item
            // is touched.
            item.ParentElement = this;
        }

        #endregion
    }
}
