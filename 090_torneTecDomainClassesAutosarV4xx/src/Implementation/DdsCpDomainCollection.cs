using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <para> <b> Collection of <see cref="IDdsCpDomain" /> instances. </b></para>
    /// </summary>
    public class DdsCpDomainCollection : Foundation.Implementation.AutosarObjectCollection<IDdsCpDomain>, IDdsCpDomainCollection
    {
        /// <summary>
        /// <para>Creates a new instance of <see cref="DdsCpDomainCollection" />.</para>
        /// </summary>
        public DdsCpDomainCollection( ) : 
                base( )
        {
        }

        /// <summary>
        /// <para>Creates a new instance of <see cref="DdsCpDomainCollection" />.</para>
        /// </summary>
        /// <param name="parent">The parent element of this collection.</param>
        public DdsCpDomainCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Gets the element with the given short name from the collection.
        /// </summary>
        /// <value>The element in the collection with the given short name, otherwise null.</value>
        public IDdsCpDomain this[string shortName]
        {
            get
            {
                // Returns the first element whose short name matches. Duplicates added through
                // AddNew are not reached by this getter.
                foreach (var child in this)
                {
                    if (child.ShortName == shortName)
                        return child;
                }
                return null;
            }
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    // The setter replaces the first match, or removes it when the value is null. A
                    // non-null value with no match is appended.
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The parent is set again after replacement, because the indexer
                            // assignment itself does not set it here.
                            value.ParentElement = this;
                        }
                        else
                            RemoveAt(i);
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(IDdsCpDomain item)
        {
            base.Add(item);
            // Every element added through this method points back to this collection as its
            // parent.
            item.ParentElement = this;
        }

        /// <summary>
        /// <para>Creates a new <see cref="IDdsCpDomain" /> instance and adds it to the collection.</para>
        /// <para>Please note that the <c>shortName</c> is not a unique key for the collection. So calling AddNew twice with the same <c>shortName</c> results
        /// in two elements with the same <c>shortName</c> A future <see cref="IReferrableCollection.Find" /> call returns the last element.</para>
        /// <para>If you want to avoid this situation, use the indexer [<c>shortName</c>] and set the item to <c>null</c> before using AddNew().</para>
        /// </summary>
        /// <param name="shortName">The short name of the newly created element, if this parameter is <c>null</c>, no short name is set.</param>
        /// <returns>The newly added <see cref="IDdsCpDomain" />.</returns>
        public IDdsCpDomain AddNew(string shortName = null)
        {
            // The factory gets no parent. Add then makes this collection the parent.
            var result = V4xxMain.Factory.CreateDdsCpDomain(null);
            Add(result);
            // The short name is set after the element joins the collection. A null name leaves the
            // element without one.
            if (shortName != null)
                result.ShortName = shortName;
            return result;
        }

       
        
        /// <summary>
        /// Inserts the specified item at the specified position.
        /// </summary>
        /// <param name="index">The position where the item is inserted.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, IDdsCpDomain item)
        {
            base.Insert(index, item);
            // Inserted elements get the same parent assignment as added ones.
            item.ParentElement = this;
        }

        void Foundation.ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
