namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

      using torneTec.DomainClasses.Autosar.Foundation;
      using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// Collection of IGlobalTimeDomainRefConditional objects
    /// </summary>
    public class GlobalTimeDomainRefConditionalCollection : AutosarObjectCollection<IGlobalTimeDomainRefConditional>, IGlobalTimeDomainRefConditionalCollection
    {
      #region Constructors

      public GlobalTimeDomainRefConditionalCollection()
      {
      }

      public GlobalTimeDomainRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      /// <summary>
      /// Gets the object with the given ShortName. <see langword="null"/> is returned if no such object exists.
      /// </summary>
      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Children are searched in list order and the first non-null match wins, so a later
            // duplicate short name is never returned.
            foreach (IGlobalTimeDomainRefConditional child in this)
            {
               IAutosarReferrableObject resultObj = child[shortName];
               if (resultObj != null)
               {
                  return resultObj;
               }
            }

            return null;
         }
      }

      #region Methods

      /// <inheritdoc/>
      public void Add(IGlobalTimeDomainRefConditional item)
      {
         base.Add(item);
         // The parent is set after the base add; if the add throws, the item keeps its previous
         // parent.
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new <see cref="IGlobalTimeDomainRefConditional"/> object and adds it to the list.
      /// </summary>
      /// <returns>The new <see cref="IGlobalTimeDomainRefConditional"/> object.</returns>
      public IGlobalTimeDomainRefConditional AddNew()
      {
          // Goes through this.Add so that the new item gets this collection as its ParentElement.
          var newItem = V4xxMain.Factory.CreateGlobalTimeDomainRefConditional();
          this.Add(newItem);
          return newItem;
      }

      /// <inheritdoc/>
      public void Insert(int index, IGlobalTimeDomainRefConditional item)
      {
         base.Insert(index, item);
         // Same ordering as Add: the parent is set only after the base insert succeeds, so a bad
         // index leaves the item unchanged.
         item.ParentElement = this;
      }
      #endregion
    }
}
