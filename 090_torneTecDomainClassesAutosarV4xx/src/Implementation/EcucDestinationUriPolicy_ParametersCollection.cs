namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    /// Represents the collection of EcucDestinationUriPolicy_Parameter objects.
    /// </summary>
    public class EcucDestinationUriPolicy_ParametersCollection : AutosarObjectCollection<IEcucDestinationUriPolicy_Parameter>, IEcucDestinationUriPolicy_ParametersCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucDestinationUriPolicy_ParametersCollection" /> class.
        /// </summary>
        public EcucDestinationUriPolicy_ParametersCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EcucDestinationUriPolicy_ParametersCollection" /> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public EcucDestinationUriPolicy_ParametersCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets an element by its name.
        /// </summary>
        public IEcucDestinationUriPolicy_Parameter this[string shortName]
        {
            // Linear scan in list order; first match wins on duplicates, and a miss returns null.
            get
            {
                foreach(IEcucDestinationUriPolicy_Parameter item in this)
                {
                    // Case-sensitive ordinal comparison; a null key matches only items whose
                    // ShortName is null.
                    if(item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            set
            {
                // Setter semantics: existing name plus value replaces in place, existing name plus
                // null removes, new name plus value appends, new name plus null does nothing.
                for(int i = 0; i < Count; i++)
                {
                    if(this[i].ShortName == shortName)
                    {
                        if(value != null)
                        {
                            // Replacement keeps the index, so the list order of parameters is
                            // preserved.
                            this[i] = value;
                            // Parent is linked after the slot is written, ensuring the new item
                            // points back here.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Only the first matching item is removed; duplicates after it are
                            // untouched.
                            this.RemoveAt(i);
                        }

                        // Leaving here stops the append path from also running.
                        return;
                    }
                }

                if(value != null)
                {
                    // Appends under the given key without checking that value.ShortName equals it,
                    // so the key and the stored name can differ.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the object collection of given type.
        /// </summary>
        /// <typeparam name="TSub"></typeparam>
        /// <returns></returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IEcucDestinationUriPolicy_Parameter
        {
            // A fresh type-filtered view is built per call; it reads through this list rather than
            // keeping a separate copy.
            return new AutosarObjectChoiceSubcollection<TSub, IEcucDestinationUriPolicy_Parameter>(this);
        }

        /// <summary>
        /// Adds an <see cref="EcucDestinationUriPolicy_Parameter"/> object to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        /// <param name="item">The object to be added to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.</param>
        public void Add(IEcucDestinationUriPolicy_Parameter item)
        {
            // Every route that adds a parameter sets ParentElement to this list afterwards; a null
            // item fails on that assignment.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an instance of type and adds it to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        ///<param name="shortName"></param>
        public TT AddNew<TT>(string shortName = null) where TT : class, IEcucDestinationUriPolicy_Parameter
        {
            // The short name is given to the factory and then set again once the item has a
            // parent.
            TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            Add(newItem);
            // Null keeps the factory's default name; an empty string is still assigned.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucAddInfoParamDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucAddInfoParamDef AddNewEcucAddInfoParamDef(string shortName = null)
        {
            // Each kind-specific creator builds an unnamed instance, adds it so the parent is set,
            // then applies the short name if one was given.
            IEcucAddInfoParamDef newItem = V4xxMain.Factory.CreateEcucAddInfoParamDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucBooleanParamDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucBooleanParamDef AddNewEcucBooleanParamDef(string shortName = null)
        {
            // Same pattern as above: create unnamed, add, then name.
            IEcucBooleanParamDef newItem = V4xxMain.Factory.CreateEcucBooleanParamDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucEnumerationParamDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucEnumerationParamDef AddNewEcucEnumerationParamDef(string shortName = null)
        {
            IEcucEnumerationParamDef newItem = V4xxMain.Factory.CreateEcucEnumerationParamDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucFloatParamDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucFloatParamDef AddNewEcucFloatParamDef(string shortName = null)
        {
            IEcucFloatParamDef newItem = V4xxMain.Factory.CreateEcucFloatParamDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucFunctionNameDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucFunctionNameDef AddNewEcucFunctionNameDef(string shortName = null)
        {
            IEcucFunctionNameDef newItem = V4xxMain.Factory.CreateEcucFunctionNameDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucIntegerParamDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucIntegerParamDef AddNewEcucIntegerParamDef(string shortName = null)
        {
            IEcucIntegerParamDef newItem = V4xxMain.Factory.CreateEcucIntegerParamDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucLinkerSymbolDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucLinkerSymbolDef AddNewEcucLinkerSymbolDef(string shortName = null)
        {
            IEcucLinkerSymbolDef newItem = V4xxMain.Factory.CreateEcucLinkerSymbolDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucMultilineStringParamDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucMultilineStringParamDef AddNewEcucMultilineStringParamDef(string shortName = null)
        {
            IEcucMultilineStringParamDef newItem = V4xxMain.Factory.CreateEcucMultilineStringParamDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucStringParamDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ParametersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucStringParamDef AddNewEcucStringParamDef(string shortName = null)
        {
            IEcucStringParamDef newItem = V4xxMain.Factory.CreateEcucStringParamDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Inserts an <see cref="EcucDestinationUriPolicy_Parameter"/> object into the <see cref="EcucDestinationUriPolicy_ParametersCollection"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, IEcucDestinationUriPolicy_Parameter item)
        {
            // Index is passed unchanged to the base list, which determines the range check; parent
            // is set only after the insert succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation forwards interface sorting to the base Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
