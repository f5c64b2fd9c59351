namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
    /// <summary>
    /// Typed list of ISignalServiceTranslationProps whose insert and add paths set each item's
    /// ParentElement to this collection.
    /// </summary>
    public class SignalServiceTranslationPropsCollection : AutosarObjectCollection<ISignalServiceTranslationProps>, ISignalServiceTranslationPropsCollection
    {

        public SignalServiceTranslationPropsCollection()
        {

        }

        public SignalServiceTranslationPropsCollection(IAutosarObjectBase parent)
            : base (parent)
        { 

        }


		/// <summary>
		/// Lookup and replace by short name; only the first item with a matching ShortName is
		/// considered, so duplicates after it are never reached.
		/// </summary>
		public ISignalServiceTranslationProps this[string shortName]
		{
			get
			{
                foreach(ISignalServiceTranslationProps obj in this)
			    {
                    if(obj.ShortName == shortName)
			        {
			            return obj;
			        }
			    }

                return null;
			}
			// Setting a found name replaces that item, or removes it when value is null; an
			// unknown name with a non-null value appends it, and an unknown name with null does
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
                        // Return after the first match so a later item sharing the name is left
                        // untouched and the index loop never runs on after a removal.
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
		/// Add a ISignalServiceTranslationProps at the end of list.
		/// </summary>
		/// <remarks>
		/// Use AddNew() to create and add a new object of ISignalServiceTranslationProps at the end of list.
		/// </remarks>
		/// <param name="item">Item to be added.</param>
		public new void Add(ISignalServiceTranslationProps item)
		{
    		// A null item gets past base.Add and then fails on the ParentElement assignment below.
    		base.Add(item);
    		item.ParentElement = this;
		}

		/// <summary>
		/// Create and add a ISignalServiceTranslationProps at the end of list.
		/// </summary>
		/// <param name="shortName">Initial short name of the new ISignalServiceTranslationProps.</param>
		/// <returns>New ISignalServiceTranslationProps.</returns>
		public ISignalServiceTranslationProps AddNew(string shortName = null)
		{
   			// The factory gets a null parent; Add below sets ParentElement, so the new object is
   			// attached before its short name is set.
   			ISignalServiceTranslationProps  newISignalServiceTranslationProps = V4xxMain.Factory.CreateSignalServiceTranslationProps(null);
			Add(newISignalServiceTranslationProps);
			
			if (shortName != null)
			{
			    newISignalServiceTranslationProps.ShortName = shortName;
			}
			return newISignalServiceTranslationProps;
		}

		/// <summary>
		/// Insert the ISignalServiceTranslationProps item at position index.
		/// </summary>
		/// <remarks>
		/// Use AddNew() to create and add a new object of ISignalServiceTranslationProps at the end of list.
		/// </remarks>
		/// <param name="index">Index where item should be inserted.</param>
		/// <param name="item">Item to be inserted.</param>
		public new void Insert(int index, ISignalServiceTranslationProps item)
		{
    		base.Insert(index, item);
    		item.ParentElement = this;
		}

    #region IAutosarObjectCollection implementation

    /// <summary>
	/// Sort all child objects in this collection object and all contained objects.
	/// </summary>
	void ISortableCollection.Sort()
	{
    	base.Sort();
    }
    #endregion

    }
}
