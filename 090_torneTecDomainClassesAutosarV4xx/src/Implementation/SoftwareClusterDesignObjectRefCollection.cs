#region Using Directives

using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region SoftwareClusterDesignObjectRefCollection Class

    /// <summary>
    /// This is a typed collection for ISoftwareClusterDesignObjectRef.
    /// </summary>
    public class SoftwareClusterDesignObjectRefCollection : AutosarObjectCollection<ISoftwareClusterDesignObjectRef>, ISoftwareClusterDesignObjectRefCollection
    {
        #region Constructors

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public SoftwareClusterDesignObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent</param>
        public SoftwareClusterDesignObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region List<ISoftwareClusterDesignObjectRef> members

        /// <summary>
        /// Adds an element to this collection
        /// </summary>
        public new void Add(ISoftwareClusterDesignObjectRef item)
        {
            // The parent is set after the base Add, so ParentElement points to this collection and
            // not to the collection's owner. A null item throws when it is dereferenced after the
            // base call.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of ISoftwareClusterDesignObjectRef within the context of the current
        /// collection, adds it to the collection and returns it.
        /// </summary>
        public ISoftwareClusterDesignObjectRef AddNew()
        {
            // The new item is created without a parent; Add supplies the parent afterwards.
            ISoftwareClusterDesignObjectRef newISoftwareClusterDesignObjectRef = new SoftwareClusterDesignObjectRef();
            Add(newISoftwareClusterDesignObjectRef);
            return newISoftwareClusterDesignObjectRef;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index
        /// </summary>
        public new void Insert(int index, ISoftwareClusterDesignObjectRef item)
        {
            // Like Add, this sets the parent after the base call. Because Insert is declared with
            // "new", calls made through a base-typed reference bypass this parent assignment.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection Members

        /// <summary>
        /// Implemented explicitly, so sorting is reached through ISortableCollection; ordering
        /// follows whatever the base Sort uses.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion
    }

    #endregion
}
