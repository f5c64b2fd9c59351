namespace torneTec.DomainClasses.Autosar.V4xx.Implementation;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>Implementation of a compiler collection</summary>
public class CompilerCollection : AutosarObjectCollection<ICompiler>, ICompilerCollection
{
    #region Constructors
    /// <summary>Initializes a new instance of class CompilerCollection</summary>
    public CompilerCollection()
    {
    }

    /// <summary>Initializes a new instance of CompilerCollection</summary>
    /// <param name="parent">The parent element</param>
    public CompilerCollection(IAutosarObjectBase parent)
    : base(parent)
    {
    }
    #endregion

    #region Collection indexer for accessing elements by their short name
    /// <summary>Indexer to access the elements by their short names</summary>
    /// <param name="shortName">The ShortName of the object</param>
    public ICompiler this[string shortName]
    {
        get
        {
            var enumerator = this.GetEnumerator();
            while (enumerator.MoveNext())
            {
                ICompiler now = enumerator.Current;
                // Returns the first match in list order; null if no element has that short name.
                if (now.ShortName == shortName)
                {
                    return now;
                }
            }

            return null;
        }
        set
        {
            for (int i = 0; i < this.Count; i++)
            {
                // Only the first element with a matching short name is replaced or removed; later
                // duplicates are left as they are.
                if (base[i].ShortName == shortName)
                {
                    if (value != null)
                    {
                        // The replacement keeps the old element's position, and the new element is
                        // re-parented to this collection.
                        base[i] = value;
                        value.ParentElement = this;
                    }
                    else
                    {
                        this.RemoveAt(i);
                    }

                    return;
                }
            }

            // If no element matches, a non-null value is appended, so the setter acts as an
            // upsert; assigning null when nothing matches does nothing.
            if (value != null)
            {
                base.Add(value);
                value.ParentElement = this;
            }
        }
    }
    #endregion

    /// <summary>Add a new element</summary>
    /// <param name="item">The element to add</param>
    public void Add(ICompiler item)
    {
        base.Add(item);
        // The parent link is set after insertion; a null item throws here, once it has already
        // been added.
        item.ParentElement = this;
    }

    /// <summary>Add a new element of type Compiler</summary>
    /// <param name="shortName">The short name of the new element</param>
    /// <returns>The new element</returns>
    public ICompiler AddNew(string shortName = null)
    {
        ICompiler newElement = V4xxMain.Factory.CreateCompiler();
        this.Add(newElement);
        if (shortName != null)
        {
            // The short name is assigned after the element is added, so the element already has
            // its parent when its name is set.
            newElement.ShortName = shortName;
        }

        return newElement;
    }

    #region Insert method
    /// <summary>Insert an element at the given index</summary>
    /// <param name="index">The index at which the element has to be inserted</param>
    /// <param name="item">The new element</param>
    public void Insert(int index, ICompiler item)
    {
        base.Insert(index, item);
        item.ParentElement = this;
    }
    #endregion

    #region Implementation of ISortableCollection
    /// <summary>Sorts the elements of the collection using their default comparison</summary>
    void ISortableCollection.Sort()
    {
        this.Sort();
    }
    #endregion
}
