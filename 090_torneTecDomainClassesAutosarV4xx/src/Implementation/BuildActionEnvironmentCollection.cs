namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using Impl = torneTec.DomainClasses.Autosar.V4xx.Implementation;

    /// <summary>
    /// The meta-class represents the collection of build action environments.
    /// </summary>
    public class BuildActionEnvironmentCollection : AutosarObjectCollection<IBuildActionEnvironment>, IBuildActionEnvironmentCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionEnvironmentCollection"/> class.
        /// </summary>
        public BuildActionEnvironmentCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildActionEnvironmentCollection"/> class.
        /// </summary>
        /// <param name="parent">
        /// The parent.
        /// </param>
        public BuildActionEnvironmentCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the BuildActionEnvironment with the specified short name.
        /// </summary>
        /// <value>
        /// The BuildActionEnvironment.
        /// </value>
        /// <param name="shortName">
        /// The short name.
        /// </param>
        /// <returns>
        /// The IBuildActionEnvironment object.
        /// </returns>
        public IBuildActionEnvironment this[string shortName]
        {
            // Linear search; the first environment with the matching short name is returned, and
            // null if none matches.
            get
            {
                IEnumerator<IBuildActionEnvironment> objEnum = GetEnumerator();
                while (objEnum.MoveNext())
                {
                    IBuildActionEnvironment item = objEnum.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            set
            {
                // Only the first match is replaced or removed. A null value with no match changes
                // nothing.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // Set through the list indexer, so the parent link is fixed by hand
                            // right after.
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

                // With no match, the value is appended whatever its own short name is.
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
        public void Add(IBuildActionEnvironment item)
        {
            base.Add(item);
            // Every environment added here is parented to this collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new instance of an 'BuildActionEnvironment'. 
        /// </summary>
        /// <param name="shortName">
        /// The short name.
        /// </param>
        /// <returns>
        /// The BuildActionEnvironment.
        /// </returns>
        public IBuildActionEnvironment AddNew(string shortName = null)
        {
            IBuildActionEnvironment obj = V4xxMain.Factory.CreateBuildActionEnvironment(null);
            Add(obj);

            // Set after Add, so the new object already has its parent when it gets its name.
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
        public void Insert(int index, IBuildActionEnvironment item)
        {
            base.Insert(index, item);
            // Inserted items get the same parent link as appended ones.
            item.ParentElement = this;
        }
    }
}
