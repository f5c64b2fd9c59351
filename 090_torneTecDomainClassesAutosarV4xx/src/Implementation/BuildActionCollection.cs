namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using Impl = torneTec.DomainClasses.Autosar.V4xx.Implementation;

    /// <summary>
    /// The meta-class represents the collection of build actions.
    /// </summary>
    public class BuildActionCollection : AutosarObjectCollection<IBuildAction>, IBuildActionCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionCollection"/> class.
        /// </summary>
        public BuildActionCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionCollection"/> class.
        /// </summary>
        /// <param name="parent">
        /// The parent.
        /// </param>
        public BuildActionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the BuildAction with the specified short name.
        /// </summary>
        /// <value>
        /// The BuildAction.
        /// </value>
        /// <param name="shortName">
        /// The short name.
        /// </param>
        /// <returns>
        /// The IBuildAction object.
        /// </returns>
        public IBuildAction this[string shortName]
        {
            // Returns the first item whose short name matches; a duplicate short name further on
            // is never reached. Null matches an item that has no short name.
            get
            {
                IEnumerator<IBuildAction> objEnum = GetEnumerator();
                while (objEnum.MoveNext())
                {
                    IBuildAction item = objEnum.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            set
            {
                // Replaces or removes only the first match. Assigning null removes it, and
                // assigning null with no match does nothing.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The replacement goes in through the list indexer, not through Add,
                            // so the parent link is set here by hand.
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }

                        return;
                    }
                }

                // With no match, a non-null value is appended, even if its own short name differs
                // from the key.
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
        /// <param name="item">
        /// The item.
        /// </param>
        public void Add(IBuildAction item)
        {
            base.Add(item);
            // Ownership rule: every item added through this collection points back to the
            // collection as its parent.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new instance of an 'BuildAction'. 
        /// </summary>
        /// <param name="shortName">
        /// The short name.
        /// </param>
        /// <returns>
        /// The BuildAction.
        /// </returns>
        public IBuildAction AddNew(string shortName = null)
        {
            IBuildAction obj = V4xxMain.Factory.CreateBuildAction(null);
            // The item is added before the short name is set, so it already has its parent when
            // the name is assigned.
            Add(obj);

            if (shortName != null)
            {
                obj.ShortName = shortName;
            }

            return obj;
        }

        /// <summary>
        /// Inserts the specified index.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <param name="item">
        /// The item.
        /// </param>
        public void Insert(int index, IBuildAction item)
        {
            base.Insert(index, item);
            // Insert also sets the parent, so items placed at an index keep the same ownership
            // rule as appended items.
            item.ParentElement = this;
        }
    }
}
