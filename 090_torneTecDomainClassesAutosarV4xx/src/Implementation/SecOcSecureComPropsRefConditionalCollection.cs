using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// List of objects of type <see cref="SecOcSecureComPropsRefConditional"/>.
  /// 
  /// </summary>
  [Serializable()]
  public class SecOcSecureComPropsRefConditionalCollection: AutosarObjectCollection< ISecOcSecureComPropsRefConditional>, ISecOcSecureComPropsRefConditionalCollection
  {
    #region Constructors

    /// <summary>
    /// Creates a new instance of the SecOcSecureComPropsRefConditionalCollection class.
    /// </summary>
    public SecOcSecureComPropsRefConditionalCollection() : base()
    {
    }

    /// <summary>
    /// Creates a new instance of the SecOcSecureComPropsRefConditionalCollection class.
    /// </summary>
    /// <param name="parent">The parent <see cref="IAutosarObjectBase"/>.</param>
    public SecOcSecureComPropsRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion // Constructors

    #region Implementation of IReferrableCollection

    /// <summary>
    /// Gets the object from the collection with the given <paramref name="shortName"/>.
    /// </summary>
    /// <param name="shortName">The short name of the referrable object to return.</param>
    /// <returns>The object in the collection (if existing) with the given <paramref name="shortName"/> or <value>null</value> if the object does not exist.</returns>
    public IAutosarReferrableObject this[string shortName]
    {
      get 
      {
        IAutosarReferrableObject referrableObject;
        // Returns the first match in collection order; later entries with the same name stay
        // unreachable.
        foreach (ISecOcSecureComPropsRefConditional referrable in this)
        {
          // Each entry searches only its own variation point, so entries without one contribute
          // nothing.
          referrableObject = referrable[shortName];
          if (referrableObject != null)
            return referrableObject;
        }
        return null;
      }
    }
    #endregion // Implementation of IReferrableCollection

    #region Methods

    /// <summary>
    /// Adds an object of type <see cref="ISecOcSecureComPropsRefConditional"/>
    /// to the end of the collection.
    /// </summary>
    /// <param name="item">The object of type 
    /// <see cref="ISecOcSecureComPropsRefConditional"/> to be added to
    /// the end of the collection.</param>
    public void Add(ISecOcSecureComPropsRefConditional item)
    {
      base.Add(item);
      // Ownership passes to the collection after insertion; a null item throws here.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new object of type SecOcSecureComPropsRefConditional, adds
    /// it to the collection and returns it.
    /// </summary>
    public ISecOcSecureComPropsRefConditional AddNew()
    {
      // Created through the factory so the concrete type follows the configured model.
      ISecOcSecureComPropsRefConditional newObject = V4xxMain.Factory.CreateSecOcSecureComPropsRefConditional();
      Add(newObject);
      return newObject;
    }

    /// <summary>
    /// Inserts an element into the SecOcSecureComPropsRefConditionalCollection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert(int index, ISecOcSecureComPropsRefConditional item)
    {
      base.Insert(index, item);
      // Re-parents the item to this collection, as Add does.
      item.ParentElement = this;
    }
    #endregion // Methods
  }
}
